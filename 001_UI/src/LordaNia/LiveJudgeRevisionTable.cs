/*
 * Loads judge-type revision rows from CSV and looks them up by judge type or revision value.
 * LiveJudgeRevisionMst is one read-only row exposed through getters. LiveJudgeRevisionTable keeps
 * all rows in one static array that each load replaces, and its finders scan that array in table
 * order.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	[System.Serializable]
	public sealed class LiveJudgeRevisionMst
	{

		[SerializeField]
		private JUDGE_TYPE _judgeType;
		[SerializeField]
		private Int32 _revision;

		/// <summary>
		/// Leaves both fields at their defaults: enum value 0 and revision 0.
		/// </summary>
		public LiveJudgeRevisionMst() { }
		public LiveJudgeRevisionMst(JUDGE_TYPE judge_type, int revision)
		{
			_judgeType = judge_type;
			_revision = revision;
		}

		public JUDGE_TYPE JudgeType { get { return _judgeType; } }
		public Int32 Revision { get { return _revision; } }

		/// <summary>
		/// Renders the row through ToJson, Unescape and ToShiftJis in that order. The table's
		/// ToString and ToStrings call this for each row.
		/// </summary>
		public override string ToString()
		{
			return this.ToJson(4).Unescape().ToShiftJis();
		}

	}
	public static class LiveJudgeRevisionTable
	{
		private static LiveJudgeRevisionMst[] mTable;

		public static void SetTable(LiveJudgeRevisionMst[] table)
		{
			mTable = table;
		}
		public static void LoadFromCsv(string csv)
		{
			// Each row must end in '\n', since the piece after the last newline is dropped. Every
			// row needs at least two cells, the judge type name and then the revision integer, or
			// cell[1] throws.
			var lines = csv.Split('\n');
			var len = lines.Length - 1;

			mTable = new LiveJudgeRevisionMst[len];
			for (int i = 0; i < len; i++)
			{
				var cell = lines[i].Split(',');
				var judge_type = EnumUtils.Parse<JUDGE_TYPE>(cell[0]);
				var revision = cell[1].ToInt();

				mTable[i] = new LiveJudgeRevisionMst(judge_type, revision);
			}
		}
		public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			Loader.LoadAsyncTextAsset("Master/live_judge_revision", delegate (UnityEngine.TextAsset textAsset) {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}
		public static void Load()
		{
			var path = "Master/live_judge_revision";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
		}
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			var path = "LocalData/Master/live_judge_revision";
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>(path);

			LoadFromCsv(textAsset.text);
			onCompleted.Call();
		}

		public static LiveJudgeRevisionMst[] Items { get { return mTable; } }

		public static LiveJudgeRevisionMst FindAtJudgeType(JUDGE_TYPE judge_type)
		{
			return Array.Find(mTable, c => c.JudgeType == judge_type);
		}
		public static LiveJudgeRevisionMst FindAtRevision(int revision)
		{
			return Array.Find(mTable, c => c.Revision == revision);
		}
		public static LiveJudgeRevisionMst[] FindAllAtJudgeType(JUDGE_TYPE judge_type)
		{
			return Array.FindAll(mTable, c => c.JudgeType == judge_type);
		}
		public static LiveJudgeRevisionMst[] FindAllAtRevision(int revision)
		{
			return Array.FindAll(mTable, c => c.Revision == revision);
		}

		/// <summary>
		/// Gives the same result as FindAtJudgeType: the first row with that judge type, or null.
		/// </summary>
		public static LiveJudgeRevisionMst Find(JUDGE_TYPE judge_type)
		{
			var ret = Array.Find(mTable, c => c.JudgeType == judge_type);
			return ret;
		}
		/// <summary>
		/// Enumerable.Any throws ArgumentNullException when no table has been loaded. Otherwise it
		/// stops at the first matching row.
		/// </summary>
		public static bool Any(JUDGE_TYPE judge_type)
		{
			return mTable.Any(c => c.JudgeType == judge_type);
		}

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
