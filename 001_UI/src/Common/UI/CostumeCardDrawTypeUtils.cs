/*
 * Maps a CostumeCardDrawType to the short label shown before its value: Lv, Cost or No. Any other
 * member yields an empty string.
 */
namespace Common.UI
{
    public static class CostumeCardDrawTypeUtils
    {
        public static string ToText(this Common.UI.CostumeCardDrawType self)
        {
            switch (self)
            {
                case Common.UI.CostumeCardDrawType.LV: return "Lv";
                case Common.UI.CostumeCardDrawType.COST: return "Cost";
                case Common.UI.CostumeCardDrawType.NUMBER: return "No.";
                default: return string.Empty;
            }
        }
    }

}
