namespace LordaNia
{
    /// <summary>
    /// PictureDeckのデータのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyPictureDeckData
    {
        /// <summary>readonlyな値を扱うPictureDeckDataのインスタンス</summary>
        private readonly PictureDeckData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するPictureDeckDataのインスタンス</param>
        public ReadOnlyPictureDeckData(PictureDeckData instance) { _instance = instance; }

        /// <summary>デッキID</summary>
        public byte DeckId { get { return _instance.deck_id; } }
        /// <summary>写真ユニークIDリスト</summary>
        public uint[] PictureUniqIdList { get { return _instance.picture_uniq_id_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
