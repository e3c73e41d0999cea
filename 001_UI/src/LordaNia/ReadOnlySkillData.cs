namespace LordaNia
{
    /// <summary>
    /// スキル情報のデータの参照のみ可能なクラス
    /// </summary>
    public sealed class ReadOnlySkillData
    {
        /// <summary>readonlyな値を扱うSkillDataのインスタンス</summary>
        private readonly SkillData _instance;
        /// <summary>引数付きの初期化</summary>
        /// <param name="instance">初期化するSkillDataのインスタンス</param>
        public ReadOnlySkillData(SkillData instance) { _instance = instance; }

        /// <summary>スキルID</summary>
        public uint SkillId { get { return _instance.skill_id; } }
        /// <summary>スキルレベル</summary>
        public uint SkillLevel { get { return _instance.skill_level; } }
        /// <summary>文字列表示</summary>
        public override string ToString() { return _instance.ToString(); }
    }
}
