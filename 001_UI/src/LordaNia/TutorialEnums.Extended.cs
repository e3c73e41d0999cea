/*
 * Lists the tutorial flags in a fixed order. The ToBit extension maps a flag to one bit of a
 * 64-bit mask, so flags can be ORed into a single ulong.
 */
using System.Collections.Generic;

namespace LordaNia
{
    /// <summary>
    /// This is an auto generated enum extended file, Don't edit it.
    /// </summary>
    public static class TutorialFlagUtils
    {
        private static readonly TUTORIAL_FLAG[] mList = new TUTORIAL_FLAG[] {
            TUTORIAL_FLAG.START,
            TUTORIAL_FLAG.LIVE,
            TUTORIAL_FLAG.STORY_0001,
            TUTORIAL_FLAG.STORY_0002,
            TUTORIAL_FLAG.CENTER_CHARACTER_SELECT,
            TUTORIAL_FLAG.STORY_0003,
            TUTORIAL_FLAG.MINIGAME,
            TUTORIAL_FLAG.END,
            TUTORIAL_FLAG.GACHA,
            TUTORIAL_FLAG.ENHANCEMENT,
            TUTORIAL_FLAG.EVOLUTION,
            TUTORIAL_FLAG.ARCAVE,
        };
        /// <summary>
        /// Identical to mList, with twelve entries, because no NON flag is listed.
        /// </summary>
        private static readonly TUTORIAL_FLAG[] mListWithoutNon = new TUTORIAL_FLAG[] {
            TUTORIAL_FLAG.START,
            TUTORIAL_FLAG.LIVE,
            TUTORIAL_FLAG.STORY_0001,
            TUTORIAL_FLAG.STORY_0002,
            TUTORIAL_FLAG.CENTER_CHARACTER_SELECT,
            TUTORIAL_FLAG.STORY_0003,
            TUTORIAL_FLAG.MINIGAME,
            TUTORIAL_FLAG.END,
            TUTORIAL_FLAG.GACHA,
            TUTORIAL_FLAG.ENHANCEMENT,
            TUTORIAL_FLAG.EVOLUTION,
            TUTORIAL_FLAG.ARCAVE,
        };

        public static TUTORIAL_FLAG[] List
        {
            get { return mList; }
        }
        public static TUTORIAL_FLAG[] ListWithoutNon
        {
            get { return mListWithoutNon; }
        }

        /// <summary>
        /// Shifts 1 left by the flag's underlying value, so a value of 3 gives 1UL &lt;&lt; 3 = 8.
        /// C# masks a ulong shift count to its low six bits, so a value of 64 would give 1 again.
        /// </summary>
        public static ulong ToBit( this TUTORIAL_FLAG self )
        {
            return 1UL << (int)self;
        }
    }
}
