/** ゲーム用テーブルクラス */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

namespace LordaNia
{

	/** テーブルのユーティリティ */
	public static class MusicTable
	{
		/// <summary>
		/// The single table shared by every static lookup here. It stays null until SetTable or one
		/// of the Load methods runs, and each load replaces the whole array rather than adding to
		/// it.
		/// </summary>
		private static MusicMst[] mTable;

		/** FindAtMusicId(int music_id) とほぼ同じ挙動 */
		public static MusicMst Find(this IList<MusicMst> self, int musicId, MUSIC_RANK musicRank) 
		{
			// Matches on id and rank together, so it narrows to the row with the given rank among
			// rows sharing a MusicId. Unlike the static lookups further down, it searches the list
			// passed in, not the loaded table.
			return self.Find(c => c.MusicId == musicId && c.MusicRank == musicRank);
		}

		/** FindAtMusicId(uint music_id) とほぼ同じ挙動 */
		public static MusicMst Find(this IList<MusicMst> self, uint musicId, MUSIC_RANK musicRank) 
		{
			// Same id-and-rank pairing as the int overload, but compares MusicId against an
			// unsigned id.
			return self.Find(c => c.MusicId == musicId && c.MusicRank == musicRank);
		}

		public static MusicMst FindAtMusicId(this IList<MusicMst> self, int musicId) 
		{
			// Searches the caller's list by MusicId alone and ignores rank.
			return self.Find(c => c.MusicId == musicId);
		}

		public static MusicMst FindAtMusicId(this IList<MusicMst> self, uint musicId) 
		{
			return self.Find(c => c.MusicId == musicId);
		}

		public static MusicMst FindAtMusicUniqId(this IList<MusicMst> self, uint musicUniqId) 
		{
			// Looks up by MusicUniqId in the given list rather than in the loaded table.
			return self.Find(c => c.MusicUniqId == musicUniqId);
		}

		public static void SetTable(MusicMst[] table)
		{
			// Stores the caller's array reference directly without parsing, so later changes the
			// caller makes to that array's elements are seen by every lookup.
			mTable = table;
		}

		/** CSVの解析とテーブルのセット */
		public static void LoadFromCsv(string csv)
		{
			// Rows are split only on '\n' and fields only on ',', so field values cannot contain
			// commas and nothing is unquoted. There is no header handling either: the first line
			// is treated as data.
			var rows = csv.Split('\n');
			// The segment after the final '\n' is never parsed, so the text must end with a
			// newline for its last row to load. For example, "r1\nr2\n" splits into three parts
			// and yields two rows, while "" splits into one part and yields an empty table.
			var rowCount = rows.Length - 1;

			// A fresh array replaces the old one before any row is parsed, and arrays handed out
			// earlier by Items keep their previous contents.
			mTable = new MusicMst[rowCount];

			for (var rowIndex = 0; rowIndex < rowCount; ++rowIndex)
			{
				// Each row needs at least 26 fields in the fixed order below. A shorter row throws
				// IndexOutOfRangeException; because mTable was already replaced, it is then left
				// as a new array whose later slots are still default.
				var values = rows[rowIndex].Split(',');
				var music_uniq_id = values[0].ToInt();
				var music_id = values[1].ToInt();
				var music_rank = EnumUtils.Parse<MUSIC_RANK>(values[2]);
				var music_level = values[3].ToInt();
				var music_name = values[4];
				var music_data_name = values[5];
				var motion_folder_name = values[6];
				var full_combo_count = values[7].ToInt();
				var score_offset = values[8].ToInt();
				var music_img = values[9];
				var motion_char_id_a = values[10];
				var motion_char_id_b = values[11];
				var motion_char_id_c = values[12];
				var before_play_wait_time = values[13].ToInt();
				var after_play_wait_time = values[14].ToInt();
				var position_id = values[15].ToInt();
				var score_c = values[16].ToInt();
				var score_b = values[17].ToInt();
				var score_a = values[18].ToInt();
				var score_s = values[19].ToInt();
				var live_clear_rank = EnumUtils.Parse <LIVE_CLEAR_RANK>(values[20]);
				var init_life = values[21].ToInt();
				var down_life = values[22].ToInt();
				var normal_tap_score = values[23].ToInt();
				var same_tap_score = values[24].ToInt();
				var hold_tap_score = values[25].ToInt();

				// Arguments follow the column order exactly, so a column that is added or moved in
				// the CSV must be changed both in the indices above and in this constructor call.
				mTable[rowIndex] = new MusicMst(music_uniq_id, music_id, music_rank, music_level, music_name, music_data_name, motion_folder_name, full_combo_count, score_offset, music_img, motion_char_id_a, motion_char_id_b, motion_char_id_c, before_play_wait_time, after_play_wait_time, position_id, score_c, score_b, score_a, score_s, live_clear_rank, init_life, down_life, normal_tap_score, same_tap_score, hold_tap_score);
			}
		}

