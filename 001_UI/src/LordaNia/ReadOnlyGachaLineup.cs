namespace LordaNia
{
    /// <summary>
    /// ガチャラインナップ情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyGachaLineup
    {
        /// <summary>readonlyな値を扱うGachaLineupのインスタンス</summary>
        private readonly GachaLineup _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するGachaLineupのインスタンス</param>
        public ReadOnlyGachaLineup(GachaLineup instance) { _instance = instance; }

        /// <summary>ラインナップID</summary>
        public uint LineupId { get { return _instance.lineup_id; } }
        /// <summary>レアリティ種別</summary>
        public int RarityType { get { return _instance.rarity_type; } }
        /// <summary>レアリティ抽選ウェイト</summary>
        public uint RarityLot { get { return _instance.rarity_lot; } }
        /// <summary>ガチャラインナップ内アイテムのリスト</summary>
        public GachaLineupItem[] GachaLineupItemList { get { return _instance.gacha_lineup_item_list; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
