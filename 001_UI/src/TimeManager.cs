using UnityEngine;

/// <summary>
/// The game's own time scale over the engine's frame time: pausing a game sets TimeScale to 0, and
/// code that must stop with it counts TimeManager.deltaTime instead of Time.deltaTime.
/// </summary>
public static class TimeManager
{
	/// <summary>
	/// 時間の進む速さ（0 で停止）
	/// </summary>
	public static float TimeScale { get; set; } = 1.0f;

	/// <summary>
	/// TimeScale を掛けたフレーム時間
	/// </summary>
	public static float deltaTime
	{
		get { return Time.deltaTime * TimeScale; }
	}
}
