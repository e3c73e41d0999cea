namespace LordaNia
{
    /// <summary>
    /// ストーリ情報についてのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyStoryData
    {
        /// <summary>readonlyな値を扱うStoryDataのインスタンス</summary>
        private readonly StoryData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するStoryDataのインスタンス</param>
        public ReadOnlyStoryData(StoryData instance) { _instance = instance; }

        /// <summary>ストーリID</summary>
        public uint StoryId { get { return _instance.story_id; } }
        /// <summary>表示フラグ</summary>
        public byte DispFlag { get { return _instance.disp_flag; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
