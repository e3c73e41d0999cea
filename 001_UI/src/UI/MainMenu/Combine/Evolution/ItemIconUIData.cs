/*
 * Holds an item's ID, needed count and held count. The ItemData constructor reads the held count
 * from ItemListManager once, so the value stays fixed after construction.
 */
using LordaNia;

namespace UI.MainMenu.Combine.Evolution
{
    public sealed class ItemIconUIData
    {
        public readonly int mItemId;
        public readonly int mNeedCount;
        public readonly int mHaveCount;

        public ItemIconUIData(int itemId, int needCount, int haveCount)
        {
            mItemId = itemId;
            mNeedCount = needCount;
            mHaveCount = haveCount;
        }

        public ItemIconUIData(ItemData itemData)
            : this(itemId: itemData.ItemId, needCount: itemData.ItemCount, haveCount: ItemListManager.GetHaveCount(itemData.ItemId)) { }
    }
}
