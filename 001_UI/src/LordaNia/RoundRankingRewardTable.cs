/*
 * Keeps one shared array of RoundRankingRewardMst rows for the whole process and offers loading,
 * listing and linear lookup over it. SetTable stores an array directly, and every other load path
 * ends in LoadFromCsv, which replaces the whole array, so the last load wins. Its text comes from
 * an asynchronous asset-bundle load, a Resources path, a given TextAsset or a raw string. Each
 * lookup scans the rows in array order: Find variants return the first match and FindAll variants
 * return every match. Until something is loaded the array is null, and the Array.Find and
 * Array.FindAll calls then throw ArgumentNullException.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    /// <summary>
    /// RoundRankingReward master table
    /// </summary>	
    public static class RoundRankingRewardTable
    {	
		/// <summary>
		/// Shared by every member; null until SetTable or a load runs, and replaced wholesale
		/// (never merged) by each later load.
		/// </summary>
		private static RoundRankingRewardMst[] mTable;
        
        
        /// <summary>
		/// 直接セットする
		/// </summary>        
        public static void SetTable(RoundRankingRewardMst[] table)
        {
            // Stores the caller's array reference itself, so later changes the caller makes to its
            // elements show through every lookup; passing null puts the table back in its unloaded
            // state.
            mTable = table;
        }

        /// <summary>
        /// Sets master data from CSV.
        /// </summary>
        public static void LoadFromCsv(string csv)
        {
			// Rows are separated only by '\n'; with no header skip, the first line is treated as
			// data like any other.
			string[] lines = csv.Split(new char[] { '\n' });
            // The piece after the last '\n' is never parsed: "r1\nr2\n" splits into three pieces
            // ("r1", "r2", "") and gives size 2, while an empty string splits into one piece and
            // gives an empty table.
            int size = lines.Length - 1;
            // A new array is made before parsing, so a row that throws midway leaves mTable
            // holding this partly filled array rather than the previous table.
            mTable = new RoundRankingRewardMst[size];
			
            for (int i = 0; i < size; i++)
            {
                // Fields are split on ',' only, with no quoting, so a field value can't itself
                // contain a comma.
                string[] data = lines[i].Split(new char[] { ',' });

                // Columns are read by position, so the CSV column order must match the order below
                // exactly.
                int index = 0;
                				
				// The first three columns are the event id and the two numbers; each later group
				// of three is one reward slot: item type, item id and count.
				int eventId = data[index].ToInt(); index++;
				int upNumber = data[index].ToInt(); index++;
				int downNumber = data[index].ToInt(); index++;				
				// Each row must supply 33 fields (3 leading plus 10 slots of 3); a shorter row
				// makes data[index] throw IndexOutOfRangeException, and extra fields are ignored.
				ITEM_TYPE itemType1 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId1 = data[index].ToInt(); index++;
				int itemCount1 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType2 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId2 = data[index].ToInt(); index++;
				int itemCount2 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType3 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId3 = data[index].ToInt(); index++;
				int itemCount3 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType4 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId4 = data[index].ToInt(); index++;
				int itemCount4 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType5 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId5 = data[index].ToInt(); index++;
				int itemCount5 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType6 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId6 = data[index].ToInt(); index++;
				int itemCount6 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType7 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId7 = data[index].ToInt(); index++;
				int itemCount7 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType8 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId8 = data[index].ToInt(); index++;
				int itemCount8 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType9 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId9 = data[index].ToInt(); index++;
				int itemCount9 = data[index].ToInt(); index++;				
				ITEM_TYPE itemType10 = EnumUtils.Parse<ITEM_TYPE>(data[index]); index++;
				int itemId10 = data[index].ToInt(); index++;
				int itemCount10 = data[index].ToInt(); index++;
                // Arguments are passed in the same order they were read, so the constructor's
                // parameter order is tied to the CSV column order.
                mTable[i] = new RoundRankingRewardMst(eventId,
												upNumber,
												downNumber,												
												itemType1,
												itemId1,
												itemCount1,												
												itemType2,
												itemId2,
												itemCount2,												
												itemType3,
												itemId3,
												itemCount3,												
												itemType4,
												itemId4,
												itemCount4,												
												itemType5,
												itemId5,
												itemCount5,												
												itemType6,
												itemId6,
												itemCount6,												
												itemType7,
												itemId7,
												itemCount7,												
												itemType8,
												itemId8,
												itemCount8,												
												itemType9,
												itemId9,
												itemCount9,												
												itemType10,
												itemId10,
												itemCount10												
											);
            }
        }

        /// <summary>
        /// Parses the asset's text directly, so the caller must pass a non-null, already loaded
        /// TextAsset.
        /// </summary>
        public static void LoadFromTextAsset(TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Runs asynchronously, so the table is replaced only when the loader's callback fires;
        /// lookups made before then still see the old table or null.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            Loader.LoadAsyncTextAsset("Master/round_ranking_reward", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                // Called after LoadFromTextAsset, so the completion callback always sees the newly
                // parsed table.
                onCompleted.Call();
            });
        }

        /// <summary>
        /// Loads and parses synchronously from a Resources path; a null result from LoadWithLog
        /// makes textAsset.text throw NullReferenceException.
        /// </summary>
        public static void Load()
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/round_ranking_reward");
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Same synchronous path as Load but from the LocalData folder, and onCompleted is invoked
        /// only after parsing has finished.
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/round_ranking_reward");
            LoadFromCsv(textAsset.text);

            onCompleted.Call();
        }

		/// <summary>
		/// マスターデータを取得する
		/// </summary>
    	public static RoundRankingRewardMst[] Items
		{
			// Returns the internal array itself, not a copy, so a caller that writes into it
			// changes the table for every other user.
			get{ return mTable; }
		}
		
		/// <summary>
		/// Each FindAt method scans the rows in array order and returns the first whose field
		/// equals the argument, or the element type's default when none matches; with duplicate
		/// values, later rows are never returned.
		/// </summary>
		public static RoundRankingRewardMst FindAtEventId(int event_id)
		{
			return Array.Find(mTable, c => c.EventId == event_id);
		}
		public static RoundRankingRewardMst FindAtUpNumber(int up_number)
		{
			return Array.Find(mTable, c => c.UpNumber == up_number);
		}
		public static RoundRankingRewardMst FindAtDownNumber(int down_number)
		{
			return Array.Find(mTable, c => c.DownNumber == down_number);
		}
		public static RoundRankingRewardMst FindAtItemType1(ITEM_TYPE item_type1)
		{
			return Array.Find(mTable, c => c.ItemType1 == item_type1);
		}
		public static RoundRankingRewardMst FindAtItemId1(int item_id1)
		{
			return Array.Find(mTable, c => c.ItemId1 == item_id1);
		}
		public static RoundRankingRewardMst FindAtItemCount1(int item_count1)
		{
			return Array.Find(mTable, c => c.ItemCount1 == item_count1);
		}
		public static RoundRankingRewardMst FindAtItemType2(ITEM_TYPE item_type2)
		{
			return Array.Find(mTable, c => c.ItemType2 == item_type2);
		}
		public static RoundRankingRewardMst FindAtItemId2(int item_id2)
		{
			return Array.Find(mTable, c => c.ItemId2 == item_id2);
		}
		public static RoundRankingRewardMst FindAtItemCount2(int item_count2)
		{
			return Array.Find(mTable, c => c.ItemCount2 == item_count2);
		}
		public static RoundRankingRewardMst FindAtItemType3(ITEM_TYPE item_type3)
		{
			return Array.Find(mTable, c => c.ItemType3 == item_type3);
		}
		public static RoundRankingRewardMst FindAtItemId3(int item_id3)
		{
			return Array.Find(mTable, c => c.ItemId3 == item_id3);
		}
		public static RoundRankingRewardMst FindAtItemCount3(int item_count3)
		{
			return Array.Find(mTable, c => c.ItemCount3 == item_count3);
		}
		public static RoundRankingRewardMst FindAtItemType4(ITEM_TYPE item_type4)
		{
			return Array.Find(mTable, c => c.ItemType4 == item_type4);
		}
		public static RoundRankingRewardMst FindAtItemId4(int item_id4)
		{
			return Array.Find(mTable, c => c.ItemId4 == item_id4);
		}
		public static RoundRankingRewardMst FindAtItemCount4(int item_count4)
		{
			return Array.Find(mTable, c => c.ItemCount4 == item_count4);
		}
		public static RoundRankingRewardMst FindAtItemType5(ITEM_TYPE item_type5)
		{
			return Array.Find(mTable, c => c.ItemType5 == item_type5);
		}
		public static RoundRankingRewardMst FindAtItemId5(int item_id5)
		{
			return Array.Find(mTable, c => c.ItemId5 == item_id5);
		}
		public static RoundRankingRewardMst FindAtItemCount5(int item_count5)
		{
			return Array.Find(mTable, c => c.ItemCount5 == item_count5);
		}
		public static RoundRankingRewardMst FindAtItemType6(ITEM_TYPE item_type6)
		{
			return Array.Find(mTable, c => c.ItemType6 == item_type6);
		}
		public static RoundRankingRewardMst FindAtItemId6(int item_id6)
		{
			return Array.Find(mTable, c => c.ItemId6 == item_id6);
		}
		public static RoundRankingRewardMst FindAtItemCount6(int item_count6)
		{
			return Array.Find(mTable, c => c.ItemCount6 == item_count6);
		}
		public static RoundRankingRewardMst FindAtItemType7(ITEM_TYPE item_type7)
		{
			return Array.Find(mTable, c => c.ItemType7 == item_type7);
		}
		public static RoundRankingRewardMst FindAtItemId7(int item_id7)
		{
			return Array.Find(mTable, c => c.ItemId7 == item_id7);
		}
		public static RoundRankingRewardMst FindAtItemCount7(int item_count7)
		{
			return Array.Find(mTable, c => c.ItemCount7 == item_count7);
		}
		public static RoundRankingRewardMst FindAtItemType8(ITEM_TYPE item_type8)
		{
			return Array.Find(mTable, c => c.ItemType8 == item_type8);
		}
		public static RoundRankingRewardMst FindAtItemId8(int item_id8)
		{
			return Array.Find(mTable, c => c.ItemId8 == item_id8);
		}
		public static RoundRankingRewardMst FindAtItemCount8(int item_count8)
		{
			return Array.Find(mTable, c => c.ItemCount8 == item_count8);
		}
		public static RoundRankingRewardMst FindAtItemType9(ITEM_TYPE item_type9)
		{
			return Array.Find(mTable, c => c.ItemType9 == item_type9);
		}
		public static RoundRankingRewardMst FindAtItemId9(int item_id9)
		{
			return Array.Find(mTable, c => c.ItemId9 == item_id9);
		}
		public static RoundRankingRewardMst FindAtItemCount9(int item_count9)
		{
			return Array.Find(mTable, c => c.ItemCount9 == item_count9);
		}
		public static RoundRankingRewardMst FindAtItemType10(ITEM_TYPE item_type10)
		{
			return Array.Find(mTable, c => c.ItemType10 == item_type10);
		}
		public static RoundRankingRewardMst FindAtItemId10(int item_id10)
		{
			return Array.Find(mTable, c => c.ItemId10 == item_id10);
		}
		public static RoundRankingRewardMst FindAtItemCount10(int item_count10)
		{
			return Array.Find(mTable, c => c.ItemCount10 == item_count10);
		}
		/// <summary>
		/// Each FindAllAt method scans every row and returns a new array of all matches in table
		/// order, which is empty rather than null when none match.
		/// </summary>
		public static RoundRankingRewardMst[] FindAllAtEventId(int event_id)
		{
			return Array.FindAll(mTable, c => c.EventId == event_id);
		}
		public static RoundRankingRewardMst[] FindAllAtUpNumber(int up_number)
		{
			return Array.FindAll(mTable, c => c.UpNumber == up_number);
		}
		public static RoundRankingRewardMst[] FindAllAtDownNumber(int down_number)
		{
			return Array.FindAll(mTable, c => c.DownNumber == down_number);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType1(ITEM_TYPE item_type1)
		{
			return Array.FindAll(mTable, c => c.ItemType1 == item_type1);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId1(int item_id1)
		{
			return Array.FindAll(mTable, c => c.ItemId1 == item_id1);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount1(int item_count1)
		{
			return Array.FindAll(mTable, c => c.ItemCount1 == item_count1);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType2(ITEM_TYPE item_type2)
		{
			return Array.FindAll(mTable, c => c.ItemType2 == item_type2);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId2(int item_id2)
		{
			return Array.FindAll(mTable, c => c.ItemId2 == item_id2);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount2(int item_count2)
		{
			return Array.FindAll(mTable, c => c.ItemCount2 == item_count2);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType3(ITEM_TYPE item_type3)
		{
			return Array.FindAll(mTable, c => c.ItemType3 == item_type3);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId3(int item_id3)
		{
			return Array.FindAll(mTable, c => c.ItemId3 == item_id3);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount3(int item_count3)
		{
			return Array.FindAll(mTable, c => c.ItemCount3 == item_count3);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType4(ITEM_TYPE item_type4)
		{
			return Array.FindAll(mTable, c => c.ItemType4 == item_type4);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId4(int item_id4)
		{
			return Array.FindAll(mTable, c => c.ItemId4 == item_id4);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount4(int item_count4)
		{
			return Array.FindAll(mTable, c => c.ItemCount4 == item_count4);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType5(ITEM_TYPE item_type5)
		{
			return Array.FindAll(mTable, c => c.ItemType5 == item_type5);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId5(int item_id5)
		{
			return Array.FindAll(mTable, c => c.ItemId5 == item_id5);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount5(int item_count5)
		{
			return Array.FindAll(mTable, c => c.ItemCount5 == item_count5);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType6(ITEM_TYPE item_type6)
		{
			return Array.FindAll(mTable, c => c.ItemType6 == item_type6);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId6(int item_id6)
		{
			return Array.FindAll(mTable, c => c.ItemId6 == item_id6);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount6(int item_count6)
		{
			return Array.FindAll(mTable, c => c.ItemCount6 == item_count6);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType7(ITEM_TYPE item_type7)
		{
			return Array.FindAll(mTable, c => c.ItemType7 == item_type7);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId7(int item_id7)
		{
			return Array.FindAll(mTable, c => c.ItemId7 == item_id7);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount7(int item_count7)
		{
			return Array.FindAll(mTable, c => c.ItemCount7 == item_count7);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType8(ITEM_TYPE item_type8)
		{
			return Array.FindAll(mTable, c => c.ItemType8 == item_type8);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId8(int item_id8)
		{
			return Array.FindAll(mTable, c => c.ItemId8 == item_id8);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount8(int item_count8)
		{
			return Array.FindAll(mTable, c => c.ItemCount8 == item_count8);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType9(ITEM_TYPE item_type9)
		{
			return Array.FindAll(mTable, c => c.ItemType9 == item_type9);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId9(int item_id9)
		{
			return Array.FindAll(mTable, c => c.ItemId9 == item_id9);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount9(int item_count9)
		{
			return Array.FindAll(mTable, c => c.ItemCount9 == item_count9);
		}
		public static RoundRankingRewardMst[] FindAllAtItemType10(ITEM_TYPE item_type10)
		{
			return Array.FindAll(mTable, c => c.ItemType10 == item_type10);
		}
		public static RoundRankingRewardMst[] FindAllAtItemId10(int item_id10)
		{
			return Array.FindAll(mTable, c => c.ItemId10 == item_id10);
		}
		public static RoundRankingRewardMst[] FindAllAtItemCount10(int item_count10)
		{
			return Array.FindAll(mTable, c => c.ItemCount10 == item_count10);
		}

        /// <summary>
        /// Unlike the lookups, this returns an empty string instead of throwing when nothing is
        /// loaded; otherwise each row's text is passed to ConcatWith with a newline separator.
        /// </summary>
        public static string ToString()
        {
            if (mTable == null) return string.Empty;

            return StringExtensions.ConcatWith(mTable.Select(c => c.ToString()), "\n");
        }

        public static string[] ToStrings()
        {
            // Returns an empty array rather than null when nothing is loaded, so callers can
            // iterate the result without a null check.
            if (mTable == null) return new string[0];

            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}
