namespace LordaNia
{
    /// <summary>
    /// イベント情報（バナー情報）のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyEventLargeInfo
    {
        /// <summary>readonlyな値を扱うEventLargeInfoのインスタンス</summary>
        private readonly EventLargeInfo _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するEventLargeInfoのインスタンス</param>
        public ReadOnlyEventLargeInfo(EventLargeInfo instance) { _instance = instance; }

        /// <summary>バナーID</summary>
        public string BannerId { get { return _instance.banner_id; } }
        /// <summary>バナーリンク</summary>
        public string BannerLink { get { return _instance.banner_link; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
