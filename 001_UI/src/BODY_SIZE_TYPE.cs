/// <summary>
/// Clothes size of a character, small to large, as the character table numbers them: 1 S, 2 M, 3 L.
/// </summary>
public enum BODY_SIZE_TYPE
{
	S01 = 1,
	M01,
	L01,
}
