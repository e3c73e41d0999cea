using UnityEngine;

/// <summary>
/// Registers handlers for every log message the engine writes (Debug.Log and uncaught
/// exceptions).
/// </summary>
public static class LogCallbackRegister
{
	public static event Application.LogCallback LogCallback
	{
		add { Application.logMessageReceived += value; }
		remove { Application.logMessageReceived -= value; }
	}
}
