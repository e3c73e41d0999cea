/*
 * Holds the story reward master table as one static array of StoryRewardMst rows, shared by every
 * method here. A loader or SetTable must run first: until then the array is null, so the Find,
 * FindAll and Any lookups throw ArgumentNullException from Array.Find, Array.FindAll or
 * Enumerable.Any, while ToString and ToStrings return empty results. Each loader hands
 * comma-separated text to LoadFromCsv, which replaces any earlier table. Lookups scan the array
 * linearly on one column and return either the first match or every match in file order.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    public static class StoryRewardTable
    {
        /// <summary>
        /// Null until a load or SetTable runs; every load assigns a new array instead of adding
        /// rows to the old one.
        /// </summary>
        private static StoryRewardMst[] mTable = null;

        /// <summary>
        /// Stores the caller's array reference as is, so changes the caller later makes to that
        /// array show up in lookups.
        /// </summary>
        public static void SetTable(StoryRewardMst[] table)
        {
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            // Splitting on '\n' leaves one piece after the final newline, and tableSize skips it.
            // For example, "1,a,...\n2,b,...\n" gives three pieces and two rows. Text after the
            // last newline is never read, so every row needs a closing newline.
            string[] lines = csv.Split('\n');
            int tableSize = lines.Length - 1;
            mTable = new StoryRewardMst[tableSize];
            for (int i = 0; i < tableSize; ++i)
            {
                string line = lines[i];
                // Columns are fixed by position: story id, music id, then three groups of item
                // type, item id and count. A row with fewer than eleven fields throws
                // IndexOutOfRangeException, and any extra fields are ignored.
                string[] source = line.Split(',');

                int tmp = source[0].ToInt();
                int StoryId = tmp;
                string MusicUniqId = source[1];
                ITEM_TYPE ItemType1 = EnumUtils.Parse<ITEM_TYPE>(source[2]);
                tmp = source[3].ToInt();
                int ItemId1 = tmp;
                tmp = source[4].ToInt();
                int ItemCount1 = tmp;
                ITEM_TYPE ItemType2 = EnumUtils.Parse<ITEM_TYPE>(source[5]);
                tmp = source[6].ToInt();
                int ItemId2 = tmp;
                tmp = source[7].ToInt();
                int ItemCount2 = tmp;
                ITEM_TYPE ItemType3 = EnumUtils.Parse<ITEM_TYPE>(source[8]);
                tmp = source[9].ToInt();
                int ItemId3 = tmp;
                tmp = source[10].ToInt();
                int ItemCount3 = tmp;

                // The arguments follow column order, which must line up with the StoryRewardMst
                // constructor's parameter order.
                mTable[i] = new StoryRewardMst(StoryId, MusicUniqId, ItemType1, ItemId1, ItemCount1, ItemType2, ItemId2, ItemCount2, ItemType3, ItemId3, ItemCount3);
            }
        }

        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// The table changes only when the loader invokes this callback, and onCompleted runs right
        /// after that, so onCompleted marks the point where the new rows can be read.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/story_reward", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// LoadWithLog returns the TextAsset directly, so the table is filled by the time this
        /// returns, and no callback is taken.
        /// </summary>
        public static void Load()
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/story_reward");
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Reads the LocalData/Master copy instead, then runs onCompleted once the table is filled.
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/story_reward");
            LoadFromCsv(textAsset.text);
            onCompleted.Call();
        }

        public static StoryRewardMst[] Items { get { return mTable; } }

        /// <summary>
        /// Returns the first row in file order with this story id, or null when no row matches.
        /// </summary>
        public static StoryRewardMst FindAtStoryId(int story_id)
        {
            return Array.Find(mTable, (c) => c.StoryId == story_id);
        }

        public static StoryRewardMst FindAtMusicUniqId(string music_uniq_id)
        {
            return Array.Find(mTable, (c) => c.MusicUniqId == music_uniq_id);
        }

        /// <summary>
        /// The FindAt methods on item columns return only the first matching row; use the FindAll
        /// form when several rows can share a value.
        /// </summary>
        public static StoryRewardMst FindAtItemType1(ITEM_TYPE item_type1)
        {
            return Array.Find(mTable, (c) => c.ItemType1 == item_type1);
        }

        public static StoryRewardMst FindAtItemId1(int item_id1)
        {
            return Array.Find(mTable, (c) => c.ItemId1 == item_id1);
        }

        public static StoryRewardMst FindAtItemCount1(int item_count1)
        {
            return Array.Find(mTable, (c) => c.ItemCount1 == item_count1);
        }

        public static StoryRewardMst FindAtItemType2(ITEM_TYPE item_type2)
        {
            return Array.Find(mTable, (c) => c.ItemType2 == item_type2);
        }

        public static StoryRewardMst FindAtItemId2(int item_id2)
        {
            return Array.Find(mTable, (c) => c.ItemId2 == item_id2);
        }

        public static StoryRewardMst FindAtItemCount2(int item_count2)
        {
            return Array.Find(mTable, (c) => c.ItemCount2 == item_count2);
        }

        public static StoryRewardMst FindAtItemType3(ITEM_TYPE item_type3)
        {
            return Array.Find(mTable, (c) => c.ItemType3 == item_type3);
        }

        public static StoryRewardMst FindAtItemId3(int item_id3)
        {
            return Array.Find(mTable, (c) => c.ItemId3 == item_id3);
        }

        public static StoryRewardMst FindAtItemCount3(int item_count3)
        {
            return Array.Find(mTable, (c) => c.ItemCount3 == item_count3);
        }

        /// <summary>
        /// Returns a new array of every matching row in file order, or an empty array when none
        /// match.
        /// </summary>
        public static StoryRewardMst[] FindAllAtStoryId(int story_id)
        {
            return Array.FindAll(mTable, (c) => c.StoryId == story_id);
        }

        public static StoryRewardMst[] FindAllAtMusicUniqId(string music_uniq_id)
        {
            return Array.FindAll(mTable, (c) => c.MusicUniqId == music_uniq_id);
        }

        public static StoryRewardMst[] FindAllAtItemType1(ITEM_TYPE item_type1)
        {
            return Array.FindAll(mTable, (c) => c.ItemType1 == item_type1);
        }

        public static StoryRewardMst[] FindAllAtItemId1(int item_id1)
        {
            return Array.FindAll(mTable, (c) => c.ItemId1 == item_id1);
        }

        public static StoryRewardMst[] FindAllAtItemCount1(int item_count1)
        {
            return Array.FindAll(mTable, (c) => c.ItemCount1 == item_count1);
        }

        public static StoryRewardMst[] FindAllAtItemType2(ITEM_TYPE item_type2)
        {
            return Array.FindAll(mTable, (c) => c.ItemType2 == item_type2);
        }

        public static StoryRewardMst[] FindAllAtItemId2(int item_id2)
        {
            return Array.FindAll(mTable, (c) => c.ItemId2 == item_id2);
        }

        public static StoryRewardMst[] FindAllAtItemCount2(int item_count2)
        {
            return Array.FindAll(mTable, (c) => c.ItemCount2 == item_count2);
        }

        public static StoryRewardMst[] FindAllAtItemType3(ITEM_TYPE item_type3)
        {
            return Array.FindAll(mTable, (c) => c.ItemType3 == item_type3);
        }

        public static StoryRewardMst[] FindAllAtItemId3(int item_id3)
        {
            return Array.FindAll(mTable, (c) => c.ItemId3 == item_id3);
        }

        public static StoryRewardMst[] FindAllAtItemCount3(int item_count3)
        {
            return Array.FindAll(mTable, (c) => c.ItemCount3 == item_count3);
        }

        /// <summary>
        /// Same search as FindAtStoryId: the first row with this id, or null.
        /// </summary>
        public static StoryRewardMst Find(int story_id)
        {
            var result = Array.Find(mTable, (c) => c.StoryId == story_id);
            return result;
        }

        /// <summary>
        /// True when at least one row has this story id.
        /// </summary>
        public static bool Any(int story_id)
        {
            return mTable.Any((c) => c.StoryId == story_id);
        }

        /// <summary>
        /// Hides object.ToString with a static version. It returns an empty string when no table is
        /// loaded; otherwise each row's text is combined through ConcatWith with "\n".
        /// </summary>
        public new static string ToString()
        {
            if (mTable == null)
            {
                return string.Empty;
            }
            return mTable.Select((c) => c.ToString()).ConcatWith("\n");
        }

        /// <summary>
        /// Returns an empty array rather than null when no table is loaded, and one string per row
        /// otherwise.
        /// </summary>
        public static string[] ToStrings()
        {
            if (mTable == null)
            {
                return new string[0];
            }
            return mTable.Select((c) => c.ToString()).ToArray();
        }
    }
}
