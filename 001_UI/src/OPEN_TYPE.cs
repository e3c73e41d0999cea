/// <summary>
/// Open kinds starting with WORK at 0; SIZEOF, 4, counts the members before it.
/// </summary>
public enum OPEN_TYPE
{
	WORK,
	STORY,
	MUSIC,
	LARGE_LIVE_NOTIFICATION,
	SIZEOF,
}
