/*
 * Gives two static tables of enum values, one for skill start triggers and one for live effect
 * types. Each table comes as a full list and as a list with NON removed. Both classes follow one
 * pattern: a private readonly array is built once at type initialization, and a property returns
 * it as is, with no copy. The arrays themselves are mutable, so a write into an element through
 * either property changes what every later caller sees.
 */
using System.Collections.Generic;

namespace LordaNia
{
    /// <summary>
    /// This is an auto generated enum extended file, Don't edit it.
    /// </summary>
    public static class StartTriggerTypeUtils
    {
        /// <summary>
        /// Full trigger list with NON first: eleven entries, in the order written here.
        /// </summary>
        private static readonly START_TRIGGER_TYPE[] mList = new START_TRIGGER_TYPE[] {
            START_TRIGGER_TYPE.NON,
            START_TRIGGER_TYPE.COMBO_COUNT,
            START_TRIGGER_TYPE.TIMER,
            START_TRIGGER_TYPE.CHORUS_START,
            START_TRIGGER_TYPE.APPEAL_START,
            START_TRIGGER_TYPE.GREAT_COUNT,
            START_TRIGGER_TYPE.COOL_COUNT,
            START_TRIGGER_TYPE.GOOD_COUNT,
            START_TRIGGER_TYPE.JUDGE_COUNT,
            START_TRIGGER_TYPE.HP_DOWN,
            START_TRIGGER_TYPE.LIVE_END,
        };
        /// <summary>
        /// Same order as mList minus NON, so index i here matches index i + 1 in mList.
        /// </summary>
        private static readonly START_TRIGGER_TYPE[] mListWithoutNon = new START_TRIGGER_TYPE[] {
            START_TRIGGER_TYPE.COMBO_COUNT,
            START_TRIGGER_TYPE.TIMER,
            START_TRIGGER_TYPE.CHORUS_START,
            START_TRIGGER_TYPE.APPEAL_START,
            START_TRIGGER_TYPE.GREAT_COUNT,
            START_TRIGGER_TYPE.COOL_COUNT,
            START_TRIGGER_TYPE.GOOD_COUNT,
            START_TRIGGER_TYPE.JUDGE_COUNT,
            START_TRIGGER_TYPE.HP_DOWN,
            START_TRIGGER_TYPE.LIVE_END,
        };

        /// <summary>
        /// Returns the stored array itself, so callers must treat it as read-only.
        /// </summary>
        public static START_TRIGGER_TYPE[] List
        {
            get { return mList; }
        }
        /// <summary>
        /// Returns mListWithoutNon directly, which holds ten entries: every trigger except NON.
        /// </summary>
        public static START_TRIGGER_TYPE[] ListWithoutNon
        {
            get { return mListWithoutNon; }
        }
    }

    /// <summary>
    /// This is an auto generated enum extended file, Don't edit it.
    /// </summary>
    public static class LiveEffectTypeUtils
    {
        /// <summary>
        /// Twenty-five effect types with NON first, in the order written here. A new enum member
        /// appears in neither list unless it is added to both arrays.
        /// </summary>
        private static readonly LIVE_EFFECT_TYPE[] mList = new LIVE_EFFECT_TYPE[] {
            LIVE_EFFECT_TYPE.NON,
            LIVE_EFFECT_TYPE.APPEAL_UP_PER,
            LIVE_EFFECT_TYPE.EXPRESSIVE_UP_PER,
            LIVE_EFFECT_TYPE.NOW_SCORE_UP_PER,
            LIVE_EFFECT_TYPE.NOW_SCORE_UP_ADD,
            LIVE_EFFECT_TYPE.COMBO_UP,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_GREAT,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_COOL,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_GOOD,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_TAP,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_SAME,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_HOLD,
            LIVE_EFFECT_TYPE.JUDGE_ONE_UP,
            LIVE_EFFECT_TYPE.JUDGE_TIME_UP,
            LIVE_EFFECT_TYPE.JUDGE_CHANGE_GREAT,
            LIVE_EFFECT_TYPE.MISS_CHANGE_GREAT,
            LIVE_EFFECT_TYPE.MISS_CHANGE_COOL,
            LIVE_EFFECT_TYPE.MISS_CHANGE_GOOD,
            LIVE_EFFECT_TYPE.HP_HEAL_PER,
            LIVE_EFFECT_TYPE.HP_DOWN_SUPPRESS,
            LIVE_EFFECT_TYPE.TAP_SCORE_UP,
            LIVE_EFFECT_TYPE.COMBO_BONUS_UP_PER,
            LIVE_EFFECT_TYPE.ACCENT_EFFECT_UP_PER,
            LIVE_EFFECT_TYPE.ACCENT_APPEL_UP_PER,
            LIVE_EFFECT_TYPE.APPEAL_UP_PER_BY_ATTRIBUTE_NUM,
        };
        /// <summary>
        /// mList without NON: 24 entries, so its Length is one less and every index is shifted down
        /// by one.
        /// </summary>
        private static readonly LIVE_EFFECT_TYPE[] mListWithoutNon = new LIVE_EFFECT_TYPE[] {
            LIVE_EFFECT_TYPE.APPEAL_UP_PER,
            LIVE_EFFECT_TYPE.EXPRESSIVE_UP_PER,
            LIVE_EFFECT_TYPE.NOW_SCORE_UP_PER,
            LIVE_EFFECT_TYPE.NOW_SCORE_UP_ADD,
            LIVE_EFFECT_TYPE.COMBO_UP,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_GREAT,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_COOL,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_GOOD,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_TAP,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_SAME,
            LIVE_EFFECT_TYPE.SCORE_UP_PER_HOLD,
            LIVE_EFFECT_TYPE.JUDGE_ONE_UP,
            LIVE_EFFECT_TYPE.JUDGE_TIME_UP,
            LIVE_EFFECT_TYPE.JUDGE_CHANGE_GREAT,
            LIVE_EFFECT_TYPE.MISS_CHANGE_GREAT,
            LIVE_EFFECT_TYPE.MISS_CHANGE_COOL,
            LIVE_EFFECT_TYPE.MISS_CHANGE_GOOD,
            LIVE_EFFECT_TYPE.HP_HEAL_PER,
            LIVE_EFFECT_TYPE.HP_DOWN_SUPPRESS,
            LIVE_EFFECT_TYPE.TAP_SCORE_UP,
            LIVE_EFFECT_TYPE.COMBO_BONUS_UP_PER,
            LIVE_EFFECT_TYPE.ACCENT_EFFECT_UP_PER,
            LIVE_EFFECT_TYPE.ACCENT_APPEL_UP_PER,
            LIVE_EFFECT_TYPE.APPEAL_UP_PER_BY_ATTRIBUTE_NUM,
        };

        /// <summary>
        /// Returns the shared array rather than a copy, so iterating it allocates nothing.
        /// </summary>
        public static LIVE_EFFECT_TYPE[] List
        {
            get { return mList; }
        }
        /// <summary>
        /// Same shared-instance rule as List, but NON is left out.
        /// </summary>
        public static LIVE_EFFECT_TYPE[] ListWithoutNon
        {
            get { return mListWithoutNon; }
        }
    }
}
