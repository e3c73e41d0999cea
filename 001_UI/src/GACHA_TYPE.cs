/// <summary>
/// NORMAL is 0, PREMIUM 1 and EVENT 2. TYPE_00 is another name for NORMAL, the type whose draws
/// advance the normal draw count.
/// </summary>
public enum GACHA_TYPE
{
	NORMAL,
	PREMIUM,
	EVENT,
	TYPE_00 = NORMAL,
}
