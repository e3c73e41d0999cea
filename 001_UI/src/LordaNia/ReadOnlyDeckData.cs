namespace LordaNia
{
    /// <summary>
    /// deckのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyDeckData
    {
        /// <summary>readonlyな値を扱うDeckDataのインスタンス</summary>
        private readonly DeckData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するDeckDataのインスタンス</param>
        public ReadOnlyDeckData(DeckData instance) { _instance = instance; }

        /// <summary>デッキのデータ</summary>
        public uint DeckId { get { return _instance.deck_id; } }
        /// <summary>アクセんトコスチュームのID</summary>
        public uint AccentCostumeId { get { return _instance.accent_costume_id; } }
        /// <summary>デッキのキャラ情報リスト</summary>
        public DeckCharData[] DeckCharList { get { return _instance.deck_char_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
