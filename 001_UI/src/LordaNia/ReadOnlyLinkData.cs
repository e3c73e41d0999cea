namespace LordaNia
{
    /// <summary>
    /// リンク情報で使われる各リンクのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyLinkData
    {
        /// <summary>readonlyな値を扱うLinkDataのインスタンス</summary>
        private readonly LinkData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するLinkDataのインスタンス</param>
        public ReadOnlyLinkData(LinkData instance) { _instance = instance; }

        /// <summary>リンク文言</summary>
        public string LinkText { get { return _instance.link_text; } }
        /// <summary>リンク先</summary>
        public string LinkUrl { get { return _instance.link_url; } }
        /// <summary>バナーの画像パス</summary>
        public string LinkBanner { get { return _instance.link_banner; } }
        /// <summary>アップル用フラグ</summary>
        public byte IsApple { get { return _instance.is_apple; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
