namespace LordaNia
{
    /// <summary>
    /// get_itemのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyGetItemData
    {
        /// <summary>readonlyな値を扱うGetItemDataのインスタンス</summary>
        private readonly GetItemData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するGetItemDataのインスタンス</param>
        public ReadOnlyGetItemData(GetItemData instance) { _instance = instance; }

        /// <summary>アイテムの種別</summary>
        public int ItemType { get { return _instance.item_type; } }
        /// <summary>アイテムid</summary>
        public uint ItemId { get { return _instance.item_id; } }
        /// <summary>アイテムの個数</summary>
        public uint ItemCount { get { return _instance.item_count; } }
        /// <summary>新規フラグ</summary>
        public byte IsNew { get { return _instance.is_new; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
