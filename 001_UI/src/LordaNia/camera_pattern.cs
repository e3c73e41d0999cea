using SydeRel;
using System;
using System.Linq;
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// カメラパターンテーブル
/// </summary>
namespace LordaNia
{
    public static class CameraPatternTable
    {
        /// <summary>
        /// テーブル。
        /// </summary>
        static CameraPatternMst[] mTable;

        /// <summary>
        /// カメラパターンテーブルを設定します。
        /// </summary>
        public static void SetTable( CameraPatternMst[] table )
        {
            mTable = table;
        }

        /// <summary>
        /// CSVからテーブルを読み込みます。
        /// </summary>
        /// <param name="csv">CSV</param>
        public static void LoadFromCsv( string csv )
        {
            // Splitting on '\n' alone leaves any '\r' from CRLF files on the end of the last field
            // of each row, so the last column keeps that character unless the source uses LF line
            // endings.
            var lines = csv.Split( '\n' );
            // The last split element is dropped on the assumption that the text ends with a
            // newline; a file without a trailing newline loses its final row, and an empty string
            // yields a table of length zero.
            var count = lines.Length - 1;
            // The whole table is replaced on every load, so callers holding the old array from
            // Items keep seeing the previous data.
            mTable = new CameraPatternMst[count];
            for ( var i = 0; i < count; i++ )
            {
                // A row is split on every comma with no quoting support, so a name or description
                // containing a comma shifts later columns; a row with fewer than ten fields throws
                // IndexOutOfRangeException and leaves mTable partly filled with null entries.
                var row = lines[i].Split( ',' );
                var params0 = row[0].ToInt();
                // The second column must match a SWITCH_CAMERA_TYPE member name as EnumUtils.Parse
                // expects it.
                var params1 = EnumUtils.Parse<SWITCH_CAMERA_TYPE>( row[1] );
                var params2 = row[2].ToInt();
                var params3 = row[3];
                var params4 = row[4];
                var params5 = row[5];
                var params6 = row[6];
                var params7 = row[7];
                var params8 = row[8];
                var params9 = row[9];
                // Column order in the CSV is fixed: id, camera type, type camera id, name, desc,
                // then the small, middle, top and front image file names, then the usable position
                // list.
                mTable[i] = new CameraPatternMst( params0, params1, params2, params3, params4, params5, params6, params7, params8, params9 );
            }
        }

        /// <summary>
        /// TextAssetからテーブルを読み込みます。
        /// </summary>
        /// <param name="textAsset">TextAsset</param>
        public static void LoadFromTextAsset( TextAsset textAsset )
        {
            LoadFromCsv( textAsset.text );
        }

        /// <summary>
        /// AssetBundleからテーブルを読み込みます。
        /// </summary>
        /// <param name="onCompleted">読み込み完了時に実行する処理。</param>
        public static void LoadFromAssetBundle( Action onCompleted = null )
        {
            // Loading is asynchronous; mTable stays at its previous value until the callback runs,
            // so lookups made before onCompleted fires see old or null data.
            Loader.LoadAsyncTextAsset( "Master/camera_pattern", ( textAsset ) =>
            {
                LoadFromTextAsset( textAsset );
                // Call is used so that a null onCompleted is tolerated.
                onCompleted.Call();
                return;
            } );
        }

        /// <summary>
        /// Resourcesからテーブルを読み込みます。
        /// </summary>
        public static void Load()
        {
            // Synchronous load from Resources; a missing asset makes the text access throw.
            LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/camera_pattern" ).text );
        }

        /// <summary>
        /// ローカルデータからテーブルを読み込みます。
        /// </summary>
        public static void LoadFromLocalData( Action onCompleted = null )
        {
            LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/camera_pattern" ).text );
            onCompleted.Call();
        }

        /// <summary>
        /// テーブルの配列。
        /// </summary>
        public static CameraPatternMst[] Items { get { return mTable; } }

