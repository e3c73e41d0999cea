// Stand-in of Unity's Debug and LogType: log output goes to standard error.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Logging to standard error.
	/// </summary>
	public sealed class Debug
	{
		public static void Log(object message)
		{
			Write(LogType.Log, message, string.Empty);
		}

		public static void LogWarning(object message)
		{
			Write(LogType.Warning, message, string.Empty);
		}

		public static void LogError(object message)
		{
			Write(LogType.Error, message, string.Empty);
		}

		public static void LogException(Exception exception)
		{
			Write(LogType.Exception, exception == null ? null : exception.GetType().FullName + ": " + exception.Message, exception == null ? string.Empty : exception.StackTrace ?? string.Empty);
		}

		private static bool sInCallback;

		/// <summary>Writes the message to standard error, then hands it to Application.logMessageReceived.</summary>
		private static void Write(LogType type, object message, string stackTrace)
		{
			string text = message == null ? "Null" : message.ToString();
			Console.Error.WriteLine(type + ": " + text + (stackTrace.Length > 0 ? Environment.NewLine + stackTrace : string.Empty));
			if (sInCallback)
			{
				return;
			}
			sInCallback = true;
			try
			{
				Application.RaiseLog(text, stackTrace, type);
			}
			catch (Exception e)
			{
				Console.Error.WriteLine("Exception: " + e);
			}
			finally
			{
				sInCallback = false;
			}
		}
	}

	/// <summary>
	/// Kinds of log message (Unity's values).
	/// </summary>
	public enum LogType
	{
		Error = 0,
		Assert = 1,
		Warning = 2,
		Log = 3,
		Exception = 4,
	}
}
