/*
 * Holds one row per business entry and a static table that loads those rows from comma-separated
 * text and looks them up. Each row is built from fourteen columns. Integer columns go through
 * ToInt, the second and third are parsed into the WORK_CHAR_TYPE and BUSINESS_TYPE enums by
 * EnumUtils.Parse, and the tenth to twelfth are kept as raw strings. BusinessTable shares one
 * static array that SetTable or any load method replaces, and every load passes through
 * LoadFromCsv. Lookups scan that array linearly, so a load must complete before any Find, FindAll
 * or Any call.
 */
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// One business row. The private fields are set only by the fourteen-argument constructor or by
	/// Unity serialization, and are read through getters.
	/// </summary>
	[Serializable]
	public sealed class BusinessMst
	{
		[UnityEngine.SerializeField]
		private int _businessId;

		[UnityEngine.SerializeField]
		private WORK_CHAR_TYPE _workCharType;

		[UnityEngine.SerializeField]
		private BUSINESS_TYPE _businessType;

		[UnityEngine.SerializeField]
		private int _heatScoreRiseAmount;

		[UnityEngine.SerializeField]
		private int _needGradeS;

		[UnityEngine.SerializeField]
		private int _needGradeA;

		[UnityEngine.SerializeField]
		private int _needGradeB;

		[UnityEngine.SerializeField]
		private int _needGradeC;

		[UnityEngine.SerializeField]
		private int _workSec;

		[UnityEngine.SerializeField]
		private string _bgId;

		[UnityEngine.SerializeField]
		private string _bgmCuesheetName;

		[UnityEngine.SerializeField]
		private string _bgmCueName;

		[UnityEngine.SerializeField]
		private int _bpm;

		[UnityEngine.SerializeField]
		private int _levelPatternId;

		/// <summary>
		/// Leaves ints at zero, enums at their zero value and strings null. Nothing in this class
		/// sets them afterward.
		/// </summary>
		public BusinessMst ()
		{
		}

		/// <summary>
		/// The parameter order is the column order LoadFromCsv reads, fourteen in all, so inserting
		/// or moving a parameter shifts every later column.
		/// </summary>
		public BusinessMst (
			int business_id, 
			WORK_CHAR_TYPE work_char_type, 
			BUSINESS_TYPE business_type, 
			int heat_score_rise_amount, 
			int need_grade_s, 
			int need_grade_a, 
			int need_grade_b, 
			int need_grade_c, 
			int work_sec, 
			string bg_id, 
			string bgm_cuesheet_name, 
			string bgm_cue_name, 
			int bpm, 
			int level_pattern_id)
		{
			_businessId = business_id;
			_workCharType = work_char_type;
			_businessType = business_type;
			_heatScoreRiseAmount = heat_score_rise_amount;
			_needGradeS = need_grade_s;
			_needGradeA = need_grade_a;
			_needGradeB = need_grade_b;
			_needGradeC = need_grade_c;
			_workSec = work_sec;
			_bgId = bg_id;
			_bgmCuesheetName = bgm_cuesheet_name;
			_bgmCueName = bgm_cue_name;
			_bpm = bpm;
			_levelPatternId = level_pattern_id;
		}

		public int BusinessId {
			get { return _businessId; }
		}

		public WORK_CHAR_TYPE WorkCharType {
			get { return _workCharType; }
		}

		public BUSINESS_TYPE BusinessType {
			get { return _businessType; }
		}

		public int HeatScoreRiseAmount {
			get { return _heatScoreRiseAmount; }
		}

		public int NeedGradeS {
			get { return _needGradeS; }
		}

		public int NeedGradeA {
			get { return _needGradeA; }
		}

		public int NeedGradeB {
			get { return _needGradeB; }
		}

		public int NeedGradeC {
			get { return _needGradeC; }
		}

		public int WorkSec {
			get { return _workSec; }
		}

		public string BgId {
			get { return _bgId; }
		}

		public string BgmCuesheetName {
			get { return _bgmCuesheetName; }
		}

		public string BgmCueName {
			get { return _bgmCueName; }
		}

		public int Bpm {
			get { return _bpm; }
		}

		public int LevelPatternId {
			get { return _levelPatternId; }
		}

		/// <summary>
		/// Serializes the row to JSON through CJSONDataManager, then passes it through Unescape and
		/// ToShiftJis. BusinessTable.ToString and ToStrings build their output from these strings.
		/// </summary>
		public override string ToString ()
		{
			return CJSONDataManager.ToJson (this, 4).Unescape ().ToShiftJis ();
		}
	}

	public static class BusinessTable
	{
		/// <summary>
		/// Null until SetTable or a load runs. The Find and FindAll methods and Any pass it
		/// straight to Array or LINQ calls, which throw ArgumentNullException on null.
		/// </summary>
		private static BusinessMst[] mTable;

		/// <summary>
		/// Keeps the caller's array reference without copying, so later edits to that array change
		/// lookup results.
		/// </summary>
		public static void SetTable (BusinessMst[] table)
		{
			mTable = table;
		}

		/// <summary>
		/// Only the pieces before the last '\n' are parsed, so every row needs a trailing newline.
		/// For example, "10,...\n11,...\n" gives two rows, and the same text without the final
		/// newline gives one. There is no header skip, and a line with fewer than fourteen fields
		/// throws IndexOutOfRangeException.
		/// </summary>
		public static void LoadFromCsv (string csv)
		{
			var lines = csv.Split ('\n');
			var lineCount = lines.Length - 1;
			mTable = new BusinessMst[lineCount];

			for (int i = 0; i < lineCount; i++) {
				var cols = lines [i].Split (',');
				var col = 0;

				// The three string columns are stored exactly as written, including any spaces
				// around the commas, which matters for the exact-match lookups on BgId,
				// BgmCuesheetName and BgmCueName.
				mTable [i] = new BusinessMst (
					cols [col++].ToInt (), 
					EnumUtils.Parse<WORK_CHAR_TYPE> (cols [col++]), 
					EnumUtils.Parse<BUSINESS_TYPE> (cols [col++]), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++].ToInt (), 
					cols [col++], 
					cols [col++], 
					cols [col++], 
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
		/// Asynchronous: the table changes only when the loader's callback runs, and onCompleted
		/// fires after that. Until then, lookups see the old table or null.
		/// </summary>
		public static void LoadFromAssetBundle (Action onCompleted = null)
		{
			Loader.LoadAsyncTextAsset ("Master/business", (textAsset) => {
				LoadFromTextAsset (textAsset);
				onCompleted.Call ();
			});
		}

		/// <summary>
		/// Synchronous load from the Resources path. The table is ready when this returns.
		/// </summary>
		public static void Load ()
		{
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("Master/business");
			LoadFromCsv (textAsset.text);
		}

		/// <summary>
		/// Reads from the LocalData path instead of Master, and calls onCompleted after the table
		/// is set.
		/// </summary>
		public static void LoadFromLocalData (Action onCompleted = null)
		{
			var textAsset = ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("LocalData/Master/business");
			LoadFromCsv (textAsset.text);
			onCompleted.Call ();
		}

		public static BusinessMst[] Items {
			get { return mTable; }
		}

		/// <summary>
		/// Returns the first row in array order with this business id, or null when none matches.
		/// </summary>
		public static BusinessMst FindAtBusinessId (int business_id)
		{
			return Array.Find (mTable, c => c.BusinessId == business_id);
		}

		public static BusinessMst FindAtWorkCharType (WORK_CHAR_TYPE work_char_type)
		{
			return Array.Find (mTable, c => c.WorkCharType == work_char_type);
		}

		public static BusinessMst FindAtBusinessType (BUSINESS_TYPE business_type)
		{
			return Array.Find (mTable, c => c.BusinessType == business_type);
		}

		public static BusinessMst FindAtHeatScoreRiseAmount (int heat_score_rise_amount)
		{
			return Array.Find (mTable, c => c.HeatScoreRiseAmount == heat_score_rise_amount);
		}

		public static BusinessMst FindAtNeedGradeS (int need_grade_s)
		{
			return Array.Find (mTable, c => c.NeedGradeS == need_grade_s);
		}

		public static BusinessMst FindAtNeedGradeA (int need_grade_a)
		{
			return Array.Find (mTable, c => c.NeedGradeA == need_grade_a);
		}

		public static BusinessMst FindAtNeedGradeB (int need_grade_b)
		{
			return Array.Find (mTable, c => c.NeedGradeB == need_grade_b);
		}

		public static BusinessMst FindAtNeedGradeC (int need_grade_c)
		{
			return Array.Find (mTable, c => c.NeedGradeC == need_grade_c);
		}

		public static BusinessMst FindAtWorkSec (int work_sec)
		{
			return Array.Find (mTable, c => c.WorkSec == work_sec);
		}

		/// <summary>
		/// The string lookups use ordinal, case-sensitive string equality, so "Bg01" does not match
		/// "bg01", and a null argument matches only rows whose field is null.
		/// </summary>
		public static BusinessMst FindAtBgId (string bg_id)
		{
			return Array.Find (mTable, c => c.BgId == bg_id);
		}

		public static BusinessMst FindAtBgmCuesheetName (string bgm_cuesheet_name)
		{
			return Array.Find (mTable, c => c.BgmCuesheetName == bgm_cuesheet_name);
		}

		public static BusinessMst FindAtBgmCueName (string bgm_cue_name)
		{
			return Array.Find (mTable, c => c.BgmCueName == bgm_cue_name);
		}

		public static BusinessMst FindAtBpm (int bpm)
		{
			return Array.Find (mTable, c => c.Bpm == bpm);
		}

		public static BusinessMst FindAtLevelPatternId (int level_pattern_id)
		{
			return Array.Find (mTable, c => c.LevelPatternId == level_pattern_id);
		}

		/// <summary>
		/// Each FindAll variant returns a new array of every matching row in table order, and an
		/// empty array when nothing matches.
		/// </summary>
		public static BusinessMst[] FindAllAtBusinessId (int business_id)
		{
			return Array.FindAll (mTable, c => c.BusinessId == business_id);
		}

		public static BusinessMst[] FindAllAtWorkCharType (WORK_CHAR_TYPE work_char_type)
		{
			return Array.FindAll (mTable, c => c.WorkCharType == work_char_type);
		}

		public static BusinessMst[] FindAllAtBusinessType (BUSINESS_TYPE business_type)
		{
			return Array.FindAll (mTable, c => c.BusinessType == business_type);
		}

		public static BusinessMst[] FindAllAtHeatScoreRiseAmount (int heat_score_rise_amount)
		{
			return Array.FindAll (mTable, c => c.HeatScoreRiseAmount == heat_score_rise_amount);
		}

		public static BusinessMst[] FindAllAtNeedGradeS (int need_grade_s)
		{
			return Array.FindAll (mTable, c => c.NeedGradeS == need_grade_s);
		}

		public static BusinessMst[] FindAllAtNeedGradeA (int need_grade_a)
		{
			return Array.FindAll (mTable, c => c.NeedGradeA == need_grade_a);
		}

		public static BusinessMst[] FindAllAtNeedGradeB (int need_grade_b)
		{
			return Array.FindAll (mTable, c => c.NeedGradeB == need_grade_b);
		}

		public static BusinessMst[] FindAllAtNeedGradeC (int need_grade_c)
		{
			return Array.FindAll (mTable, c => c.NeedGradeC == need_grade_c);
		}

		public static BusinessMst[] FindAllAtWorkSec (int work_sec)
		{
			return Array.FindAll (mTable, c => c.WorkSec == work_sec);
		}

		public static BusinessMst[] FindAllAtBgId (string bg_id)
		{
			return Array.FindAll (mTable, c => c.BgId == bg_id);
		}

		public static BusinessMst[] FindAllAtBgmCuesheetName (string bgm_cuesheet_name)
		{
			return Array.FindAll (mTable, c => c.BgmCuesheetName == bgm_cuesheet_name);
		}

		public static BusinessMst[] FindAllAtBgmCueName (string bgm_cue_name)
		{
			return Array.FindAll (mTable, c => c.BgmCueName == bgm_cue_name);
		}

		public static BusinessMst[] FindAllAtBpm (int bpm)
		{
			return Array.FindAll (mTable, c => c.Bpm == bpm);
		}

		/// <summary>
		/// Rows sharing a level pattern id can be matched to level rows by passing the same id to
		/// BusinessLevelTable.FindHashAllLevelData.
		/// </summary>
		public static BusinessMst[] FindAllAtLevelPatternId (int level_pattern_id)
		{
			return Array.FindAll (mTable, c => c.LevelPatternId == level_pattern_id);
		}

		/// <summary>
		/// Uses the same predicate as FindAtBusinessId, returning the first row with the id or
		/// null.
		/// </summary>
		public static BusinessMst Find (int business_id)
		{
			return Array.Find (mTable, (c) => {
				return c.BusinessId == business_id;
			});
		}

		/// <summary>
		/// True when at least one row has the id, and false on an empty table. Unlike ToString, it
		/// throws ArgumentNullException if no table has been loaded.
		/// </summary>
		public static bool Any (int business_id)
		{
			return mTable.Any (c => c.BusinessId == business_id);
		}

		/// <summary>
		/// Returns an empty string before any load; otherwise it joins each row's ToString with
		/// "\n".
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
	}
}
