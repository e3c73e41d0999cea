/// <summary>
/// Relation to another player as friend_status carries it: 0 REQUEST (sent), 1 ACCEPT (waiting for
/// this player), 2 FRIEND, 3 NONE. COMPLETE is another name for FRIEND.
/// </summary>
public enum FRIEND_STATUS
{
	REQUEST,
	ACCEPT,
	FRIEND,
	NONE,
	COMPLETE = FRIEND,
}
