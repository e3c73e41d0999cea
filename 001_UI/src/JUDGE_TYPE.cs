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
	/// <summary>
	/// Other names used by the tutorials and the judge loop: S the best, NICE the second, FAIL a
	/// miss, NONE the end of the kinds.
	/// </summary>
	S = GREAT,
	NICE = COOL,
	FAIL = MISS,
	NONE = SIZEOF,
}