        /// <summary>
        /// カメラパターンIDを基に検索した CameraPatternMst。
        /// カメラパターンID
        /// </summary>
        public static CameraPatternMst FindAtCameraPatternId( Int32 camera_pattern_id )
        {
            // Every Find method returns the first match in file order, or null when nothing
            // matches; all of them throw ArgumentNullException if no table has been loaded or set
            // yet.
            return System.Array.Find( mTable, c => c.CameraPatternId == camera_pattern_id );
        }

        /// <summary>
        /// カメラタイプを基に検索した CameraPatternMst。
        /// カメラタイプ
        /// </summary>
        public static CameraPatternMst FindAtCameraType( SWITCH_CAMERA_TYPE camera_type )
        {
            return System.Array.Find( mTable, c => c.CameraType == camera_type );
        }

        /// <summary>
        /// 戦技カメラIDを基に検索した CameraPatternMst。
        /// 戦技カメラID
        /// </summary>
        public static CameraPatternMst FindAtTypeCameraId( Int32 type_camera_id )
        {
            return System.Array.Find( mTable, c => c.TypeCameraId == type_camera_id );
        }

        /// <summary>
        /// 名称を基に検索した CameraPatternMst。
        /// 名称
        /// </summary>
        public static CameraPatternMst FindAtName( String name )
        {
            return System.Array.Find( mTable, c => c.Name == name );
        }

        /// <summary>
        /// 説明を基に検索した CameraPatternMst。
        /// 説明
        /// </summary>
        public static CameraPatternMst FindAtDesc( String desc )
        {
            return System.Array.Find( mTable, c => c.Desc == desc );
        }

        /// <summary>
        /// 小画像ファイル名を基に検索した CameraPatternMst。
        /// 小画像ファイル名
        /// </summary>
        public static CameraPatternMst FindAtImageFilenameSmall( String image_filename_small )
        {
            return System.Array.Find( mTable, c => c.ImageFilenameSmall == image_filename_small );
        }

        /// <summary>
        /// 中画像ファイル名を基に検索した CameraPatternMst。
        /// 中画像ファイル名
        /// </summary>
        public static CameraPatternMst FindAtImageFilenameMiddle( String image_filename_middle )
        {
            return System.Array.Find( mTable, c => c.ImageFilenameMiddle == image_filename_middle );
        }

        /// <summary>
        /// 上画像ファイル名を基に検索した CameraPatternMst。
        /// 上画像ファイル名
        /// </summary>
        public static CameraPatternMst FindAtImageFilenameTop( String image_filename_top )
        {
            return System.Array.Find( mTable, c => c.ImageFilenameTop == image_filename_top );
        }

        /// <summary>
        /// 前画像ファイル名を基に検索した CameraPatternMst。
        /// 前画像ファイル名
        /// </summary>
        public static CameraPatternMst FindAtImageFilenameFront( String image_filename_front )
        {
            return System.Array.Find( mTable, c => c.ImageFilenameFront == image_filename_front );
        }

        /// <summary>
        /// 使用出来るポジションリストを基に検索した CameraPatternMst。
        /// 使用出来るポジションリスト
        /// </summary>
        public static CameraPatternMst FindAtCanUsePositionList( String can_use_position_list )
        {
            // The position list is compared as one whole string, so only an exact textual match is
            // found, not a single entry within the list.
            return System.Array.Find( mTable, c => c.CanUsePositionList == can_use_position_list );
        }

        /// <summary>
        /// カメラパターンIDを基に検索した CameraPatternMst の配列。
        /// カメラパターンID
        /// </summary>
        public static CameraPatternMst[] FindAllAtCameraPatternId( Int32 camera_pattern_id )
        {
            // The FindAll methods return an empty array, not null, when nothing matches.
            return System.Array.FindAll( mTable, c => c.CameraPatternId == camera_pattern_id );
        }

