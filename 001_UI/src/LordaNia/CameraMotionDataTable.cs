/*
 * Holds the camera motion master data as a static array of CameraMotionDataMst and serves lookups
 * over it. Text from Resources, from the LocalData copy or from an asset bundle passes through
 * LoadFromCsv, which rebuilds the whole array; SetTable installs a ready array instead. Queries
 * scan in file order and need a loaded table. Find and Any look up by type camera ID.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// Camera_motion_dataマスターデータ検索クラス
    /// </summary>
    public static class CameraMotionDataTable
    {
        /// <summary>
        /// Null until loaded, and replaced whole on every load.
        /// </summary>
        static CameraMotionDataMst[] mTable;

        /// <summary>
        /// テーブルをセットします。
        /// </summary>
        /// <param name="table">テーブル.</param>
        public static void SetTable(CameraMotionDataMst[] table)
        {
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            string[] allLines = csv.Split ('\n');
            // Builds one row for each '\n'-separated piece except the last, so each row must end
            // with a newline. Text holding one row and a trailing '\n' splits into two pieces and
            // yields one row.
            int count = allLines.Length - 1;
            
            mTable = new CameraMotionDataMst[count];
            for (int i = 0; i < count; i++)
            {
                // There are three columns: an integer ID, the motion file name taken verbatim with
                // no trimming, and a POSITION_TYPE parsed from its text by EnumUtils.
                string[] parts = allLines[i].Split (',');
                var type_camera_id = parts [0].ToInt ();
                var motion_file_name = parts [1];
				var look_position = SydeRel.EnumUtils.Parse<POSITION_TYPE>(parts[2]);
                
                mTable[i] = new CameraMotionDataMst(
                    type_camera_id
                    ,motion_file_name
                    ,look_position);
            }
        }
        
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
            // The table is swapped inside the callback, so lookups return the new data only once
            // onCompleted runs.
            Loader.LoadAsyncTextAsset ("Master/camera_motion_data", (UnityEngine.TextAsset textAsset) => {
                LoadFromTextAsset (textAsset);
                onCompleted.Call ();
            });
        }

        public static void Load ()
        {
            LoadFromCsv(SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("Master/camera_motion_data").text);
        }

        /// <summary>
        /// ローカルデータからテーブルマスターデータをロードしてテーブルを作成します。
        /// </summary>
        /// <param name="onCompleted">ロード完了時に呼ばれます。</param>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            LoadFromCsv(SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("LocalData/Master/camera_motion_data").text);
            // Runs synchronously, after parsing has finished.
            onCompleted.Call ();
        }

        public static CameraMotionDataMst[] Items
        {
            get {
                return mTable;
            }
        }

        /// <summary>
        /// type_camera_idから該当するマスターを返します。
        /// </summary>
        public static CameraMotionDataMst FindAtTypeCameraId(int type_camera_id)
        {
            return System.Array.Find(mTable, (c) => c.TypeCameraId == type_camera_id);
        }
        
        /// <summary>
        /// motion_file_nameから該当するマスターを返します。
        /// </summary>
        public static CameraMotionDataMst FindAtMotionFileName(string motion_file_name)
        {
            // String == is ordinal and case-sensitive, so "Cam" does not match "cam".
            return System.Array.Find(mTable, (c) => c.MotionFileName == motion_file_name);
        }
        
        /// <summary>
        /// look_positionから該当するマスターを返します。
        /// </summary>
        public static CameraMotionDataMst FindAtLookPosition(POSITION_TYPE look_position)
        {
            // Returns the first row in file order with that look position, or null.
            return System.Array.Find(mTable, (c) => c.LookPosition == look_position);
        }
        

		/// <summary>
		/// type_camera_idを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraMotionDataMst[] FindAllAtTypeCameraId(int type_camera_id)
		{
			return System.Array.FindAll(mTable, (c) => c.TypeCameraId == type_camera_id);
		}
		
		/// <summary>
		/// motion_file_nameを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraMotionDataMst[] FindAllAtMotionFileName(string motion_file_name)
		{
			// Returns a new array of the matches, empty when there are none.
			return System.Array.FindAll(mTable, (c) => c.MotionFileName == motion_file_name);
		}
		
		/// <summary>
		/// look_positionを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraMotionDataMst[] FindAllAtLookPosition(POSITION_TYPE look_position)
		{
			return System.Array.FindAll(mTable, (c) => c.LookPosition == look_position);
		}
		

        public static CameraMotionDataMst Find (int type_camera_id)
        {
            // Returns the earliest row with the ID, or null. Several rows may share an ID;
            // FindAllAtTypeCameraId returns all of them.
            var key = System.Array.Find(mTable, (c) => c.TypeCameraId == type_camera_id);
            return key;
        }

        public static bool Any (int type_camera_id)
        {
            // Enumerable.Any throws ArgumentNullException if no table is loaded.
            return mTable.Any(c => c.TypeCameraId == type_camera_id);
        }
        
        public static string ToString()
        {
            // Returns an empty string rather than throwing when nothing is loaded.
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
