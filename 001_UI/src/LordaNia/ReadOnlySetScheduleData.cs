namespace LordaNia
{
    /// <summary>
    /// スケジュール情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlySetScheduleData
    {
        /// <summary>readonlyの値を扱うSetScheduleDataのインスタンス</summary>
        private readonly SetScheduleData _instance;
        /// <summary>引数付きの初期化</summary>.
        /// <param name="instance">初期化するSetScheduleDataのインスタンス</param>
        public ReadOnlySetScheduleData(SetScheduleData instance) { _instance = instance; }

        /// <summary>スロットID</summary>
        public byte SlotId { get { return _instance.slot_id; } }
        /// <summary>行動ID</summary>
        public uint WorkId { get { return _instance.work_id; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
