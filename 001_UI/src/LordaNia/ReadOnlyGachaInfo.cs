namespace LordaNia
{
    /// <summary>
    /// 所持ガチャ回数情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyGachaInfo
    {
        /// <summary>readonlyな値を扱うGachaInfoのインスタンス</summary>
        private readonly GachaInfo _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するGachaInfoのインスタンス</param>
        public ReadOnlyGachaInfo(GachaInfo instance) { _instance = instance; }

        /// <summary>ガチャID</summary>
        public uint GachaId { get { return _instance.gacha_id; } }
        /// <summary>回数</summary>
        public uint Count { get { return _instance.count; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
