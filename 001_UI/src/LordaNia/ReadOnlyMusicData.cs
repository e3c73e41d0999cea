namespace LordaNia
{
    /// <summary>
    /// 音楽情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyMusicData
    {
        /// <summary>readonlyな値を扱うMusicDataのインスタンス</summary>
        private readonly MusicData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するMusicDataのインスタンス</param>
        public ReadOnlyMusicData(MusicData instance) { _instance = instance; }

        /// <summary>ミュージックID</summary>
        public uint MusicId { get { return _instance.music_id; } }
        /// <summary>キャラクターID</summary>
        public uint CharId { get { return _instance.char_id; } }
        /// <summary>ダンスランク</summary>
        public uint DanceRank { get { return _instance.dance_rank; } }
        /// <summary>ダンス経験値</summary>
        public uint DanceExp { get { return _instance.dance_exp; } }
        /// <summary>難易度別リスト</summary>
        public MusicLevelData[] MusicLevelList { get { return _instance.music_level_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
