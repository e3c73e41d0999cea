using SydeRel;
using System;
using System.Linq;

namespace LordaNia
{
    /// <summary>
    /// キャラクターマスタ参照用クラス
    /// </summary>
    /// <remarks>
    /// 本ファイルは自動生成のため編集不可
    /// </remarks>
    public static class CharTable
    {
        /// <summary>
        /// テーブル
        /// </summary>
        private static CharMst[] mTable;

        /// <summary>
        /// マスタデータのセット
        /// </summary>
        /// <param name="table"></param>
        public static void SetTable(CharMst[] table)
        {
            // Replaces the whole table by reference, so the caller's array becomes the table and
            // later changes to it show through every lookup.
            mTable = table;
        }

        /// <summary>
        /// データテーブルの読み込み
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // csvの行ごとのデータを格納する配列
            // 一行ずつに分割
            string[] lines = csv.Split('\n');

            // データ常用ループ用の変数
            // 実際のマスタ数+1(空行があるため)
            var length = lines.Length - 1;

            // テーブルサイズを取得
            mTable = new CharMst[length];

            for (var i = 0; i < length; i++)
            {
                // 行ごとのデータを配列に格納
                var ele = lines[i].Split(',');

                // キャラID
                var charid = ele[0].ToInt();
				// 名前（姓）
				var firstname = ele[1];
				// フルネーム
				var name = ele[2];
				// よみ（姓）
				var firstkana = ele[3];
				// よみ（名）
				var lastkana = ele[4];
				// アドベンチャー表記
				var adventurename = ele[5];
				// 身長
				var height = ele[6];
				// 体重
				var weight = ele[7];
				// スタイル
				var figure = ele[8];
				// 血液型
				var bloodgroup = ele[9];
				// 年齢
				var age = ele[10];
				// 誕生日
				var birthday = ele[11];
				// 自己紹介欄
				var description = ele[12];
				// 声優
				var cv = ele[13];
				// アドレス帳の名前
				var addressname = ele[14];
				// 音声フォルダ
				var foldername = ele[15];
				// セリフ音声ファイル名
				var voicename = ele[16];
				// 服のサイズタイプ	"1 -> S  2 -> M  3 -> D"
				BODY_SIZE_TYPE bodysize = EnumUtils.Parse<BODY_SIZE_TYPE>(ele[17]);
				// 制服服フォルダ
				var defaultclothes = ele[18];
				// 制服アクセフォルダ
				var defaultacc = ele[19];
                // Row order in the file is kept, so the Find methods return the earliest matching
                // row.
                mTable[i] = new CharMst(charid, firstname, name, firstkana, lastkana, adventurename, height, weight, figure, bloodgroup, age, birthday, description, cv, addressname, foldername, voicename, bodysize, defaultclothes, defaultacc);
            }
        }

        public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
        {
            // The asset must be non-null. Its text is parsed in the same CSV layout as
            // LoadFromCsv.
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            // Loading is asynchronous. The table keeps its previous contents, or stays null, until
            // this callback runs.
            Loader.LoadAsyncTextAsset("Master/char", (textAsset) =>
            {
                // The table is parsed before onCompleted is invoked, so the callback always sees
                // the new rows.
                LoadFromTextAsset(textAsset);
                onCompleted.Call();
            });
        }

