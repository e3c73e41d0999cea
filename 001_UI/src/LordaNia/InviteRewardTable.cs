/*
 * Keeps the invite reward master rows in one static array that every method shares, and answers
 * lookups over it. A loader must run first: SetTable installs a ready array, while the Load
 * methods read text from an asset bundle, from Resources or from a local data path and hand it to
 * LoadFromCsv, which replaces the whole array. FindAt methods return the first row whose column
 * equals the value, FindAllAt methods return every such row, and FindHash matches id and count
 * together. Until a table is set, every lookup throws, since Array.Find and Array.FindAll reject a
 * null array.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia {
    public static class InviteRewardTable {
        /// <summary>
        /// Null until a loader or SetTable runs; each load replaces it, so an array taken earlier
        /// from Items keeps the old rows.
        /// </summary>
        static InviteRewardMst[] mTable;
		/// <summary>
		/// Stores the caller's array reference, not a copy, so later changes to that array show
		/// through every lookup.
		/// </summary>
		public static void SetTable(InviteRewardMst[] table) {
			mTable = table;
		}
		public static void LoadFromCsv(string csv) {
			var lines = csv.Split('\n');
			// The segment after the last newline is never parsed. A file ending in a newline
			// therefore gives one row per line: "a\nb\n" splits into three segments and yields two
			// rows. Empty text yields an empty table, and no header line is skipped.
			int n = lines.Length - 1;
			mTable = new InviteRewardMst[n];
			for (int i = 0; i < n; ++i) {
				// Columns are read by position with no quoting. Each line needs at least nine
				// comma-separated fields or the token index throws, a comma inside the name shifts
				// it, and with CRLF text the name keeps its trailing carriage return.
				var tokens = lines[i].Split(',');
				int invite_id = tokens[0].ToInt();
				int invite_count = tokens[1].ToInt();
				ITEM_TYPE reward_item_type1 = EnumUtils.Parse<ITEM_TYPE>(tokens[2]);
				int reward_item_id1 = tokens[3].ToInt();
				int reward_item_count1 = tokens[4].ToInt();
				ITEM_TYPE reward_item_type2 = EnumUtils.Parse<ITEM_TYPE>(tokens[5]);
				int reward_item_id2 = tokens[6].ToInt();
				int reward_item_count2 = tokens[7].ToInt();
				string reward_item_name = tokens[8];
				mTable[i] = new InviteRewardMst(invite_id, invite_count, reward_item_type1, reward_item_id1, reward_item_count1, reward_item_type2, reward_item_id2, reward_item_count2, reward_item_name);
			}
		}

        public static void LoadFromTextAsset(TextAsset textAsset) {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Loads asynchronously: the table is replaced only when Loader's callback delivers the
        /// asset, then onCompleted is invoked, so lookups made before that see the previous table.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null) {
            Loader.LoadAsyncTextAsset("Master/invite_reward", (textAsset) => {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

		public static void Load() {
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/invite_reward").text);
		}

		/// <summary>
		/// Parses the same way as Load but reads the LocalData copy of the file. It runs
		/// synchronously, so onCompleted is invoked after the table is replaced.
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null) {
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/invite_reward").text);
			onCompleted.Call();
		}

        public static InviteRewardMst[] Items {
            get {
                return mTable;
            }
        }

		/// <summary>
		/// Linear scan in table order; returns the first matching row, or null when none matches.
		/// </summary>
		public static InviteRewardMst FindAtInviteId(int invite_id) {
			return Array.Find(mTable, c => c.InviteId == invite_id);
        }

		public static InviteRewardMst FindAtInviteCount(int invite_count) {
			return Array.Find(mTable, c => c.InviteCount == invite_count);
        }

		public static InviteRewardMst FindAtRewardItemType1(ITEM_TYPE reward_item_type1) {
			return Array.Find(mTable, c => c.RewardItemType1 == reward_item_type1);
        }

		public static InviteRewardMst FindAtRewardItemId1(int reward_item_id1) {
			return Array.Find(mTable, c => c.RewardItemId1 == reward_item_id1);
        }

		public static InviteRewardMst FindAtRewardItemCount1(int reward_item_count1) {
			return Array.Find(mTable, c => c.RewardItemCount1 == reward_item_count1);
        }

		public static InviteRewardMst FindAtRewardItemType2(ITEM_TYPE reward_item_type2) {
			return Array.Find(mTable, c => c.RewardItemType2 == reward_item_type2);
        }

		public static InviteRewardMst FindAtRewardItemId2(int reward_item_id2) {
			return Array.Find(mTable, c => c.RewardItemId2 == reward_item_id2);
        }

		public static InviteRewardMst FindAtRewardItemCount2(int reward_item_count2) {
			return Array.Find(mTable, c => c.RewardItemCount2 == reward_item_count2);
        }

		public static InviteRewardMst FindAtRewardItemName(string reward_item_name) {
			return Array.Find(mTable, c => c.RewardItemName == reward_item_name);
        }

		/// <summary>
		/// Returns a new array of all matches, empty rather than null when nothing matches.
		/// </summary>
		public static InviteRewardMst[] FindAllAtInviteId(int invite_id) {
			return Array.FindAll(mTable, c => c.InviteId == invite_id);
        }

		public static InviteRewardMst[] FindAllAtInviteCount(int invite_count) {
			return Array.FindAll(mTable, c => c.InviteCount == invite_count);
        }

		public static InviteRewardMst[] FindAllAtRewardItemType1(ITEM_TYPE reward_item_type1) {
			return Array.FindAll(mTable, c => c.RewardItemType1 == reward_item_type1);
        }

		public static InviteRewardMst[] FindAllAtRewardItemId1(int reward_item_id1) {
			return Array.FindAll(mTable, c => c.RewardItemId1 == reward_item_id1);
        }

		public static InviteRewardMst[] FindAllAtRewardItemCount1(int reward_item_count1) {
			return Array.FindAll(mTable, c => c.RewardItemCount1 == reward_item_count1);
        }

		public static InviteRewardMst[] FindAllAtRewardItemType2(ITEM_TYPE reward_item_type2) {
			return Array.FindAll(mTable, c => c.RewardItemType2 == reward_item_type2);
        }

		public static InviteRewardMst[] FindAllAtRewardItemId2(int reward_item_id2) {
			return Array.FindAll(mTable, c => c.RewardItemId2 == reward_item_id2);
        }

		public static InviteRewardMst[] FindAllAtRewardItemCount2(int reward_item_count2) {
			return Array.FindAll(mTable, c => c.RewardItemCount2 == reward_item_count2);
        }

		public static InviteRewardMst[] FindAllAtRewardItemName(string reward_item_name) {
			return Array.FindAll(mTable, c => c.RewardItemName == reward_item_name);
        }

		/// <summary>
		/// Treats invite id and invite count as a combined key: FindHash(3, 5) returns the first
		/// row whose id is 3 and count is 5, or null.
		/// </summary>
		public static InviteRewardMst FindHash(int invite_id, int invite_count) {
			return Array.Find(mTable, c => c.InviteId == invite_id && c.InviteCount == invite_count);
        }

        /// <summary>
        /// Unlike the lookups, this and ToStrings accept an unloaded table and return empty
        /// results; loaded rows are joined with a newline.
        /// </summary>
        public static string ToString() {
            if (mTable == null) {
                return string.Empty;
            }
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        public static string[] ToStrings() {
            if (mTable == null) {
                return new string[0];
            }
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}
