/*
 * Keeps the picture master table as one static PictureMst array and provides loading and lookup
 * over it. Each load path (CSV string, TextAsset, synchronous Resources path, or Loader's
 * asynchronous asset) passes through LoadFromCsv, which replaces the array with one record per
 * line of twenty comma-separated columns; SetTable installs a ready array instead. Each FindAt and
 * FindAllAt member is a linear scan on one field, and Find, Any, ToString and ToStrings read the
 * same array, so a load or SetTable must come first.
 */
using UnityEngine;
using System;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class PictureTable
	{
		/// <summary>
		/// Null until loaded; Items returns this very array, so a record replaced through it is
		/// seen by every lookup until the next load swaps in a new array.
		/// </summary>
		private static PictureMst[] mTable;

		/// <summary>テーブルデータセット</summary>
		public static void SetTable(PictureMst[] table)
		{
			mTable = table;
		}

		/// <summary>CSVファイルを解析して読み込む</summary>
		public static void LoadFromCsv(string csv)
		{
			// The piece after the final '\n' is never parsed: "row1\nrow2\n" gives three pieces
			// and num 2, so every row needs a trailing newline and the first line is read as data.
			string[] lines = csv.Split('\n');
			int num = lines.Length - 1;
			mTable = new PictureMst[num];
			
			for(int i=0; i<num; ++i) {
				string[] values = lines[i].Split(',');
				
				// Twenty columns are read by position, index 0 picture_id through index 19
				// ng_camera_pattern_ids; a shorter row throws IndexOutOfRangeException and leaves
				// mTable part-filled, while extra fields are ignored.
				int col = 0;
				int picture_id = values[col++].ToInt();
				int same_picture_id = values[col++].ToInt();
				string name = values[col++];
				RARITY_TYPE rarity_type = EnumUtils.Parse<RARITY_TYPE>(values[col++]);
				int type1 = values[col++].ToInt();
				int type2 = values[col++].ToInt();
				int type3 = values[col++].ToInt();
				int cost = values[col++].ToInt();
				ATTRIBUTE_TYPE attribute_type = EnumUtils.Parse<ATTRIBUTE_TYPE>(values[col++]);
				int burst_skill_id = values[col++].ToInt();
				int init_burst_skill_level = values[col++].ToInt();
				int accent_skill_id = values[col++].ToInt();
				int exp = values[col++].ToInt();
				int enhancement_price = values[col++].ToInt();
				int selling_price = values[col++].ToInt();
				// Rows are split on every comma, so a comment cannot contain one: a comment of
				// "a,b" puts "b" into image_filename and shifts every later column by one.
				string comment = values[col++];
				string image_filename = values[col++];
				int number = values[col++].ToInt();
				int name_sort_id = values[col++].ToInt();
				// Stored as the raw column text; if it held "1,2", only "1" would be kept, because
				// the row split has already consumed the comma.
				string ng_camera_pattern_ids = values[col++];
				
				mTable[i] = new PictureMst(picture_id, same_picture_id, name, rarity_type, type1, type2, type3, cost, attribute_type, burst_skill_id, init_burst_skill_level, accent_skill_id, exp, enhancement_price, selling_price, comment, image_filename, number, name_sort_id, ng_camera_pattern_ids);
			}
		}
		
		/// <summary>TextAssetを解析して読み込む</summary>
		public static void LoadFromTextAsset(TextAsset textAsset)
		{
			LoadFromCsv(textAsset.text);
		}

		/// <summary>AssetBundleからTextAssetを解析して読み込む</summary>
		public static void LoadFromAssetBundle(Action onCompleted=null)
		{
			// mTable keeps its previous value until this callback parses the asset, so lookups
			// should wait for onCompleted.
			Loader.LoadAsyncTextAsset("Master/picture", (textAsset)=>{
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		/// <summary>Resourcesフォルダからの同期読み込み</summary>
		public static void Load()
		{
			TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/picture");
			LoadFromCsv(textAsset.text);
		}

		/// <summary>ローカルデータからの同期読み込み</summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			// Same as Load apart from the LocalData/ prefix on the path, and it invokes
			// onCompleted once parsing returns.
			TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/picture");
			LoadFromCsv(textAsset.text);
			onCompleted.Call();
		}

		/// <summary>全部</summary>
		public static PictureMst[] Items { get { return mTable; } }

		/// <summary>
		/// Returns the first record in file order whose field matches, or null; Array.Find throws
		/// ArgumentNullException with no table set. Every FindAt member below works the same way on
		/// its own field.
		/// </summary>
		public static PictureMst FindAtPictureId(int picture_id)
		{
			return System.Array.Find(mTable, c => c.PictureId == picture_id);
		}

		/// <summary>
		/// If several rows share a SamePictureId, only the first in file order is returned;
		/// FindAllAtSamePictureId returns all of them.
		/// </summary>
		public static PictureMst FindAtSamePictureId(int same_picture_id)
		{
			return System.Array.Find(mTable, c => c.SamePictureId == same_picture_id);
		}

		public static PictureMst FindAtName(string name)
		{
			return System.Array.Find(mTable, c => c.Name == name);
		}

		public static PictureMst FindAtRarityType(RARITY_TYPE rarity_type)
		{
			return System.Array.Find(mTable, c => c.RarityType == rarity_type);
		}

		public static PictureMst FindAtType1(int type1)
		{
			return System.Array.Find(mTable, c => c.Type1 == type1);
		}

		public static PictureMst FindAtType2(int type2)
		{
			return System.Array.Find(mTable, c => c.Type2 == type2);
		}

		public static PictureMst FindAtType3(int type3)
		{
			return System.Array.Find(mTable, c => c.Type3 == type3);
		}

		public static PictureMst FindAtCost(int cost)
		{
			return System.Array.Find(mTable, c => c.Cost == cost);
		}

		public static PictureMst FindAtAttributeType(ATTRIBUTE_TYPE attribute_type)
		{
			return System.Array.Find(mTable, c => c.AttributeType == attribute_type);
		}

		public static PictureMst FindAtBurstSkillId(int burst_skill_id)
		{
			return System.Array.Find(mTable, c => c.BurstSkillId == burst_skill_id);
		}

		public static PictureMst FindAtInitBurstSkillLevel(int init_burst_skill_level)
		{
			return System.Array.Find(mTable, c => c.InitBurstSkillLevel == init_burst_skill_level);
		}

		public static PictureMst FindAtAccentSkillId(int accent_skill_id)
		{
			return System.Array.Find(mTable, c => c.AccentSkillId == accent_skill_id);
		}

		public static PictureMst FindAtExp(int exp)
		{
			return System.Array.Find(mTable, c => c.Exp == exp);
		}

		public static PictureMst FindAtEnhancementPrice(int enhancement_price)
		{
			return System.Array.Find(mTable, c => c.EnhancementPrice == enhancement_price);
		}

		public static PictureMst FindAtSellingPrice(int selling_price)
		{
			return System.Array.Find(mTable, c => c.SellingPrice == selling_price);
		}

		/// <summary>
		/// String fields compare with ==, which is ordinal and case-sensitive, so "Abc" does not
		/// match "abc".
		/// </summary>
		public static PictureMst FindAtComment(string comment)
		{
			return System.Array.Find(mTable, c => c.Comment == comment);
		}

		public static PictureMst FindAtImageFilename(string image_filename)
		{
			return System.Array.Find(mTable, c => c.ImageFilename == image_filename);
		}

		public static PictureMst FindAtNumber(int number)
		{
			return System.Array.Find(mTable, c => c.Number == number);
		}

		public static PictureMst FindAtNameSortId(int name_sort_id)
		{
			return System.Array.Find(mTable, c => c.NameSortId == name_sort_id);
		}

		public static PictureMst FindAtNgCameraPatternIds(string ng_camera_pattern_ids)
		{
			return System.Array.Find(mTable, c => c.NgCameraPatternIds == ng_camera_pattern_ids);
		}

		/// <summary>
		/// FindAllAt members return a new array each call, in file order, empty rather than null
		/// when nothing matches.
		/// </summary>
		public static PictureMst[] FindAllAtPictureId(int picture_id)
		{
			return System.Array.FindAll(mTable, c => c.PictureId == picture_id);
		}

		public static PictureMst[] FindAllAtSamePictureId(int same_picture_id)
		{
			return System.Array.FindAll(mTable, c => c.SamePictureId == same_picture_id);
		}

		public static PictureMst[] FindAllAtName(string name)
		{
			return System.Array.FindAll(mTable, c => c.Name == name);
		}

		public static PictureMst[] FindAllAtRarityType(RARITY_TYPE rarity_type)
		{
			return System.Array.FindAll(mTable, c => c.RarityType == rarity_type);
		}

		public static PictureMst[] FindAllAtType1(int type1)
		{
			return System.Array.FindAll(mTable, c => c.Type1 == type1);
		}

		public static PictureMst[] FindAllAtType2(int type2)
		{
			return System.Array.FindAll(mTable, c => c.Type2 == type2);
		}

		public static PictureMst[] FindAllAtType3(int type3)
		{
			return System.Array.FindAll(mTable, c => c.Type3 == type3);
		}

		public static PictureMst[] FindAllAtCost(int cost)
		{
			return System.Array.FindAll(mTable, c => c.Cost == cost);
		}

		public static PictureMst[] FindAllAtAttributeType(ATTRIBUTE_TYPE attribute_type)
		{
			return System.Array.FindAll(mTable, c => c.AttributeType == attribute_type);
		}

		public static PictureMst[] FindAllAtBurstSkillId(int burst_skill_id)
		{
			return System.Array.FindAll(mTable, c => c.BurstSkillId == burst_skill_id);
		}

		public static PictureMst[] FindAllAtInitBurstSkillLevel(int init_burst_skill_level)
		{
			return System.Array.FindAll(mTable, c => c.InitBurstSkillLevel == init_burst_skill_level);
		}

		public static PictureMst[] FindAllAtAccentSkillId(int accent_skill_id)
		{
			return System.Array.FindAll(mTable, c => c.AccentSkillId == accent_skill_id);
		}

		public static PictureMst[] FindAllAtExp(int exp)
		{
			return System.Array.FindAll(mTable, c => c.Exp == exp);
		}

		public static PictureMst[] FindAllAtEnhancementPrice(int enhancement_price)
		{
			return System.Array.FindAll(mTable, c => c.EnhancementPrice == enhancement_price);
		}

		public static PictureMst[] FindAllAtSellingPrice(int selling_price)
		{
			return System.Array.FindAll(mTable, c => c.SellingPrice == selling_price);
		}

		public static PictureMst[] FindAllAtComment(string comment)
		{
			return System.Array.FindAll(mTable, c => c.Comment == comment);
		}

		public static PictureMst[] FindAllAtImageFilename(string image_filename)
		{
			return System.Array.FindAll(mTable, c => c.ImageFilename == image_filename);
		}

		public static PictureMst[] FindAllAtNumber(int number)
		{
			return System.Array.FindAll(mTable, c => c.Number == number);
		}

		public static PictureMst[] FindAllAtNameSortId(int name_sort_id)
		{
			return System.Array.FindAll(mTable, c => c.NameSortId == name_sort_id);
		}

		public static PictureMst[] FindAllAtNgCameraPatternIds(string ng_camera_pattern_ids)
		{
			return System.Array.FindAll(mTable, c => c.NgCameraPatternIds == ng_camera_pattern_ids);
		}
		/// <summary>
		/// Uses the same predicate as FindAtPictureId, so both return the same record.
		/// </summary>
		public static PictureMst Find(int picture_id)
		{
			PictureMst item = System.Array.Find(mTable, c => c.PictureId == picture_id);
			return item;
		}
		/// <summary>
		/// Throws ArgumentNullException on a null table, unlike ToString and ToStrings, which
		/// return empty results.
		/// </summary>
		public static bool Any(int picture_id)
		{
			return mTable.Any(c => c.PictureId == picture_id);
		}
		/// <summary>
		/// Each record's own ToString output is joined by '\n'; returns an empty string before any
		/// table is set.
		/// </summary>
		public static string ToString()
		{
			if(mTable==null) return string.Empty;
			return mTable.Select(c=>c.ToString()).ConcatWith("\n");
		}
		
		/// <summary>
		/// Builds a fresh array, so changing it leaves the table untouched; empty before any load.
		/// </summary>
		public static string[] ToStrings()
		{
			if(mTable==null) return new string[]{};
			return mTable.Select(c=>c.ToString()).ToArray();
		}
	}	// class
}	// namespace
