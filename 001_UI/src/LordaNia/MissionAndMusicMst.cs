/*
 * Holds master-data rows for missions, music tracks and per-level revision values. Each row is a
 * serializable class of getter-only properties over private serialized fields. MissionTable and
 * MusicLevelDamageRevisionTable each own one static array that stays null until SetTable or a Load
 * method runs. Every load path funnels into LoadFromCsv, which replaces that array with one row
 * object per text line. Lookups scan the shared array linearly in stored order, so a table must be
 * loaded before any Find, FindAll or Any call. MusicMst also maps a character ID to one of three
 * motion patterns, using slash-separated ID lists.
 */
namespace LordaNia
{
	using System;
	using System.Linq;
	using UnityEngine;
	using SydeRel;

	/// <summary>
	/// One mission row. Values come from the seventeen-argument constructor or from Unity
	/// serialization of the private fields, and no code in this class writes a field after
	/// construction.
	/// </summary>
	[Serializable]
	public sealed class MissionMst
	{
		/// <summary>
		/// Matched by FindAtMissionId, Find and Any; loading does not reject duplicate ids, so
		/// several rows can share one.
		/// </summary>
		[SerializeField]
		int _missionId;
		[SerializeField]
		MISSION_TYPE _missionType;
		[SerializeField]
		string _desc;
		[SerializeField]
		MISSION_CLEAR_TYPE _missionClearType;
		/// <summary>
		/// Three free-form text parameters kept as raw strings that nothing here parses; because
		/// LoadFromCsv splits on every comma, none of them can hold a comma.
		/// </summary>
		[SerializeField]
		string _param1;
		[SerializeField]
		string _param2;
		[SerializeField]
		string _param3;
		[SerializeField]
		int _openMissionId;
		/// <summary>
		/// First of three item slots, each a type, id and count triple in fields with the same
		/// suffix; the CSV supplies them as columns 8 to 16 in slot order.
		/// </summary>
		[SerializeField]
		ITEM_TYPE _itemType1;
		[SerializeField]
		int _itemId1;
		[SerializeField]
		int _itemCount1;
		[SerializeField]
		ITEM_TYPE _itemType2;
		[SerializeField]
		int _itemId2;
		[SerializeField]
		int _itemCount2;
		[SerializeField]
		ITEM_TYPE _itemType3;
		[SerializeField]
		int _itemId3;
		[SerializeField]
		int _itemCount3;

		/// <summary>
		/// Leaves every field at its default value: 0 for the int and enum fields, null for the
		/// strings.
		/// </summary>
		public MissionMst()
		{
		}

		/// <summary>
		/// Parameters follow the CSV column order read by MissionTable.LoadFromCsv, columns 0 to
		/// 16; many share a type, so swapping two of them still compiles and the file order must be
		/// kept in step by hand.
		/// </summary>
		public MissionMst(int mission_id, MISSION_TYPE mission_type, string desc, MISSION_CLEAR_TYPE mission_clear_type, string param1, string param2, string param3, int open_mission_id, ITEM_TYPE item_type1, int item_id1, int item_count1, ITEM_TYPE item_type2, int item_id2, int item_count2, ITEM_TYPE item_type3, int item_id3, int item_count3)
		{
			_missionId = mission_id;
			_missionType = mission_type;
			_desc = desc;
			_missionClearType = mission_clear_type;
			_param1 = param1;
			_param2 = param2;
			_param3 = param3;
			_openMissionId = open_mission_id;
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

		public int MissionId { get { return _missionId; } }
		public MISSION_TYPE MissionType { get { return _missionType; } }
		public string Desc { get { return _desc; } }
		public MISSION_CLEAR_TYPE MissionClearType { get { return _missionClearType; } }
		public string Param1 { get { return _param1; } }
		public string Param2 { get { return _param2; } }
		public string Param3 { get { return _param3; } }
		public int OpenMissionId { get { return _openMissionId; } }
		public ITEM_TYPE ItemType1 { get { return _itemType1; } }
		public int ItemId1 { get { return _itemId1; } }
		public int ItemCount1 { get { return _itemCount1; } }
		public ITEM_TYPE ItemType2 { get { return _itemType2; } }
		public int ItemId2 { get { return _itemId2; } }
		public int ItemCount2 { get { return _itemCount2; } }
		public ITEM_TYPE ItemType3 { get { return _itemType3; } }
		public int ItemId3 { get { return _itemId3; } }
		public int ItemCount3 { get { return _itemCount3; } }

		public override string ToString()
		{
			// Returns the row passed through the ToJson, Unescape and ToShiftJis extensions in
			// that order; MissionTable.ToString and ToStrings build their output from this.
			return this.ToJson().Unescape().ToShiftJis();
		}
	}

