namespace LordaNia
{
    /// <summary>
    /// レッスンのパラメータ情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyLessonParamData
    {
        /// <summary>readonlyな値を扱うLessonParamDataのインスタンス</summary>
        private readonly LessonParamData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するLessonParamDataのインスタンス</param>
        public ReadOnlyLessonParamData(LessonParamData instance) { _instance = instance; }

        /// <summary>結束力</summary>
        public uint AfterCohesion { get { return _instance.after_cohesion; } }
        /// <summary>レッスンキャラのパラメータ情報リスト</summary>
        public LessonCharParamData[] LessonCharParamList { get { return _instance.lesson_char_param_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
