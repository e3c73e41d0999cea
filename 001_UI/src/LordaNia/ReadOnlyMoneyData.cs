namespace LordaNia
{
    /// <summary>
    /// お金情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyMoneyData
    {
        /// <summary>readonlyな値を扱うMoneyDataのインスタンス</summary>
        private readonly MoneyData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するMoneyDataのインスタンス</param>
        public ReadOnlyMoneyData(MoneyData instance) { _instance = instance; }

        /// <summary>通貨種別</summary>
        public int MoneyType { get { return _instance.money_type; } }
        /// <summary>通貨</summary>
        public uint Money { get { return _instance.money; } }
        /// <summary>消費値</summary>
        public uint UseMoney { get { return _instance.use_money; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