	// MissionTable
	public static class MissionTable
	{
		// テーブルデータ
		private static MissionMst[] mTable =null;

		// テーブルデータ
		public static void SetTable(MissionMst[] table)
		{
			// Stores the caller's array itself, unchecked and not copied, so later edits to it
			// show through every lookup, and passing null puts the table back into the state where
			// lookups throw.
			mTable = table;
		}

		// CSVのlistをロードしてテーブルデータ化
		public static void LoadFromCsv(string csv)
		{
			string[] lines = csv.Split('\n');
			int counts = lines.Length-1;
			// The new array is stored before any row is parsed, so if a row throws, mTable keeps
			// the rows already built and null in every slot from the failing index on.
			mTable = new MissionMst[counts];
			for(int i=0; i<counts; ++i) {
				// Columns are split on every comma with no quoting; a line needs at least 17
				// pieces or indexing throws IndexOutOfRangeException, and pieces past index 16 are
				// ignored.
				string[] cols = lines[i].Split(',');
				int n0 = StringParseExtensions.ToInt(cols[0]);
				MISSION_TYPE e1 = EnumUtils.Parse<MISSION_TYPE>(cols[1]);
				string s2 = cols[2];
				MISSION_CLEAR_TYPE e3 = EnumUtils.Parse<MISSION_CLEAR_TYPE>(cols[3]);
				string s4 = cols[4];
				string s5 = cols[5];
				string s6 = cols[6];
				int n7 = StringParseExtensions.ToInt(cols[7]);
				ITEM_TYPE e8 = EnumUtils.Parse<ITEM_TYPE>(cols[8]);
				int n9 = StringParseExtensions.ToInt(cols[9]);
				int n10 = StringParseExtensions.ToInt(cols[10]);
				ITEM_TYPE e11 = EnumUtils.Parse<ITEM_TYPE>(cols[11]);
				int n12 = StringParseExtensions.ToInt(cols[12]);
				int n13 = StringParseExtensions.ToInt(cols[13]);
				ITEM_TYPE e14 = EnumUtils.Parse<ITEM_TYPE>(cols[14]);
				int n15 = StringParseExtensions.ToInt(cols[15]);
				int n16 = StringParseExtensions.ToInt(cols[16]);
				// Column i feeds constructor argument i, so the CSV layout and the MissionMst
				// constructor must change together.
				mTable[i] = new MissionMst(n0, e1, s2, e3, s4, s5, s6, n7, e8, n9, n10, e11, n12, n13, e14, n15, n16);
			}
		}

		// TextAssetをロードしてテーブルデータ化
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			// textAsset.text is read immediately, so a null asset throws NullReferenceException
			// here.
			LoadFromCsv(textAsset.text);
		}

		// Loaderから「Master/mission」を非同期ロードしてテーブルデータ化
		public static void LoadFromAssetBundle(System.Action onCompleted = null)
		{
			// Returns before the text arrives. The table keeps its previous contents, null on
			// first use, until this callback runs; it is replaced before onCompleted is invoked,
			// so code in onCompleted can read it.
			Loader.LoadAsyncTextAsset("Master/mission", (textAsset) => {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		// 直接Loadして「Master/mission」をロードしてテーブルデータ化
		public static void Load()
		{
			// Synchronous path with no completion callback; the table is ready when the call
			// returns.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/mission").text);
		}

		// ローカルのファイルから「LocalData/Master/mission」をロードしてテーブルデータ化
		public static void LoadFromLocalData(System.Action onCompleted = null)
		{
			// Reads a different resource path; onCompleted runs after LoadFromCsv returns, on the
			// same call stack, and is never reached if parsing throws.
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/mission").text);
			onCompleted.Call();
		}

		/// <summary>
		/// Exposes the stored array itself rather than a copy, so writing an element changes what
		/// every lookup sees; it is null before any load.
		/// </summary>
		public static MissionMst[] Items { get { return mTable; } }

		// SELECT*FROM mission WHERE mission_id = mission_id
		public static MissionMst FindAtMissionId(int mission_id)
		{
			// Array.Find scans in stored order and returns the first matching row, or null when
			// none matches; while mTable is still null it throws ArgumentNullException. Each
			// FindAt method below works the same way on its own column.
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.MissionId == mission_id;
			});
		}

		// SELECT*FROM mission WHERE mission_type = mission_type
		public static MissionMst FindAtMissionType(MISSION_TYPE mission_type)
		{
			// If several rows share a type, only the first in stored order comes back;
			// FindAllAtMissionType returns them all.
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.MissionType == mission_type;
			});
		}

