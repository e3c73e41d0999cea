namespace LordaNia
{
    /// <summary>
    /// ライブの難易度別データの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyMusicLevelData
    {
        /// <summary>readonlyな値を扱うMusicLevelDataのインスタンス</summary>
        private readonly MusicLevelData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するMusicLevelDataのインスタンス</param>
        public ReadOnlyMusicLevelData(MusicLevelData instance) { _instance = instance; }

        /// <summary>ランク</summary>
        public int MusicRank { get { return _instance.music_rank; } }
        /// <summary>ハイスコア</summary>
        public uint HighScore { get { return _instance.high_score; } }
        /// <summary>リアルコンボ数</summary>
        public uint RealCombo { get { return _instance.real_combo; } }
        /// <summary>コンボ数</summary>
        public uint Combo { get { return _instance.combo; } }
        /// <summary>表示フラグ</summary>
        public int DispFlag { get { return _instance.disp_flag; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
