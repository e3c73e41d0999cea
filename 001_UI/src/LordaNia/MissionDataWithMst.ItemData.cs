/*
 * Nested value type holding one mission reward as an item type, an item id and a count;
 * MissionDataWithMst builds one for each of its three reward slots.
 */
using Common;
using System;

namespace LordaNia
{
    public sealed partial class MissionDataWithMst
    {
        public struct ItemData
        {
            public ITEM_TYPE Type;
            public int Id;
            public int Count;

            public ItemData(ITEM_TYPE _type, int _id, int _count)
            {
                Type = _type;
                Id = _id;
                Count = _count;
            }
        }
    }
}
