/*
 * Converts the judge timing offset between a step count and the stored value in
 * GameSaveDataManager, clamping the steps to -10..10 at 10 units each.
 */
using Common;
using SydeRel;
using UnityEngine;

namespace UI.RhythmGame
{
    /// <summary>
    /// リズムゲームパラメータ
    /// </summary>
    public static class RhythmGameParam
    {
        const int JUDGE_OFFSET_UNIT = 10;

        const int JUDGE_OFFSET_MAX = 10;

        const int JUDGE_OFFSET_MIN = -10;

        public static int JudgeOffset
        {
            get
            {
                // Integer division truncates toward zero, so a stored 57 reads as 5 and a stored
                // -57 reads as -5.
                return JudgeTimeOffset / JUDGE_OFFSET_UNIT;
            }
            set
            {
                // For example, 15 is clamped to 10 and stored as 100.
                JudgeTimeOffset = Mathf.Clamp(value, JUDGE_OFFSET_MIN, JUDGE_OFFSET_MAX) * JUDGE_OFFSET_UNIT;
            }
        }

        public static int JudgeTimeOffset
        {
            get
            {
                return GameSaveDataManager.JudgeTimeOffset;
            }
            set
            {
                GameSaveDataManager.JudgeTimeOffset = value;
            }
        }

        public static void SetJudgeTimeOffset_UnitCorrection(int offsetTime)
        {
            // Snaps an arbitrary time to the step grid: 57 becomes 5 steps and is stored as 50,
            // while 250 clamps to 10 steps and is stored as 100.
            GameSaveDataManager.JudgeTimeOffset = Mathf.Clamp((int)(offsetTime / JUDGE_OFFSET_UNIT), JUDGE_OFFSET_MIN, JUDGE_OFFSET_MAX) * JUDGE_OFFSET_UNIT;
        }
    }
}
