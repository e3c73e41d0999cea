/// <summary>
/// Shop categories: NORMAL is 0 and MONEY is 1; SIZEOF is 2.
/// </summary>
public enum SHOP_CATEGORY
{
	NORMAL,
	MONEY,
	SIZEOF,
}
