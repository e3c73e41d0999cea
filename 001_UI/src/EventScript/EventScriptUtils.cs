/*
 * Evaluates script conditions by comparing an integer stat with a number through a textual
 * operator.
 */
using SydeRel;

namespace EventScript
{
    public static class EventScriptUtils
    {
        /// <summary>
        /// Left is a stat key looked up in the data table, and right is parsed as an integer.
        /// </summary>
        public static bool Compare(string left, string comparison, string right)
        {
            return Compare(EventScriptDataManager.GetValue(left), comparison, right.ToInt());
        }

        public static bool Compare(int left, string comparison, int right)
        {
            switch (comparison)
            {
                case "==": return left == right;
                case "<": return left < right;
                case "<=": return left <= right;
                case ">": return left > right;
                case ">=": return left >= right;
                case "!=": return left != right;
                // An unknown operator makes the condition false instead of throwing.
                default: return false;
            }
        }
    }
}
