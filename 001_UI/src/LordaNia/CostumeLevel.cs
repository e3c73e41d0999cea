/*
 * Holds the costume level, costume revision and daily mission master tables, each as one static
 * array that is filled from comma-separated text and then searched linearly. Every load path
 * (asynchronous asset bundle, Resources, local data, raw CSV or SetTable) replaces that array
 * wholesale, so lookups see whatever was loaded last. The Find methods throw ArgumentNullException
 * if nothing has been loaded yet. CSV rows map to row objects by column position, with column 0
 * parsed as an enum. Row classes are serializable, expose read-only properties and render
 * themselves as JSON text, which the tables' ToString and ToStrings build on.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// 衣装レベルマスタ テーブルクラス.
	/// </summary>
	public static class CostumeLevelTable
	{
		/// <summary>
		/// Shared by every lookup in this class. It is null until a load method or SetTable runs,
		/// and each load replaces it rather than merging.
		/// </summary>
		private static CostumeLevelMst[] mTable; // テーブルデータ

		/// <summary>
		/// テーブルを登録.
		/// </summary>
		public static void SetTable(CostumeLevelMst[] table)
		{
			// Keeps the caller's array reference, so later edits the caller makes to that array
			// show through Items and the Find methods.
			mTable = table;
		}

		/// <summary>
		/// Csvテーブルデータを読み込む.
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			// Rows are separated by '\n' only, so with CRLF text a '\r' stays at the end of each
			// row's last column.
			string[] lines = csv.Split('\n'); // 行ごとに分割
			// The final split piece is dropped, which expects the text to end with a newline.
			// "A,1,10\nB,2,20\n" splits into 3 pieces and gives 2 rows. Without the trailing
			// newline the last data line is not read, and an empty string gives a zero-length
			// table.
			int lines_length = lines.Length - 1; // ラッピングされているので行数-1が実際のデータ行数
			mTable = new CostumeLevelMst[lines_length]; // テーブルを作成

			// 1行ずつCsvファイルを読み込み
			for (int i = 0; i < lines_length; ++i)
			{
				// No header row is skipped, so the first line is read as data. A row with fewer
				// than three columns throws IndexOutOfRangeException.
				string[] line_col_units = lines[i].Split(',');

				//シートをもとに行生成
				RARITY_TYPE rarity_type = EnumUtils.Parse<RARITY_TYPE>(line_col_units[0]);
				// Column 1 is the costume level.
				int costume_level = line_col_units[1].ToInt();
				// Column 2 is the experience needed.
				int need_exp = line_col_units[2].ToInt();

				// Line i becomes entry i, so table order follows file order and the Find methods
				// return the earliest matching line.
				mTable[i] = new CostumeLevelMst(rarity_type, costume_level, need_exp);
			}
		}

		/// <summary>
		/// TextAssetをRead/Write可にセットしてからテーブルデータ読み込み.
		/// </summary>
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		/// <summary>
		/// マスタデータテーブルをAssetBundle経由で非同期読み込み.
		/// </summary>
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// The table keeps its previous contents, or null, until this callback runs, so lookups
			// should wait for onCompleted.
			Loader.LoadAsyncTextAsset("Master/costume_level", textAsset =>
			{
				LoadFromTextAsset(textAsset);

				// Runs only after the new table is in place.
				onCompleted.Call();
			});
		}

		/// <summary>
		/// 起動用Jsonを読み込み.
		/// </summary>
		public static void Load()
		{
			// Synchronous, with no callback: the table is ready when this returns.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/costume_level").text);
		}

		/// <summary>
		/// ローカルディレクトリから読み込んでリストに登録.
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			// Same parsing as Load but from the LocalData prefix. The callback runs before the
			// method returns.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/costume_level").text);

			onCompleted.Call();
		}

		/// <summary>
		/// テーブルデータ.
		/// </summary>
		public static CostumeLevelMst[] Items
		{
			// Returns the live array, not a copy, and null before any load.
			get { return mTable; }
		}

		/// <summary>
		/// レアリティ検索.
		/// </summary>
		public static CostumeLevelMst FindAtRarityType( RARITY_TYPE rarity_type )
		{
			// Returns the first row with that rarity in file order even if several rows share it,
			// or null when none match.
			return Array.Find( mTable, c => c.RarityType == rarity_type );
		}

		/// <summary>
		/// 衣装レベル検索.
		/// </summary>
		public static CostumeLevelMst FindAtCostumeLevel( int costume_level )
		{
			// Matches the level across all rarities, so when several rarities share a level the
			// result depends on row order.
			return Array.Find( mTable, c => c.CostumeLevel == costume_level );
		}

		/// <summary>
		/// 必要経験値検索.
		/// </summary>
		public static CostumeLevelMst FindAtNeedExp( int need_exp )
		{
			return Array.Find( mTable, c => c.NeedExp == need_exp );
		}

		/// <summary>
		/// レアリティリスト検索.
		/// </summary>
		public static CostumeLevelMst[] FindAllAtRarityType( RARITY_TYPE rarity_type )
		{
			// Returns an empty array, not null, when nothing matches.
			return Array.FindAll( mTable, c => c.RarityType == rarity_type );
		}

		/// <summary>
		/// 衣装レベルリスト検索.
		/// </summary>
		public static CostumeLevelMst[] FindAllAtCostumeLevel( int costume_level )
		{
			return Array.FindAll( mTable, c => c.CostumeLevel == costume_level );
		}

		/// <summary>
		/// 必要経験値リスト検索.
		/// </summary>
		public static CostumeLevelMst[] FindAllAtNeedExp( int need_exp )
		{
			return Array.FindAll( mTable, c => c.NeedExp == need_exp );
		}

		/// <summary>
		/// レアリティ検索.
		/// </summary>
		public static CostumeLevelMst FindHash( RARITY_TYPE rarity_type, int costume_level )
		{
			// The rarity and level pair narrows the search to one row. With rows (A,1), (A,2) and
			// (B,1), FindHash(B,1) returns the third row, while FindAtCostumeLevel(1) returns the
			// first.
			return Array.Find( mTable, c => c.RarityType == rarity_type && c.CostumeLevel == costume_level );
		}

		/// <summary>
		/// リストを文字列に変換.
		/// </summary>
		public static string ToString()
		{
			// A table that was never loaded gives an empty string instead of throwing.
			if ( mTable == null ){ return string.Empty; }
			// Each row's text comes from its own ToString, and the pieces are passed to ConcatWith
			// with "\n".
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}

		/// <summary>
		/// テーブルデータを文字列リストに変換.
		/// </summary>
		public static string[] ToStrings()
		{
			// Returns a new empty array when nothing is loaded, so callers can iterate without a
			// null check.
			if ( mTable == null ){ return new string[0]; }
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	}

	/// <summary>
	/// 衣装強化マスタ テーブルクラス.
	/// </summary>
	public static class CostumeRevisionTable
	{
		/// <summary>
		/// Same lifecycle as the level table's array: null until loaded, then replaced by each
		/// load.
		/// </summary>
		private static CostumeRevisionMst[] mTable; // テーブルデータ

		/// <summary>
		/// テーブルを登録.
		/// </summary>
		public static void SetTable(CostumeRevisionMst[] table)
		{
			mTable = table;
		}

		/// <summary>
		/// Csvテーブルデータを読み込む.
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			string[] lines = csv.Split('\n'); // 行ごとに分割
			// Same trailing-newline rule as the level table: n data lines need n newline
			// characters.
			int lines_length = lines.Length - 1; // ラッピングされているので行数-1が実際のデータ行数
			mTable = new CostumeRevisionMst[lines_length]; // テーブルを作成

			// 1行ずつCsvファイルを読み込み
			for (int i = 0; i < lines_length; ++i)
			{
				// Two columns are read, rarity at 0 and enhancement at 1. Extra columns are
				// ignored, and missing ones throw.
				string[] line_col_units = lines[i].Split(',');

				//シートをもとに行生成
				RARITY_TYPE rarity_type = EnumUtils.Parse<RARITY_TYPE>(line_col_units[0]);
				int enhancement = line_col_units[1].ToInt();

				mTable[i] = new CostumeRevisionMst(rarity_type, enhancement);
			}
		}

		/// <summary>
		/// TextAssetをRead/Write可にセットしてからテーブルデータ読み込み.
		/// </summary>
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		/// <summary>
		/// マスタデータテーブルをAssetBundle経由で非同期読み込み.
		/// </summary>
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// Uses the costume_revision asset key. Completion follows the same order as the level
			// table.
			Loader.LoadAsyncTextAsset("Master/costume_revision", textAsset =>
			{
				LoadFromTextAsset(textAsset);

				onCompleted.Call();
			});
		}

		/// <summary>
		/// 起動用Jsonを読み込み.
		/// </summary>
		public static void Load()
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/costume_revision").text);
		}

		/// <summary>
		/// ローカルディレクトリから読み込んでリストに登録.
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/costume_revision").text);

			onCompleted.Call();
		}

		/// <summary>
		/// テーブルデータ.
		/// </summary>
		public static CostumeRevisionMst[] Items
		{
			get { return mTable; }
		}

		/// <summary>
		/// レアリティ タイプ1件検索.
		/// </summary>
		public static CostumeRevisionMst FindAtRarityType( RARITY_TYPE rarity_type )
		{
			return Array.Find( mTable, c => c.RarityType == rarity_type );
		}

		/// <summary>
		/// 強化(+X) 1件検索.
		/// </summary>
		public static CostumeRevisionMst FindAtEnhancement( int enhancement )
		{
			// Matches the enhancement value across all rarities and returns the first row in file
			// order.
			return Array.Find( mTable, c => c.Enhancement == enhancement );
		}

		/// <summary>
		/// レアリティ タイプリスト検索.
		/// </summary>
		public static CostumeRevisionMst[] FindAllAtRarityType( RARITY_TYPE rarity_type )
		{
			return Array.FindAll( mTable, c => c.RarityType == rarity_type );
		}

		/// <summary>
		/// 強化(+X) リスト検索.
		/// </summary>
		public static CostumeRevisionMst[] FindAllAtEnhancement( int enhancement )
		{
			return Array.FindAll( mTable, c => c.Enhancement == enhancement );
		}

		/// <summary>
		/// レアリティ検索.
		/// </summary>
		public static CostumeRevisionMst Find( RARITY_TYPE rarity_type )
		{
			// Gives the same result as FindAtRarityType: the first row with that rarity, or null.
			var result = Array.Find( mTable, c => c.RarityType == rarity_type );
			return result;
		}

		/// <summary>
		/// 検索.
		/// </summary>
		public static bool Any( RARITY_TYPE rarity_type )
		{
			// Checks only whether a row exists, using the same condition as Find.
			return IListExtensions.Any( (IList<CostumeRevisionMst>)mTable, c => c.RarityType == rarity_type );
		}

		/// <summary>
		/// リストを文字列に変換.
		/// </summary>
		public static string ToString()
		{
			if ( mTable == null ){ return string.Empty; }
			// Joins the rows' JSON text through ConcatWith with "\n", like the level table.
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}

		/// <summary>
		/// テーブルデータを文字列リストに変換.
		/// </summary>
		public static string[] ToStrings()
		{
			if ( mTable == null ){ return new string[0]; }
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	}

	/// <summary>
	/// One revision row: a rarity and its enhancement (+X) value. SerializeField lets Unity
	/// serialization see the private fields.
	/// </summary>
	[Serializable]
	public sealed class CostumeRevisionMst
	{
		[SerializeField]
		private RARITY_TYPE _rarityType; ///< レアリティ.
		[SerializeField]
		private int _enhancement; ///< 強化(+X).

		/// <summary>
		/// Leaves every field at its default, for serializers that create the object before filling
		/// it.
		/// </summary>
		public CostumeRevisionMst()
		{
		}

		public CostumeRevisionMst( RARITY_TYPE rarity_type, int enhancement )
		{
			_rarityType = rarity_type;
			_enhancement = enhancement;
		}

		public RARITY_TYPE RarityType { get{ return _rarityType; } } ///< レアリティ.
		public int Enhancement { get{ return _enhancement; } } ///< 強化(+X).

		public override string ToString()
		{
			// Row text is CJSONDataManager.ToJson(this, 4) passed through Unescape and ToShiftJis.
			// The table-level ToString and ToStrings call this once per row.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}
	}
	/// <summary>
	/// デイリーミッションマスタ テーブルクラス.
	/// </summary>
	public static class DailyMissionTable
	{
		/// <summary>
		/// Null until loaded. Each load replaces the whole array.
		/// </summary>
		private static DailyMissionMst[] mTable; // テーブルデータ

		/// <summary>
		/// テーブルを登録.
		/// </summary>
		public static void SetTable(DailyMissionMst[] table)
		{
			mTable = table;
		}

		/// <summary>
		/// Csvテーブルデータを読み込む.
		/// </summary>
		public static void LoadFromCsv(string csv)
		{
			string[] lines = csv.Split('\n'); // 行ごとに分割
			int lines_length = lines.Length - 1; // ラッピングされているので行数-1が実際のデータ行数
			mTable = new DailyMissionMst[lines_length]; // テーブルを作成

			// 1行ずつCsvファイルを読み込み
			for (int i = 0; i < lines_length; ++i)
			{
				// Three columns are read: weekday enum at 0, mission ID at 1 and weight at 2.
				string[] line_col_units = lines[i].Split(',');

				//シートをもとに行生成
				WEEK_TYPE week_type = EnumUtils.Parse<WEEK_TYPE>(line_col_units[0]);
				int mission_id = line_col_units[1].ToInt();
				int weight = line_col_units[2].ToInt();

				mTable[i] = new DailyMissionMst(week_type, mission_id, weight);
			}
		}

		/// <summary>
		/// TextAssetをRead/Write可にセットしてからテーブルデータ読み込み.
		/// </summary>
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		/// <summary>
		/// マスタデータテーブルをAssetBundle経由で非同期読み込み.
		/// </summary>
		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			Loader.LoadAsyncTextAsset("Master/daily_mission", textAsset =>
			{
				LoadFromTextAsset(textAsset);

				onCompleted.Call();
			});
		}

		/// <summary>
		/// 起動用Jsonを読み込み.
		/// </summary>
		public static void Load()
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/daily_mission").text);
		}

		/// <summary>
		/// ローカルディレクトリから読み込んでリストに登録.
		/// </summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/daily_mission").text);

			onCompleted.Call();
		}

		/// <summary>
		/// テーブルデータ.
		/// </summary>
		public static DailyMissionMst[] Items
		{
			get { return mTable; }
		}

		/// <summary>
		/// 開催曜日 検索.
		/// </summary>
		public static DailyMissionMst FindAtWeekType( WEEK_TYPE week_type )
		{
			// Returns only the first mission for that weekday in file order. FindAllAtWeekType
			// returns every mission listed for the day.
			return Array.Find( mTable, c => c.WeekType == week_type );
		}

		/// <summary>
		/// ミッションID 検索.
		/// </summary>
		public static DailyMissionMst FindAtMissionId( int mission_id )
		{
			// If a mission ID appears under several weekdays, this returns the first of them.
			return Array.Find( mTable, c => c.MissionId == mission_id );
		}

		/// <summary>
		/// 等倍によるランダム重み 検索.
		/// </summary>
		public static DailyMissionMst FindAtWeight( int weight )
		{
			// Searches by the weight value itself, so different missions with equal weight cannot
			// be told apart here, and the first in file order wins.
			return Array.Find( mTable, c => c.Weight == weight );
		}

		/// <summary>
		/// 開催曜日リスト検索.
		/// </summary>
		public static DailyMissionMst[] FindAllAtWeekType( WEEK_TYPE week_type )
		{
			// Returns an empty array when no mission is listed for that weekday.
			return Array.FindAll( mTable, c => c.WeekType == week_type );
		}

		/// <summary>
		/// ミッションIDリスト検索.
		/// </summary>
		public static DailyMissionMst[] FindAllAtMissionId( int mission_id )
		{
			return Array.FindAll( mTable, c => c.MissionId == mission_id );
		}

		/// <summary>
		/// 等倍によるランダム重みリスト検索.
		/// </summary>
		public static DailyMissionMst[] FindAllAtWeight( int weight )
		{
			return Array.FindAll( mTable, c => c.Weight == weight );
		}

		/// <summary>
		/// リストを文字列に変換.
		/// </summary>
		public static string ToString()
		{
			if ( mTable == null ){ return string.Empty; }
			// Joins every row's JSON text through ConcatWith with "\n".
			return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
		}

		/// <summary>
		/// テーブルデータを文字列リストに変換.
		/// </summary>
		public static string[] ToStrings()
		{
			if ( mTable == null ){ return new string[0]; }
			return mTable.Select( c => c.ToString() ).ToArray();
		}
	}

	/// <summary>
	/// Daily mission row whose fields and getters follow the constructor's parameter order and the
	/// CSV column order.
	/// </summary>
	[Serializable]
	public sealed class DailyMissionMst
	{
		[SerializeField]
		private WEEK_TYPE _weekType; ///< 開催曜日.
		[SerializeField]
		private int _missionId; ///< ミッションID.
		[SerializeField]
		private int _weight; ///< 等倍によるランダム重み.

		/// <summary>
		/// The default constructor leaves the weekday at the enum's zero value and both integers at
		/// 0.
		/// </summary>
		public DailyMissionMst()
		{
		}

		public DailyMissionMst( WEEK_TYPE week_type, int mission_id, int weight )
		{
			_weekType = week_type;
			_missionId = mission_id;
			_weight = weight;
		}

		public WEEK_TYPE WeekType { get{ return _weekType; } } ///< 開催曜日.
		public int MissionId { get{ return _missionId; } } ///< ミッションID.
		public int Weight { get{ return _weight; } } ///< 等倍によるランダム重み.

		public override string ToString()
		{
			// Rendered the same way as the revision row, through the JSON helper.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}
	}

	/// <summary>
	/// フリープレイスタオチイベント報酬マスタ.
	/// </summary>
	[Serializable]
	public sealed class FreeplayRewardMst
	{
		/// <summary>
		/// Idol rank and work result are stored as given. The percent-marked fields hold the rates
		/// their notes describe, while the money fields and item counts are plain amounts.
		/// </summary>
		[SerializeField]
		private int _idolRank; ///< アイドルのランク.
		[SerializeField]
		private WORK_RESULT_TYPE _workResultType; ///< 仕事成功状況.
		[SerializeField]
		private int _addPlayerExp; ///< プレイヤーの獲得経験値[%].
		[SerializeField]
		private int _addFreeMoney; ///< 獲得金額.
		[SerializeField]
		private int _addFreeMoneyMin; ///< プレイヤーとアイドルの初期所持金累計最低金額.
		[SerializeField]
		private int _addCenterConfidence; ///< センターの獲得自信[%].
		[SerializeField]
		private int _addOtherConfidence; ///< そのほかの獲得自信[%].
		[SerializeField]
		private int _addDanceExp; ///< ダンス経験値[%].
		/// <summary>
		/// Items sit in three numbered slots, each a type, ID and count. Because the slots are
		/// separate fields, adding one means new fields, constructor parameters and getters.
		/// </summary>
		[SerializeField]
		private ITEM_TYPE _itemType1; ///< アイテムタイプ1.
		[SerializeField]
		private int _itemId1; ///< アイテムID1.
		[SerializeField]
		private int _itemCount1; ///< アイテム獲得数1.
		[SerializeField]
		private ITEM_TYPE _itemType2; ///< アイテムタイプ2.
		[SerializeField]
		private int _itemId2; ///< アイテムID2.
		[SerializeField]
		private int _itemCount2; ///< アイテム獲得数2.
		[SerializeField]
		private ITEM_TYPE _itemType3; ///< アイテムタイプ3.
		[SerializeField]
		private int _itemId3; ///< アイテムID3.
		[SerializeField]
		private int _itemCount3; ///< アイテム獲得数3.

		public FreeplayRewardMst()
		{
		}

		/// <summary>
		/// Seventeen positional parameters in field order. Most are int, so swapped arguments still
		/// compile, and callers must match this order exactly.
		/// </summary>
		public FreeplayRewardMst( int idol_rank, WORK_RESULT_TYPE work_result_type, int add_player_exp, int add_free_money, int add_free_money_min, int add_center_confidence, int add_other_confidence, int add_dance_exp, ITEM_TYPE item_type1, int item_id1, int item_count1, ITEM_TYPE item_type2, int item_id2, int item_count2, ITEM_TYPE item_type3, int item_id3, int item_count3 )
		{
			_idolRank = idol_rank;
			_workResultType = work_result_type;
			_addPlayerExp = add_player_exp;
			_addFreeMoney = add_free_money;
			_addFreeMoneyMin = add_free_money_min;
			_addCenterConfidence = add_center_confidence;
			_addOtherConfidence = add_other_confidence;
			_addDanceExp = add_dance_exp;
			_itemType1 = item_type1;
			_itemId1 = item_id1;
			_itemCount1 = item_count1;
			_itemType2 = item_type2;
			_itemId2 = item_id2;
			_itemCount2 = item_count2;
			_itemType3 = item_type3;
			_itemId3 = item_id3;
			_itemCount3 = item_count3;
		}

		public int IdolRank { get{ return _idolRank; } } ///< アイドルのランク.
		public WORK_RESULT_TYPE WorkResultType { get{ return _workResultType; } } ///< 仕事成功状況.
		/// <summary>
		/// Returns the raw stored value. Applying it as a percentage is left to the caller.
		/// </summary>
		public int AddPlayerExp { get{ return _addPlayerExp; } } ///< プレイヤーの獲得経験値[%].
		public int AddFreeMoney { get{ return _addFreeMoney; } } ///< 獲得金額.
		public int AddFreeMoneyMin { get{ return _addFreeMoneyMin; } } ///< プレイヤーとアイドルの初期所持金累計最低金額.
		public int AddCenterConfidence { get{ return _addCenterConfidence; } } ///< センターの獲得自信[%].
		public int AddOtherConfidence { get{ return _addOtherConfidence; } } ///< そのほかの獲得自信[%].
		public int AddDanceExp { get{ return _addDanceExp; } } ///< ダンス経験値[%].
		/// <summary>
		/// Each slot's type, ID and count are read together. A count of 0 is returned as stored.
		/// </summary>
		public ITEM_TYPE ItemType1 { get{ return _itemType1; } } ///< アイテムタイプ1.
		public int ItemId1 { get{ return _itemId1; } } ///< アイテムID1.
		public int ItemCount1 { get{ return _itemCount1; } } ///< アイテム獲得数1.
		public ITEM_TYPE ItemType2 { get{ return _itemType2; } } ///< アイテムタイプ2.
		public int ItemId2 { get{ return _itemId2; } } ///< アイテムID2.
		public int ItemCount2 { get{ return _itemCount2; } } ///< アイテム獲得数2.
		public ITEM_TYPE ItemType3 { get{ return _itemType3; } } ///< アイテムタイプ3.
		public int ItemId3 { get{ return _itemId3; } } ///< アイテムID3.
		public int ItemCount3 { get{ return _itemCount3; } } ///< アイテム獲得数3.

		public override string ToString()
		{
			// Rendered as JSON text the same way as the other row classes.
			return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
		}
	}
}
