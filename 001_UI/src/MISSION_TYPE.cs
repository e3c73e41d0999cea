/// <summary>
/// Mission kinds starting with FREE at 0; SIZEOF, 4, counts them.
/// </summary>
public enum MISSION_TYPE
{
	FREE,
	DAILY,
	WEEKLY,
	EVENT,
	SIZEOF,
}
