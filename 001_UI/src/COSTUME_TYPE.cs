/// <summary>
/// Costume slots in the order of CostumeTypeUtils.List: HAIR is 0 and SIZEOF equals 7, which the
/// screens also use as "no slot chosen". NONE (-1) marks a record that has no slot at all.
/// </summary>
public enum COSTUME_TYPE
{
	NONE = -1,
	HAIR,
	TOP,
	BOTTOM,
	SHOE,
	HEADACC,
	FACEACC,
	BACKACC,
	SIZEOF,
}
