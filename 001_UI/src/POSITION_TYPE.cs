/// <summary>
/// NON is 0 and the three slots follow in left to right order.
/// </summary>
public enum POSITION_TYPE
{
	NON,
	LEFT,
	CENTER,
	RIGHT,
	SIZEOF,
}
