namespace LordaNia
{
    /// <summary>
    /// スコア情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyScoreData
    {
        /// <summary>readonlyな値を扱うScoreDataのインスタンス</summary>
        private readonly ScoreData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するScoreDataのインスタンス</param>
        public ReadOnlyScoreData(ScoreData instance) { _instance = instance; }

        /// <summary>判定タイプ</summary>
        public int JudgeType { get { return _instance.judge_type; } }
        /// <summary>個数</summary>
        public uint Count { get { return _instance.count; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
