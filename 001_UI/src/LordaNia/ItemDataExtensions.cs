/*
 * Converts a received item into an ItemData, and filters resolved item records down to those whose
 * effect type is LIVE.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class ItemDataExtensions
    {
        /// <summary>
        /// Only the type, id and count come from the source; the remaining constructor arguments
        /// are fixed at 0.
        /// </summary>
        public static ItemData ToItemData(this GetItemData self)
        {
            return new ItemData(0, self.item_type, self.item_id, self.item_count, 0, 0);
        }

        public static ItemDataWithMst[] GetLiveList(this IList<ItemDataWithMst> self)
        {
            var dataList = self.Where(c => c.ItemEffectType == ITEM_EFFECT_TYPE.LIVE).ToArray();

            return dataList;
        }
    }
}
