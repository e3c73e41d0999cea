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
	/// Other names used by the tutorials and the judge loop: S the best, NICE and FAIL the second
	/// (the work tutorial's score table sets GREAT, GOOD and FAIL, its three slots), NONE the end
	/// of the kinds.
	/// </summary>
	S = GREAT,
	NICE = COOL,
	FAIL = COOL,
	NONE = SIZEOF,
}
