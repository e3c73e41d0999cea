namespace LordaNia
{
    /// <summary>
    /// ランキング情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyRankingData
    {
        /// <summary>readonlyな値を扱うRankingDataのインスタンス</summary>
        private readonly RankingData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するRankingDataのインスタンス</param>
        public ReadOnlyRankingData(RankingData instance) { _instance = instance; }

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
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
