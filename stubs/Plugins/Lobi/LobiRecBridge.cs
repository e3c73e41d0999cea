// Stand-in of the Lobi recording SDK's native bridge: recording is not supported on this machine, so every call answers "no" and does nothing.
namespace Kayac.Lobi.SDK
{
	/// <summary>
	/// Screen recording. Not supported here: IsSupported and IsCapturing are false and the other
	/// calls do nothing (the capture delegates are never called).
	/// </summary>
	public static class LobiRecBridge
	{
		/// <summary>
		/// Called around the start and stop of a capture.
		/// </summary>
		public static ILobiRecDelegates LobiRecDelegates { get; set; }

		public static bool IsSupported()
		{
			return false;
		}

		public static bool IsCapturing()
		{
			return false;
		}

		public static void StartCapturing()
		{
		}

		public static void StopCapturing()
		{
		}

		public static void SetCapturePerFrame(int capturePerFrame)
		{
		}

		public static void SetPreventSpoiler(bool preventSpoiler)
		{
		}

		public static void RegisterMicEnableErrorObserver(string gameObjectName, string callbackMethodName)
		{
		}

		public static void RegisterDismissingPostVideoViewNotification(string gameObjectName, string callbackMethodName)
		{
		}

		public static void PresentLobiPost(string title, string postDescription, long postScore, string postCategory, string postMetaJson)
		{
		}

		public static void PresentLobiPlay()
		{
		}
	}
}
