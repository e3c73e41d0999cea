namespace LordaNia
{
    /// <summary>
    /// イベント情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyEventInfo
    {
        /// <summary>readonlyな値を扱うEventInfoのインスタンス</summary>
        private readonly EventInfo _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するEventInfoのインスタンス</param>
        public ReadOnlyEventInfo(EventInfo instance) { _instance = instance; }

        /// <summary>イベント種別</summary>
        public byte EventType { get { return _instance.event_type; } }
        /// <summary>イベントID</summary>
        public uint EventId { get { return _instance.event_id; } }
        /// <summary>平日休日種別</summary>
        public int WeekType { get { return _instance.week_type; } }
        /// <summary>タイトル</summary>
        public string Title { get { return _instance.title; } }
        /// <summary>概要</summary>
        public string Desc { get { return _instance.desc; } }
        /// <summary>開始時間</summary>
        public uint OpenUt { get { return _instance.open_ut; } }
        /// <summary>変化時間</summary>
        public uint ChangeUt { get { return _instance.change_ut; } }
        /// <summary>終了時間</summary>
        public uint CloseUt { get { return _instance.close_ut; } }
        /// <summary>バナーID</summary>
        public string BannerId { get { return _instance.banner_id; } }
        /// <summary>リンク先</summary>
        public string BannerLink { get { return _instance.banner_link; } }
        /// <summary>表示順序</summary>
        public uint BannerSort { get { return _instance.banner_sort; } }
        /// <summary>ランキングの有無</summary>
        public byte IsRanking { get { return _instance.is_ranking; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
