/// <summary>
/// Item use kinds; NON is 0, and SIZEOF, 2, counts the members before it.
/// </summary>
public enum ITEM_USE_TYPE
{
	NON,
	ARCADE,
	SIZEOF,
}
