namespace LordaNia
{
    /// <summary>
    /// フレンド情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyFriendData
    {
        /// <summary>readonlyな値を扱うFriendDataのインスタンス</summary>
        private readonly FriendData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するFriendDataのインスタンス</param>
        public ReadOnlyFriendData(FriendData instance) { _instance = instance; }

        /// <summary>フレンドのユーザID</summary>
        public uint FriendUserId { get { return _instance.friend_user_id; } }
        /// <summary>フレンドのステータス</summary>
        public byte FriendStatus { get { return _instance.friend_status; } }
        /// <summary>表示フラグ</summary>
        public byte DispFlag { get { return _instance.disp_flag; } }
        /// <summary>最終サポート時間</summary>
        public uint LastSupportUt { get { return _instance.last_support_ut; } }
        /// <summary>プレイヤー情報</summary>
        public PlayerSummaryData PlayerData { get { return _instance.player_data; } }
        /// <summary>アクセントコスチューム情報</summary>
        public CostumeData AccentCostumeData { get { return _instance.accent_costume_data; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
