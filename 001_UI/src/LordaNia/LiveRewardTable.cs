/*
 * Loads per-live reward rows from CSV, each giving the dance experience added for a live id at a
 * clear rank, and answers lookups on them. LiveRewardMst holds one read-only row. LiveRewardTable
 * keeps the rows in a static array that each load replaces. A load must complete before any finder
 * runs, since the finders pass that array straight to Array.Find or Array.FindAll.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class LiveRewardMst
	{

		[SerializeField]
		private Int32 _liveUniqId;
		[SerializeField]
		private LIVE_CLEAR_RANK _liveClearRank;
		[SerializeField]
		private Int32 _addDanceExp;

		public LiveRewardMst() { }
		public LiveRewardMst(int live_uniq_id, LIVE_CLEAR_RANK live_clear_rank, int add_dance_exp)
		{
			_liveUniqId = live_uniq_id;
			_liveClearRank = live_clear_rank;
			_addDanceExp = add_dance_exp;
		}

		public Int32 LiveUniqId { get { return _liveUniqId; } }
		public LIVE_CLEAR_RANK LiveClearRank { get { return _liveClearRank; } }
		public Int32 AddDanceExp { get { return _addDanceExp; } }

		public override string ToString()
		{
			return this.ToJson(4).Unescape().ToShiftJis();
		}

	}
	public static class LiveRewardTable
	{
		private static LiveRewardMst[] mTable;

		public static void SetTable(LiveRewardMst[] table)
		{
			mTable = table;
		}
		public static void LoadFromCsv(string csv)
		{
			// Rows are read as live id, clear rank name, then experience. Text of two lines, each
			// ending in '\n', splits into three pieces and yields two rows; a line with fewer than
			// three comma-separated cells throws at cell[2].
			var lines = csv.Split('\n');
			var len = lines.Length - 1;

			mTable = new LiveRewardMst[len];
			for (int i = 0; i < len; i++)
			{
				var cell = lines[i].Split(',');
				var live_uniq_id = cell[0].ToInt();
				var live_clear_rank = EnumUtils.Parse<LIVE_CLEAR_RANK>(cell[1]);
				var add_dance_exp = cell[2].ToInt();

				mTable[i] = new LiveRewardMst(live_uniq_id, live_clear_rank, add_dance_exp);
			}
		}
		public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// The table changes only inside this callback, so callers must wait for onCompleted
			// before querying.
			Loader.LoadAsyncTextAsset("Master/live_reward", delegate (UnityEngine.TextAsset textAsset) {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}
		public static void Load()
		{
			var path = "Master/live_reward";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			var path = "LocalData/Master/live_reward";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
			onCompleted.Call();
		}

		public static LiveRewardMst[] Items { get { return mTable; } }

		/// <summary>
		/// Returns the first matching row in table order, or null. FindHash picks the row for one
		/// particular rank.
		/// </summary>
		public static LiveRewardMst FindAtLiveUniqId(int live_uniq_id)
		{
			return Array.Find(mTable, c => c.LiveUniqId == live_uniq_id);
		}
		public static LiveRewardMst FindAtLiveClearRank(LIVE_CLEAR_RANK live_clear_rank)
		{
			return Array.Find(mTable, c => c.LiveClearRank == live_clear_rank);
		}
		public static LiveRewardMst FindAtAddDanceExp(int add_dance_exp)
		{
			return Array.Find(mTable, c => c.AddDanceExp == add_dance_exp);
		}
		public static LiveRewardMst[] FindAllAtLiveUniqId(int live_uniq_id)
		{
			return Array.FindAll(mTable, c => c.LiveUniqId == live_uniq_id);
		}
		public static LiveRewardMst[] FindAllAtLiveClearRank(LIVE_CLEAR_RANK live_clear_rank)
		{
			return Array.FindAll(mTable, c => c.LiveClearRank == live_clear_rank);
		}
		public static LiveRewardMst[] FindAllAtAddDanceExp(int add_dance_exp)
		{
			return Array.FindAll(mTable, c => c.AddDanceExp == add_dance_exp);
		}

		/// <summary>
		/// The live id and clear rank are matched together. When the pair repeats in the CSV the
		/// earlier row is returned, and null is returned when the pair is absent.
		/// </summary>
		public static LiveRewardMst FindHash(int live_uniq_id, LIVE_CLEAR_RANK live_clear_rank)
		{
			return Array.Find(mTable, c => c.LiveUniqId == live_uniq_id && c.LiveClearRank == live_clear_rank);
		}

		/// <summary>
		/// Returns an empty string when no table is loaded; otherwise returns one rendered row per
		/// line.
		/// </summary>
		public static string ToString()
		{
			if (mTable == null) return string.Empty;
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}
		public static string[] ToStrings()
		{
			if (mTable == null) return new string[0];
			return mTable.Select(c => c.ToString()).ToArray();
		}

	}
}
