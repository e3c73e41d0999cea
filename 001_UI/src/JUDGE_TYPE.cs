/// <summary>
/// The order runs from best to worst judgement, and SIZEOF equals 4, the count of kinds.
/// </summary>
public enum JUDGE_TYPE
{
	GREAT,
	COOL,
	GOOD,
	MISS,
	SIZEOF,
}
