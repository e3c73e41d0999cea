namespace LordaNia
{
    /// <summary>
    /// ItemDataのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyItemData
    {
        /// <summary>readonlyな値を扱うItemDataのインスタンス</summary>
        private readonly ItemData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するItemDataのインスタンス</param>
        public ReadOnlyItemData(ItemData instance) { _instance = instance; }

        /// <summary>ユニークID</summary>
        public ulong ItemUniqId { get { return _instance.item_uniq_id; } }
        /// <summary>アイテム種別</summary>
        public int ItemType { get { return _instance.item_type; } }
        /// <summary>アイテムID</summary>
        public uint ItemId { get { return _instance.item_id; } }
        /// <summary>個数</summary>
        public uint ItemCount { get { return _instance.item_count; } }
        /// <summary>表示フラグ</summary>
        public int DispFlag { get { return _instance.disp_flag; } }
        /// <summary>取得日数</summary>
        public uint InsertedUt { get { return _instance.inserted_ut; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
