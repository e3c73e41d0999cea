/// <summary>
/// NON is 0, meaning the effect has no end trigger.
/// </summary>
public enum END_TRIGGER_TYPE
{
	NON,
	PROMPT,
	COMBO_END,
	TIMER,
	JUDGE_COUNT,
	CHORUS_END,
	APPEAL_END,
	LIVE_END,
}
