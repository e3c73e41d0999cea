/*
 * Maps a money type to the sprite name of its icon. SIZEOF maps to the ticket icon and any other
 * unlisted value maps to an empty string.
 */
namespace UI.MainMenu.Gacha
{
    using UnityEngine;
    using LordaNia;

    public static class GachaUtils
    {
        public static string GetMoneyIconSpriteName(MONEY_TYPE type)
        {
            switch (type)
            {
            case MONEY_TYPE.PAY:
                return "icon_star";
            case MONEY_TYPE.FREE:
                return "icon_coin";
            case MONEY_TYPE.FRIEND_POINT:
                return "icon_friendpoint";
            case MONEY_TYPE.SIZEOF:
                return "icon_ticket";
            default:
                return string.Empty;
            }
        }
    }
}
