namespace LordaNia
{
    /// <summary>
    /// ミッション情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyMissionClearData
    {
        /// <summary>readonlyな値を扱うMissionClearDataのインスタンス</summary>
        private readonly MissionClearData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するMissionClearDataのインスタンス</param>
        public ReadOnlyMissionClearData(MissionClearData instance) { _instance = instance; }

        /// <summary>ミッションID</summary>
        public uint MissionId { get { return _instance.mission_id; } }
        /// <summary>開放ミッションIDリスト</summary>
        public uint[] OpenMissionIdList { get { return _instance.open_mission_id_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
