namespace LordaNia
{
    /// <summary>
    /// カメラセット情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyCameraSet
    {
        /// <summary>readonlyな値を扱うCameraSetのインスタンス</summary>
        private readonly CameraSet _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するCameraSetのインスタンス</param>
        public ReadOnlyCameraSet(CameraSet instance) { _instance = instance; }

        /// <summary>カメラパターンセットID</summary>
        public uint CameraSetId { get { return _instance.camera_set_id; } }
        /// <summary>カメラパターンID</summary>
        public byte CameraPatternId { get { return _instance.camera_pattern_id; } }
        /// <summary>写真ユニークID</summary>
        public uint PictureUniqId { get { return _instance.picture_uniq_id; } }
        /// <summary>カットイン表示タイプ</summary>
        public byte CutinType { get { return _instance.cutin_type; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