		/** TextAssetにあるCSVを解析とテーブルのセット */
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		public static void LoadFromAssetBundle(Action onCompleted = null)
		{
			// The table is replaced only when this callback runs. Lookups made before then still
			// see the previous table, or throw if none was loaded. onCompleted is called after the
			// new table is set.
			Loader.LoadAsyncTextAsset("Master/music", (textAsset) => {
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		public static void Load()
		{
			// Synchronous counterpart to LoadFromAssetBundle: it reads the same Master/music path
			// through ResourcesUtils instead of the loader.
			string csv = ResourcesUtils.LoadWithLog<TextAsset>("Master/music").text;
			LoadFromCsv(csv);
		}

		public static void LoadFromLocalData(Action onCompleted = null)
		{
			// Same parsing as Load but from the LocalData/Master/music resource, and onCompleted
			// is called before this method returns.
			string csv = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/music").text;
			LoadFromCsv(csv);
			onCompleted.Call();
		}

		/** テーブルそのものの */
		public static MusicMst[] Items
		{
			// Returns the live array, not a copy, so a caller's writes to its elements change what
			// every lookup sees.
			get { return mTable; }
		}

		public static MusicMst FindAtMusicUniqId(int music_uniq_id)
		{
			// Array.Find throws ArgumentNullException while no table is loaded. Otherwise it
			// returns the first match in file order, or default(MusicMst) when nothing matches.
			// Every FindAt method below follows these same rules.
			return Array.Find(mTable, c => c.MusicUniqId == music_uniq_id);
		}
		public static MusicMst FindAtMusicId(int music_id)
		{
			// Returns only the first row with this MusicId; FindAllAtMusicId returns every row
			// that shares it.
			return Array.Find(mTable, c => c.MusicId == music_id);
		}
		public static MusicMst FindAtMusicRank(MUSIC_RANK music_rank)
		{
			return Array.Find(mTable, c => c.MusicRank == music_rank);
		}
		public static MusicMst FindAtMusicLevel(int music_level)
		{
			return Array.Find(mTable, c => c.MusicLevel == music_level);
		}
		public static MusicMst FindAtMusicName(string music_name)
		{
			return Array.Find(mTable, c => c.MusicName == music_name);
		}
		public static MusicMst FindAtMusicDataName(string music_data_name)
		{
			return Array.Find(mTable, c => c.MusicDataName == music_data_name);
		}
		public static MusicMst FindAtMotionFolderName(string motion_folder_name)
		{
			return Array.Find(mTable, c => c.MotionFolderName == motion_folder_name);
		}
		public static MusicMst FindAtFullComboCount(int full_combo_count)
		{
			return Array.Find(mTable, c => c.FullComboCount == full_combo_count);
		}
		public static MusicMst FindAtScoreOffset(int score_offset)
		{
			return Array.Find(mTable, c => c.ScoreOffset == score_offset);
		}
		public static MusicMst FindAtMusicImg(string music_img)
		{
			return Array.Find(mTable, c => c.MusicImg == music_img);
		}
		public static MusicMst FindAtMotionCharIdA(string motion_char_id_a)
		{
			return Array.Find(mTable, c => c.MotionCharIdA == motion_char_id_a);
		}
		public static MusicMst FindAtMotionCharIdB(string motion_char_id_b)
		{
			return Array.Find(mTable, c => c.MotionCharIdB == motion_char_id_b);
		}
		public static MusicMst FindAtMotionCharIdC(string motion_char_id_c)
		{
			return Array.Find(mTable, c => c.MotionCharIdC == motion_char_id_c);
		}
		public static MusicMst FindAtBeforePlayWaitTime(int before_play_wait_time)
		{
			return Array.Find(mTable, c => c.BeforePlayWaitTime == before_play_wait_time);
		}
		public static MusicMst FindAtAfterPlayWaitTime(int after_play_wait_time)
		{
			return Array.Find(mTable, c => c.AfterPlayWaitTime == after_play_wait_time);
		}
		public static MusicMst FindAtPositionId(int position_id)
		{
			return Array.Find(mTable, c => c.PositionId == position_id);
		}
		public static MusicMst FindAtScoreC(int score_c)
		{
			// Score fields are matched by exact value, not as a threshold, so a value that falls
			// between thresholds finds nothing. The same holds for ScoreB, ScoreA and ScoreS.
			return Array.Find(mTable, c => c.ScoreC == score_c);
		}
		public static MusicMst FindAtScoreB(int score_b)
		{
			return Array.Find(mTable, c => c.ScoreB == score_b);
		}
		public static MusicMst FindAtScoreA(int score_a)
		{
			return Array.Find(mTable, c => c.ScoreA == score_a);
		}
		public static MusicMst FindAtScoreS(int score_s)
		{
			return Array.Find(mTable, c => c.ScoreS == score_s);
		}
		public static MusicMst FindAtLiveClearRank(LIVE_CLEAR_RANK live_clear_rank)
		{
			return Array.Find(mTable, c => c.LiveClearRank == live_clear_rank);
		}
		public static MusicMst FindAtInitLife(int init_life)
		{
			return Array.Find(mTable, c => c.InitLife == init_life);
		}
		public static MusicMst FindAtDownLife(int down_life)
		{
			return Array.Find(mTable, c => c.DownLife == down_life);
		}
		public static MusicMst FindAtNormalTapScore(int normal_tap_score)
		{
			return Array.Find(mTable, c => c.NormalTapScore == normal_tap_score);
		}
		public static MusicMst FindAtSameTapScore(int same_tap_score)
		{
			return Array.Find(mTable, c => c.SameTapScore == same_tap_score);
		}
		public static MusicMst FindAtHoldTapScore(int hold_tap_score)
		{
			return Array.Find(mTable, c => c.HoldTapScore == hold_tap_score);
		}
		public static MusicMst[] FindAllAtMusicUniqId(int music_uniq_id)
		{
			// Array.FindAll keeps file order and returns an empty array, not null, when nothing
			// matches. Like Find, it throws while no table is loaded. Every FindAllAt method below
			// behaves the same way.
			return Array.FindAll(mTable, c => c.MusicUniqId == music_uniq_id);
		}
		public static MusicMst[] FindAllAtMusicId(int music_id)
		{
			return Array.FindAll(mTable, c => c.MusicId == music_id);
		}
		public static MusicMst[] FindAllAtMusicRank(MUSIC_RANK music_rank)
		{
			return Array.FindAll(mTable, c => c.MusicRank == music_rank);
		}
		public static MusicMst[] FindAllAtMusicLevel(int music_level)
		{
			return Array.FindAll(mTable, c => c.MusicLevel == music_level);
		}
		public static MusicMst[] FindAllAtMusicName(string music_name)
		{
			return Array.FindAll(mTable, c => c.MusicName == music_name);
		}
		public static MusicMst[] FindAllAtMusicDataName(string music_data_name)
		{
			return Array.FindAll(mTable, c => c.MusicDataName == music_data_name);
		}
		public static MusicMst[] FindAllAtMotionFolderName(string motion_folder_name)
		{
			return Array.FindAll(mTable, c => c.MotionFolderName == motion_folder_name);
		}
		public static MusicMst[] FindAllAtFullComboCount(int full_combo_count)
		{
			return Array.FindAll(mTable, c => c.FullComboCount == full_combo_count);
		}
		public static MusicMst[] FindAllAtScoreOffset(int score_offset)
		{
			return Array.FindAll(mTable, c => c.ScoreOffset == score_offset);
		}
		public static MusicMst[] FindAllAtMusicImg(string music_img)
		{
			return Array.FindAll(mTable, c => c.MusicImg == music_img);
		}
		public static MusicMst[] FindAllAtMotionCharIdA(string motion_char_id_a)
		{
			return Array.FindAll(mTable, c => c.MotionCharIdA == motion_char_id_a);
		}
		public static MusicMst[] FindAllAtMotionCharIdB(string motion_char_id_b)
		{
			return Array.FindAll(mTable, c => c.MotionCharIdB == motion_char_id_b);
		}
		public static MusicMst[] FindAllAtMotionCharIdC(string motion_char_id_c)
		{
			return Array.FindAll(mTable, c => c.MotionCharIdC == motion_char_id_c);
		}
		public static MusicMst[] FindAllAtBeforePlayWaitTime(int before_play_wait_time)
		{
			return Array.FindAll(mTable, c => c.BeforePlayWaitTime == before_play_wait_time);
		}
		public static MusicMst[] FindAllAtAfterPlayWaitTime(int after_play_wait_time)
		{
			return Array.FindAll(mTable, c => c.AfterPlayWaitTime == after_play_wait_time);
		}
		public static MusicMst[] FindAllAtPositionId(int position_id)
		{
			return Array.FindAll(mTable, c => c.PositionId == position_id);
		}
		public static MusicMst[] FindAllAtScoreC(int score_c)
		{
			return Array.FindAll(mTable, c => c.ScoreC == score_c);
		}
		public static MusicMst[] FindAllAtScoreB(int score_b)
		{
			return Array.FindAll(mTable, c => c.ScoreB == score_b);
		}
		public static MusicMst[] FindAllAtScoreA(int score_a)
		{
			return Array.FindAll(mTable, c => c.ScoreA == score_a);
		}
		public static MusicMst[] FindAllAtScoreS(int score_s)
		{
			return Array.FindAll(mTable, c => c.ScoreS == score_s);
		}
		public static MusicMst[] FindAllAtLiveClearRank(LIVE_CLEAR_RANK live_clear_rank)
		{
			return Array.FindAll(mTable, c => c.LiveClearRank == live_clear_rank);
		}
		public static MusicMst[] FindAllAtInitLife(int init_life)
		{
			return Array.FindAll(mTable, c => c.InitLife == init_life);
		}
		public static MusicMst[] FindAllAtDownLife(int down_life)
		{
			return Array.FindAll(mTable, c => c.DownLife == down_life);
		}
		public static MusicMst[] FindAllAtNormalTapScore(int normal_tap_score)
		{
			return Array.FindAll(mTable, c => c.NormalTapScore == normal_tap_score);
		}
		public static MusicMst[] FindAllAtSameTapScore(int same_tap_score)
		{
			return Array.FindAll(mTable, c => c.SameTapScore == same_tap_score);
		}
		public static MusicMst[] FindAllAtHoldTapScore(int hold_tap_score)
		{
			return Array.FindAll(mTable, c => c.HoldTapScore == hold_tap_score);
		}
		public static MusicMst Find(int music_uniq_id)
		{
			// Same lookup as FindAtMusicUniqId(int).
			var music = Array.Find(mTable, c => c.MusicUniqId == music_uniq_id);
			return music;
		}

		public static bool Any(int music_uniq_id)
		{
			// Enumerable.Any throws ArgumentNullException if no table has been loaded. ToString
			// and ToStrings instead check for null first.
			return mTable.Any(c => c.MusicUniqId == music_uniq_id);
		}

		public static string ToString()
		{
			// Before any load this gives an empty string instead of an exception.
			if (mTable == null)
			{
				return String.Empty;
			}

			// Builds one entry per row from each MusicMst's own ToString, then passes them to
			// ConcatWith with a newline separator.
			return mTable.Select(c => c.ToString()).ConcatWith("\n");
		}

		public static string[] ToStrings()
		{
			if (mTable == null)
			{
				// An empty array lets callers iterate before any load without checking for null.
				return new string[0];
			}

			return mTable.Select(c => c.ToString()).ToArray();
		}
	}
}
