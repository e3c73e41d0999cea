/*
 * Holds rows of a level table, each identified by a level pattern id plus a level, and a static
 * table that loads every row from comma-separated text and answers lookups over them.
 * BusinessLevelTable keeps one shared array. SetTable or any of the load methods replaces it
 * wholesale, and every load ends in LoadFromCsv. Each text line becomes one BusinessLevelMst built
 * from eleven integer columns in constructor order. Lookups scan the array linearly, so a load
 * must finish before any Find call, and a later load discards the earlier rows.
 */
using System;
using System.Linq;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace LordaNia
{
	/// <summary>
	/// One row of the level table. The private fields are set only by the eleven-argument
	/// constructor or by Unity serialization, and are read through getters.
	/// </summary>
	[Serializable]
	public sealed class BusinessLevelMst
	{
		[UnityEngine.SerializeField]
		private int _levelPatternId;

		[UnityEngine.SerializeField]
		private int _level;

		[UnityEngine.SerializeField]
		private int _needScore;

		[UnityEngine.SerializeField]
		private int _needCohesion;

		[UnityEngine.SerializeField]
		private int _scoreRete;

		[UnityEngine.SerializeField]
		private int _arrivalTime;

		[UnityEngine.SerializeField]
		private int _normalRatio;

		[UnityEngine.SerializeField]
		private int _sameRatio;

		[UnityEngine.SerializeField]
		private int _holdRatio;

		[UnityEngine.SerializeField]
		private int _minIntervalTime;

		[UnityEngine.SerializeField]
		private int _maxIntervalTime;

		/// <summary>
		/// Leaves every field at zero. Nothing in this class sets them afterward.
		/// </summary>
		public BusinessLevelMst ()
		{
		}

		/// <summary>
		/// The parameter order is the column order LoadFromCsv reads with col++, so reordering
		/// parameters here silently shifts every column.
		/// </summary>
		public BusinessLevelMst (
			int level_pattern_id, 
			int level, 
			int need_score, 
			int need_cohesion, 
			int score_rete, 
			int arrival_time, 
			int normal_ratio, 
			int same_ratio, 
			int hold_ratio, 
			int min_interval_time, 
			int max_interval_time)
		{
			_levelPatternId = level_pattern_id;
			_level = level;
			_needScore = need_score;
			_needCohesion = need_cohesion;
			_scoreRete = score_rete;
			_arrivalTime = arrival_time;
			_normalRatio = normal_ratio;
			_sameRatio = same_ratio;
			_holdRatio = hold_ratio;
			_minIntervalTime = min_interval_time;
			_maxIntervalTime = max_interval_time;
		}

		public int LevelPatternId {
			get { return _levelPatternId; }
		}

		public int Level {
			get { return _level; }
		}

		public int NeedScore {
			get { return _needScore; }
		}

		public int NeedCohesion {
			get { return _needCohesion; }
		}

		public int ScoreRete {
			get { return _scoreRete; }
		}

		public int ArrivalTime {
			get { return _arrivalTime; }
		}

		public int NormalRatio {
			get { return _normalRatio; }
		}

		public int SameRatio {
			get { return _sameRatio; }
		}

		public int HoldRatio {
			get { return _holdRatio; }
		}

		public int MinIntervalTime {
			get { return _minIntervalTime; }
		}

		public int MaxIntervalTime {
			get { return _maxIntervalTime; }
		}

		/// <summary>
		/// Serializes the row to JSON through CJSONDataManager, then passes the text through
		/// Unescape and ToShiftJis. BusinessLevelTable.ToString and ToStrings build their output
		/// from these per-row strings.
		/// </summary>
		public override string ToString ()
		{
			return CJSONDataManager.ToJson (this, 4).Unescape ().ToShiftJis ();
		}
	}

	public static class BusinessLevelTable
	{
		/// <summary>
		/// Null until SetTable or a load runs. Every Find method hands it straight to Array.Find or
		/// Array.FindAll, which throw ArgumentNullException on null.
		/// </summary>
		private static BusinessLevelMst[] mTable;

		/// <summary>
		/// Keeps the caller's array reference as the table, so later changes to that array show up
		/// in every lookup.
		/// </summary>
		public static void SetTable (BusinessLevelMst[] table)
		{
			mTable = table;
		}

		/// <summary>
		/// The text after the final '\n' is never parsed, so each row, including the last, is
		/// expected to end with a newline. For example, "1,1,...\n1,2,...\n" splits into three
		/// pieces and yields two rows.
		/// </summary>
		public static void LoadFromCsv (string csv)
		{
			var lines = csv.Split ('\n');
			var lineCount = lines.Length - 1;
			mTable = new BusinessLevelMst[lineCount];

			// Every line is parsed as data, with no header skip. A line with fewer than eleven
			// comma-separated fields throws IndexOutOfRangeException, and fields past the eleventh
			// are ignored.
			for (int i = 0; i < lineCount; i++) {
				var cols = lines [i].Split (',');
				var col = 0;

				mTable [i] = new BusinessLevelMst (
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt ()
				);
			}
		}

		public static void LoadFromTextAsset (UnityEngine.TextAsset textAsset)
		{
			LoadFromCsv (textAsset.text);
		}

		/// <summary>
		/// Asynchronous: the table is replaced only when the loader's callback runs, and
		/// onCompleted fires after that. Lookups made before the callback see the previous table or
		/// null.
		/// </summary>
		public static void LoadFromAssetBundle (Action onCompleted = null)
		{
			Loader.LoadAsyncTextAsset ("Master/business_level", (textAsset) => {
				LoadFromTextAsset (textAsset);
				onCompleted.Call ();
			});
		}

		/// <summary>
		/// Synchronous load from the Resources path, so the table is ready when this returns.
		/// </summary>
		public static void Load ()
		{
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("Master/business_level");
			LoadFromCsv (textAsset.text);
		}

		/// <summary>
		/// Same as Load but reads from the LocalData path, then calls onCompleted once the table is
		/// set.
		/// </summary>
		public static void LoadFromLocalData (Action onCompleted = null)
		{
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("LocalData/Master/business_level");
			LoadFromCsv (textAsset.text);
			onCompleted.Call ();
		}

		public static BusinessLevelMst[] Items {
			get { return mTable; }
		}

		/// <summary>
		/// Returns the first row in array order whose pattern id matches, or null when none does.
		/// Several rows can share a pattern id, so picking one level needs FindHash.
		/// </summary>
		public static BusinessLevelMst FindAtLevelPatternId (int level_pattern_id)
		{
			return Array.Find (mTable, c => c.LevelPatternId == level_pattern_id);
		}

		public static BusinessLevelMst FindAtLevel (int level)
		{
			return Array.Find (mTable, c => c.Level == level);
		}

		public static BusinessLevelMst FindAtNeedScore (int need_score)
		{
			return Array.Find (mTable, c => c.NeedScore == need_score);
		}

		public static BusinessLevelMst FindAtNeedCohesion (int need_cohesion)
		{
			return Array.Find (mTable, c => c.NeedCohesion == need_cohesion);
		}

		public static BusinessLevelMst FindAtScoreRete (int score_rete)
		{
			return Array.Find (mTable, c => c.ScoreRete == score_rete);
		}

		public static BusinessLevelMst FindAtArrivalTime (int arrival_time)
		{
			return Array.Find (mTable, c => c.ArrivalTime == arrival_time);
		}

		public static BusinessLevelMst FindAtNormalRatio (int normal_ratio)
		{
			return Array.Find (mTable, c => c.NormalRatio == normal_ratio);
		}

		public static BusinessLevelMst FindAtSameRatio (int same_ratio)
		{
			return Array.Find (mTable, c => c.SameRatio == same_ratio);
		}

		public static BusinessLevelMst FindAtHoldRatio (int hold_ratio)
		{
			return Array.Find (mTable, c => c.HoldRatio == hold_ratio);
		}

		public static BusinessLevelMst FindAtMinIntervalTime (int min_interval_time)
		{
			return Array.Find (mTable, c => c.MinIntervalTime == min_interval_time);
		}

		public static BusinessLevelMst FindAtMaxIntervalTime (int max_interval_time)
		{
			return Array.Find (mTable, c => c.MaxIntervalTime == max_interval_time);
		}

		/// <summary>
		/// Each FindAll variant returns a new array of every matching row in table order, and an
		/// empty array rather than null when nothing matches.
		/// </summary>
		public static BusinessLevelMst[] FindAllAtLevelPatternId (int level_pattern_id)
		{
			return Array.FindAll (mTable, c => c.LevelPatternId == level_pattern_id);
		}

		public static BusinessLevelMst[] FindAllAtLevel (int level)
		{
			return Array.FindAll (mTable, c => c.Level == level);
		}

		public static BusinessLevelMst[] FindAllAtNeedScore (int need_score)
		{
			return Array.FindAll (mTable, c => c.NeedScore == need_score);
		}

		public static BusinessLevelMst[] FindAllAtNeedCohesion (int need_cohesion)
		{
			return Array.FindAll (mTable, c => c.NeedCohesion == need_cohesion);
		}

		public static BusinessLevelMst[] FindAllAtScoreRete (int score_rete)
		{
			return Array.FindAll (mTable, c => c.ScoreRete == score_rete);
		}

		public static BusinessLevelMst[] FindAllAtArrivalTime (int arrival_time)
		{
			return Array.FindAll (mTable, c => c.ArrivalTime == arrival_time);
		}

		public static BusinessLevelMst[] FindAllAtNormalRatio (int normal_ratio)
		{
			return Array.FindAll (mTable, c => c.NormalRatio == normal_ratio);
		}

		public static BusinessLevelMst[] FindAllAtSameRatio (int same_ratio)
		{
			return Array.FindAll (mTable, c => c.SameRatio == same_ratio);
		}

		public static BusinessLevelMst[] FindAllAtHoldRatio (int hold_ratio)
		{
			return Array.FindAll (mTable, c => c.HoldRatio == hold_ratio);
		}

		public static BusinessLevelMst[] FindAllAtMinIntervalTime (int min_interval_time)
		{
			return Array.FindAll (mTable, c => c.MinIntervalTime == min_interval_time);
		}

		public static BusinessLevelMst[] FindAllAtMaxIntervalTime (int max_interval_time)
		{
			return Array.FindAll (mTable, c => c.MaxIntervalTime == max_interval_time);
		}

		/// <summary>
		/// Treats pattern id and level together as the key. For example, FindHash(3, 2) skips a row
		/// (3, 1) and returns the first row with pattern id 3 and level 2, or null.
		/// </summary>
		public static BusinessLevelMst FindHash (int level_pattern_id, int level)
		{
			return Array.Find (mTable, (c) => {
				return (c.LevelPatternId == level_pattern_id) && (c.Level == level);
			});
		}

		/// <summary>
		/// Returns an empty string before any load instead of throwing. Otherwise it joins each
		/// row's ToString with "\n".
		/// </summary>
		public static string ToString ()
		{
			if (mTable == null) {
				return string.Empty;
			} else {
				return mTable
					.Select (c => c.ToString ())
					.ConcatWith ("\n");
			}
		}

		/// <summary>
		/// Returns an empty array before any load; otherwise it returns one string per row, in
		/// table order.
		/// </summary>
		public static string[] ToStrings ()
		{
			if (mTable == null) {
				return new string[0];
			} else {
				return mTable
					.Select (c => c.ToString ())
					.ToArray ();
			}
		}

		/// <summary>
		/// Uses the same filter as FindAllAtLevelPatternId: every level row sharing one pattern id,
		/// in table order.
		/// </summary>
		public static BusinessLevelMst[] FindHashAllLevelData (int level_pattern_id)
		{
			return Array.FindAll (mTable, (c) => {
				return (c.LevelPatternId == level_pattern_id);
			});
		}
	}
}
