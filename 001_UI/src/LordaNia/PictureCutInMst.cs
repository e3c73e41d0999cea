/*
 * Holds the picture cut-in master data: PictureCutInMst is one serializable record with an id, a
 * name, and an in and an out CUTIN_TYPE, each with a float time, and PictureCutInTable keeps every
 * record in one static array. Each loader (CSV text, TextAsset, synchronous Resources path, or
 * Loader's asynchronous asset) ends in LoadFromCsv, which rebuilds that array, while SetTable
 * installs a ready one. Find, FindAll and Any all read the same array, so a load or SetTable must
 * run before they are called.
 */
using System;
using UnityEngine;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	/// <summary>
	/// Private SerializeField fields let Unity's serializer fill the record through the empty
	/// constructor, while code sees only getters; the CSV loader uses the six-argument constructor
	/// instead.
	/// </summary>
	[Serializable]
	public sealed class PictureCutInMst
	{
		[SerializeField] private int _pictureCutinId;
		[SerializeField] private string _name;
		[SerializeField] private CUTIN_TYPE _cutinType;
		[SerializeField] private float _cutinTime;
		[SerializeField] private CUTIN_TYPE _cutoutType;
		[SerializeField] private float _cutoutTime;
		
		public PictureCutInMst() {}
		public PictureCutInMst(int picture_cutin_id, string name, CUTIN_TYPE cutin_type, float cutin_time, CUTIN_TYPE cutout_type, float cutout_time)
		{
			_pictureCutinId = picture_cutin_id;
			_name = name;
			_cutinType = cutin_type;
			_cutinTime = cutin_time;
			_cutoutType = cutout_type;
			_cutoutTime = cutout_time;
		}

		public int PictureCutinId { get { return _pictureCutinId; } }

		
		public string Name { get { return _name; } }

		
		public CUTIN_TYPE CutinType { get { return _cutinType; } }

		
		public float CutinTime { get { return _cutinTime; } }

		
		public CUTIN_TYPE CutoutType { get { return _cutoutType; } }

		
		public float CutoutTime { get { return _cutoutTime; } }

		/// <summary>
		/// Gives the per-record text that the table's ToString and ToStrings collect.
		/// </summary>
		public override string ToString()
		{
			return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
		}
	}
	
	public static class PictureCutInTable
	{
		/// <summary>
		/// Null until SetTable or a load runs; each load replaces it whole rather than appending.
		/// </summary>
		private static PictureCutInMst[] mTable;

		/// <summary>テーブルデータセット</summary>
		public static void SetTable(PictureCutInMst[] table)
		{
			mTable = table;
		}

		/// <summary>CSVファイルを解析して読み込む</summary>
		public static void LoadFromCsv(string csv)
		{
			// Splitting on '\n' and dropping the last piece means every row must end with a
			// newline: two rows each ending in '\n' give three pieces, num is 2, and the empty
			// tail is never parsed. No header row is skipped, so the first line is data.
			string[] lines = csv.Split('\n');
			int num = lines.Length - 1;
			mTable = new PictureCutInMst[num];
			
			for(int i=0; i<num; ++i) {
				string[] values = lines[i].Split(',');
				
				// Columns are read by position in constructor order; a row with fewer than six
				// fields throws IndexOutOfRangeException after mTable has already been replaced,
				// leaving it part-filled, and extra fields are ignored.
				int col = 0;
				int picture_cutin_id = values[col++].ToInt();
				string name = values[col++];
				CUTIN_TYPE cutin_type = EnumUtils.Parse<CUTIN_TYPE>(values[col++]);
				float cutin_time = values[col++].ToFloat();
				CUTIN_TYPE cutout_type = EnumUtils.Parse<CUTIN_TYPE>(values[col++]);
				float cutout_time = values[col++].ToFloat();
				
				mTable[i] = new PictureCutInMst(picture_cutin_id, name, cutin_type, cutin_time, cutout_type, cutout_time);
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
			Loader.LoadAsyncTextAsset("Master/picture_cut_in", (textAsset)=>{
				LoadFromTextAsset(textAsset);
				onCompleted.Call();
			});
		}

		/// <summary>Resourcesフォルダからの同期読み込み</summary>
		public static void Load()
		{
			TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("Master/picture_cut_in");
			LoadFromCsv(textAsset.text);
		}

		/// <summary>ローカルデータからの同期読み込み</summary>
		public static void LoadFromLocalData(Action onCompleted = null)
		{
			TextAsset textAsset = ResourcesUtils.LoadWithLog<TextAsset>("LocalData/Master/picture_cut_in");
			LoadFromCsv(textAsset.text);
			onCompleted.Call();
		}

		/// <summary>全部</summary>
		public static PictureCutInMst[] Items { get { return mTable; } }

		/// <summary>
		/// Linear scan returning the first match in file order, or null if none matches; Array.Find
		/// throws ArgumentNullException while no table is set.
		/// </summary>
		public static PictureCutInMst FindAtPictureCutinId(int picture_cutin_id)
		{
			return System.Array.Find(mTable, c => c.PictureCutinId == picture_cutin_id);
		}

		public static PictureCutInMst FindAtName(string name)
		{
			return System.Array.Find(mTable, c => c.Name == name);
		}

		public static PictureCutInMst FindAtCutinType(CUTIN_TYPE cutin_type)
		{
			return System.Array.Find(mTable, c => c.CutinType == cutin_type);
		}

		/// <summary>
		/// Floats are compared with ==, so the argument must equal the parsed value exactly.
		/// </summary>
		public static PictureCutInMst FindAtCutinTime(float cutin_time)
		{
			return System.Array.Find(mTable, c => c.CutinTime == cutin_time);
		}

		public static PictureCutInMst FindAtCutoutType(CUTIN_TYPE cutout_type)
		{
			return System.Array.Find(mTable, c => c.CutoutType == cutout_type);
		}

		public static PictureCutInMst FindAtCutoutTime(float cutout_time)
		{
			return System.Array.Find(mTable, c => c.CutoutTime == cutout_time);
		}

		/// <summary>
		/// FindAll variants return a new array each call, empty rather than null when nothing
		/// matches.
		/// </summary>
		public static PictureCutInMst[] FindAllAtPictureCutinId(int picture_cutin_id)
		{
			return System.Array.FindAll(mTable, c => c.PictureCutinId == picture_cutin_id);
		}

		public static PictureCutInMst[] FindAllAtName(string name)
		{
			return System.Array.FindAll(mTable, c => c.Name == name);
		}

		public static PictureCutInMst[] FindAllAtCutinType(CUTIN_TYPE cutin_type)
		{
			return System.Array.FindAll(mTable, c => c.CutinType == cutin_type);
		}

		public static PictureCutInMst[] FindAllAtCutinTime(float cutin_time)
		{
			return System.Array.FindAll(mTable, c => c.CutinTime == cutin_time);
		}

		public static PictureCutInMst[] FindAllAtCutoutType(CUTIN_TYPE cutout_type)
		{
			return System.Array.FindAll(mTable, c => c.CutoutType == cutout_type);
		}

		public static PictureCutInMst[] FindAllAtCutoutTime(float cutout_time)
		{
			return System.Array.FindAll(mTable, c => c.CutoutTime == cutout_time);
		}
		public static PictureCutInMst Find(int picture_cutin_id)
		{
			PictureCutInMst item = System.Array.Find(mTable, c => c.PictureCutinId == picture_cutin_id);
			return item;
		}
		/// <summary>
		/// Enumerable.Any throws ArgumentNullException on a null table, unlike ToString and
		/// ToStrings, which return empty results.
		/// </summary>
		public static bool Any(int picture_cutin_id)
		{
			return mTable.Any(c => c.PictureCutinId == picture_cutin_id);
		}
		/// <summary>
		/// Joins each record's text with '\n'; returns an empty string before any table is set.
		/// </summary>
		public static string ToString()
		{
			if(mTable==null) return string.Empty;
			return mTable.Select(c=>c.ToString()).ConcatWith("\n");
		}
		
		public static string[] ToStrings()
		{
			if(mTable==null) return new string[]{};
			return mTable.Select(c=>c.ToString()).ToArray();
		}
	}	// class
}	// namespace
