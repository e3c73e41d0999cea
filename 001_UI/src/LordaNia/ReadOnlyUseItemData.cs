namespace LordaNia
{
    /// <summary>
    /// use_itemのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyUseItemData
    {
        /// <summary>readonlyな値を扱うUseItemDataのインスタンス</summary>
        private readonly UseItemData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するUseItemDataのインスタンス</param>
        public ReadOnlyUseItemData(UseItemData instance) { _instance = instance; }

        /// <summary>アイテムの種別</summary>
        public int ItemType { get { return _instance.item_type; } }
        /// <summary>アイテムID</summary>
        public uint ItemId { get { return _instance.item_id; } }
        /// <summary>アイテムの個数</summary>
        public uint ItemCount { get { return _instance.item_count; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
