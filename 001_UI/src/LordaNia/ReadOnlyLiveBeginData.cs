namespace LordaNia
{
    /// <summary>
    /// ライブ開始情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyLiveBeginData
    {
        /// <summary>readonlyな値を扱うLiveBeginDataのインスタンス</summary>
        private readonly LiveBeginData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するLiveBeginDataのインスタンス</param>
        public ReadOnlyLiveBeginData(LiveBeginData instance) { _instance = instance; }

        /// <summary>ミュージックユニークID</summary>
        public uint MusicUniqId { get { return _instance.music_uniq_id; } }
        /// <summary>サポートユーザID</summary>
        public uint SupportUserId { get { return _instance.support_user_id; } }
        /// <summary>デッキID</summary>
        public uint DeckId { get { return _instance.deck_id; } }
        /// <summary>アイテムリスト</summary>
        public UseItemData[] UseItemList { get { return _instance.use_item_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