        /// <summary>
        /// カメラタイプを基に検索した CameraPatternMst の配列。
        /// カメラタイプ
        /// </summary>
        public static CameraPatternMst[] FindAllAtCameraType( SWITCH_CAMERA_TYPE camera_type )
        {
            return System.Array.FindAll( mTable, c => c.CameraType == camera_type );
        }

        /// <summary>
        /// 戦技カメラIDを基に検索した CameraPatternMst の配列。
        /// 戦技カメラID
        /// </summary>
        public static CameraPatternMst[] FindAllAtTypeCameraId( Int32 type_camera_id )
        {
            return System.Array.FindAll( mTable, c => c.TypeCameraId == type_camera_id );
        }

        /// <summary>
        /// 名称を基に検索した CameraPatternMst の配列。
        /// 名称
        /// </summary>
        public static CameraPatternMst[] FindAllAtName( String name )
        {
            return System.Array.FindAll( mTable, c => c.Name == name );
        }

        /// <summary>
        /// 説明を基に検索した CameraPatternMst の配列。
        /// 説明
        /// </summary>
        public static CameraPatternMst[] FindAllAtDesc( String desc )
        {
            return System.Array.FindAll( mTable, c => c.Desc == desc );
        }

        /// <summary>
        /// 小画像ファイル名を基に検索した CameraPatternMst の配列。
        /// 小画像ファイル名
        /// </summary>
        public static CameraPatternMst[] FindAllAtImageFilenameSmall( String image_filename_small )
        {
            return System.Array.FindAll( mTable, c => c.ImageFilenameSmall == image_filename_small );
        }

        /// <summary>
        /// 中画像ファイル名を基に検索した CameraPatternMst の配列。
        /// 中画像ファイル名
        /// </summary>
        public static CameraPatternMst[] FindAllAtImageFilenameMiddle( String image_filename_middle )
        {
            return System.Array.FindAll( mTable, c => c.ImageFilenameMiddle == image_filename_middle );
        }

        /// <summary>
        /// 上画像ファイル名を基に検索した CameraPatternMst の配列。
        /// 上画像ファイル名
        /// </summary>
        public static CameraPatternMst[] FindAllAtImageFilenameTop( String image_filename_top )
        {
            return System.Array.FindAll( mTable, c => c.ImageFilenameTop == image_filename_top );
        }

        /// <summary>
        /// 前画像ファイル名を基に検索した CameraPatternMst の配列。
        /// 前画像ファイル名
        /// </summary>
        public static CameraPatternMst[] FindAllAtImageFilenameFront( String image_filename_front )
        {
            return System.Array.FindAll( mTable, c => c.ImageFilenameFront == image_filename_front );
        }

        /// <summary>
        /// 使用出来るポジションリストを基に検索した CameraPatternMst の配列。
        /// 使用出来るポジションリスト
        /// </summary>
        public static CameraPatternMst[] FindAllAtCanUsePositionList( String can_use_position_list )
        {
            return System.Array.FindAll( mTable, c => c.CanUsePositionList == can_use_position_list );
        }

        /// <summary>
        /// 指定した条件に合致する最初の要素の CameraPatternMst を検索します。
        /// </summary>
        public static CameraPatternMst Find( Int32 camera_pattern_id )
        {
            var result = System.Array.Find( mTable, ( CameraPatternMst c ) =>
            {
                return c.CameraPatternId == camera_pattern_id;
            } );
            return result;
        }

        /// <summary>
        /// 指定した条件に合致する要素が含まれているかどうかを検索します。
        /// </summary>
        public static bool Any( Int32 camera_pattern_id )
        {
            // Unlike Array.Find, this LINQ call throws ArgumentNullException on a null table
            // rather than returning false.
            return mTable.Any( c =>
            {
                return c.CameraPatternId == camera_pattern_id;
            } );
        }

