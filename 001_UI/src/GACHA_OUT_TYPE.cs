/// <summary>
/// Draws per order: SINGLE is 0 and MULTI is 1. ONE and NONE are other names for SINGLE, used where
/// the one-draw order (the free first draw) is meant.
/// </summary>
public enum GACHA_OUT_TYPE
{
	SINGLE,
	MULTI,
	ONE = SINGLE,
	NONE = SINGLE,
}
