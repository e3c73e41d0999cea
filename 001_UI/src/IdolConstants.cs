/// <summary>
/// Unit constants shared by the game's time calculations.
/// </summary>
public static class IdolConstants
{
	/// <summary>
	/// 1秒のミリ秒数
	/// </summary>
	public const long MillisecondsInSecond = 1000;
}
