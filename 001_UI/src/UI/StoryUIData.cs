/*
 * Holds the arguments for starting a story: id, type, character id, story number and the OnEnded
 * callback, with overloads that fill in the rest.
 */
using System;
using LordaNia;

namespace UI
{
    /// <summary>
    /// ストーリーの再生に必要な引数
    /// </summary>
    public sealed partial class StoryUIData
    {
        /// <summary>
        /// Every field is readonly and set only by a constructor; the overload without charId
        /// stores 0, and the two-argument overload looks the story up in StoryTable and passes the
        /// record and callback to another overload.
        /// </summary>
        public readonly int mStoryId;
        public readonly STORY_TYPE mStoryType;
        public readonly int mCharId;
        public readonly int mStoryNo;
        public readonly Action OnEnded;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StoryUIData(int storyId, STORY_TYPE storyType, int charId, int storyNo, Action onEnded)
        {
            mStoryId = storyId;
            mStoryType = storyType;
            mCharId = charId;
            mStoryNo = storyNo;
            OnEnded = onEnded;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StoryUIData(int storyId, STORY_TYPE storyType, int storyNo, Action onEnded) : this(storyId, storyType, 0, storyNo, onEnded) { }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StoryUIData(int storyId, Action onEnded) : this(StoryTable.Find(storyId), onEnded) { }
    }
}
