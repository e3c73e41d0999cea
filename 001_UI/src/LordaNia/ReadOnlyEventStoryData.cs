namespace LordaNia
{
    /// <summary>
    /// イベントストーリー情報についてのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyEventStoryData
    {
        /// <summary>readonlyな値を扱うEventStoryDataのインスタンス</summary>
        private readonly EventStoryData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するEventStoryDataのインスタンス</param>
        public ReadOnlyEventStoryData(EventStoryData instance) { _instance = instance; }

        /// <summary>イベントID</summary>
        public uint EventId { get { return _instance.event_id; } }
        /// <summary>ストーリ情報リスト</summary>
        public StoryData[] StoryDataList { get { return _instance.story_data_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
