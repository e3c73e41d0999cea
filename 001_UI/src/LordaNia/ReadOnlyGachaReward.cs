namespace LordaNia
{
    /// <summary>
    /// ガチャ商品情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyGachaReward
    {
        /// <summary>readonlyな値を扱うGachaRewardのインスタンス</summary>
        private readonly GachaReward _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するGachaRewardのインスタンス</param>
        public ReadOnlyGachaReward(GachaReward instance) { _instance = instance; }

        /// <summary>ラインナップID</summary>
        public uint LineupId { get { return _instance.lineup_id; } }
        /// <summary>ガチャ報酬ID</summary>
        public uint GachaRewardId { get { return _instance.gacha_reward_id; } }
        /// <summary>個数</summary>
        public uint Count { get { return _instance.count; } }
        /// <summary>新規フラグ</summary>
        public byte IsNew { get { return _instance.is_new; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
