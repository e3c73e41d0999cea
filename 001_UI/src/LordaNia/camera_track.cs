/*
 * Keeps one static CameraTrackMst array that all lookups share, replaced as a whole by SetTable or
 * by any loader. Every loader ends in LoadFromCsv, which builds one record per line from nine
 * comma-separated columns. The asynchronous loader fills the table only when its callback runs, so
 * lookups must wait for onCompleted. Each record turns its coordinates into Vector3 values and can
 * build a Live.Camera.CharaTrackMonitorSet from them.
 */
using SydeRel;
using System;
using System.Linq;
using UnityEngine;
using System.Xml.Serialization;

/// <summary>
/// カメラトラックテーブル
/// </summary>
namespace LordaNia
{
    public static class CameraTrackTable
    {
        /// <summary>
        /// テーブル。
        /// </summary>
        static CameraTrackMst[] mTable;

        /// <summary>
        /// カメラトラックテーブルを設定します。
        /// </summary>
        public static void SetTable( CameraTrackMst[] table )
        {
            // The array reference is stored as given, so later changes the caller makes to that
            // array show up in Items and in every Find.
            mTable = table;
        }

        /// <summary>
        /// CSVからテーブルを読み込みます。
        /// </summary>
        /// <param name="csv">CSV</param>
        public static void LoadFromCsv( string csv )
        {
            // Splitting on '\n' alone leaves any '\r' from CRLF text at the end of the ninth
            // column before it reaches ToFloat.
            var lines = csv.Split( '\n' );
            // The last split element is dropped on the assumption that the text ends in a newline.
            // For example, "a\nb\n" splits into three elements and gives two rows, while "a\nb"
            // loses row b. An empty string gives a zero-length table.
            var count = lines.Length - 1;
            // mTable is assigned before the loop, so if a row fails partway through, the table
            // keeps the rows parsed so far and null entries after them.
            mTable = new CameraTrackMst[count];
            for ( var i = 0; i < count; i++ )
            {
                // Every comma splits, with no quoting. A row with fewer than nine fields throws
                // IndexOutOfRangeException, and a later Find whose lambda reaches a null entry
                // throws NullReferenceException.
                var row = lines[i].Split( ',' );
                // Column order is fixed: type camera ID, camera X, Y, Z, look-at X, Y, Z, look
                // position, then FOV.
                var params0 = row[0].ToInt();
                var params1 = row[1].ToFloat();
                var params2 = row[2].ToFloat();
                var params3 = row[3].ToFloat();
                var params4 = row[4].ToFloat();
                var params5 = row[5].ToFloat();
                var params6 = row[6].ToFloat();
                // The eighth column must hold a POSITION_TYPE member name in the form
                // EnumUtils.Parse accepts.
                var params7 = EnumUtils.Parse<POSITION_TYPE>( row[7] );
                var params8 = row[8].ToFloat();
                mTable[i] = new CameraTrackMst( params0, params1, params2, params3, params4, params5, params6, params7, params8 );
            }
        }

        /// <summary>
        /// TextAssetからテーブルを読み込みます。
        /// </summary>
        /// <param name="textAsset">TextAsset</param>
        public static void LoadFromTextAsset( TextAsset textAsset )
        {
            // A null textAsset throws NullReferenceException here, before the table is touched.
            LoadFromCsv( textAsset.text );
        }

        /// <summary>
        /// AssetBundleからテーブルを読み込みます。
        /// </summary>
        /// <param name="onCompleted">読み込み完了時に実行する処理。</param>
        public static void LoadFromAssetBundle( Action onCompleted = null )
        {
            // Returns before the data arrives. Until the callback runs, mTable keeps its previous
            // value, which is null if nothing was loaded before.
            Loader.LoadAsyncTextAsset( "Master/camera_track", ( textAsset ) =>
            {
                LoadFromTextAsset( textAsset );
                // onCompleted runs only after the new table is in place, so code inside it can
                // query the table.
                onCompleted.Call();
                return;
            } );
        }

