/// <summary>
/// NORMAL is 0, SPECIAL 1 and REJECT 2.
/// </summary>
public enum AUTH_FLAG
{
	NORMAL,
	SPECIAL,
	REJECT,
}
