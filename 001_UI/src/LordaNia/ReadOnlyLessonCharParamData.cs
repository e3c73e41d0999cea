namespace LordaNia
{
    /// <summary>
    /// レッスンキャラのパラメータ情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyLessonCharParamData
    {
        /// <summary>readonlyな値を扱うLessonCharParamDataのインスタンス</summary>
        private readonly LessonCharParamData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するLessonCharParamDataのインスタンス</param>
        public ReadOnlyLessonCharParamData(LessonCharParamData instance) { _instance = instance; }

        /// <summary>キャラクターID</summary>
        public uint CharId { get { return _instance.char_id; } }
        /// <summary>表現力</summary>
        public uint AfterExpressive { get { return _instance.after_expressive; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
