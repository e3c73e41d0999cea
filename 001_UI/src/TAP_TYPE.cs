/// <summary>
/// Tap kinds NORMAL, HOLD and SAME, valued 0 to 2; SIZEOF is 3.
/// </summary>
public enum TAP_TYPE
{
	NORMAL,
	HOLD,
	SAME,
	SIZEOF,
}
