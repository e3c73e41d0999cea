/// <summary>
/// Live clear ranks D to S follow NON; SIZEOF equals 6.
/// </summary>
public enum LIVE_CLEAR_RANK
{
	NON,
	D,
	C,
	B,
	A,
	S,
	SIZEOF,
}
