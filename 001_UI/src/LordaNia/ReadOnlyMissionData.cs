namespace LordaNia
{
    /// <summary>
    /// ミッション情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyMissionData
    {
        /// <summary>readonlyな値を扱うMissionDataのインスタンス</summary>
        private readonly MissionData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するMissionDataのインスタンス</param>
        public ReadOnlyMissionData(MissionData instance) { _instance = instance; }

        /// <summary>ミッションID</summary>
        public uint MissionId { get { return _instance.mission_id; } }
        /// <summary>ミッションのパラメータ</summary>
        public uint Param { get { return _instance.param; } }
        /// <summary>表示フラグ</summary>
        public int DispFlag { get { return _instance.disp_flag; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
