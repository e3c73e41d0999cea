/// <summary>
/// Weekdays SUN at 1 to SAT at 7 follow NON at 0; SIZEOF is 8.
/// </summary>
public enum WEEK_TYPE
{
	NON,
	SUN,
	MON,
	TUES,
	WED,
	THURS,
	FRI,
	SAT,
	SIZEOF,
}
