/// <summary>
/// Reservation status runs from NON at 0 to END at 2; SIZEOF is 3.
/// </summary>
public enum RESERVE_STATUS
{
	NON,
	DOING,
	END,
	SIZEOF,
}
