namespace LordaNia
{
    /// <summary>
    /// Pictureのデータのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyPictureData
    {
        /// <summary>readonlyな値を扱うPictureDataのインスタンス</summary>
        private readonly PictureData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するPictureDataのインスタンス</param>
        public ReadOnlyPictureData(PictureData instance) { _instance = instance; }

        /// <summary>写真ユニークID</summary>
        public uint PictureUniqId { get { return _instance.picture_uniq_id; } }
        /// <summary>写真ID</summary>
        public uint PictureId { get { return _instance.picture_id; } }
        /// <summary>お気に入りフラグ</summary>
        public byte IsFavorite { get { return _instance.is_favorite; } }
        /// <summary>表示フラグ</summary>
        public int DispFlag { get { return _instance.disp_flag; } }
        /// <summary>スキルレベル</summary>
        public uint SkillLevel { get { return _instance.skill_level; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
