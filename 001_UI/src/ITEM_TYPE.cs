/// <summary>
/// Each value is its position in the list, so a new kind goes just before SIZEOF or the stored
/// numbers of the later kinds shift.
/// </summary>
public enum ITEM_TYPE
{
	NON,
	FREE_MONEY,
	PAY_MONEY,
	COSTUME,
	CONSUMABLE,
	REAL_MONEY,
	FRIEND_POINT,
	TICKET,
	SET_ITEM,
	PICTURE,
	SIZEOF,
	/// <summary>
	/// NONE is another name for NON; UNKNOWN, at SIZEOF, is a kind the client does not know.
	/// </summary>
	NONE = NON,
	UNKNOWN = SIZEOF,
}