        /// <summary>
        /// CameraPatternMst クラスのインスタンスの文字列表現を返します。
        /// </summary>
        public static String ToString()
        {
            if ( mTable == null )
            {
                return string.Empty;
            }
            // Rows are joined with "\n", so a table with zero rows gives an empty string just like
            // an unloaded one.
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        /// <summary>
        /// CameraPatternMst クラスのインスタンスの文字列表現を string の配列で返します。
        /// </summary>
        public static string[] ToStrings()
        {
            if ( mTable == null )
            {
                return new string[0];
            }

            return mTable.Select( c => c.ToString() ).ToArray();
        }
    }

#if false // CameraPatternMst is built once, from CameraPatternMst.cs, which also has the CanUsePositionTypeList its callers read
    /// <summary>
    /// CameraPatternMst クラス。
    /// </summary>
    [Serializable]
    public sealed class CameraPatternMst
    {
        /// <summary>
        /// The parameterless constructor leaves every field at its default for the serializer to
        /// fill in.
        /// </summary>
        public CameraPatternMst() { }
        public CameraPatternMst( Int32 camera_pattern_id, SWITCH_CAMERA_TYPE camera_type, Int32 type_camera_id, String name, String desc, String image_filename_small, String image_filename_middle, String image_filename_top, String image_filename_front, String can_use_position_list )
        {
            _cameraPatternId = camera_pattern_id;
            _cameraType = camera_type;
            _typeCameraId = type_camera_id;
            _name = name;
            _desc = desc;
            _imageFilenameSmall = image_filename_small;
            _imageFilenameMiddle = image_filename_middle;
            _imageFilenameTop = image_filename_top;
            _imageFilenameFront = image_filename_front;
            _canUsePositionList = can_use_position_list;
        }

        /// <summary>
        /// カメラパターンID
        /// </summary>
        [SerializeField]
        Int32 _cameraPatternId;
        public Int32 CameraPatternId { get { return _cameraPatternId; } }

        /// <summary>
        /// カメラタイプ
        /// </summary>
        [SerializeField]
        SWITCH_CAMERA_TYPE _cameraType;
        public SWITCH_CAMERA_TYPE CameraType { get { return _cameraType; } }

        /// <summary>
        /// 戦技カメラID
        /// </summary>
        [SerializeField]
        Int32 _typeCameraId;
        public Int32 TypeCameraId { get { return _typeCameraId; } }

        /// <summary>
        /// 名称
        /// </summary>
        [SerializeField]
        String _name;
        public String Name { get { return _name; } }

        /// <summary>
        /// 説明
        /// </summary>
        [SerializeField]
        String _desc;
        public String Desc { get { return _desc; } }

        /// <summary>
        /// 小画像ファイル名
        /// </summary>
        [SerializeField]
        String _imageFilenameSmall;
        public String ImageFilenameSmall { get { return _imageFilenameSmall; } }

        /// <summary>
        /// 中画像ファイル名
        /// </summary>
        [SerializeField]
        String _imageFilenameMiddle;
        public String ImageFilenameMiddle { get { return _imageFilenameMiddle; } }

        /// <summary>
        /// 上画像ファイル名
        /// </summary>
        [SerializeField]
        String _imageFilenameTop;
        public String ImageFilenameTop { get { return _imageFilenameTop; } }

        /// <summary>
        /// 前画像ファイル名
        /// </summary>
        [SerializeField]
        String _imageFilenameFront;
        public String ImageFilenameFront { get { return _imageFilenameFront; } }

        /// <summary>
        /// 使用出来るポジションリスト
        /// </summary>
        [SerializeField]
        String _canUsePositionList;
        public String CanUsePositionList { get { return _canUsePositionList; } }

        /// <summary>
        /// CameraPatternMst クラスのインスタンスの文字列表現を返します。
        /// </summary>
        public override String ToString()
        {
            // Each row is written as JSON at depth 4, then unescaped and converted to Shift-JIS
            // for readable Japanese text.
            return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
        }

    }
#endif
}
