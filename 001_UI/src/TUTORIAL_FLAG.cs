/// <summary>
/// Tutorial flags; END is 7, four flags come after it, and SIZEOF is 12.
/// </summary>
public enum TUTORIAL_FLAG
{
	START,
	LIVE,
	STORY_0001,
	STORY_0002,
	CENTER_CHARACTER_SELECT,
	STORY_0003,
	MINIGAME,
	END,
	GACHA,
	ENHANCEMENT,
	EVOLUTION,
	ARCAVE,
	SIZEOF,
}
