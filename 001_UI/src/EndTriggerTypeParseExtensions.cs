/*
 * Provides string forms of END_TRIGGER_TYPE in four casings plus a Japanese label via ToComment.
 * Each method switches over the same eight members independently, so there is no shared state and
 * no required call order. A value not matched by any case returns string.Empty. The casing methods
 * split words at underscores, so COMBO_END becomes "ComboEnd", "comboEnd", "COMBO_END" and
 * "combo_end".
 */
using UnityEngine;

public static class EndTriggerTypeParseExtensions
{
    /// <summary>
    /// Single-word members keep only their first letter upper-case, so TIMER gives "Timer".
    /// </summary>
    public static string ToUpperCamel(this END_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case END_TRIGGER_TYPE.NON: return "Non";
            case END_TRIGGER_TYPE.PROMPT: return "Prompt";
            case END_TRIGGER_TYPE.COMBO_END: return "ComboEnd";
            case END_TRIGGER_TYPE.TIMER: return "Timer";
            case END_TRIGGER_TYPE.JUDGE_COUNT: return "JudgeCount";
            case END_TRIGGER_TYPE.CHORUS_END: return "ChorusEnd";
            case END_TRIGGER_TYPE.APPEAL_END: return "AppealEnd";
            case END_TRIGGER_TYPE.LIVE_END: return "LiveEnd";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Lowers just the first character of the UpperCamel form, so APPEAL_END yields "appealEnd".
    /// For one-word members such as PROMPT, the result is the same as ToLower.
    /// </summary>
    public static string ToLowerCamel(this END_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case END_TRIGGER_TYPE.NON: return "non";
            case END_TRIGGER_TYPE.PROMPT: return "prompt";
            case END_TRIGGER_TYPE.COMBO_END: return "comboEnd";
            case END_TRIGGER_TYPE.TIMER: return "timer";
            case END_TRIGGER_TYPE.JUDGE_COUNT: return "judgeCount";
            case END_TRIGGER_TYPE.CHORUS_END: return "chorusEnd";
            case END_TRIGGER_TYPE.APPEAL_END: return "appealEnd";
            case END_TRIGGER_TYPE.LIVE_END: return "liveEnd";
                default: return string.Empty;
        }
    }
    
    public static string ToUpper(this END_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case END_TRIGGER_TYPE.NON: return "NON";
            case END_TRIGGER_TYPE.PROMPT: return "PROMPT";
            case END_TRIGGER_TYPE.COMBO_END: return "COMBO_END";
            case END_TRIGGER_TYPE.TIMER: return "TIMER";
            case END_TRIGGER_TYPE.JUDGE_COUNT: return "JUDGE_COUNT";
            case END_TRIGGER_TYPE.CHORUS_END: return "CHORUS_END";
            case END_TRIGGER_TYPE.APPEAL_END: return "APPEAL_END";
            case END_TRIGGER_TYPE.LIVE_END: return "LIVE_END";
                default: return string.Empty;
        }
    }
    
    /// <summary>
    /// Keeps underscores, so LIVE_END gives "live_end" where ToLowerCamel gives "liveEnd"; the two
    /// methods differ only for multi-word members.
    /// </summary>
    public static string ToLower(this END_TRIGGER_TYPE self)
    {
        switch(self)
        {
            case END_TRIGGER_TYPE.NON: return "non";
            case END_TRIGGER_TYPE.PROMPT: return "prompt";
            case END_TRIGGER_TYPE.COMBO_END: return "combo_end";
            case END_TRIGGER_TYPE.TIMER: return "timer";
            case END_TRIGGER_TYPE.JUDGE_COUNT: return "judge_count";
            case END_TRIGGER_TYPE.CHORUS_END: return "chorus_end";
            case END_TRIGGER_TYPE.APPEAL_END: return "appeal_end";
            case END_TRIGGER_TYPE.LIVE_END: return "live_end";
                default: return string.Empty;
        }
    }

    /// <summary>
    /// Returns a Japanese description for display. Unlike the four casing methods, its text does
    /// not follow from the member name, so each case has to be kept in step with the enum by hand.
    /// </summary>
    public static string ToComment(this END_TRIGGER_TYPE self)
    {
        switch (self)
        {
            case END_TRIGGER_TYPE.NON: return "なし";
            case END_TRIGGER_TYPE.PROMPT: return "発動後即時";
            case END_TRIGGER_TYPE.COMBO_END: return "コンボ終了";
            case END_TRIGGER_TYPE.TIMER: return "時間経過";
            case END_TRIGGER_TYPE.JUDGE_COUNT: return "判定数経過";
            case END_TRIGGER_TYPE.CHORUS_END: return "サビ終了";
            case END_TRIGGER_TYPE.APPEAL_END: return "スペシャルアピール終了";
            case END_TRIGGER_TYPE.LIVE_END: return "ライブ終了";
            default: return string.Empty;
        }
    }
}
