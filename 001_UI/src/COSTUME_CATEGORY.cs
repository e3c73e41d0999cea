/// <summary>
/// NON is 0 and SKILL 1.
/// </summary>
public enum COSTUME_CATEGORY
{
	NON,
	SKILL,
}
