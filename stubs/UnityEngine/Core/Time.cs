// Stand-in of Unity's Time: a virtual clock that EngineLoop advances by one fixed step each frame, so runs are repeatable.
namespace UnityEngine
{
	/// <summary>
	/// The game clock.
	/// </summary>
	public static class Time
	{
		private static float sTimeScale = 1f;

		/// <summary>Seconds the current frame advances game time by (the step times timeScale).</summary>
		public static float deltaTime
		{
			get { return (float)(EngineLoop.Step * sTimeScale); }
		}

		/// <summary>Game time at the start of this frame.</summary>
		public static float time
		{
			get { return (float)EngineLoop.sTime; }
		}

		/// <summary>Unscaled time since start, advanced by the same fixed step.</summary>
		public static float realtimeSinceStartup
		{
			get { return (float)EngineLoop.sRealtime; }
		}

		public static float timeScale
		{
			get { return sTimeScale; }
			set { sTimeScale = value; }
		}
	}
}
