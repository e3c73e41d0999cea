/// <summary>
/// Loop kinds; SIZEOF, 3, counts NON, CLEAR and CHALLENGE.
/// </summary>
public enum LOOP_TYPE
{
	NON,
	CLEAR,
	CHALLENGE,
	SIZEOF,
}
