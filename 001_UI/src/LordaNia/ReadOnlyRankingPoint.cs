namespace LordaNia
{
    /// <summary>
    /// ランキンポイント情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyRankingPoint
    {
        /// <summary>readonlyな値を扱うRankingPointのインスタンス</summary>
        private readonly RankingPoint _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するRankingPointのインスタンス</param>
        public ReadOnlyRankingPoint(RankingPoint instance) { _instance = instance; }

        /// <summary>順位</summary>
        public uint Rank { get { return _instance.rank; } }
        /// <summary>イベントポイント</summary>
        public uint EventPoint { get { return _instance.event_point; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
