/*
 * Wraps one item record together with its item master row, which is loaded only for consumables.
 * It exposes record values, master values and a display name as properties, and it lets the held
 * count and the display flag be changed in place.
 */
using Common;
using System;
using UnityEngine;

namespace LordaNia
{
    public sealed class ItemDataWithMst
    {
        private readonly ItemData mItemData;
        private readonly ItemMst mItemMst;

        public ItemDataWithMst(ItemData itemData)
        {
            mItemData = itemData;

            // ItemType reads mItemData, so this check must come after the assignment. For other
            // item types mItemMst stays null, so the properties that read straight from it
            // (EffectParam, Desc, Price and the rest) are usable only for consumables.
            if (ItemType == ITEM_TYPE.CONSUMABLE)
            {
                mItemMst = ItemTable.Find(mItemData.ItemId);
            }
        }

        /// <summary>
        /// Sets only item_id on a new ItemData.
        /// </summary>
        public ItemDataWithMst(int itemId) : this(new ItemData { item_id = (uint)itemId }) {}

        public int ItemId { get { return mItemData.ItemId; } }

        public ulong ItemUniqId { get { return mItemData.item_uniq_id; } }

        public int ItemCount { get { return mItemData.ItemCount; } }

        public bool IsNew { get { return DISP_FLAG.NON == mItemData.DispFlag; } }

        public int InsertedUT { get { return mItemData.InsertedUt; } }

        public ITEM_TYPE ItemType { get { return mItemData.ItemType; } }

        public ITEM_EFFECT_TYPE ItemEffectType { get { return GetItemEffectType(); } }

        public string EffectParam { get { return mItemMst.EffectParam; } }

        /// <summary>
        /// Name comes from ItemTypeUtils by type and id, not from the master row, so it also works
        /// for non-consumables.
        /// </summary>
        public string Name { get { return ItemTypeUtils.ToName(ItemType, ItemId); } }

        public int NameSortId { get { return mItemMst.NameSortId; } }

        public string Desc { get { return mItemMst.Desc; } }

        public string IconImg { get { return mItemMst.IconImg; } }

        public int Price { get { return mItemMst.Price; } }

        public DateTime StDate { get { return mItemMst.StDate; } }

        public DateTime EdDate { get { return mItemMst.EdDate; } }

        public bool UseFlag { get { return mItemMst.UseFlag == 1; } }

        public bool SellFlag { get { return mItemMst.SellFlag == 1; } }

        public bool IsInTimeLimit { get { return IdolUtils.IsNowInTimeLimit(StDate, EdDate); } }

        public void AddCount(uint addCount)
        {
            mItemData.item_count += addCount;
        }

        public void SubCount(uint subCount)
        {
            // Clamping to the current count keeps the unsigned subtraction from going below zero:
            // with 3 held, removing 5 becomes removing 3, which leaves 0.
            subCount = (uint)Mathf.Min(subCount, mItemData.item_count);
            mItemData.item_count -= subCount;
        }

        public void SetDispFlag(DISP_FLAG flag)
        {
            mItemData.DispFlag = flag;
        }

        private ITEM_EFFECT_TYPE GetItemEffectType()
        {
            if (mItemMst != null)
            {
                return mItemMst.ItemEffectType;
            }
            else
            {
                return ITEM_EFFECT_TYPE.NON;
            }
        }
    }
}
