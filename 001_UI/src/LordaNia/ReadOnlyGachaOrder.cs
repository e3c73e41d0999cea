namespace LordaNia
{
    /// <summary>
    /// ガチャ購入するもの情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyGachaOrder
    {
        /// <summary>readonlyな値を扱うGachaOrderのインスタンス</summary>
        private readonly GachaOrder _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するGachaOrderのインスタンス</param>
        public ReadOnlyGachaOrder(GachaOrder instance) { _instance = instance; }

        /// <summary>ガチャID</summary>
        public uint GachaId { get { return _instance.gacha_id; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
