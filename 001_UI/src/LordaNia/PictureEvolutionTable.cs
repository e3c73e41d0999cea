/*
 * Holds the picture evolution master rows in one static array and answers lookups over it.
 * SetTable or a LoadFromCsv-based loader must run first, because every query reads mTable. Each
 * load replaces the whole array. Queries scan in CSV order: FindAt returns the first match or
 * null, and FindAllAt returns every match. The need-item finders compare only the numbered slot
 * they name.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;
namespace LordaNia
{
    public static class PictureEvolutionTable
    {
        /// <summary>
        /// Null until SetTable or a loader assigns it; each assignment replaces every row at once.
        /// </summary>
        static PictureEvolutionMst[] mTable;

        public static void SetTable(PictureEvolutionMst[] table)
        {
            // Keeps the caller's array itself, so later changes to it are visible through Items
            // and the finders.
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            // Only '\n' separates rows, and the last piece after splitting is discarded, so the
            // text must end with a newline. For example, three rows plus a final newline split
            // into four pieces and keep three. No header row is skipped.
            string[] lines = csv.Split('\n');
            int length = lines.Length - 1;
            mTable = new PictureEvolutionMst[length];
            for(int i = 0; i < length; i++){
                // Each row needs 15 fields. Need-item slot n reads columns 3n, 3n+1 and 3n+2 as
                // type, id and count, so slot 1 uses columns 3 to 5 and slot 4 uses columns 12 to
                // 14.
                string[] cols = lines[i].Split(',');
                int picture_id = StringParseExtensions.ToInt(cols[0]);
                int next_picture_id = StringParseExtensions.ToInt(cols[1]);
                int lost_money = StringParseExtensions.ToInt(cols[2]);
                // Item types are read as enum text through EnumUtils.Parse, while every other
                // column is read as an integer.
                ITEM_TYPE need_item_type1 = EnumUtils.Parse<ITEM_TYPE>(cols[3]);
                int need_item_id1 = StringParseExtensions.ToInt(cols[4]);
                int need_item_count1 = StringParseExtensions.ToInt(cols[5]);
                ITEM_TYPE need_item_type2 = EnumUtils.Parse<ITEM_TYPE>(cols[6]);
                int need_item_id2 = StringParseExtensions.ToInt(cols[7]);
                int need_item_count2 = StringParseExtensions.ToInt(cols[8]);
                ITEM_TYPE need_item_type3 = EnumUtils.Parse<ITEM_TYPE>(cols[9]);
                int need_item_id3 = StringParseExtensions.ToInt(cols[10]);
                int need_item_count3 = StringParseExtensions.ToInt(cols[11]);
                ITEM_TYPE need_item_type4 = EnumUtils.Parse<ITEM_TYPE>(cols[12]);
                int need_item_id4 = StringParseExtensions.ToInt(cols[13]);
                int need_item_count4 = StringParseExtensions.ToInt(cols[14]);
                mTable[i] = new PictureEvolutionMst(picture_id, next_picture_id, lost_money, need_item_type1, need_item_id1, need_item_count1, need_item_type2, need_item_id2, need_item_count2, need_item_type3, need_item_id3, need_item_count3, need_item_type4, need_item_id4, need_item_count4);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromAssetBundle(System.Action onCompleted = null)
        {
            // Rows are swapped in only inside the callback, so Items and the finders keep the old
            // table until it runs; onCompleted is called after the swap.
            Loader.LoadAsyncTextAsset("Master/picture_evolution", (textAsset) => {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        public static void Load()
        {
            // Same CSV name as the bundle path, loaded through ResourcesUtils; the table is ready
            // when this returns.
            string csv = ResourcesUtils.LoadWithLog<TextAsset>("Master/picture_evolution").text;
            LoadFromCsv(csv);
        }

        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            // Uses the LocalData copy of the same master and calls onCompleted once parsing has
            // finished.
            string csv = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/picture_evolution").text;
            LoadFromCsv(csv);
            onCompleted.Call();
        }

        /// <summary>
        /// Returns the live array, not a copy.
        /// </summary>
        public static PictureEvolutionMst[] Items { get { return mTable; } }

        public static PictureEvolutionMst FindAtPictureId(int picture_id)
        {
            // Returns the first row whose source picture id matches, or null.
            return System.Array.Find(mTable, (c) => { return c.PictureId == picture_id; });
        }

        public static PictureEvolutionMst FindAtNextPictureId(int next_picture_id)
        {
            // Reverse lookup: returns the first row that leads to the given picture, or null.
            return System.Array.Find(mTable, (c) => { return c.NextPictureId == next_picture_id; });
        }

        public static PictureEvolutionMst FindAtLostMoney(int lost_money)
        {
            // Several rows can share a money amount; only the earliest in CSV order is returned.
            return System.Array.Find(mTable, (c) => { return c.LostMoney == lost_money; });
        }

        public static PictureEvolutionMst FindAtNeedItemType1(ITEM_TYPE need_item_type1)
        {
            // Checks slot 1 only, so a row holding that item type in slots 2 to 4 is not found
            // here.
            return System.Array.Find(mTable, (c) => { return c.NeedItemType1 == need_item_type1; });
        }

        public static PictureEvolutionMst FindAtNeedItemId1(int need_item_id1)
        {
            // Checks the slot 1 item id only. Ids are compared without their type, so equal ids of
            // different item types both match.
            return System.Array.Find(mTable, (c) => { return c.NeedItemId1 == need_item_id1; });
        }

        public static PictureEvolutionMst FindAtNeedItemCount1(int need_item_count1)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemCount1 == need_item_count1; });
        }

        public static PictureEvolutionMst FindAtNeedItemType2(ITEM_TYPE need_item_type2)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemType2 == need_item_type2; });
        }

        public static PictureEvolutionMst FindAtNeedItemId2(int need_item_id2)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemId2 == need_item_id2; });
        }

        public static PictureEvolutionMst FindAtNeedItemCount2(int need_item_count2)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemCount2 == need_item_count2; });
        }

        public static PictureEvolutionMst FindAtNeedItemType3(ITEM_TYPE need_item_type3)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemType3 == need_item_type3; });
        }

        public static PictureEvolutionMst FindAtNeedItemId3(int need_item_id3)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemId3 == need_item_id3; });
        }

        public static PictureEvolutionMst FindAtNeedItemCount3(int need_item_count3)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemCount3 == need_item_count3; });
        }

        public static PictureEvolutionMst FindAtNeedItemType4(ITEM_TYPE need_item_type4)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemType4 == need_item_type4; });
        }

        public static PictureEvolutionMst FindAtNeedItemId4(int need_item_id4)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemId4 == need_item_id4; });
        }

        public static PictureEvolutionMst FindAtNeedItemCount4(int need_item_count4)
        {
            return System.Array.Find(mTable, (c) => { return c.NeedItemCount4 == need_item_count4; });
        }

        public static PictureEvolutionMst[] FindAllAtPictureId(int picture_id)
        {
            // Returns an empty array, not null, when no row has the picture id.
            return System.Array.FindAll(mTable, (c) => { return c.PictureId == picture_id; });
        }

        public static PictureEvolutionMst[] FindAllAtNextPictureId(int next_picture_id)
        {
            // Gathers every row whose evolution leads to the given picture.
            return System.Array.FindAll(mTable, (c) => { return c.NextPictureId == next_picture_id; });
        }

        public static PictureEvolutionMst[] FindAllAtLostMoney(int lost_money)
        {
            return System.Array.FindAll(mTable, (c) => { return c.LostMoney == lost_money; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemType1(ITEM_TYPE need_item_type1)
        {
            // Like FindAtNeedItemType1, this looks only at slot 1; covering all four slots takes
            // the four FindAllAtNeedItemType calls.
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemType1 == need_item_type1; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemId1(int need_item_id1)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemId1 == need_item_id1; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemCount1(int need_item_count1)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemCount1 == need_item_count1; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemType2(ITEM_TYPE need_item_type2)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemType2 == need_item_type2; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemId2(int need_item_id2)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemId2 == need_item_id2; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemCount2(int need_item_count2)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemCount2 == need_item_count2; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemType3(ITEM_TYPE need_item_type3)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemType3 == need_item_type3; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemId3(int need_item_id3)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemId3 == need_item_id3; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemCount3(int need_item_count3)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemCount3 == need_item_count3; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemType4(ITEM_TYPE need_item_type4)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemType4 == need_item_type4; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemId4(int need_item_id4)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemId4 == need_item_id4; });
        }

        public static PictureEvolutionMst[] FindAllAtNeedItemCount4(int need_item_count4)
        {
            return System.Array.FindAll(mTable, (c) => { return c.NeedItemCount4 == need_item_count4; });
        }

        /// <summary>
        /// Same result as FindAtPictureId; with duplicate picture ids the earliest row is returned.
        /// </summary>
        public static PictureEvolutionMst Find(int picture_id)
        {
            PictureEvolutionMst item = System.Array.Find(mTable, (c) => { return c.PictureId == picture_id; });
            return item;
        }

        public static bool Any(int picture_id)
        {
            // Stops at the first row whose picture id matches.
            return mTable.Any((c) => { return c.PictureId == picture_id; });
        }
        public static string ToString()
        {
            // Before any load, this gives an empty string instead of reading a null table.
            if(mTable == null) return string.Empty;
            // Each row renders through PictureEvolutionMst.ToString, and the results are handed to
            // ConcatWith with a newline separator.
            return mTable.Select((c) => c.ToString()).ConcatWith("\n");
        }
        public static string[] ToStrings()
        {
            // Gives one string per row in table order, or an empty array before any load.
            if(mTable == null) return new string[0];
            return mTable.Select((c) => c.ToString()).ToArray();
        }
    }
}
