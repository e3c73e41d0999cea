/// <summary>
/// Display state of a received entry as the server sends it: 0 NON (new), 1 LOOK (seen), 2 GET
/// (collected), 3 DEL (discarded). SIZEOF equals 4.
/// </summary>
public enum DISP_FLAG
{
	NON,
	LOOK,
	GET,
	DEL,
	SIZEOF,
}
