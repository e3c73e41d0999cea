/// <summary>
/// Start trigger kinds, NON at 0 to LIVE_END at 10; SIZEOF is 11.
/// </summary>
public enum START_TRIGGER_TYPE
{
	NON,
	COMBO_COUNT,
	TIMER,
	CHORUS_START,
	APPEAL_START,
	GREAT_COUNT,
	COOL_COUNT,
	GOOD_COUNT,
	JUDGE_COUNT,
	HP_DOWN,
	LIVE_END,
	SIZEOF,
}
