/// <summary>
/// Main story kinds: MORNING is 0 and NIGHT is 1; SIZEOF is 2.
/// </summary>
public enum MAIN_STORY_TYPE
{
	MORNING,
	NIGHT,
	SIZEOF,
}
