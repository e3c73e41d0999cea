/*
 * Keeps the fixed camera master data as a static array of CameraFixedMst and answers queries
 * against it. LoadFromCsv is the single parser: the Resources, LocalData and asset-bundle loaders
 * all hand it text, and SetTable can install a prepared array instead. Every query walks the array
 * from the start, so results follow file order and a load must have finished first. Find and Any
 * look up by type camera ID; the other Find and FindAll methods each compare a single column.
 */
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// Camera_fixedマスターデータ検索クラス
    /// </summary>
    public static class CameraFixedTable
    {
        /// <summary>
        /// Null until a load or SetTable runs. Each load swaps in a newly built array.
        /// </summary>
        static CameraFixedMst[] mTable;

        /// <summary>
        /// テーブルをセットします。
        /// </summary>
        /// <param name="table">テーブル.</param>
        public static void SetTable(CameraFixedMst[] table)
        {
            // Keeps the given reference without copying it.
            mTable = table;
        }

        public static void LoadFromCsv(string csv)
        {
            // Builds one row for each '\n'-separated piece except the last, so every row, the
            // final one included, needs a trailing newline. "1,...\n2,...\n" gives three pieces
            // and two rows. The first line is data, not a header.
            string[] allLines = csv.Split ('\n');
            int count = allLines.Length - 1;
            
            // Allocated before parsing, so a row that fails to parse leaves mTable set to this
            // partly filled array.
            mTable = new CameraFixedMst[count];
            for (int i = 0; i < count; i++)
            {
                // Column 0 is the integer ID. Columns 1 to 7 are floats for camera x/y/z, look-at
                // x/y/z and fov. A row with fewer than eight fields throws
                // IndexOutOfRangeException.
                string[] parts = allLines[i].Split (',');
                var type_camera_id = parts [0].ToInt ();
                var camera_pos_x = parts [1].ToFloat ();
                var camera_pos_y = parts [2].ToFloat ();
                var camera_pos_z = parts [3].ToFloat ();
                var look_at_x = parts [4].ToFloat ();
                var look_at_y = parts [5].ToFloat ();
                var look_at_z = parts [6].ToFloat ();
                var fov = parts [7].ToFloat ();
                
                mTable[i] = new CameraFixedMst(
                    type_camera_id
                    ,camera_pos_x
                    ,camera_pos_y
                    ,camera_pos_z
                    ,look_at_x
                    ,look_at_y
                    ,look_at_z
                    ,fov);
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
            // mTable changes only when this callback runs, so onCompleted marks the point after
            // which lookups see the new data.
            Loader.LoadAsyncTextAsset ("Master/camera_fixed", (UnityEngine.TextAsset textAsset) => {
                LoadFromTextAsset (textAsset);
                onCompleted.Call ();
            });
        }

        public static void Load ()
        {
            // Synchronous: reads Master/camera_fixed from Resources and parses it before
            // returning.
            LoadFromCsv(SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("Master/camera_fixed").text);
        }

        /// <summary>
        /// ローカルデータからテーブルマスターデータをロードしてテーブルを作成します。
        /// </summary>
        /// <param name="onCompleted">ロード完了時に呼ばれます。</param>
        public static void LoadFromLocalData(System.Action onCompleted = null)
        {
            // Reads the LocalData copy, parses it, then calls onCompleted on the same call stack.
            LoadFromCsv(SydeRel.ResourcesUtils.LoadWithLog<UnityEngine.TextAsset> ("LocalData/Master/camera_fixed").text);
            onCompleted.Call ();
        }

        public static CameraFixedMst[] Items
        {
            get {
                // Returns the live array itself, so edits to its elements affect all later
                // lookups.
                return mTable;
            }
        }

        /// <summary>
        /// type_camera_idから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtTypeCameraId(int type_camera_id)
        {
            // Returns the first row whose ID matches, or null. Array.Find throws
            // ArgumentNullException while no table is set.
            return System.Array.Find(mTable, (c) => c.TypeCameraId == type_camera_id);
        }
        
        /// <summary>
        /// camera_pos_xから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtCameraPosX(float camera_pos_x)
        {
            // Uses exact float equality with no tolerance. A query of 1.5f matches a cell parsed
            // as 1.5, but 1.4999f does not, and the same holds for every float lookup below.
            return System.Array.Find(mTable, (c) => c.CameraPosX == camera_pos_x);
        }
        
        /// <summary>
        /// camera_pos_yから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtCameraPosY(float camera_pos_y)
        {
            return System.Array.Find(mTable, (c) => c.CameraPosY == camera_pos_y);
        }
        
        /// <summary>
        /// camera_pos_zから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtCameraPosZ(float camera_pos_z)
        {
            return System.Array.Find(mTable, (c) => c.CameraPosZ == camera_pos_z);
        }
        
        /// <summary>
        /// look_at_xから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtLookAtX(float look_at_x)
        {
            return System.Array.Find(mTable, (c) => c.LookAtX == look_at_x);
        }
        
        /// <summary>
        /// look_at_yから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtLookAtY(float look_at_y)
        {
            return System.Array.Find(mTable, (c) => c.LookAtY == look_at_y);
        }
        
        /// <summary>
        /// look_at_zから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtLookAtZ(float look_at_z)
        {
            return System.Array.Find(mTable, (c) => c.LookAtZ == look_at_z);
        }
        
        /// <summary>
        /// fovから該当するマスターを返します。
        /// </summary>
        public static CameraFixedMst FindAtFov(float fov)
        {
            return System.Array.Find(mTable, (c) => c.Fov == fov);
        }
        

		/// <summary>
		/// type_camera_idを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtTypeCameraId(int type_camera_id)
		{
			// Returns a new array of the matches in file order, empty when nothing matches.
			return System.Array.FindAll(mTable, (c) => c.TypeCameraId == type_camera_id);
		}
		
		/// <summary>
		/// camera_pos_xを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtCameraPosX(float camera_pos_x)
		{
			return System.Array.FindAll(mTable, (c) => c.CameraPosX == camera_pos_x);
		}
		
		/// <summary>
		/// camera_pos_yを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtCameraPosY(float camera_pos_y)
		{
			return System.Array.FindAll(mTable, (c) => c.CameraPosY == camera_pos_y);
		}
		
		/// <summary>
		/// camera_pos_zを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtCameraPosZ(float camera_pos_z)
		{
			return System.Array.FindAll(mTable, (c) => c.CameraPosZ == camera_pos_z);
		}
		
		/// <summary>
		/// look_at_xを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtLookAtX(float look_at_x)
		{
			return System.Array.FindAll(mTable, (c) => c.LookAtX == look_at_x);
		}
		
		/// <summary>
		/// look_at_yを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtLookAtY(float look_at_y)
		{
			return System.Array.FindAll(mTable, (c) => c.LookAtY == look_at_y);
		}
		
		/// <summary>
		/// look_at_zを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtLookAtZ(float look_at_z)
		{
			return System.Array.FindAll(mTable, (c) => c.LookAtZ == look_at_z);
		}
		
		/// <summary>
		/// fovを指定して、条件に合致したマスターをすべて取得する。
		/// </summary>
		public static CameraFixedMst[] FindAllAtFov(float fov)
		{
			return System.Array.FindAll(mTable, (c) => c.Fov == fov);
		}
		

        public static CameraFixedMst Find (int type_camera_id)
        {
            // Same search as FindAtTypeCameraId: returns the earliest row with that ID, or null.
            var key = System.Array.Find(mTable, (c) => c.TypeCameraId == type_camera_id);
            return key;
        }

        public static bool Any (int type_camera_id)
        {
            // True when at least one row has the ID. Enumerable.Any throws ArgumentNullException
            // if no table is loaded.
            return mTable.Any(c => c.TypeCameraId == type_camera_id);
        }
        
        public static string ToString()
        {
            // Returns an empty string instead of throwing while mTable is null.
            if (mTable == null) return string.Empty;
            // Takes each row's JSON text from CameraFixedMst.ToString and joins the results
            // through ConcatWith with a newline.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }
        
        public static string[] ToStrings()
        {
            // Returns an empty array, not null, before any load.
            if (mTable == null) return new string[0];
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}
