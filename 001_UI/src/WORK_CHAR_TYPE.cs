/// <summary>
/// Work character kinds: CENTER is 0 and GROUP is 1; SIZEOF is 2.
/// </summary>
public enum WORK_CHAR_TYPE
{
	CENTER,
	GROUP,
	SIZEOF,
}
