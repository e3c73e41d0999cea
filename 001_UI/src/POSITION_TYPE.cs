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
	/// <summary>
	/// Other names for the same slots: the first and third of the three, the work stage's singer in
	/// the center with dancers at either side, and SIZEOF as the end of the range or the choice to
	/// show no character.
	/// </summary>
	POSITION_1 = LEFT,
	POSITION_3 = RIGHT,
	SINGER = CENTER,
	DANCER_L = LEFT,
	DANCER_R = RIGHT,
	SIZE_OF = SIZEOF,
	NO_DISP = SIZEOF,
}
