namespace LordaNia
{
    /// <summary>
    /// char_commentのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyCharCommentData
    {
        /// <summary>readonlyな値を扱うCharCommentDataのインスタンス</summary>
        private readonly CharCommentData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するCharCommentDataのインスタンス</param>
        public ReadOnlyCharCommentData(CharCommentData instance) { _instance = instance; }

        /// <summary>キャラクターID</summary>
        public uint CharId { get { return _instance.char_id; } }
        /// <summary>キャラクターコメント</summary>
        public string Comment { get { return _instance.comment; } }
        /// <summary>キャラクターボイス名</summary>
        public string VoiceName { get { return _instance.voice_name; } }
        /// <summary>ロット</summary>
        public uint Lot { get { return _instance.lot; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
