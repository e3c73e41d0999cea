namespace LordaNia
{
    /// <summary>
    /// ランキング情報の結果のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyRankingResult
    {
        /// <summary>readonlyな値を扱うRankingResultのインスタンス</summary>
        private readonly RankingResult _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するRankingResultのインスタンス</param>
        public ReadOnlyRankingResult(RankingResult instance) { _instance = instance; }

        /// <summary>イベント種別</summary>
        public byte EventType { get { return _instance.event_type; } }
        /// <summary>イベントID</summary>
        public uint EventId { get { return _instance.event_id; } }
        /// <summary>タイトル</summary>
        public string Title { get { return _instance.title; } }
        /// <summary>ランキング情報</summary>
        public RankingData RankingData { get { return _instance.ranking_data; } }

        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
