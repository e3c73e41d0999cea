namespace LordaNia
{
    /// <summary>
    /// ランキング情報の詳細のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyRankingDataDetail
    {
        /// <summary>readonlyな値を扱うRankingDataDetailのインスタンス</summary>
        private readonly RankingDataDetail _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するRankingDataDetailのインスタンス</param>
        public ReadOnlyRankingDataDetail(RankingDataDetail instance) { _instance = instance; }

        /// <summary>順位</summary>
        public uint Rank { get { return _instance.rank; } }
        /// <summary>ユーザID</summary>
        public uint UserId { get { return _instance.user_id; } }
        /// <summary>イベントポイント</summary>
        public uint EventPoint { get { return _instance.event_point; } }
        /// <summary>表示ユーザ名</summary>
        public string UserName { get { return _instance.user_name; } }
        /// <summary>表示グループ名</summary>
        public string GroupName { get { return _instance.group_name; } }
        /// <summary>デッキ情報</summary>
        public DeckData DeckData { get { return _instance.deck_data; } }
        /// <summary>コスチューム情報リスト</summary>
        public CostumeData[] CostumeList { get { return _instance.costume_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
