// Stand-in of Unity's Application: level loading (at the end of the frame, through EngineLoop), frame rate, URLs and quit are logged only; a headless player.
using System;
using System.IO;

namespace UnityEngine
{
	/// <summary>
	/// Run-time data about the application and level loading.
	/// </summary>
	public static class Application
	{
		/// <summary>
		/// Receives every log message (Debug.Log*, logged exceptions).
		/// </summary>
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		internal static string sLoadedLevelName = string.Empty;
		private static int sTargetFrameRate = -1;

		/// <summary>
		/// Frames per second the loop's clock steps by (30 when not set).
		/// </summary>
		public static int targetFrameRate
		{
			get { return sTargetFrameRate; }
			set { sTargetFrameRate = value; }
		}

		public static event LogCallback logMessageReceived;

		internal static void RaiseLog(string condition, string stackTrace, LogType type)
		{
			LogCallback callback = logMessageReceived;
			if (callback != null)
			{
				callback(condition, stackTrace, type);
			}
		}

		/// <summary>UNITY_DATA_PATH/persistent (the setting defaults to ./UnityData), made on demand.</summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Path.GetFullPath(Path.Combine(DataFolder, "persistent"));
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static string loadedLevelName
		{
			get { return sLoadedLevelName; }
		}

		public static bool isPlaying
		{
			get { return true; }
		}

		/// <summary>Loads the level at the end of the frame, destroying the current one.</summary>
		public static void LoadLevel(string name)
		{
			EngineLoop.QueueLoad(name, false);
		}

		/// <summary>Loads the level at the end of the frame on top of the current one.</summary>
		public static void LoadLevelAdditive(string name)
		{
			EngineLoop.QueueLoad(name, true);
		}

		public static AsyncOperation LoadLevelAdditiveAsync(string name)
		{
			return EngineLoop.QueueLoad(name, true);
		}

		/// <summary>No browser here: the URL is logged.</summary>
		public static void OpenURL(string url)
		{
			Debug.Log("Application.OpenURL: " + url);
		}

		/// <summary>Nothing is rendered: the request is logged.</summary>
		public static void CaptureScreenshot(string filename)
		{
			Debug.Log("Application.CaptureScreenshot: " + filename);
		}

		/// <summary>The host decides when to stop: the request is logged.</summary>
		public static void Quit()
		{
			Debug.Log("Application.Quit");
		}

		/// <summary>The folder of saved data: the setting UNITY_DATA_PATH (default ./UnityData), made on demand.</summary>
		internal static string DataFolder
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("UNITY_DATA_PATH");
				if (string.IsNullOrEmpty(path))
				{
					path = "./UnityData";
				}
				Directory.CreateDirectory(path);
				return path;
			}
		}
	}
}
