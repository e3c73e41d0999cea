/*
 * Jingle kinds; NONE, value 0, is the default.
 */
namespace Common
{
	public enum JingleType
	{
		NONE,
		GAME_OVER,
		AQUIRE_ITEM,
		ACHIEVE,
		COSTUME_LV_UP,
		PLAYER_LV_UP,
		IDOL_RANK_UP,
		BIG_SUCCESS,
	}
}
