/// <summary>
/// Time of day a character comment belongs to; ALL (0) fits any time.
/// </summary>
public enum CHAR_COMMENT_TIME_TYPE
{
	ALL,
	DAYLIGHT,
	MORNING,
	NOON,
	NIGHT,
}
