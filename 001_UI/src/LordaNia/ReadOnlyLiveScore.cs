namespace LordaNia
{
    /// <summary>
    /// ライブ結果情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlyLiveScore
    {
        /// <summary>readonlyな値を扱うLiveScoreのインスタンス</summary>
        private readonly LiveScore _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するLiveScoreのインスタンス</param>
        public ReadOnlyLiveScore(LiveScore instance) { _instance = instance; }

        /// <summary>コンボ数</summary>
        public uint Combo { get { return _instance.combo; } }
        /// <summary>スコア</summary>
        public uint Score { get { return _instance.score; } }
        /// <summary>スコアリスト</summary>
        public ScoreData[] ScoreList { get { return _instance.score_list; } }
        /// <summary>スキル発動回数リスト</summary>
        public SkillData[] SkillList { get { return _instance.skill_list; } }
        /// <summary>アイテムリスト</summary>
        public UseItemData[] UseItemList { get { return _instance.use_item_list; } }
        /// <summary>SPフラグ</summary>
        public byte IsSpecial { get { return _instance.is_special; } }
        /// <summary>ランダムIDX</summary>
        public uint AfterRandIdx { get { return _instance.after_rand_idx; } }
        /// <summary>ライブクリアランク</summary>
        public int LiveClearRank { get { return _instance.live_clear_rank; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