        /// <summary>
        /// アプリのDataフォルダからマスタデータを読む
        /// </summary>
        public static void Load()
        {
            // Reads "Master/char" through ResourcesUtils synchronously and replaces the table in
            // one step.
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("Master/char").text);
        }

        /// <summary>
        /// ローカルデータの参照先を切り替える
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            // Reads the "LocalData" copy of the same table. The callback runs only after parsing
            // finishes on this same call.
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("LocalData/Master/char").text);
            onCompleted.Call();
        }

        /// <summary>
        /// 読み込んだマスタ内容
        /// </summary>
        public static CharMst[] Items
        {
            // Returns the live array, not a copy. It is null until one of the load or set methods
            // has run.
            get { return mTable; }
        }

        /// <summary>
        /// キャラIDが一致したデータを返す
        /// </summary>
        /// <param name="char_id">キャラID</param>
        public static CharMst FindAtCharId(int char_id)
        {
            // Array.Find returns null when no row matches, and throws ArgumentNullException if the
            // table was never loaded. The same two rules apply to every FindAt method below.
            return Array.Find(mTable, c => c.CharId == char_id);
        }
        /// <summary>
        /// 名前（姓）が一致したデータを返す
        /// </summary>
        /// <param name="first_name">名前（姓）</param>
        public static CharMst FindAtFirstName(string first_name)
        {
            // Uses ordinal string equality, so case and any trailing '\r' must match exactly.
            return Array.Find(mTable, c => c.FirstName == first_name);
        }
        /// <summary>
        /// フルネームが一致したデータを返す
        /// </summary>
        /// <param name="name">フルネーム</param>
        public static CharMst FindAtName(string name)
        {
            return Array.Find(mTable, c => c.Name == name);
        }
        /// <summary>
        /// よみ（姓）が一致したデータを返す
        /// </summary>
        /// <param name="first_name_kana">よみ（姓）</param>
        public static CharMst FindAtFirstNameKana(string first_name_kana)
        {
            return Array.Find(mTable, c => c.FirstNameKana == first_name_kana);
        }
        /// <summary>
        /// よみ（名）が一致したデータを返す
        /// </summary>
        /// <param name="last_name_kana">よみ（名）</param>
        public static CharMst FindAtLastNameKana(string last_name_kana)
        {
            return Array.Find(mTable, c => c.LastNameKana == last_name_kana);
        }
        /// <summary>
        /// アドベンチャー表記が一致したデータを返す
        /// </summary>
        /// <param name="adventure_name">アドベンチャー表記</param>
        public static CharMst FindAtAdventureName(string adventure_name)
        {
            return Array.Find(mTable, c => c.AdventureName == adventure_name);
        }
        /// <summary>
        /// 身長が一致したデータを返す
        /// </summary>
        /// <param name="height">身長</param>
        public static CharMst FindAtHeight(string height)
        {
            return Array.Find(mTable, c => c.Height == height);
        }
        /// <summary>
        /// 体重が一致したデータを返す
        /// </summary>
        /// <param name="weight">体重</param>
        public static CharMst FindAtWeight(string weight)
        {
            return Array.Find(mTable, c => c.Weight == weight);
        }
        /// <summary>
        /// スタイルが一致したデータを返す
        /// </summary>
        /// <param name="figure">スタイル</param>
        public static CharMst FindAtFigure(string figure)
        {
            return Array.Find(mTable, c => c.Figure == figure);
        }
        /// <summary>
        /// 血液型が一致したデータを返す
        /// </summary>
        /// <param name="blood_group">血液型</param>
        public static CharMst FindAtBloodGroup(string blood_group)
        {
            return Array.Find(mTable, c => c.BloodGroup == blood_group);
        }
        /// <summary>
        /// 年齢が一致したデータを返す
        /// </summary>
        /// <param name="age">年齢</param>
        public static CharMst FindAtAge(string age)
        {
            return Array.Find(mTable, c => c.Age == age);
        }
        /// <summary>
        /// 誕生日が一致したデータを返す
        /// </summary>
        /// <param name="birthday">誕生日</param>
        public static CharMst FindAtBirthday(string birthday)
        {
            return Array.Find(mTable, c => c.Birthday == birthday);
        }
        /// <summary>
        /// 自己紹介欄が一致したデータを返す
        /// </summary>
        /// <param name="description">自己紹介欄</param>
        public static CharMst FindAtDescription(string description)
        {
            return Array.Find(mTable, c => c.Description == description);
        }
        /// <summary>
        /// 声優が一致したデータを返す
        /// </summary>
        /// <param name="cv">声優</param>
        public static CharMst FindAtCv(string cv)
        {
            return Array.Find(mTable, c => c.Cv == cv);
        }
        /// <summary>
        /// アドレス帳の名前が一致したデータを返す
        /// </summary>
        /// <param name="address_name">アドレス帳の名前</param>
        public static CharMst FindAtAddressName(string address_name)
        {
            return Array.Find(mTable, c => c.AddressName == address_name);
        }
        /// <summary>
        /// 音声フォルダが一致したデータを返す
        /// </summary>
        /// <param name="folder_name">音声フォルダ</param>
        public static CharMst FindAtFolderName(string folder_name)
        {
            return Array.Find(mTable, c => c.FolderName == folder_name);
        }
        /// <summary>
        /// セリフ音声ファイル名が一致したデータを返す
        /// </summary>
        /// <param name="voice_name">セリフ音声ファイル名</param>
        public static CharMst FindAtVoiceName(string voice_name)
        {
            return Array.Find(mTable, c => c.VoiceName == voice_name);
        }
        /// <summary>
        /// 服のサイズタイプ	"1 -> S  2 -> M  3 -> D"が一致したデータを返す
        /// </summary>
        /// <param name="body_size">服のサイズタイプ	"1 -> S  2 -> M  3 -> D"</param>
        public static CharMst FindAtBodySize(BODY_SIZE_TYPE body_size)
        {
            // Compares the enum value parsed from column 17 when the table was loaded.
            return Array.Find(mTable, c => c.BodySize == body_size);
        }
        /// <summary>
        /// 制服服フォルダが一致したデータを返す
        /// </summary>
        /// <param name="default_clothes">制服服フォルダ</param>
        public static CharMst FindAtDefaultClothes(string default_clothes)
        {
            return Array.Find(mTable, c => c.DefaultClothes == default_clothes);
        }
        /// <summary>
        /// 制服アクセフォルダが一致したデータを返す
        /// </summary>
        /// <param name="default_acc">制服アクセフォルダ</param>
        public static CharMst FindAtDefaultAcc(string default_acc)
        {
            // This is the last column in the row, so a CRLF file leaves '\r' in it and plain
            // values will not match.
            return Array.Find(mTable, c => c.DefaultAcc == default_acc);
        }

        /// <summary>
        /// キャラIDが一致した複数データを返す
        /// </summary>
        /// <param name="char_id">キャラID</param>
        public static CharMst[] FindAllAtCharId(int char_id)
        {
            // Returns an empty array when nothing matches, and throws ArgumentNullException if the
            // table was never loaded. The same two rules apply to every FindAllAt method below.
            return Array.FindAll(mTable, c => c.CharId == char_id);
        }
        /// <summary>
        /// 名前（姓）が一致した複数データを返す
        /// </summary>
        /// <param name="first_name">名前（姓）</param>
        public static CharMst[] FindAllAtFirstName(string first_name)
        {
            return Array.FindAll(mTable, c => c.FirstName == first_name);
        }
        /// <summary>
        /// フルネームが一致した複数データを返す
        /// </summary>
        /// <param name="name">フルネーム</param>
        public static CharMst[] FindAllAtName(string name)
        {
            return Array.FindAll(mTable, c => c.Name == name);
        }
        /// <summary>
        /// よみ（姓）が一致した複数データを返す
        /// </summary>
        /// <param name="first_name_kana">よみ（姓）</param>
        public static CharMst[] FindAllAtFirstNameKana(string first_name_kana)
        {
            return Array.FindAll(mTable, c => c.FirstNameKana == first_name_kana);
        }
        /// <summary>
        /// よみ（名）が一致した複数データを返す
        /// </summary>
        /// <param name="last_name_kana">よみ（名）</param>
        public static CharMst[] FindAllAtLastNameKana(string last_name_kana)
        {
            return Array.FindAll(mTable, c => c.LastNameKana == last_name_kana);
        }
        /// <summary>
        /// アドベンチャー表記が一致した複数データを返す
        /// </summary>
        /// <param name="adventure_name">アドベンチャー表記</param>
        public static CharMst[] FindAllAtAdventureName(string adventure_name)
        {
            return Array.FindAll(mTable, c => c.AdventureName == adventure_name);
        }
        /// <summary>
        /// 身長が一致した複数データを返す
        /// </summary>
        /// <param name="height">身長</param>
        public static CharMst[] FindAllAtHeight(string height)
        {
            return Array.FindAll(mTable, c => c.Height == height);
        }
        /// <summary>
        /// 体重が一致した複数データを返す
        /// </summary>
        /// <param name="weight">体重</param>
        public static CharMst[] FindAllAtWeight(string weight)
        {
            return Array.FindAll(mTable, c => c.Weight == weight);
        }
        /// <summary>
        /// スタイルが一致した複数データを返す
        /// </summary>
        /// <param name="figure">スタイル</param>
        public static CharMst[] FindAllAtFigure(string figure)
        {
            return Array.FindAll(mTable, c => c.Figure == figure);
        }
        /// <summary>
        /// 血液型が一致した複数データを返す
        /// </summary>
        /// <param name="blood_group">血液型</param>
        public static CharMst[] FindAllAtBloodGroup(string blood_group)
        {
            return Array.FindAll(mTable, c => c.BloodGroup == blood_group);
        }
        /// <summary>
        /// 年齢が一致した複数データを返す
        /// </summary>
        /// <param name="age">年齢</param>
        public static CharMst[] FindAllAtAge(string age)
        {
            return Array.FindAll(mTable, c => c.Age == age);
        }
        /// <summary>
        /// 誕生日が一致した複数データを返す
        /// </summary>
        /// <param name="birthday">誕生日</param>
        public static CharMst[] FindAllAtBirthday(string birthday)
        {
            return Array.FindAll(mTable, c => c.Birthday == birthday);
        }
        /// <summary>
        /// 自己紹介欄が一致した複数データを返す
        /// </summary>
        /// <param name="description">自己紹介欄</param>
        public static CharMst[] FindAllAtDescription(string description)
        {
            return Array.FindAll(mTable, c => c.Description == description);
        }
        /// <summary>
        /// 声優が一致した複数データを返す
        /// </summary>
        /// <param name="cv">声優</param>
        public static CharMst[] FindAllAtCv(string cv)
        {
            return Array.FindAll(mTable, c => c.Cv == cv);
        }
        /// <summary>
        /// アドレス帳の名前が一致した複数データを返す
        /// </summary>
        /// <param name="address_name">アドレス帳の名前</param>
        public static CharMst[] FindAllAtAddressName(string address_name)
        {
            return Array.FindAll(mTable, c => c.AddressName == address_name);
        }
        /// <summary>
        /// 音声フォルダが一致した複数データを返す
        /// </summary>
        /// <param name="folder_name">音声フォルダ</param>
        public static CharMst[] FindAllAtFolderName(string folder_name)
        {
            return Array.FindAll(mTable, c => c.FolderName == folder_name);
        }
        /// <summary>
        /// セリフ音声ファイル名が一致した複数データを返す
        /// </summary>
        /// <param name="voice_name">セリフ音声ファイル名</param>
        public static CharMst[] FindAllAtVoiceName(string voice_name)
        {
            return Array.FindAll(mTable, c => c.VoiceName == voice_name);
        }
        /// <summary>
        /// 服のサイズタイプ	"1 -> S  2 -> M  3 -> D"が一致した複数データを返す
        /// </summary>
        /// <param name="body_size">服のサイズタイプ	"1 -> S  2 -> M  3 -> D"</param>
        public static CharMst[] FindAllAtBodySize(BODY_SIZE_TYPE body_size)
        {
            return Array.FindAll(mTable, c => c.BodySize == body_size);
        }
        /// <summary>
        /// 制服服フォルダが一致した複数データを返す
        /// </summary>
        /// <param name="default_clothes">制服服フォルダ</param>
        public static CharMst[] FindAllAtDefaultClothes(string default_clothes)
        {
            return Array.FindAll(mTable, c => c.DefaultClothes == default_clothes);
        }
        /// <summary>
        /// 制服アクセフォルダが一致した複数データを返す
        /// </summary>
        /// <param name="default_acc">制服アクセフォルダ</param>
        public static CharMst[] FindAllAtDefaultAcc(string default_acc)
        {
            // This is the last column in the row, so the same '\r' rule as FindAtDefaultAcc
            // applies.
            return Array.FindAll(mTable, c => c.DefaultAcc == default_acc);
        }

        /// <summary>
        /// キーが一致したデータを返す
        /// </summary>
        /// <param name="char_id">キー</param>
        public static CharMst Find(int char_id)
        {
            // Same lookup as FindAtCharId: the first row with this id, or null.
            var ret = Array.Find(mTable, c => c.CharId == char_id);

            return ret;
        }

        public static bool Any(int char_id)
        {
            // Enumerable.Any throws ArgumentNullException while the table is null. Use this to
            // test for an id before calling Find.
            return mTable.Any(c => c.CharId == char_id);
        }

        /// <summary>
        /// データ全体を文字列に変換
        /// </summary>
        /// <returns>データ全体を文字列</returns>
        public static string ToString()
        {
            // An unloaded table yields an empty string instead of throwing.
            if (mTable == null)
                return string.Empty;
            // Gives one line per row in table order, joined by "\n" with no trailing newline.
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        public static string[] ToStrings()
        {
            // An unloaded table yields an empty array instead of throwing.
            if (mTable == null)
                return new string[] { };
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}

namespace LordaNia
{
    /// <summary>
    /// キャラクター立ち位置マスタデータ
    /// </summary>
    [System.Serializable]
    public sealed class CharaPosMst
    {
		/// <summary>
		/// A position row. Unity serializes the private fields marked with SerializeField, and the
		/// parameterless constructor lets serializers build an empty instance.
		/// </summary>
		[UnityEngine.SerializeField]
		/// <summary>
		/// 立ち位置種類
		/// 1:3人, 2:2人, 3:1人
		/// </summary>
		private int _positionId;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 中央立ち位置X
		/// </summary>
		private float _centerPosX;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 中央立ち位置Z
		/// </summary>
		private float _centerPosZ;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 左立ち位置X
		/// </summary>
		private float _leftPosX;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 左立ち位置Z
		/// </summary>
		private float _leftPosZ;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 右立ち位置X
		/// </summary>
		private float _rightPosX;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 右立ち位置Z
		/// </summary>
		private float _rightPosZ;

        // コンストラクタ
        public CharaPosMst()
        {
			// Every field starts at zero.
			_positionId = default;
			_centerPosX = default;
			_centerPosZ = default;
			_leftPosX = default;
			_leftPosZ = default;
			_rightPosX = default;
			_rightPosZ = default;
        }
        /// <summary>
        /// The argument order must match the column order read by CharaPosTable.LoadFromCsv.
        /// </summary>
        public CharaPosMst(int position_id, float center__pos_x, float center_pos_z, float left_pos_x, float left_pos_z, float right_pos_x, float right_pos_z)
        {
			_positionId = position_id;
			_centerPosX = center__pos_x;
			_centerPosZ = center_pos_z;
			_leftPosX = left_pos_x;
			_leftPosZ = left_pos_z;
			_rightPosX = right_pos_x;
			_rightPosZ = right_pos_z;
        }

        // 各フィールドの getter
		/// <summary>
		/// 立ち位置種類
		/// 1:3人, 2:2人, 3:1人
		/// </summary>
		public int PositionId { get { return _positionId; } }
		/// <summary>
		/// 中央立ち位置X
		/// </summary>
		public float CenterPosX { get { return _centerPosX; } }
		/// <summary>
		/// 中央立ち位置Z
		/// </summary>
		public float CenterPosZ { get { return _centerPosZ; } }
		/// <summary>
		/// 左立ち位置X
		/// </summary>
		public float LeftPosX { get { return _leftPosX; } }
		/// <summary>
		/// 左立ち位置Z
		/// </summary>
		public float LeftPosZ { get { return _leftPosZ; } }
		/// <summary>
		/// 右立ち位置X
		/// </summary>
		public float RightPosX { get { return _rightPosX; } }
		/// <summary>
		/// 右立ち位置Z
		/// </summary>
		public float RightPosZ { get { return _rightPosZ; } }

        /// <summary>
        /// 文字列に変換 
        /// </summary>
        /// <returns>データ全体を文字列</returns>
        public override string ToString()
        {
            // Converts the row to JSON text through the project's JSON helper, for logging or for
            // dumping the whole table.
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }


		/// <summary>
		/// Positions lie on the ground plane, so Y is always 0.
		/// </summary>
		public UnityEngine.Vector3 CenterPos { get { return new UnityEngine.Vector3(CenterPosX, 0, CenterPosZ); } }
		public UnityEngine.Vector3 RightPos { get { return new UnityEngine.Vector3(RightPosX, 0, RightPosZ); } }
		public UnityEngine.Vector3 LeftPos { get { return new UnityEngine.Vector3(LeftPosX, 0, LeftPosZ); } }

		public UnityEngine.Vector3 GetPosition(POSITION_TYPE posType)
		{
			// Only CENTER, RIGHT and LEFT are mapped.
			switch (posType) 
			{
				case POSITION_TYPE.CENTER:
					return CenterPos;
				case POSITION_TYPE.RIGHT:
					return RightPos;
				case POSITION_TYPE.LEFT:
					return LeftPos;
				default:
					// Any other POSITION_TYPE value returns the origin instead of throwing.
					return UnityEngine.Vector3.zero;
			}
		}
    }
}

namespace LordaNia
{
    /// <summary>
    /// キャラクター立ち位置マスタ参照用クラス
    /// </summary>
    /// <remarks>
    /// 本ファイルは自動生成のため編集不可
    /// </remarks>
    public static class CharaPosTable
    {
        /// <summary>
        /// テーブル
        /// </summary>
        private static CharaPosMst[] mTable;

        /// <summary>
        /// マスタデータのセット
        /// </summary>
        /// <param name="table"></param>
        public static void SetTable(CharaPosMst[] table)
        {
            // Replaces the whole table by reference, as in CharTable.SetTable.
            mTable = table;
        }

        /// <summary>
        /// データテーブルの読み込み
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // csvの行ごとのデータを格納する配列
            // 一行ずつに分割
            string[] lines = csv.Split('\n');

            // データ常用ループ用の変数
            // 実際のマスタ数+1(空行があるため)
            var length = lines.Length - 1;

            // テーブルサイズを取得
            mTable = new CharaPosMst[length];

            for (var i = 0; i < length; i++)
            {
                // 行ごとのデータを配列に格納
                var ele = lines[i].Split(',');

                // 立ち位置種類
				// 1:3人, 2:2人, 3:1人
				var position = ele[0].ToInt();
				// 中央立ち位置X
				var center_position_x = ele[1].ToFloat();
				// 中央立ち位置Z
				var center_position_z = ele[2].ToFloat();
				// 左立ち位置X
				var left_position_x = ele[3].ToFloat();
				// 左立ち位置Z
				var left_position_z = ele[4].ToFloat();
				// 右立ち位置X
				var right_position_x = ele[5].ToFloat();
				// 右立ち位置Z
				var right_position_z = ele[6].ToFloat();
                // The position rows are kept in file order.
                mTable[i] = new CharaPosMst(position, center_position_x, center_position_z, left_position_x, left_position_z, right_position_x, right_position_z);
            }
        }

        public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            // The table stays unchanged until the asynchronous load calls back.
            Loader.LoadAsyncTextAsset("Master/chara_pos", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                // Runs after parsing, so the callback sees the new rows.
                onCompleted.Call();
            });
        }

        /// <summary>
        /// アプリのDataフォルダからマスタデータを読む
        /// </summary>
        public static void Load()
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("Master/chara_pos").text);
        }

        /// <summary>
        /// ローカルデータの参照先を切り替える
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("LocalData/Master/chara_pos").text);
            // Parsing is synchronous, so the table is already replaced when the callback runs.
            onCompleted.Call();
        }

        /// <summary>
        /// 読み込んだマスタ内容
        /// </summary>
        public static CharaPosMst[] Items
        {
            // Returns the live array, or null before any load.
            get { return mTable; }
        }

        /// <summary>
        /// キーが一致したデータを返す
        /// </summary>
        /// <param name="position_id">立ち位置種類
		/// 1:3人, 2:2人, 3:1人</param>
        public static CharaPosMst FindAtPositionId(int position_id)
        {
            // Returns the first row with this position id, or null when none matches. It throws if
            // the table was never loaded.
            return Array.Find(mTable, c => c.PositionId == position_id);
        }
        /// <summary>
        /// 中央立ち位置Xが一致したデータを返す
        /// </summary>
        /// <param name="center__pos_x">中央立ち位置X</param>
        public static CharaPosMst FindAtCenterPosX(float center__pos_x)
        {
            // Float fields use exact == comparison, so a value only matches if it is bit-for-bit
            // what was parsed. For example, 0.1f + 0.2f will not match a stored 0.3. This applies
            // to every float lookup in this class.
            return Array.Find(mTable, c => c.CenterPosX == center__pos_x);
        }
        /// <summary>
        /// 中央立ち位置Zが一致したデータを返す
        /// </summary>
        /// <param name="center_pos_z">中央立ち位置Z</param>
        public static CharaPosMst FindAtCenterPosZ(float center_pos_z)
        {
            return Array.Find(mTable, c => c.CenterPosZ == center_pos_z);
        }
        /// <summary>
        /// 左立ち位置Xが一致したデータを返す
        /// </summary>
        /// <param name="left_pos_x">左立ち位置X</param>
        public static CharaPosMst FindAtLeftPosX(float left_pos_x)
        {
            return Array.Find(mTable, c => c.LeftPosX == left_pos_x);
        }
        /// <summary>
        /// 左立ち位置Zが一致したデータを返す
        /// </summary>
        /// <param name="left_pos_z">左立ち位置Z</param>
        public static CharaPosMst FindAtLeftPosZ(float left_pos_z)
        {
            return Array.Find(mTable, c => c.LeftPosZ == left_pos_z);
        }
        /// <summary>
        /// 右立ち位置Xが一致したデータを返す
        /// </summary>
        /// <param name="right_pos_x">右立ち位置X</param>
        public static CharaPosMst FindAtRightPosX(float right_pos_x)
        {
            return Array.Find(mTable, c => c.RightPosX == right_pos_x);
        }
        /// <summary>
        /// 右立ち位置Zが一致したデータを返す
        /// </summary>
        /// <param name="right_pos_z">右立ち位置Z</param>
        public static CharaPosMst FindAtRightPosZ(float right_pos_z)
        {
            return Array.Find(mTable, c => c.RightPosZ == right_pos_z);
        }

        /// <summary>
        /// キーが一致した複数データを返す
        /// </summary>
        /// <param name="position_id">立ち位置種類
		/// 1:3人, 2:2人, 3:1人</param>
        public static CharaPosMst[] FindAllAtPositionId(int position_id)
        {
            // Returns an empty array when nothing matches. It throws if the table was never
            // loaded.
            return Array.FindAll(mTable, c => c.PositionId == position_id);
        }
        /// <summary>
        /// 中央立ち位置Xが一致した複数データを返す
        /// </summary>
        /// <param name="center__pos_x">中央立ち位置X</param>
        public static CharaPosMst[] FindAllAtCenterPosX(float center__pos_x)
        {
            return Array.FindAll(mTable, c => c.CenterPosX == center__pos_x);
        }
        /// <summary>
        /// 中央立ち位置Zが一致した複数データを返す
        /// </summary>
        /// <param name="center_pos_z">中央立ち位置Z</param>
        public static CharaPosMst[] FindAllAtCenterPosZ(float center_pos_z)
        {
            return Array.FindAll(mTable, c => c.CenterPosZ == center_pos_z);
        }
        /// <summary>
        /// 左立ち位置Xが一致した複数データを返す
        /// </summary>
        /// <param name="left_pos_x">左立ち位置X</param>
        public static CharaPosMst[] FindAllAtLeftPosX(float left_pos_x)
        {
            return Array.FindAll(mTable, c => c.LeftPosX == left_pos_x);
        }
        /// <summary>
        /// 左立ち位置Zが一致した複数データを返す
        /// </summary>
        /// <param name="left_pos_z">左立ち位置Z</param>
        public static CharaPosMst[] FindAllAtLeftPosZ(float left_pos_z)
        {
            return Array.FindAll(mTable, c => c.LeftPosZ == left_pos_z);
        }
        /// <summary>
        /// 右立ち位置Xが一致した複数データを返す
        /// </summary>
        /// <param name="right_pos_x">右立ち位置X</param>
        public static CharaPosMst[] FindAllAtRightPosX(float right_pos_x)
        {
            return Array.FindAll(mTable, c => c.RightPosX == right_pos_x);
        }
        /// <summary>
        /// 右立ち位置Zが一致した複数データを返す
        /// </summary>
        /// <param name="right_pos_z">右立ち位置Z</param>
        public static CharaPosMst[] FindAllAtRightPosZ(float right_pos_z)
        {
            return Array.FindAll(mTable, c => c.RightPosZ == right_pos_z);
        }

        /// <summary>
        /// キーが一致したデータを返す
        /// </summary>
        /// <param name="position_id">キー
		/// 1:3人, 2:2人, 3:1人</param>
        public static CharaPosMst Find(int position_id)
        {
			// Same lookup as FindAtPositionId.
			var ret = Array.Find(mTable, c => c.PositionId == position_id);

            return ret;
        }

        public static bool Any(int position_id)
        {
            // Throws ArgumentNullException while the table is null.
            return mTable.Any(c => c.PositionId == position_id);
        }

        /// <summary>
        /// データ全体を文字列に変換
        /// </summary>
        /// <returns>データ全体を文字列</returns>
        public static string ToString()
        {
            // An unloaded table yields an empty string.
            if (mTable == null)
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        public static string[] ToStrings()
        {
            // An unloaded table yields an empty array.
            if (mTable == null)
                return new string[] { };
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}

namespace LordaNia
{
    /// <summary>
    /// キャラクターアクセサリーマスタデータ
    /// </summary>
    [System.Serializable]
    public sealed class CharAccMst
    {
		/// <summary>
		/// An accessory row. It has no unique key: one character id may appear on several rows, so
		/// use FindAllAtCharId to get all of them.
		/// </summary>
		[UnityEngine.SerializeField]
		/// <summary>
		/// キャラID
		/// </summary>
		private int _charId;
		[UnityEngine.SerializeField]
		/// <summary>
		/// アクセ切り替え
		/// 眼鏡：glasses　ピン：pin　なし：NULL
		/// </summary>
		private string _acc;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 配置X
		/// </summary>
		private int _posX;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 配置Y
		/// </summary>
		private int _posY;
		[UnityEngine.SerializeField]
		/// <summary>
		/// atlas逆引き用ID
		/// </summary>
		private int _atlasId;
		[UnityEngine.SerializeField]
		/// <summary>
		/// ファイル名
		/// </summary>
		private string _fileName;

        // コンストラクタ
        public CharAccMst()
        {
			_charId = default;
			_acc = default;
			_posX = default;
			_posY = default;
			_atlasId = default;
			_fileName = default;
        }
        /// <summary>
        /// The argument order must match the column order read by CharAccTable.LoadFromCsv.
        /// </summary>
        public CharAccMst(int char_id, string acc, int pos_x, int pos_y, int atlas_id, string file_name)
        {
			_charId = char_id;
			_acc = acc;
			_posX = pos_x;
			_posY = pos_y;
			_atlasId = atlas_id;
			_fileName = file_name;
        }

        // 各フィールドの getter
		/// <summary>
		/// キャラID
		/// </summary>
		public int CharId { get { return _charId; } }
		/// <summary>
		/// アクセ切り替え
		/// 眼鏡：glasses　ピン：pin　なし：NULL
		/// </summary>
		public string Acc { get { return _acc; } }
		/// <summary>
		/// 配置X
		/// </summary>
		public int PosX { get { return _posX; } }
		/// <summary>
		/// 配置Y
		/// </summary>
		public int PosY { get { return _posY; } }
		/// <summary>
		/// atlas逆引き用ID
		/// </summary>
		public int AtlasId { get { return _atlasId; } }
		/// <summary>
		/// ファイル名
		/// </summary>
		public string FileName { get { return _fileName; } }

        /// <summary>
        /// 文字列に変換 
        /// </summary>
        /// <returns>データ全体を文字列</returns>
        public override string ToString()
        {
            // Converts the row to JSON text through the project's JSON helper.
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
	}
}

namespace LordaNia
{
    /// <summary>
    /// キャラクターアクセサリーマスタ参照用クラス
    /// </summary>
    /// <remarks>
    /// 本ファイルは自動生成のため編集不可
    /// </remarks>
    public static class CharAccTable
    {
        /// <summary>
        /// テーブル
        /// </summary>
        private static CharAccMst[] mTable;

        /// <summary>
        /// マスタデータのセット
        /// </summary>
        /// <param name="table"></param>
        public static void SetTable(CharAccMst[] table)
        {
            // Replaces the whole table by reference.
            mTable = table;
        }

        /// <summary>
        /// データテーブルの読み込み
        /// </summary>
        /// <param name="csv"></param>
        public static void LoadFromCsv(string csv)
        {
            // csvの行ごとのデータを格納する配列
            // 一行ずつに分割
            string[] lines = csv.Split('\n');

            // データ常用ループ用の変数
            // 実際のマスタ数+1(空行があるため)
            var length = lines.Length - 1;

            // テーブルサイズを取得
            mTable = new CharAccMst[length];

            for (var i = 0; i < length; i++)
            {
                // 行ごとのデータを配列に格納
                var ele = lines[i].Split(',');

                // キャラID
				var charid = ele[0].ToInt();
				// アクセ切り替え
				// 眼鏡：glasses　ピン：pin　なし：NULL
				var acc = ele[1];
				// 配置X
				var position_x = ele[2].ToInt();
				// 配置Y
				var position_y = ele[3].ToInt();
				// atlas逆引き用ID
				var atlasid = ele[4].ToInt();
				// ファイル名
				var filename = ele[5];
                mTable[i] = new CharAccMst(charid, acc, position_x, position_y, atlasid, filename);
            }
        }

        public static void LoadFromTextAsset(UnityEngine.TextAsset textAsset)
        {
            LoadFromCsv(textAsset.text);
        }

        public static void LoadFromAssetBundle(Action onCompleted = null)
        {
            // The table stays unchanged until the asynchronous load calls back.
            Loader.LoadAsyncTextAsset("Master/char_acc", (textAsset) =>
            {
                LoadFromTextAsset(textAsset);
                // Runs after parsing, so the callback sees the new rows.
                onCompleted.Call();
            });
        }

        /// <summary>
        /// アプリのDataフォルダからマスタデータを読む
        /// </summary>
        public static void Load()
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("Master/char_acc").text);
        }

        /// <summary>
        /// ローカルデータの参照先を切り替える
        /// </summary>
        public static void LoadFromLocalData(Action onCompleted = null)
        {
            LoadFromCsv(ResourcesUtils.LoadWithLog<UnityEngine.TextAsset>("LocalData/Master/char_acc").text);
            // Parsing is synchronous, so the table is already replaced when the callback runs.
            onCompleted.Call();
        }

        /// <summary>
        /// 読み込んだマスタ内容
        /// </summary>
        public static CharAccMst[] Items
        {
            // Returns the live array, or null before any load.
            get { return mTable; }
        }

        /// <summary>
        /// キャラIDが一致したデータを返す
        /// </summary>
        /// <param name="char_id">キャラID</param>
        public static CharAccMst FindAtCharId(int char_id)
        {
            // Returns only the first accessory row for this character, or null. Use
            // FindAllAtCharId to get every row.
            return Array.Find(mTable, c => c.CharId == char_id);
        }
        /// <summary>
        /// アクセ切り替え
        ///眼鏡：glasses　ピン：pin　なし：NULLが一致したデータを返す
        /// </summary>
        /// <param name="acc">アクセ切り替え
        ///眼鏡：glasses　ピン：pin　なし：NULL</param>
        public static CharAccMst FindAtAcc(string acc)
        {
            // Compares the text as written in the file. A row marked NULL matches the string
            // "NULL", not a null argument.
            return Array.Find(mTable, c => c.Acc == acc);
        }
        /// <summary>
        /// 配置Xが一致したデータを返す
        /// </summary>
        /// <param name="pos_x">配置X</param>
        public static CharAccMst FindAtPosX(int pos_x)
        {
            return Array.Find(mTable, c => c.PosX == pos_x);
        }
        /// <summary>
        /// 配置Yが一致したデータを返す
        /// </summary>
        /// <param name="pos_y">配置Y</param>
        public static CharAccMst FindAtPosY(int pos_y)
        {
            return Array.Find(mTable, c => c.PosY == pos_y);
        }
        /// <summary>
        /// atlas逆引き用IDが一致したデータを返す
        /// </summary>
        /// <param name="atlas_id">atlas逆引き用ID</param>
        public static CharAccMst FindAtAtlasId(int atlas_id)
        {
            return Array.Find(mTable, c => c.AtlasId == atlas_id);
        }
        /// <summary>
        /// ファイル名が一致したデータを返す
        /// </summary>
        /// <param name="file_name">ファイル名</param>
        public static CharAccMst FindAtFileName(string file_name)
        {
            // File name is the last column, so a CRLF file leaves '\r' in it and plain names will
            // not match.
            return Array.Find(mTable, c => c.FileName == file_name);
        }

        /// <summary>
        /// キャラIDが一致した複数データを返す
        /// </summary>
        /// <param name="char_id">キャラID</param>
        public static CharAccMst[] FindAllAtCharId(int char_id)
        {
            // Returns an empty array when nothing matches. It throws if the table was never
            // loaded.
            return Array.FindAll(mTable, c => c.CharId == char_id);
        }
        /// <summary>
        /// アクセ切り替え
        ///眼鏡：glasses　ピン：pin　なし：NULLが一致した複数データを返す
        /// </summary>
        /// <param name="acc">アクセ切り替え
        ///眼鏡：glasses　ピン：pin　なし：NULL</param>
        public static CharAccMst[] FindAllAtAcc(string acc)
        {
            return Array.FindAll(mTable, c => c.Acc == acc);
        }
        /// <summary>
        /// 配置Xが一致した複数データを返す
        /// </summary>
        /// <param name="pos_x">配置X</param>
        public static CharAccMst[] FindAllAtPosX(int pos_x)
        {
            return Array.FindAll(mTable, c => c.PosX == pos_x);
        }
        /// <summary>
        /// 配置Yが一致した複数データを返す
        /// </summary>
        /// <param name="pos_y">配置Y</param>
        public static CharAccMst[] FindAllAtPosY(int pos_y)
        {
            return Array.FindAll(mTable, c => c.PosY == pos_y);
        }
        /// <summary>
        /// atlas逆引き用IDが一致した複数データを返す
        /// </summary>
        /// <param name="atlas_id">atlas逆引き用ID</param>
        public static CharAccMst[] FindAllAtAtlasId(int atlas_id)
        {
            return Array.FindAll(mTable, c => c.AtlasId == atlas_id);
        }
        /// <summary>
        /// ファイル名が一致した複数データを返す
        /// </summary>
        /// <param name="file_name">ファイル名</param>
        public static CharAccMst[] FindAllAtFileName(string file_name)
        {
            // File name is the last column, so the same '\r' rule as FindAtFileName applies.
            return Array.FindAll(mTable, c => c.FileName == file_name);
        }

        /// <summary>
        /// データ全体を文字列に変換
        /// </summary>
        /// <returns>データ全体を文字列</returns>
        public static string ToString()
        {
            // An unloaded table yields an empty string.
            if (mTable == null)
                return string.Empty;
            return mTable.Select(c => c.ToString()).ConcatWith("\n");
        }

        public static string[] ToStrings()
        {
            // An unloaded table yields an empty array.
            if (mTable == null)
                return new string[] { };
            return mTable.Select(c => c.ToString()).ToArray();
        }
    }
}

