/*
 * Supplies string forms of START_TRIGGER_TYPE: UpperCamel, lowerCamel, upper snake case, lower
 * snake case, and a Japanese description through ToComment. The eleven members are matched in the
 * same order in every method. Each method is a self-contained switch with no shared state, so
 * callers may use any subset in any order. Words are split at underscores, so HP_DOWN becomes
 * "HpDown", "hpDown", "HP_DOWN" and "hp_down". A value with no case, such as a cast integer
 * outside the enum, returns string.Empty.
 */
using UnityEngine;

public static class StartTriggerTypeParseExtensions
{
    /// <summary>
    /// Abbreviations are treated like ordinary words, so HP keeps only its first letter upper-case
    /// in "HpDown".
    /// </summary>
    public static string ToUpperCamel(this START_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case START_TRIGGER_TYPE.NON: return "Non";
            case START_TRIGGER_TYPE.COMBO_COUNT: return "ComboCount";
            case START_TRIGGER_TYPE.TIMER: return "Timer";
            case START_TRIGGER_TYPE.CHORUS_START: return "ChorusStart";
            case START_TRIGGER_TYPE.APPEAL_START: return "AppealStart";
            case START_TRIGGER_TYPE.GREAT_COUNT: return "GreatCount";
            case START_TRIGGER_TYPE.COOL_COUNT: return "CoolCount";
            case START_TRIGGER_TYPE.GOOD_COUNT: return "GoodCount";
            case START_TRIGGER_TYPE.JUDGE_COUNT: return "JudgeCount";
            case START_TRIGGER_TYPE.HP_DOWN: return "HpDown";
            case START_TRIGGER_TYPE.LIVE_END: return "LiveEnd";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Lowers only the first letter of the UpperCamel form; for example, GREAT_COUNT gives
    /// "greatCount".
    /// </summary>
    public static string ToLowerCamel(this START_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case START_TRIGGER_TYPE.NON: return "non";
            case START_TRIGGER_TYPE.COMBO_COUNT: return "comboCount";
            case START_TRIGGER_TYPE.TIMER: return "timer";
            case START_TRIGGER_TYPE.CHORUS_START: return "chorusStart";
            case START_TRIGGER_TYPE.APPEAL_START: return "appealStart";
            case START_TRIGGER_TYPE.GREAT_COUNT: return "greatCount";
            case START_TRIGGER_TYPE.COOL_COUNT: return "coolCount";
            case START_TRIGGER_TYPE.GOOD_COUNT: return "goodCount";
            case START_TRIGGER_TYPE.JUDGE_COUNT: return "judgeCount";
            case START_TRIGGER_TYPE.HP_DOWN: return "hpDown";
            case START_TRIGGER_TYPE.LIVE_END: return "liveEnd";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Mirrors the declared member names exactly, underscores included, for all eleven cases.
    /// </summary>
    public static string ToUpper(this START_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case START_TRIGGER_TYPE.NON: return "NON";
            case START_TRIGGER_TYPE.COMBO_COUNT: return "COMBO_COUNT";
            case START_TRIGGER_TYPE.TIMER: return "TIMER";
            case START_TRIGGER_TYPE.CHORUS_START: return "CHORUS_START";
            case START_TRIGGER_TYPE.APPEAL_START: return "APPEAL_START";
            case START_TRIGGER_TYPE.GREAT_COUNT: return "GREAT_COUNT";
            case START_TRIGGER_TYPE.COOL_COUNT: return "COOL_COUNT";
            case START_TRIGGER_TYPE.GOOD_COUNT: return "GOOD_COUNT";
            case START_TRIGGER_TYPE.JUDGE_COUNT: return "JUDGE_COUNT";
            case START_TRIGGER_TYPE.HP_DOWN: return "HP_DOWN";
            case START_TRIGGER_TYPE.LIVE_END: return "LIVE_END";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Produces snake case by lowering the member name. TIMER and NON are single words, so their
    /// result matches their lowerCamel form.
    /// </summary>
    public static string ToLower(this START_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case START_TRIGGER_TYPE.NON: return "non";
            case START_TRIGGER_TYPE.COMBO_COUNT: return "combo_count";
            case START_TRIGGER_TYPE.TIMER: return "timer";
            case START_TRIGGER_TYPE.CHORUS_START: return "chorus_start";
            case START_TRIGGER_TYPE.APPEAL_START: return "appeal_start";
            case START_TRIGGER_TYPE.GREAT_COUNT: return "great_count";
            case START_TRIGGER_TYPE.COOL_COUNT: return "cool_count";
            case START_TRIGGER_TYPE.GOOD_COUNT: return "good_count";
            case START_TRIGGER_TYPE.JUDGE_COUNT: return "judge_count";
            case START_TRIGGER_TYPE.HP_DOWN: return "hp_down";
            case START_TRIGGER_TYPE.LIVE_END: return "live_end";
                default: return string.Empty;
        }
    }

    /// <summary>
    /// Returns a Japanese description for display. Its text is written out per case rather than
    /// derived from the member name, so it must be updated by hand whenever members change.
    /// </summary>
    public static string ToComment(this START_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case START_TRIGGER_TYPE.NON: return "なし";
            case START_TRIGGER_TYPE.COMBO_COUNT: return "コンボ数一定以上";
            case START_TRIGGER_TYPE.TIMER: return "秒数経過";
            case START_TRIGGER_TYPE.CHORUS_START: return "楽曲サビ開始";
            case START_TRIGGER_TYPE.APPEAL_START: return "スペシャルアピール発動";
            // GREAT_COUNT, COOL_COUNT and GOOD_COUNT each get a label naming their own judgment
            // grade, so a new grade-count member would need its own case here as well.
            case START_TRIGGER_TYPE.GREAT_COUNT: return "GREAT以上判定が一定数";
            case START_TRIGGER_TYPE.COOL_COUNT: return "COOL以上判定が一定数";
            case START_TRIGGER_TYPE.GOOD_COUNT: return "GOOD以上判定判定が一定数";
            case START_TRIGGER_TYPE.JUDGE_COUNT: return "判定回数が一定数";
            case START_TRIGGER_TYPE.HP_DOWN: return "体力が一定以下";
            case START_TRIGGER_TYPE.LIVE_END: return "ライブ終了";
            default: return string.Empty;
        }
    }
}
