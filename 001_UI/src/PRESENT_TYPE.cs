/// <summary>
/// Present kinds; SIZEOF, 4, counts NON through USER.
/// </summary>
public enum PRESENT_TYPE
{
	NON,
	ADMIN,
	EVENT,
	USER,
	SIZEOF,
}
