/// <summary>
/// Work results: ranks D at 3 to S at 7 follow NON, WORKING and ABORT.
/// </summary>
public enum WORK_RESULT_TYPE
{
	NON,
	WORKING,
	ABORT,
	D,
	C,
	B,
	A,
	S,
	SIZEOF,
}
