/// <summary>
/// Single slots first (HAIR is 0), then the combinations of slots a costume covers.
/// </summary>
public enum COVER_TYPE
{
	HAIR,
	TOP,
	BOTTOM,
	SHOE,
	HEADACC,
	FACEACC,
	BACKACC,
	TOTAL_BODY,
	HAIR_BODY,
	HAIR_TOP,
	HAIR_BOTTOM,
	HAIR_SHOE,
	BOTH_BODY,
	TOP_SHOE,
	BOTTOM_SHOE,
}