namespace LordaNia
{
    /// <summary>
    /// キャラクター制服マスタデータ
    /// </summary>
    [System.Serializable]
    public sealed class CharClothesMst
    {
		/// <summary>
		/// A uniform row keyed by character id. Unity serializes the private fields marked with
		/// SerializeField.
		/// </summary>
		[UnityEngine.SerializeField]
		/// <summary>
		/// キャラID
		/// </summary>
		private int _charId;
		[UnityEngine.SerializeField]
		/// <summary>
		/// ファイル名（骨格名）
		/// </summary>
		private string _clothes;
		[UnityEngine.SerializeField]
		/// <summary>
		/// atlas逆引き用ID
		/// </summary>
		private int _atlasId;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 服の配置X
		/// </summary>
		private int _facePosX;
		[UnityEngine.SerializeField]
		/// <summary>
		/// 服の配置Y
		/// </summary>
		private int _facePosY;
		[UnityEngine.SerializeField]
		/// <summary>
		/// ファイル名
		/// </summary>
		private string _fileName;

        // コンストラクタ
        public CharClothesMst()
        {
			_charId = default;
			_clothes = default;
			_atlasId = default;
			_facePosX = default;
			_facePosY = default;
			_fileName = default;
        }
        /// <summary>
        /// The argument order must be kept in step with whatever builds these rows, since the
        /// fields are positional.
        /// </summary>
        public CharClothesMst(int char_id, string clothes, int atlas_id, int face_pos_x, int face_pos_y, string file_name)
        {
			_charId = char_id;
			_clothes = clothes;
			_atlasId = atlas_id;
			_facePosX = face_pos_x;
			_facePosY = face_pos_y;
			_fileName = file_name;
        }

        // 各フィールドの getter
		/// <summary>
		/// キャラID
		/// </summary>
		public int CharId { get { return _charId; } }
		/// <summary>
		/// ファイル名（骨格名）
		/// </summary>
		public string Clothes { get { return _clothes; } }
		/// <summary>
		/// atlas逆引き用ID
		/// </summary>
		public int AtlasId { get { return _atlasId; } }
		/// <summary>
		/// 服の配置X
		/// </summary>
		public int FacePosX { get { return _facePosX; } }
		/// <summary>
		/// 服の配置Y
		/// </summary>
		public int FacePosY { get { return _facePosY; } }
		/// <summary>
		/// ファイル名
		/// </summary>
		public string FileName { get { return _fileName; } }

        /// <summary>
        /// 文字列に変換 
        /// </summary>
        /// <returns>データ全体を文字列</returns>
        public override string ToString()
        {
            // Converts the row to JSON text through the project's JSON helper.
            return CJSONDataManager.ToJson(this).Unescape().ToShiftJis();
        }
	}
}