        /// <summary>
        /// Resourcesからテーブルを読み込みます。
        /// </summary>
        public static void Load()
        {
            // A synchronous load from Resources, with no completion callback.
            LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "Master/camera_track" ).text );
        }

        /// <summary>
        /// ローカルデータからテーブルを読み込みます。
        /// </summary>
        public static void LoadFromLocalData( Action onCompleted = null )
        {
            // A synchronous load from the LocalData path. onCompleted is invoked on the same call,
            // after parsing.
            LoadFromCsv( ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/camera_track" ).text );
            onCompleted.Call();
        }

        /// <summary>
        /// テーブルの配列。
        /// </summary>
        public static CameraTrackMst[] Items { get { return mTable; } }

        /// <summary>
        /// 戦技カメラIDを基に検索した CameraTrackMst。
        /// 戦技カメラID
        /// </summary>
        public static CameraTrackMst FindAtTypeCameraId( Int32 type_camera_id )
        {
            // Every Find method returns the first match in file order, or null if none matches.
            // Array.Find throws ArgumentNullException while mTable is still null.
            return System.Array.Find( mTable, c => c.TypeCameraId == type_camera_id );
        }

        /// <summary>
        /// カメラポジションＸを基に検索した CameraTrackMst。
        /// カメラポジションＸ
        /// </summary>
        public static CameraTrackMst FindAtCameraPosX( Single camera_pos_x )
        {
            // Floats are compared with ==, so only an exactly equal value matches, and NaN never
            // matches, not even a NaN stored in the table.
            return System.Array.Find( mTable, c => c.CameraPosX == camera_pos_x );
        }

        /// <summary>
        /// カメラポジションＹを基に検索した CameraTrackMst。
        /// カメラポジションＹ
        /// </summary>
        public static CameraTrackMst FindAtCameraPosY( Single camera_pos_y )
        {
            return System.Array.Find( mTable, c => c.CameraPosY == camera_pos_y );
        }

        /// <summary>
        /// カメラポジションＺを基に検索した CameraTrackMst。
        /// カメラポジションＺ
        /// </summary>
        public static CameraTrackMst FindAtCameraPosZ( Single camera_pos_z )
        {
            return System.Array.Find( mTable, c => c.CameraPosZ == camera_pos_z );
        }

        /// <summary>
        /// ルックアットＸを基に検索した CameraTrackMst。
        /// ルックアットＸ
        /// </summary>
        public static CameraTrackMst FindAtLookAtX( Single look_at_x )
        {
            return System.Array.Find( mTable, c => c.LookAtX == look_at_x );
        }

        /// <summary>
        /// ルックアットＹを基に検索した CameraTrackMst。
        /// ルックアットＹ
        /// </summary>
        public static CameraTrackMst FindAtLookAtY( Single look_at_y )
        {
            return System.Array.Find( mTable, c => c.LookAtY == look_at_y );
        }

        /// <summary>
        /// ルックアットＺを基に検索した CameraTrackMst。
        /// ルックアットＺ
        /// </summary>
        public static CameraTrackMst FindAtLookAtZ( Single look_at_z )
        {
            return System.Array.Find( mTable, c => c.LookAtZ == look_at_z );
        }

        /// <summary>
        /// ルックポジションを基に検索した CameraTrackMst。
        /// ルックポジション
        /// </summary>
        public static CameraTrackMst FindAtLookPosition( POSITION_TYPE look_position )
        {
            // Compares enum values, so a row matches only when its parsed member equals
            // look_position exactly.
            return System.Array.Find( mTable, c => c.LookPosition == look_position );
        }

        /// <summary>
        /// ＦＯＶを基に検索した CameraTrackMst。
        /// ＦＯＶ
        /// </summary>
        public static CameraTrackMst FindAtFov( Single fov )
        {
            return System.Array.Find( mTable, c => c.Fov == fov );
        }

        /// <summary>
        /// 戦技カメラIDを基に検索した CameraTrackMst の配列。
        /// 戦技カメラID
        /// </summary>
        public static CameraTrackMst[] FindAllAtTypeCameraId( Int32 type_camera_id )
        {
            // The FindAll methods return an empty array, not null, when nothing matches, and they
            // throw on a null table just as Find does.
            return System.Array.FindAll( mTable, c => c.TypeCameraId == type_camera_id );
        }

        /// <summary>
        /// カメラポジションＸを基に検索した CameraTrackMst の配列。
        /// カメラポジションＸ
        /// </summary>
        public static CameraTrackMst[] FindAllAtCameraPosX( Single camera_pos_x )
        {
            return System.Array.FindAll( mTable, c => c.CameraPosX == camera_pos_x );
        }

        /// <summary>
        /// カメラポジションＹを基に検索した CameraTrackMst の配列。
        /// カメラポジションＹ
        /// </summary>
        public static CameraTrackMst[] FindAllAtCameraPosY( Single camera_pos_y )
        {
            return System.Array.FindAll( mTable, c => c.CameraPosY == camera_pos_y );
        }

        /// <summary>
        /// カメラポジションＺを基に検索した CameraTrackMst の配列。
        /// カメラポジションＺ
        /// </summary>
        public static CameraTrackMst[] FindAllAtCameraPosZ( Single camera_pos_z )
        {
            return System.Array.FindAll( mTable, c => c.CameraPosZ == camera_pos_z );
        }

        /// <summary>
        /// ルックアットＸを基に検索した CameraTrackMst の配列。
        /// ルックアットＸ
        /// </summary>
        public static CameraTrackMst[] FindAllAtLookAtX( Single look_at_x )
        {
            return System.Array.FindAll( mTable, c => c.LookAtX == look_at_x );
        }

        /// <summary>
        /// ルックアットＹを基に検索した CameraTrackMst の配列。
        /// ルックアットＹ
        /// </summary>
        public static CameraTrackMst[] FindAllAtLookAtY( Single look_at_y )
        {
            return System.Array.FindAll( mTable, c => c.LookAtY == look_at_y );
        }

        /// <summary>
        /// ルックアットＺを基に検索した CameraTrackMst の配列。
        /// ルックアットＺ
        /// </summary>
        public static CameraTrackMst[] FindAllAtLookAtZ( Single look_at_z )
        {
            return System.Array.FindAll( mTable, c => c.LookAtZ == look_at_z );
        }

        /// <summary>
        /// ルックポジションを基に検索した CameraTrackMst の配列。
        /// ルックポジション
        /// </summary>
        public static CameraTrackMst[] FindAllAtLookPosition( POSITION_TYPE look_position )
        {
            return System.Array.FindAll( mTable, c => c.LookPosition == look_position );
        }

        /// <summary>
        /// ＦＯＶを基に検索した CameraTrackMst の配列。
        /// ＦＯＶ
        /// </summary>
        public static CameraTrackMst[] FindAllAtFov( Single fov )
        {
            return System.Array.FindAll( mTable, c => c.Fov == fov );
        }

        /// <summary>
        /// 指定した条件に合致する最初の要素の CameraTrackMst を検索します。
        /// </summary>
        public static CameraTrackMst Find( Int32 type_camera_id )
        {
            // Gives the same result as FindAtTypeCameraId, written with an explicitly typed
            // lambda.
            var result = System.Array.Find( mTable, ( CameraTrackMst c ) =>
            {
                return c.TypeCameraId == type_camera_id;
            } );
            return result;
        }

        /// <summary>
        /// 指定した条件に合致する要素が含まれているかどうかを検索します。
        /// </summary>
        public static bool Any( Int32 type_camera_id )
        {
            // Enumerable.Any throws ArgumentNullException on a null table instead of returning
            // false.
            return mTable.Any( c =>
            {
                return c.TypeCameraId == type_camera_id;
            } );
        }

        /// <summary>
        /// CameraTrackMst クラスのインスタンスの文字列表現を返します。
        /// </summary>
        public static String ToString()
        {
            // A table that was never loaded gives an empty string rather than an exception.
            if ( mTable == null )
            {
                return string.Empty;
            }
            // Each row's text is combined by ConcatWith with "\n" as the argument, so an empty
            // table also produces an empty-looking result.
            return mTable.Select( c => c.ToString() ).ConcatWith( "\n" );
        }

        /// <summary>
        /// CameraTrackMst クラスのインスタンスの文字列表現を string の配列で返します。
        /// </summary>
        public static string[] ToStrings()
        {
            // Returns an empty array rather than null, so callers can iterate without a null
            // check.
            if ( mTable == null )
            {
                return new string[0];
            }

            return mTable.Select( c => c.ToString() ).ToArray();
        }
    }

    /// <summary>
    /// CameraTrackMst クラス。
    /// </summary>
    [Serializable]
    public sealed class CameraTrackMst
    {
        /// <summary>
        /// Used by serializers, which fill the private fields afterwards; all coordinates and FOV
        /// stay 0 until then.
        /// </summary>
        public CameraTrackMst() { }
        /// <summary>
        /// The parameter order matches the CSV column order that LoadFromCsv reads.
        /// </summary>
        public CameraTrackMst( Int32 type_camera_id, Single camera_pos_x, Single camera_pos_y, Single camera_pos_z, Single look_at_x, Single look_at_y, Single look_at_z, POSITION_TYPE look_position, Single fov )
        {
            _typeCameraId = type_camera_id;
            _cameraPosX = camera_pos_x;
            _cameraPosY = camera_pos_y;
            _cameraPosZ = camera_pos_z;
            _lookAtX = look_at_x;
            _lookAtY = look_at_y;
            _lookAtZ = look_at_z;
            _lookPosition = look_position;
            _fov = fov;
        }

        /// <summary>
        /// 戦技カメラID
        /// </summary>
        [SerializeField]
        Int32 _typeCameraId;
        public Int32 TypeCameraId { get { return _typeCameraId; } }

        /// <summary>
        /// カメラポジションＸ
        /// </summary>
        [SerializeField]
        Single _cameraPosX;
        public Single CameraPosX { get { return _cameraPosX; } }

        /// <summary>
        /// カメラポジションＹ
        /// </summary>
        [SerializeField]
        Single _cameraPosY;
        public Single CameraPosY { get { return _cameraPosY; } }

        /// <summary>
        /// カメラポジションＺ
        /// </summary>
        [SerializeField]
        Single _cameraPosZ;
        public Single CameraPosZ { get { return _cameraPosZ; } }

        /// <summary>
        /// ルックアットＸ
        /// </summary>
        [SerializeField]
        Single _lookAtX;
        public Single LookAtX { get { return _lookAtX; } }

        /// <summary>
        /// ルックアットＹ
        /// </summary>
        [SerializeField]
        Single _lookAtY;
        public Single LookAtY { get { return _lookAtY; } }

        /// <summary>
        /// ルックアットＺ
        /// </summary>
        [SerializeField]
        Single _lookAtZ;
        public Single LookAtZ { get { return _lookAtZ; } }

        /// <summary>
        /// ルックポジション
        /// </summary>
        [SerializeField]
        POSITION_TYPE _lookPosition;
        public POSITION_TYPE LookPosition { get { return _lookPosition; } }

        /// <summary>
        /// ＦＯＶ
        /// </summary>
        [SerializeField]
        Single _fov;
        public Single Fov { get { return _fov; } }

        /// <summary>
        /// CameraTrackMst クラスのインスタンスの文字列表現を返します。
        /// </summary>
        public override String ToString()
        {
            // Calls the same ToJson, Unescape and ToShiftJis chain as the other master records,
            // with 4 as the second argument.
            return CJSONDataManager.ToJson( this, 4 ).Unescape().ToShiftJis();
        }

        /// <summary>
        ///  カメラの位置を返します。
        /// </summary>
        public Vector3 CameraPos { get { return new Vector3( CameraPosX, CameraPosY, CameraPosZ ); } }

        /// <summary>
        ///  カメラの視点を返します。
        /// </summary>
        public Vector3 LookAt { get { return new Vector3( LookAtX, LookAtY, LookAtZ ); } }

        /// <summary>
        /// Builds a new CharaTrackMonitorSet on every call from CameraPos, LookAt, LookPosition and
        /// Fov. For example, a row with camera 1,2,3 and look-at 0,1,0 passes Vector3(1,2,3) and
        /// Vector3(0,1,0). If no name is given, the empty string is passed.
        /// </summary>
        public Live.Camera.CharaTrackMonitorSet CreateCameraData( string name = "" )
        {
            return new Live.Camera.CharaTrackMonitorSet( name, CameraPos, LookAt, LookPosition, Fov );
        }

    }
}
