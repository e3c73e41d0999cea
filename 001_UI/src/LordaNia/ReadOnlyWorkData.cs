namespace LordaNia
{
    /// <summary>
    /// 行動情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyWorkData
    {
        /// <summary>readonlyな値を扱うWorkDataのインスタンス</summary>
        private readonly WorkData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するWorkDataのインスタンス</param>
        public ReadOnlyWorkData(WorkData instance) { _instance = instance; }

        /// <summary>行動ID</summary>
        public uint WorkId { get { return _instance.work_id; } }
        /// <summary>ハイスコア</summary>
        public uint HighScore { get { return _instance.high_score; } }
        /// <summary>終了時間</summary>
        public uint EndTimeUt { get { return _instance.end_time_ut; } }
        /// <summary>表示フラグ</summary>
        public int DispFlag { get { return _instance.disp_flag; } }
        /// <summary>行動の結果の種別</summary>
        public int WorkResultType { get { return _instance.work_result_type; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
