namespace LordaNia
{
    /// <summary>
    /// ランキング情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyRankingInfo
    {
        /// <summary>readonlyな値を扱うRankingInfoのインスタンス</summary>
        private readonly RankingInfo _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するRankingInfoのインスタンス</param>
        public ReadOnlyRankingInfo(RankingInfo instance) { _instance = instance; }

        /// <summary>イベント情報</summary>
        public EventInfo EventInfo { get { return _instance.event_info; } }
        /// <summary>ランキングのランク</summary>
        public uint Rank { get { return _instance.rank; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
