/// <summary>
/// Story kinds, FREE at 0 through TUTORIAL at 4; SIZEOF is 5.
/// </summary>
public enum STORY_TYPE
{
	FREE,
	MAIN,
	SPECIAL,
	EVENT,
	TUTORIAL,
	SIZEOF,
}
