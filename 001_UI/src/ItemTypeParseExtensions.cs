/// <summary>
/// Maps each ITEM_TYPE value to a fixed string in one of five spellings, as extension methods
/// called like item.ToUpperCamel(). Every method is an independent switch over the same ten cases
/// in the same order, so a new enum member needs a case in each method or it falls to the default
/// there. Any value outside those cases, such as an integer cast to ITEM_TYPE, yields an empty
/// string rather than an exception, so callers must treat empty as unmapped. The methods share no
/// state and need no call order.
/// </summary>
public static class ItemTypeParseExtensions
{
    /// <summary>
    /// Joins the underscore-separated words with each word capitalised, so FRIEND_POINT gives
    /// "FriendPoint" and NON gives "Non".
    /// </summary>
    public static string ToUpperCamel(this ITEM_TYPE self)
    {
        switch (self)
        {
            case ITEM_TYPE.NON:
                return "Non";

            case ITEM_TYPE.FREE_MONEY:
                return "FreeMoney";

            case ITEM_TYPE.PAY_MONEY:
                return "PayMoney";

            case ITEM_TYPE.COSTUME:
                return "Costume";

            case ITEM_TYPE.CONSUMABLE:
                return "Consumable";

            case ITEM_TYPE.REAL_MONEY:
                return "RealMoney";

            case ITEM_TYPE.FRIEND_POINT:
                return "FriendPoint";

            case ITEM_TYPE.TICKET:
                return "Ticket";

            case ITEM_TYPE.SET_ITEM:
                return "SetItem";

            case ITEM_TYPE.PICTURE:
                return "Picture";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Uses the same words as ToUpperCamel with only the first letter lowered, so SET_ITEM gives
    /// "setItem"; for the single-word members (non, costume, consumable, ticket, picture) the
    /// output equals ToLower's.
    /// </summary>
    public static string ToLowerCamel(this ITEM_TYPE self)
    {
        switch (self)
        {
            case ITEM_TYPE.NON:
                return "non";

            case ITEM_TYPE.FREE_MONEY:
                return "freeMoney";

            case ITEM_TYPE.PAY_MONEY:
                return "payMoney";

            case ITEM_TYPE.COSTUME:
                return "costume";

            case ITEM_TYPE.CONSUMABLE:
                return "consumable";

            case ITEM_TYPE.REAL_MONEY:
                return "realMoney";

            case ITEM_TYPE.FRIEND_POINT:
                return "friendPoint";

            case ITEM_TYPE.TICKET:
                return "ticket";

            case ITEM_TYPE.SET_ITEM:
                return "setItem";

            case ITEM_TYPE.PICTURE:
                return "picture";

            default:
                return string.Empty;
        }
    }
    
    /// <summary>
    /// Returns each member identifier spelled exactly as declared, underscores kept, as a
    /// hard-coded literal rather than through ToString().
    /// </summary>
    public static string ToUpper(this ITEM_TYPE self)
    {
        switch (self)
        {
            case ITEM_TYPE.NON:
                return "NON";

            case ITEM_TYPE.FREE_MONEY:
                return "FREE_MONEY";

            case ITEM_TYPE.PAY_MONEY:
                return "PAY_MONEY";

            case ITEM_TYPE.COSTUME:
                return "COSTUME";

            case ITEM_TYPE.CONSUMABLE:
                return "CONSUMABLE";

            case ITEM_TYPE.REAL_MONEY:
                return "REAL_MONEY";

            case ITEM_TYPE.FRIEND_POINT:
                return "FRIEND_POINT";

            case ITEM_TYPE.TICKET:
                return "TICKET";

            case ITEM_TYPE.SET_ITEM:
                return "SET_ITEM";

            case ITEM_TYPE.PICTURE:
                return "PICTURE";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Lowercases ToUpper's result letter for letter and keeps the underscores, so PAY_MONEY gives
    /// "pay_money", unlike ToLowerCamel's "payMoney".
    /// </summary>
    public static string ToLower(this ITEM_TYPE self)
    {
        switch (self)
        {
            case ITEM_TYPE.NON:
                return "non";

            case ITEM_TYPE.FREE_MONEY:
                return "free_money";

            case ITEM_TYPE.PAY_MONEY:
                return "pay_money";

            case ITEM_TYPE.COSTUME:
                return "costume";

            case ITEM_TYPE.CONSUMABLE:
                return "consumable";

            case ITEM_TYPE.REAL_MONEY:
                return "real_money";

            case ITEM_TYPE.FRIEND_POINT:
                return "friend_point";

            case ITEM_TYPE.TICKET:
                return "ticket";

            case ITEM_TYPE.SET_ITEM:
                return "set_item";

            case ITEM_TYPE.PICTURE:
                return "picture";

            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Returns a Japanese human-readable label for each member instead of a spelling of its name,
    /// so these strings cannot be built from the identifiers and must be edited by hand.
    /// </summary>
    public static string ToComment(this ITEM_TYPE self)
    {
        switch (self)
        {
            case ITEM_TYPE.NON:
                return "無し";

            case ITEM_TYPE.FREE_MONEY:
                return "ゲーム内無料通貨";

            case ITEM_TYPE.PAY_MONEY:
                return "ゲーム内有料通貨";

            case ITEM_TYPE.COSTUME:
                return "コスチューム";

            case ITEM_TYPE.CONSUMABLE:
                return "消耗品";

            case ITEM_TYPE.REAL_MONEY:
                return "リアル通貨";

            case ITEM_TYPE.FRIEND_POINT:
                return "フレンドポイント";

            case ITEM_TYPE.TICKET:
                return "ICメダル";

            case ITEM_TYPE.SET_ITEM:
                return "セットアイテム";

            case ITEM_TYPE.PICTURE:
                return "ブロマイド";

            default:
                // System.String.Empty is the same value as the string.Empty the other methods
                // return, so an unmapped value gives an empty string from all five methods.
                return System.String.Empty;
        }
    }
}
