/*
 * Extension methods that filter item master records by effect type and either return the matching
 * records or convert each one into an ItemData. The named variants for recovery, pack, evolution,
 * live and gacha only fix the effect type and forward to ToItemListAtItemEffectType or
 * FindAllAtItemEffectType. Each method that returns ItemData converts through ToItemData.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    public static class ItemMstExtensions
    {
        public static ItemData[] ToItemListAtRecovery(this IList<ItemMst> self)
        {
            return self.ToItemListAtItemEffectType(ITEM_EFFECT_TYPE.RECOVER);
        }

        public static ItemData[] ToItemListAtPack(this IList<ItemMst> self)
        {
            return self.ToItemListAtItemEffectType(ITEM_EFFECT_TYPE.PACK);
        }

        public static ItemData[] ToItemListAtEvolution(this IList<ItemMst> self)
        {
            return self.ToItemListAtItemEffectType(ITEM_EFFECT_TYPE.EVOLUTION);
        }

        public static ItemData[] ToItemListAtLive(this IList<ItemMst> self)
        {
            return self.ToItemListAtItemEffectType(ITEM_EFFECT_TYPE.LIVE);
        }

        public static ItemData[] ToItemListAtGacha(this IList<ItemMst> self)
        {
            return self.ToItemListAtItemEffectType(ITEM_EFFECT_TYPE.GACHA);
        }

        /// <summary>
        /// Keeps the list's order; an effect type with no records gives an empty array, not null.
        /// </summary>
        public static ItemData[] ToItemListAtItemEffectType(this IList<ItemMst> self, ITEM_EFFECT_TYPE itemEffectType)
        {
            var dataList = self.Where(c => c.ItemEffectType == itemEffectType).Select(c => c.ToItemData()).ToArray();

            return dataList;
        }

        /// <summary>
        /// Converts every record regardless of its effect type.
        /// </summary>
        public static ItemData[] ToItemList(this IList<ItemMst> self)
        {
            var dataList = self.Select(c => c.ToItemData()).ToArray();

            return dataList;
        }

        /// <summary>
        /// Only ItemId varies between results, and every other constructor argument is a fixed
        /// literal. Two master records with the same ItemId therefore convert to identical data.
        /// </summary>
        public static ItemData ToItemData(this ItemMst self)
        {
            return new ItemData(0, 4, (uint) self.ItemId, 99999, 1, 0);
        }

        /// <summary>
        /// Unlike the ToItemList methods, this returns the master records themselves, unconverted.
        /// </summary>
        public static IList<ItemMst> FindAllAtItemEffectType(this IList<ItemMst> self, ITEM_EFFECT_TYPE itemEffectType)
        {
            var dataList = self.FindAll(c => c.ItemEffectType == itemEffectType);

            return dataList;
        }

        public static IList<ItemMst> FindAllAtRecovery(this IList<ItemMst> self)
        {
            return self.FindAllAtItemEffectType(ITEM_EFFECT_TYPE.RECOVER);
        }

        public static IList<ItemMst> FindAllAtPack(this IList<ItemMst> self)
        {
            return self.FindAllAtItemEffectType(ITEM_EFFECT_TYPE.PACK);
        }

        public static IList<ItemMst> FindAllAtEvolution(this IList<ItemMst> self)
        {
            return self.FindAllAtItemEffectType(ITEM_EFFECT_TYPE.EVOLUTION);
        }

        public static IList<ItemMst> FindAllAtLive(this IList<ItemMst> self)
        {
            return self.FindAllAtItemEffectType(ITEM_EFFECT_TYPE.LIVE);
        }

        public static IList<ItemMst> FindAllAtGacha(this IList<ItemMst> self)
        {
            return self.FindAllAtItemEffectType(ITEM_EFFECT_TYPE.GACHA);
        }
    }
}
