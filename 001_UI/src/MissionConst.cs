/// <summary>
/// Defines two unsigned mission constants: CLEAR_REWARD is 3 and DAILY_COUNT is 4.
/// </summary>
internal class MissionConst
{
	public const uint CLEAR_REWARD = 3u;

	public const uint DAILY_COUNT = 4u;
}
