/// <summary>
/// Work open conditions, RANKUP at 0 to LIVE_CLEAR at 4; SIZEOF is 5.
/// </summary>
public enum WORK_OPEN_TYPE
{
	RANKUP,
	FAN_OVER,
	FAN_MAX,
	WORK_END,
	LIVE_CLEAR,
	SIZEOF,
}
