namespace LordaNia
{
    /// <summary>
    /// ガチャラインナップ内アイテム情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyGachaLineupItem
    {
        /// <summary>readonlyな値を扱うGachaLineupItemのインスタンス</summary>
        private readonly GachaLineupItem _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するGachaLineupItemのインスタンス</param>
        public ReadOnlyGachaLineupItem(GachaLineupItem instance) { _instance = instance; }

        /// <summary>アイテムの種別</summary>
        public int ItemType { get { return _instance.item_type; } }
        /// <summary>アイテムID</summary>
        public uint ItemId { get { return _instance.item_id; } }
        /// <summary>アイテムの個数</summary>
        public uint ItemCount { get { return _instance.item_count; } }
        /// <summary>抽選ウェイト</summary>
        public uint Level { get { return _instance.level; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
