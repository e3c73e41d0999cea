namespace LordaNia
{
    /// <summary>
    /// スケジュール情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyScheduleData
    {
        /// <summary>readonlyの値を扱うScheduleDataのインスタンス</summary>
        private readonly ScheduleData _instance;
        /// <summary>引数付きの初期化</summary>.
        /// <param name="instance">初期化するScheduleDataのインスタンス</param>
        public ReadOnlyScheduleData(ScheduleData instance) { _instance = instance; }

        /// <summary>スロットID</summary>
        public byte SlotId { get { return _instance.slot_id; } }
        /// <summary>行動ID</summary>
        public uint WorkId { get { return _instance.work_id; } }
        /// <summary>行動の結果種別</summary>
        public int WorkResultType { get { return _instance.work_result_type; } }
        /// <summary>変更フラグ</summary>
        public byte IsChange { get { return _instance.is_change; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
