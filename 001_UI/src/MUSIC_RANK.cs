/// <summary>
/// Difficulty values step by ten; SIZEOF is fixed at 4, the rank count, not the next step.
/// </summary>
public enum MUSIC_RANK
{
	EASY = 10,
	NORMAL = 20,
	HARD = 30,
	VERY_HARD = 40,
	SIZEOF = 4,
}
