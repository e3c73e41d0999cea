/// <summary>
/// Work kinds, BUSINESS at 0 to REST at 4; SIZEOF is 5.
/// </summary>
public enum WORK_TYPE
{
	BUSINESS,
	LESSON,
	LIVE,
	LARGE_LIVE,
	REST,
	SIZEOF,
}
