namespace LordaNia
{
    /// <summary>
    /// スペシャルストーリー情報についてのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlySpStoryData
    {
        /// <summary>readonlyな値を扱うSpStoryDataのインスタンス</summary>
        private readonly SpStoryData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するSpStoryDataのインスタンス</param>
        public ReadOnlySpStoryData(SpStoryData instance) { _instance = instance; }

        /// <summary>キャラクターID</summary>
        public uint CharId { get { return _instance.char_id; } }
        /// <summary>ストーリ情報リスト</summary>
        public StoryData[] StoryDataList { get { return _instance.story_data_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
