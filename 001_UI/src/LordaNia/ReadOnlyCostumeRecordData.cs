namespace LordaNia
{
    /// <summary>
    /// CostumeRecordのデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyCostumeRecordData
    {
        /// <summary>readonlyな値を扱うCostumeRecordDataのインスタンス</summary>
        private readonly CostumeRecordData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するCostumeRecordDataのインスタンス</param>
        public ReadOnlyCostumeRecordData(CostumeRecordData instance) { _instance = instance; }

        /// <summary>コスチュームID</summary>
        public uint CostumeId { get { return _instance.costume_id; } }
        /// <summary>表示フラグ</summary>
        public int DispFlag { get { return _instance.disp_flag; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
