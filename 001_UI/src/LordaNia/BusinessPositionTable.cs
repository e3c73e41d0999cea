/*
 * Holds an in-memory table of BusinessPositionMst rows and answers lookups against it. Rows come
 * from CSV text, read synchronously from Resources, from a LocalData Resources path, or
 * asynchronously through Loader from an asset bundle. Every route ends in LoadFromCsv, which
 * replaces the shared static array mTable; SetTable replaces it too. The Find and FindAll methods
 * scan that array linearly by one column, so a load must finish before any of them runs.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// BusinessPositionマスターデータ検索クラス
    /// </summary>
    public static class BusinessPositionTable
    {
        /// <summary>
        /// Shared by every method. It is null until SetTable or a load runs, and each load assigns
        /// a freshly built array.
        /// </summary>
        static BusinessPositionMst[] mTable;

        /// <summary>
        /// テーブルをセットします。
        /// </summary>
        /// <param name="table">テーブル.</param>
        public static void SetTable(BusinessPositionMst[] table)
        {
            // Keeps the caller's array reference as is, so later changes the caller makes to that
            // array show up in lookups.
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            // Builds one row for each '\n'-separated piece except the last, so every row, the
            // final one included, must end with '\n'. For "r1\nr2\n", Split yields three pieces
            // and two rows are built. The first line is parsed as data, so the text carries no
            // header row.
            string[] allLines = csv.Split ('\n');
            int count = allLines.Length - 1;
            
            // The array is assigned before parsing. If a row fails to parse, mTable is left
            // holding this partly filled array.
            mTable = new BusinessPositionMst[count];
            for (int i = 0; i < count; i++)
            {
                // Columns are fixed by position: 0 is the work char type, 1 is the business type,
                // then center x/y, left x/y and right x/y as integers. A row with fewer than eight
                // fields throws IndexOutOfRangeException.
                string[] parts = allLines[i].Split (',');
                var work_char_type = SydeRel.EnumUtils.Parse<WORK_CHAR_TYPE> (parts [0]);
                var business_type = SydeRel.EnumUtils.Parse<BUSINESS_TYPE> (parts [1]);
                var center_x = parts [2].ToInt ();
                var center_y = parts [3].ToInt ();
                var left_x = parts [4].ToInt ();
                var left_y = parts [5].ToInt ();
                var right_x = parts [6].ToInt ();
                var right_y = parts [7].ToInt ();
                
                mTable[i] = new BusinessPositionMst(
                    work_char_type
                    , business_type
                    , center_x
                    , center_y
                    , left_x
                    , left_y
                    , right_x
                    , right_y);
            }
        }
        
        /// <summary>
        /// Takes the asset's text and hands it to LoadFromCsv unchanged.
        /// </summary>
        public static void LoadFromTextAsset (UnityEngine.TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        /// <summary>
        /// AssetBundleからテーブルマスターデータをロードしてテーブルを作成します。
        /// </summary>
        /// <param name="onCompleted">ロード完了時に呼ばれます。</param>
        public static void LoadFromAssetBundle (System.Action onCompleted = null)
        {
            // The table is replaced only inside this callback, after the asynchronous load ends.
            // Lookups made before onCompleted fires still see the previous table or null.
            Loader.LoadAsyncTextAsset ("Master/business_position", (UnityEngine.TextAsset textAsset) => {
                LoadFromTextAsset (textAsset);
                onCompleted.Call ();
            });
        }

        /// <summary>
        /// Synchronous load from Resources at Master/business_position. Unlike the other loaders,
        /// it takes no completion callback.
        /// </summary>
        public static void Load ()
        {
            LoadFromCsv(SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("Master/business_position").text);
        }

        /// <summary>
        /// ローカルデータからテーブルマスターデータをロードしてテーブルを作成します。
        /// </summary>
        /// <param name="onCompleted">ロード完了時に呼ばれます。</param>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            // Parses the LocalData/Master copy before invoking onCompleted, so the callback runs
            // once the table is in place.
            LoadFromCsv(SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("LocalData/Master/business_position").text);
            onCompleted.Call ();
        }

        /// <summary>
        /// Returns the live array, not a copy. Changing its elements changes what every lookup
        /// sees.
        /// </summary>
        public static BusinessPositionMst[] Items
        {
            get {
                return mTable;
            }
        }

        /// <summary>
        /// work_char_typeから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtWorkCharType(WORK_CHAR_TYPE work_char_type)
        {
            // Returns the first row in CSV order whose work char type matches, or null when none
            // does. Like every lookup here, Array.Find throws ArgumentNullException if no table
            // has been set.
            return System.Array.Find(mTable, (c) => c.WorkCharType == work_char_type);
        }
        
        /// <summary>
        /// business_typeから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtBusinessType(BUSINESS_TYPE business_type)
        {
            return System.Array.Find(mTable, (c) => c.BusinessType == business_type);
        }
        
        /// <summary>
        /// center_xから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtCenterX(int center_x)
        {
            return System.Array.Find(mTable, (c) => c.CenterX == center_x);
        }
        
        /// <summary>
        /// center_yから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtCenterY(int center_y)
        {
            return System.Array.Find(mTable, (c) => c.CenterY == center_y);
        }
        
        /// <summary>
        /// left_xから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtLeftX(int left_x)
        {
            return System.Array.Find(mTable, (c) => c.LeftX == left_x);
        }
        
        /// <summary>
        /// left_yから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtLeftY(int left_y)
        {
            return System.Array.Find(mTable, (c) => c.LeftY == left_y);
        }
        
        /// <summary>
        /// right_xから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtRightX(int right_x)
        {
            return System.Array.Find(mTable, (c) => c.RightX == right_x);
        }
        
        /// <summary>
        /// right_yから該当するマスターを返します。
        /// </summary>
        public static BusinessPositionMst FindAtRightY(int right_y)
        {
            return System.Array.Find(mTable, (c) => c.RightY == right_y);
        }
        

		/// <summary>
		/// work_char_typeを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtWorkCharType(WORK_CHAR_TYPE work_char_type)
		{
			// Returns a new array holding every matching row in CSV order, empty when nothing
			// matches.
			return System.Array.FindAll(mTable, (c) => c.WorkCharType == work_char_type);
		}
		
		/// <summary>
		/// business_typeを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtBusinessType(BUSINESS_TYPE business_type)
		{
			return System.Array.FindAll(mTable, (c) => c.BusinessType == business_type);
		}
		
		/// <summary>
		/// center_xを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtCenterX(int center_x)
		{
			return System.Array.FindAll(mTable, (c) => c.CenterX == center_x);
		}
		
		/// <summary>
		/// center_yを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtCenterY(int center_y)
		{
			return System.Array.FindAll(mTable, (c) => c.CenterY == center_y);
		}
		
		/// <summary>
		/// left_xを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtLeftX(int left_x)
		{
			return System.Array.FindAll(mTable, (c) => c.LeftX == left_x);
		}
		
		/// <summary>
		/// left_yを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtLeftY(int left_y)
		{
			return System.Array.FindAll(mTable, (c) => c.LeftY == left_y);
		}
		
		/// <summary>
		/// right_xを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtRightX(int right_x)
		{
			return System.Array.FindAll(mTable, (c) => c.RightX == right_x);
		}
		
		/// <summary>
		/// right_yを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static BusinessPositionMst[] FindAllAtRightY(int right_y)
		{
			return System.Array.FindAll(mTable, (c) => c.RightY == right_y);
		}
		
        public static string ToString()
        {
            // Returns an empty string before any load instead of throwing.
            if (mTable == null) return string.Empty;
            // Each row is rendered through BusinessPositionMst.ToString, and the results are
            // passed to ConcatWith with a newline separator.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        
        public static string[] ToStrings()
        {
            // Returns an empty array rather than null when no table is loaded, and one string per
            // row otherwise.
            if (mTable == null) return new string[0];
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}