		// SELECT*FROM mission WHERE desc = desc
		public static MissionMst FindAtDesc(string desc)
		{
			// String columns compare with ==, which is ordinal and case-sensitive; searching for
			// null matches rows whose text is null.
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.Desc == desc;
			});
		}

		// SELECT*FROM mission WHERE mission_clear_type = mission_clear_type
		public static MissionMst FindAtMissionClearType(MISSION_CLEAR_TYPE mission_clear_type)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.MissionClearType == mission_clear_type;
			});
		}

		// SELECT*FROM mission WHERE param1 = param1
		public static MissionMst FindAtParam1(string param1)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.Param1 == param1;
			});
		}

		// SELECT*FROM mission WHERE param2 = param2
		public static MissionMst FindAtParam2(string param2)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.Param2 == param2;
			});
		}

		// SELECT*FROM mission WHERE param3 = param3
		public static MissionMst FindAtParam3(string param3)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.Param3 == param3;
			});
		}

		// SELECT*FROM mission WHERE open_mission_id = open_mission_id
		public static MissionMst FindAtOpenMissionId(int open_mission_id)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.OpenMissionId == open_mission_id;
			});
		}

		// SELECT*FROM mission WHERE item_type1 = item_type1
		public static MissionMst FindAtItemType1(ITEM_TYPE item_type1)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemType1 == item_type1;
			});
		}

		// SELECT*FROM mission WHERE item_id1 = item_id1
		public static MissionMst FindAtItemId1(int item_id1)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemId1 == item_id1;
			});
		}

		// SELECT*FROM mission WHERE item_count1 = item_count1
		public static MissionMst FindAtItemCount1(int item_count1)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemCount1 == item_count1;
			});
		}

		// SELECT*FROM mission WHERE item_type2 = item_type2
		public static MissionMst FindAtItemType2(ITEM_TYPE item_type2)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemType2 == item_type2;
			});
		}

		// SELECT*FROM mission WHERE item_id2 = item_id2
		public static MissionMst FindAtItemId2(int item_id2)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemId2 == item_id2;
			});
		}

		// SELECT*FROM mission WHERE item_count2 = item_count2
		public static MissionMst FindAtItemCount2(int item_count2)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemCount2 == item_count2;
			});
		}

		// SELECT*FROM mission WHERE item_type3 = item_type3
		public static MissionMst FindAtItemType3(ITEM_TYPE item_type3)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemType3 == item_type3;
			});
		}

		// SELECT*FROM mission WHERE item_id3 = item_id3
		public static MissionMst FindAtItemId3(int item_id3)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemId3 == item_id3;
			});
		}

		// SELECT*FROM mission WHERE item_count3 = item_count3
		public static MissionMst FindAtItemCount3(int item_count3)
		{
			return System.Array.Find(mTable, delegate (MissionMst c) {
				return c.ItemCount3 == item_count3;
			});
		}

		// SELECT*FROM mission WHERE mission_id = mission_id
		public static MissionMst[] FindAllAtMissionId(int mission_id)
		{
			// FindAll returns a new array of every match in stored order, empty rather than null
			// when nothing matches; the FindAllAt methods below differ only in the column tested.
			// Because duplicate ids survive loading, this can return more than one row.
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.MissionId == mission_id;
			});
		}

		// SELECT*FROM mission WHERE mission_type = mission_type
		public static MissionMst[] FindAllAtMissionType(MISSION_TYPE mission_type)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.MissionType == mission_type;
			});
		}

		// SELECT*FROM mission WHERE desc = desc
		public static MissionMst[] FindAllAtDesc(string desc)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.Desc == desc;
			});
		}

		// SELECT*FROM mission WHERE mission_clear_type = mission_clear_type
		public static MissionMst[] FindAllAtMissionClearType(MISSION_CLEAR_TYPE mission_clear_type)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.MissionClearType == mission_clear_type;
			});
		}

		// SELECT*FROM mission WHERE param1 = param1
		public static MissionMst[] FindAllAtParam1(string param1)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.Param1 == param1;
			});
		}

		// SELECT*FROM mission WHERE param2 = param2
		public static MissionMst[] FindAllAtParam2(string param2)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.Param2 == param2;
			});
		}

		// SELECT*FROM mission WHERE param3 = param3
		public static MissionMst[] FindAllAtParam3(string param3)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.Param3 == param3;
			});
		}

		// SELECT*FROM mission WHERE open_mission_id = open_mission_id
		public static MissionMst[] FindAllAtOpenMissionId(int open_mission_id)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.OpenMissionId == open_mission_id;
			});
		}

		// SELECT*FROM mission WHERE item_type1 = item_type1
		public static MissionMst[] FindAllAtItemType1(ITEM_TYPE item_type1)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemType1 == item_type1;
			});
		}

		// SELECT*FROM mission WHERE item_id1 = item_id1
		public static MissionMst[] FindAllAtItemId1(int item_id1)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemId1 == item_id1;
			});
		}

		// SELECT*FROM mission WHERE item_count1 = item_count1
		public static MissionMst[] FindAllAtItemCount1(int item_count1)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemCount1 == item_count1;
			});
		}

		// SELECT*FROM mission WHERE item_type2 = item_type2
		public static MissionMst[] FindAllAtItemType2(ITEM_TYPE item_type2)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemType2 == item_type2;
			});
		}

		// SELECT*FROM mission WHERE item_id2 = item_id2
		public static MissionMst[] FindAllAtItemId2(int item_id2)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemId2 == item_id2;
			});
		}

		// SELECT*FROM mission WHERE item_count2 = item_count2
		public static MissionMst[] FindAllAtItemCount2(int item_count2)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemCount2 == item_count2;
			});
		}

		// SELECT*FROM mission WHERE item_type3 = item_type3
		public static MissionMst[] FindAllAtItemType3(ITEM_TYPE item_type3)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemType3 == item_type3;
			});
		}

		// SELECT*FROM mission WHERE item_id3 = item_id3
		public static MissionMst[] FindAllAtItemId3(int item_id3)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemId3 == item_id3;
			});
		}

		// SELECT*FROM mission WHERE item_count3 = item_count3
		public static MissionMst[] FindAllAtItemCount3(int item_count3)
		{
			return System.Array.FindAll(mTable, delegate (MissionMst c) {
				return c.ItemCount3 == item_count3;
			});
		}

		// SELECT*FROM mission WHERE mission_id = mission_id
		public static MissionMst Find(int mission_id)
		{
			// Same first-match search as FindAtMissionId, returning null for an unknown id.
			MissionMst value = System.Array.Find(mTable, delegate (MissionMst c) {
				return c.MissionId == mission_id;
			});
			return value;
		}

		// SELECT COUNT(*) FROM mission WHERE mission_id = mission_id
		public static bool Any(int mission_id)
		{
			// Returns true at the first matching row instead of counting; Enumerable.Any throws
			// ArgumentNullException while mTable is null.
			return mTable.Any(c=>c.MissionId == mission_id);
		}

		// リストの文字列化
		public static string ToString()
		{
			// Unlike the lookups, a null table yields an empty string instead of throwing;
			// otherwise the rows' own ToString results are joined with newlines through
			// ConcatWith.
			if (mTable == null) {
				return string.Empty;
			}
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		public static string[] ToStrings()
		{
			// Returns an empty array rather than null before loading, and one string per row
			// afterwards.
			if (mTable == null) {
				return new string[0];
			}
			return mTable.Select(c => c.ToString()).ToArray();
		}
	}

	/// <summary>
	/// One music row with 26 serialized values behind getter-only properties; no code in this class
	/// writes a field after construction. The three MotionCharId strings are slash-separated
	/// character ID lists read by CharaIDToAnimationPattern.
	/// </summary>
	[Serializable]
	public sealed class MusicMst
	{
		[SerializeField]
		int _musicUniqId;
		[SerializeField]
		int _musicId;
		[SerializeField]
		MUSIC_RANK _musicRank;
		[SerializeField]
		int _musicLevel;
		[SerializeField]
		string _musicName;
		[SerializeField]
		string _musicDataName;
		[SerializeField]
		string _motionFolderName;
		[SerializeField]
		int _fullComboCount;
		[SerializeField]
		int _scoreOffset;
		[SerializeField]
		string _musicImg;
		[SerializeField]
		string _motionCharIdA;
		[SerializeField]
		string _motionCharIdB;
		[SerializeField]
		string _motionCharIdC;
		[SerializeField]
		int _beforePlayWaitTime;
		[SerializeField]
		int _afterPlayWaitTime;
		[SerializeField]
		int _positionId;
		/// <summary>
		/// Four score values kept as independent ints; nothing in this class relates them or checks
		/// their order.
		/// </summary>
		[SerializeField]
		int _scoreC;
		[SerializeField]
		int _scoreB;
		[SerializeField]
		int _scoreA;
		[SerializeField]
		int _scoreS;
		[SerializeField]
		LIVE_CLEAR_RANK _liveClearRank;
		[SerializeField]
		int _initLife;
		[SerializeField]
		int _downLife;
		[SerializeField]
		int _normalTapScore;
		[SerializeField]
		int _sameTapScore;
		[SerializeField]
		int _holdTapScore;

		public MusicMst()
		{
		}

		/// <summary>
		/// Arguments are assigned one-to-one in declaration order; most are ints, so a misordered
		/// call compiles without error.
		/// </summary>
		public MusicMst(int music_uniq_id, int music_id, MUSIC_RANK music_rank, int music_level, string music_name, string music_data_name, string motion_folder_name, int full_combo_count, int score_offset, string music_img, string motion_char_id_a, string motion_char_id_b, string motion_char_id_c, int before_play_wait_time, int after_play_wait_time, int position_id, int score_c, int score_b, int score_a, int score_s, LIVE_CLEAR_RANK live_clear_rank, int init_life, int down_life, int normal_tap_score, int same_tap_score, int hold_tap_score)
		{
			_musicUniqId = music_uniq_id;
			_musicId = music_id;
			_musicRank = music_rank;
			_musicLevel = music_level;
			_musicName = music_name;
			_musicDataName = music_data_name;
			_motionFolderName = motion_folder_name;
			_fullComboCount = full_combo_count;
			_scoreOffset = score_offset;
			_musicImg = music_img;
			_motionCharIdA = motion_char_id_a;
			_motionCharIdB = motion_char_id_b;
			_motionCharIdC = motion_char_id_c;
			_beforePlayWaitTime = before_play_wait_time;
			_afterPlayWaitTime = after_play_wait_time;
			_positionId = position_id;
			_scoreC = score_c;
			_scoreB = score_b;
			_scoreA = score_a;
			_scoreS = score_s;
			_liveClearRank = live_clear_rank;
			_initLife = init_life;
			_downLife = down_life;
			_normalTapScore = normal_tap_score;
			_sameTapScore = same_tap_score;
			_holdTapScore = hold_tap_score;
		}

		public int MusicUniqId { get { return _musicUniqId; } }
		public int MusicId { get { return _musicId; } }
		public MUSIC_RANK MusicRank { get { return _musicRank; } }
		public int MusicLevel { get { return _musicLevel; } }
		public string MusicName { get { return _musicName; } }
		public string MusicDataName { get { return _musicDataName; } }
		public string MotionFolderName { get { return _motionFolderName; } }
		public int FullComboCount { get { return _fullComboCount; } }
		public int ScoreOffset { get { return _scoreOffset; } }
		public string MusicImg { get { return _musicImg; } }
		public string MotionCharIdA { get { return _motionCharIdA; } }
		public string MotionCharIdB { get { return _motionCharIdB; } }
		public string MotionCharIdC { get { return _motionCharIdC; } }
		public int BeforePlayWaitTime { get { return _beforePlayWaitTime; } }
		public int AfterPlayWaitTime { get { return _afterPlayWaitTime; } }
		public int PositionId { get { return _positionId; } }
		public int ScoreC { get { return _scoreC; } }
		public int ScoreB { get { return _scoreB; } }
		public int ScoreA { get { return _scoreA; } }
		public int ScoreS { get { return _scoreS; } }
		public LIVE_CLEAR_RANK LiveClearRank { get { return _liveClearRank; } }
		public int InitLife { get { return _initLife; } }
		public int DownLife { get { return _downLife; } }
		public int NormalTapScore { get { return _normalTapScore; } }
		public int SameTapScore { get { return _sameTapScore; } }
		public int HoldTapScore { get { return _holdTapScore; } }

		public override string ToString()
		{
			// Uses the same ToJson, Unescape and ToShiftJis chain as MissionMst.
			return this.ToJson().Unescape().ToShiftJis();
		}
		
		/// <summary>
		/// キャラクターIDから再生されるときのモーションパターンの取得
		/// </summary>
		public ANIMATION_PATTERN CharaIDToAnimationPattern(int charaID)
		{
			// Each list is split on '/' and every piece is parsed as an int; pieces that fail to
			// parse, including the single empty piece from an empty string, are skipped. A null
			// MotionCharIdA, B or C makes Split throw NullReferenceException.
			string[] PatternA = this.MotionCharIdA.Split('/');
			foreach (string idString in PatternA)
			{
				int idNumeric;
				if (!int.TryParse(idString, out idNumeric)) continue;

				if(idNumeric == charaID)
				{
					return ANIMATION_PATTERN.A;
				}
			}

			// B is checked only after no A entry matched, so an ID listed in both A and B resolves
			// to A. Example: A = "1/2", B = "3/x/4", charaID 4: A holds no 4, "x" in B fails to
			// parse and is skipped, and 4 matches, giving B.
			string[] PatternB = this.MotionCharIdB.Split('/');
			foreach (string idString in PatternB)
			{
				int idNumeric;
				if (!int.TryParse(idString, out idNumeric)) continue;

				if (idNumeric == charaID)
				{
					return ANIMATION_PATTERN.B;
				}
			}

			// C is reached only when neither A nor B lists the ID. Because an unmatched ID also
			// ends in A, a result of A cannot tell an ID listed in A from one listed nowhere.
			string[] PatternC = this.MotionCharIdC.Split('/');
			foreach (string idString in PatternC)
			{
				int idNumeric;
				if (!int.TryParse(idString, out idNumeric)) continue;

				if (idNumeric == charaID)
				{
					return ANIMATION_PATTERN.C;
				}
			}

			// 見つからないときは仕方がないのでAで返す
			return ANIMATION_PATTERN.A;
		}


		/// <summary>
		/// Implicit numbering gives A = 0, B = 1, C = 2 and SIZEOF = 3, the number of real
		/// patterns; a new pattern added before SIZEOF keeps that count right.
		/// </summary>
		public enum ANIMATION_PATTERN
		{
			A = 0,
			B,
			C,

			///<summary>
			/// 個数取得用の値
			///</summary>
			SIZEOF
		}
	}

	/// <summary>
	/// Two-column row pairing a music level with an integer revision, loaded by
	/// MusicLevelDamageRevisionTable.
	/// </summary>
	[Serializable]
	public sealed class MusicLevelDamageRevisionMst
	{
		[SerializeField]
		int _musicLevel;
		[SerializeField]
		int _revision;

		public MusicLevelDamageRevisionMst()
		{
		}

		public MusicLevelDamageRevisionMst(int music_level, int revision)
		{
			_musicLevel = music_level;
			_revision = revision;
		}

		public int MusicLevel { get { return _musicLevel; } }
		public int Revision { get { return _revision; } }

		public override string ToString()
		{
			return this.ToJson().Unescape().ToShiftJis();
		}
	}

	// MusicLevelDamageRevisionTable
	public static class MusicLevelDamageRevisionTable
	{
		// テーブルデータ
		private static MusicLevelDamageRevisionMst[] mTable =null;

		// テーブルデータ
		public static void SetTable(MusicLevelDamageRevisionMst[] table)
		{
			// Same rules as MissionTable.SetTable: the array is stored as given, not copied or
			// checked.
			mTable = table;
		}

		// CSVのlistをロードしてテーブルデータ化
		public static void LoadFromCsv(string csv)
		{
			string[] lines = csv.Split('\n');
			// As in MissionTable, the piece after the last newline is dropped; "1,5\n2,8\n" yields
			// two rows, (1,5) and (2,8).
			int counts = lines.Length-1;
			mTable = new MusicLevelDamageRevisionMst[counts];
			for(int i=0; i<counts; ++i) {
				// Each line needs at least two comma pieces or indexing throws; extra pieces are
				// ignored.
				string[] cols = lines[i].Split(',');
				int n0 = StringParseExtensions.ToInt(cols[0]);
				int n1 = StringParseExtensions.ToInt(cols[1]);
				mTable[i] = new MusicLevelDamageRevisionMst(n0, n1);
			}
		}

		// TextAssetをロードしてテーブルデータ化
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		// Loaderから「Master/music_level_damage_revision」を非同期ロードしてテーブルデータ化
		public static void LoadFromAssetBundle(System.Action onCompleted = null)
		{
			// Asynchronous like the mission loader: the table is replaced before onCompleted runs.
			Loader.LoadAsyncTextAsset("Master/music_level_damage_revision", (textAsset) => {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		// 直接Loadして「Master/music_level_damage_revision」をロードしてテーブルデータ化
		public static void Load()
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("Master/music_level_damage_revision").text);
		}

		// ローカルのファイルから「LocalData/Master/music_level_damage_revision」をロードしてテーブルデータ化
		public static void LoadFromLocalData(System.Action onCompleted = null)
		{
			LoadFromCsv(ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/music_level_damage_revision").text);
			onCompleted.Call();
		}

		/// <summary>
		/// Live stored array, null until a load or SetTable.
		/// </summary>
		public static MusicLevelDamageRevisionMst[] Items { get { return mTable; } }

		// SELECT*FROM music_level_damage_revision WHERE music_level = music_level
		public static MusicLevelDamageRevisionMst FindAtMusicLevel(int music_level)
		{
			// First row in stored order with this level, or null; loading keeps duplicate levels,
			// so later duplicates are reachable only through FindAllAtMusicLevel.
			return System.Array.Find(mTable, delegate (MusicLevelDamageRevisionMst c) {
				return c.MusicLevel == music_level;
			});
		}

		// SELECT*FROM music_level_damage_revision WHERE revision = revision
		public static MusicLevelDamageRevisionMst FindAtRevision(int revision)
		{
			return System.Array.Find(mTable, delegate (MusicLevelDamageRevisionMst c) {
				return c.Revision == revision;
			});
		}

		// SELECT*FROM music_level_damage_revision WHERE music_level = music_level
		public static MusicLevelDamageRevisionMst[] FindAllAtMusicLevel(int music_level)
		{
			return System.Array.FindAll(mTable, delegate (MusicLevelDamageRevisionMst c) {
				return c.MusicLevel == music_level;
			});
		}

		// SELECT*FROM music_level_damage_revision WHERE revision = revision
		public static MusicLevelDamageRevisionMst[] FindAllAtRevision(int revision)
		{
			return System.Array.FindAll(mTable, delegate (MusicLevelDamageRevisionMst c) {
				return c.Revision == revision;
			});
		}

		// SELECT*FROM music_level_damage_revision WHERE music_level = music_level
		public static MusicLevelDamageRevisionMst Find(int music_level)
		{
			// Same search as FindAtMusicLevel; an unknown level returns null, so reading Revision
			// from the result without a check throws NullReferenceException.
			MusicLevelDamageRevisionMst value = System.Array.Find(mTable, delegate (MusicLevelDamageRevisionMst c) {
				return c.MusicLevel == music_level;
			});
			return value;
		}

		// SELECT COUNT(*) FROM music_level_damage_revision WHERE music_level = music_level
		public static bool Any(int music_level)
		{
			// Throws ArgumentNullException when called before a load, like the Find methods.
			return mTable.Any(c=>c.MusicLevel == music_level);
		}

		// リストの文字列化
		public static string ToString()
		{
			// A null table gives an empty string; otherwise the rows are joined by newlines.
			if (mTable == null) {
				return string.Empty;
			}
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		public static string[] ToStrings()
		{
			if (mTable == null) {
				return new string[0];
			}
			return mTable.Select(c => c.ToString()).ToArray();
		}
	}

	/// <summary>
	/// Same two-int shape as MusicLevelDamageRevisionMst, with getter-only MusicLevel and Revision;
	/// the two are distinct types, so rows of one cannot be stored in the other's table array.
	/// </summary>
	[Serializable]
	public sealed class MusicLevelRevisionMst
	{
		[SerializeField]
		int _musicLevel;
		[SerializeField]
		int _revision;

		public MusicLevelRevisionMst()
		{
		}

		public MusicLevelRevisionMst(int music_level, int revision)
		{
			_musicLevel = music_level;
			_revision = revision;
		}

		public int MusicLevel { get { return _musicLevel; } }
		public int Revision { get { return _revision; } }

		public override string ToString()
		{
			return this.ToJson().Unescape().ToShiftJis();
		}
	}
}
