namespace LordaNia
{
    /// <summary>
    /// ステージ情報についてのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyStageData
    {
        /// <summary>readonlyな値を扱うStageDataのインスタンス</summary>
        private readonly StageData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するStageDataのインスタンス</param>
        public ReadOnlyStageData(StageData instance) { _instance = instance; }

        /// <summary>ステージユニークID</summary>
        public uint StageUniqId { get { return _instance.stage_uniq_id; } }
        /// <summary>表示フラグ</summary>
        public byte DispFlag { get { return _instance.disp_flag; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
