// Stand-in of Unity's Screen and SleepTimeout: a fixed 1136x640 landscape display; the sleep setting is kept.
namespace UnityEngine
{
	/// <summary>
	/// The display.
	/// </summary>
	public static class Screen
	{
		private static int sSleepTimeout = SleepTimeout.SystemSetting;
		private static int sWidth = 1136;
		private static int sHeight = 640;

		public static int width
		{
			get { return sWidth; }
		}

		public static int height
		{
			get { return sHeight; }
		}

		/// <summary>Nothing is displayed; the new size is kept.</summary>
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			sWidth = width;
			sHeight = height;
		}

		public static int sleepTimeout
		{
			get { return sSleepTimeout; }
			set { sSleepTimeout = value; }
		}
	}

	/// <summary>
	/// Values of Screen.sleepTimeout.
	/// </summary>
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
}
