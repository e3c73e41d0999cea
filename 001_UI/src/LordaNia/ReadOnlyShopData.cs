namespace LordaNia
{
    /// <summary>
    /// ショップ情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyShopData
    {
        /// <summary>readonlyな値を扱うShopDataのインスタンス</summary>
        private readonly ShopData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するShopDataのインスタンス</param>
        public ReadOnlyShopData(ShopData instance) { _instance = instance; }

        /// <summary>ラインナップID</summary>
        public uint LineupId { get { return _instance.lineup_id; } }
        /// <summary>購入個数</summary>
        public uint BuyCount { get { return _instance.buy_count; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
