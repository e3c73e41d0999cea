/// <summary>
/// Currency kinds starting with FREE at 0; SIZEOF, 4, counts them.
/// </summary>
public enum MONEY_TYPE
{
	FREE,
	PAY,
	REAL,
	FRIEND_POINT,
	SIZEOF,
}
