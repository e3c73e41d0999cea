/*
 * Keeps the invite master rows in one static array and answers lookups over it, in the same
 * pattern as the invite reward table. Text comes from an asset bundle, from Resources or from a
 * local data path, and LoadFromCsv parses it into seven columns per line; SetTable can install a
 * prepared array instead. FindAt methods return the first row whose property equals the value,
 * FindAllAt methods return every such row, and Find and Any serve the invite id. Every lookup
 * needs a loaded table, since a null array makes it throw.
 */
using System;
using System.Linq;
using SydeRel;
using UnityEngine;

namespace LordaNia {
    public static class InviteTable {
        static InviteMst[] mTable;
		public static void SetTable(InviteMst[] table) {
			mTable = table;
		}
		public static void LoadFromCsv(string csv) {
			var lines = csv.Split('\n');
			// Text after the last newline is dropped, so "x\ny\n" yields two rows, and empty text
			// yields an empty table; no header is skipped.
			int n = lines.Length - 1;
			mTable = new InviteMst[n];
			for (int i = 0; i < n; ++i) {
				// Each line needs at least seven comma-separated fields or indexing throws; with
				// CRLF text the seventh token keeps its trailing carriage return.
				var tokens = lines[i].Split(',');
				int invite_id = tokens[0].ToInt();
				ITEM_TYPE invite_reward_item_type = EnumUtils.Parse<ITEM_TYPE>(tokens[1]);
				int invite_reward_item_id = tokens[2].ToInt();
				int invite_reward_item_count = tokens[3].ToInt();
				ITEM_TYPE invited_reward_item_type = EnumUtils.Parse<ITEM_TYPE>(tokens[4]);
				int invited_reward_item_id = tokens[5].ToInt();
				int invited_reward_item_count = tokens[6].ToInt();
				// Tokens reach the constructor in column order: the id, then two groups of item
				// type, item id and count.
				mTable[i] = new InviteMst(invite_id, invite_reward_item_type, invite_reward_item_id, invite_reward_item_count, invited_reward_item_type, invited_reward_item_id, invited_reward_item_count);
			}
		}

        public static void LoadFromTextAsset(TextAsset textAsset) {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// Asynchronous: the table is swapped only inside Loader's callback, just before
        /// onCompleted is invoked.
        /// </summary>
        public static void LoadFromAssetBundle(Action onCompleted = null) {
            Loader.LoadAsyncTextAsset("Master/invite", (textAsset) => {
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

		public static void Load() {
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/invite").text);
		}

		public static void LoadFromLocalData(Action onCompleted = null) {
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/invite").text);
			onCompleted.Call();
		}

        public static InviteMst[] Items {
            get {
                return mTable;
            }
        }

		public static InviteMst FindAtInviteId(int invite_id) {
			return Array.Find(mTable, c => c.InviteId == invite_id);
        }

		/// <summary>
		/// Each FindAt scan walks the table in order and returns the first match or null; its
		/// FindAllAt counterpart returns a new, possibly empty array.
		/// </summary>
		public static InviteMst FindAtSnsRewardItemType(ITEM_TYPE sns_reward_item_type) {
			return Array.Find(mTable, c => c.SnsRewardItemType == sns_reward_item_type);
        }

		public static InviteMst FindAtSnsRewardItemId(int sns_reward_item_id) {
			return Array.Find(mTable, c => c.SnsRewardItemId == sns_reward_item_id);
        }

		public static InviteMst FindAtSnsRewardItemCount(int sns_reward_item_count) {
			return Array.Find(mTable, c => c.SnsRewardItemCount == sns_reward_item_count);
        }

		public static InviteMst FindAtInvitedItemType(ITEM_TYPE invited_item_type) {
			return Array.Find(mTable, c => c.InvitedItemType == invited_item_type);
        }

		public static InviteMst FindAtInvitedItemId(int invited_item_id) {
			return Array.Find(mTable, c => c.InvitedItemId == invited_item_id);
        }

		public static InviteMst FindAtInvitedItemCount(int invited_item_count) {
			return Array.Find(mTable, c => c.InvitedItemCount == invited_item_count);
        }

		public static InviteMst[] FindAllAtInviteId(int invite_id) {
			return Array.FindAll(mTable, c => c.InviteId == invite_id);
        }

		public static InviteMst[] FindAllAtSnsRewardItemType(ITEM_TYPE sns_reward_item_type) {
			return Array.FindAll(mTable, c => c.SnsRewardItemType == sns_reward_item_type);
        }

		public static InviteMst[] FindAllAtSnsRewardItemId(int sns_reward_item_id) {
			return Array.FindAll(mTable, c => c.SnsRewardItemId == sns_reward_item_id);
        }

		public static InviteMst[] FindAllAtSnsRewardItemCount(int sns_reward_item_count) {
			return Array.FindAll(mTable, c => c.SnsRewardItemCount == sns_reward_item_count);
        }

		public static InviteMst[] FindAllAtInvitedItemType(ITEM_TYPE invited_item_type) {
			return Array.FindAll(mTable, c => c.InvitedItemType == invited_item_type);
        }

		public static InviteMst[] FindAllAtInvitedItemId(int invited_item_id) {
			return Array.FindAll(mTable, c => c.InvitedItemId == invited_item_id);
        }

		public static InviteMst[] FindAllAtInvitedItemCount(int invited_item_count) {
			return Array.FindAll(mTable, c => c.InvitedItemCount == invited_item_count);
        }

		/// <summary>
		/// Gives the same result as FindAtInviteId: the first row with that id, or null.
		/// </summary>
		public static InviteMst Find(int invite_id) {
			var target = Array.Find(mTable, c => c.InviteId == invite_id);
			return target;
        }

		/// <summary>
		/// Reports whether any row has the id without returning the row; Enumerable.Any throws on a
		/// null table, as the Find methods do.
		/// </summary>
		public static bool Any(int invite_id) {
			return mTable.Any(c => c.InviteId == invite_id);
        }

        /// <summary>
        /// Returns an empty string for an unloaded table; loaded rows are joined with a newline.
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
