/*
 * Shared helpers that grade a timing difference against the settings' per-tier tolerance table and
 * map marker kinds to tap kinds.
 */
using Common;
using UnityEngine;
using Settings = Common.Settings;

namespace UI.RhythmGame
{
    /// <summary>
    /// リズムゲームの便利関数など。
    /// </summary>
    public static class RhythmGameCommon
    {
        /// <summary>
        /// Scans tiers in enum order below NONE and returns the first whose tolerance, multiplied
        /// by acceptMag and truncated to int, is at least deltaTime. Because the first match wins,
        /// a tier's place in the enum decides its priority. If no tier qualifies, the result is
        /// MISS.
        /// </summary>
        public static JUDGE_TYPE Judge(long deltaTime, float acceptMag = 1f)
        {
            for (int i = 0; i < (int)JUDGE_TYPE.NONE; i++)
            {
                if (deltaTime <= (int)(Settings.RhythmGameSettings.ToleranceTime_ms[i] * acceptMag))
                {
                    return (JUDGE_TYPE)i;
                }
            }
            return JUDGE_TYPE.MISS;
        }

        /// <summary>
        /// Any marker type other than NORMAL, HOLD or SAME falls through to TAP_TYPE.SIZEOF.
        /// </summary>
        public static TAP_TYPE MarkerTypeToTapType(MARKER_TYPE type)
        {
            switch (type)
            {
                case MARKER_TYPE.NORMAL:
                    return TAP_TYPE.NORMAL;
                case MARKER_TYPE.HOLD:
                    return TAP_TYPE.HOLD;
                case MARKER_TYPE.SAME:
                    return TAP_TYPE.SAME;
            }
            return TAP_TYPE.SIZEOF;
        }
    }
}
