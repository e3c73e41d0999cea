/*
 * Drives a single-tap marker. It is hidden before its start time, then moves and scales toward the
 * judge position each frame. Great, Cool and Good hits play the matching sound and release it,
 * while a miss releases it silently.
 */
using System;
using UnityEngine;
using Common;
using SydeRel;
using Settings = Common.Settings;

namespace UI.RhythmGame
{
    /// <summary>
    /// 通常のマーカー。
    /// </summary>
    public class RhythmMarker_Normal : RhythmMarkerBase
    {
        public void Init(float startTime, float justTime, Vector2 start, Vector2 target, Action onUseEnd)
        {
            _Init(startTime, justTime, start, target, onUseEnd);
        }

        public override void UpdateMarker(float nowTime)
        {
            // The rate is 0 at the start time and 1 at the just time. For example, start 1000,
            // just 2000 and now 1500 give 0.5. A negative rate hides the marker and skips the
            // update.
            float currentRate = (nowTime - mStartTime) / (mJustTime - mStartTime);
            if (currentRate < 0)
            {
                gameObject.SetActive(false);
                return;
            }
            else
            {
                gameObject.SetActive(true);
            }

            //位置更新
            CalcFramePositionFromTime(nowTime);

            //サイズ計算
            CalcRateScale(currentRate);
        }

        /// <summary>
        /// Only the UISprite depth changes, and nothing happens without a UISprite.
        /// </summary>
        public override void SetDepth(int depth)
        {
            var ui = gameObject.GetComponent<UISprite>();
            if (null == ui) { return; }
            ui.depth = depth;
        }

        public override bool MissCheck(float nowTime)
        {
            // A miss is reported once nowTime reaches one past the GOOD tolerance after the just
            // time. For example, just 2000 with a GOOD tolerance of 120 misses from 2121.
            int missInt = Settings.RhythmGameSettings.ToleranceTime_ms[(int)JUDGE_TYPE.GOOD] + 1;
            if (mJustTime + missInt <= nowTime)
            {
                return true;
            }
            return false;
        }

        protected override void JudgeGreat()
        {
            PlaySe(SEType.LIVE_TAP_GREAT);
            UseEnd();
        }

        protected override void JudgeCool()
        {
            PlaySe(SEType.LIVE_TAP_COOL);
            UseEnd();
        }

        protected override void JudgeGood()
        {
            PlaySe(SEType.LIVE_TAP_GOOD);
            UseEnd();
        }

        protected override void JudgeMiss()
        {
            UseEnd();
        }
    }
}
