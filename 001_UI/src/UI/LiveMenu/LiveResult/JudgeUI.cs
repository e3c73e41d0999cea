/*
 * Shows one judge category's hit count and percentage. Its labels sit under the child object named
 * after the judge type followed by Base.
 */
using Common.UI;
using LordaNia;
using UnityEngine;
using SydeRel;

namespace UI.LiveMenu.LiveResult
{
    public sealed class JudgeUI
    {
        private readonly GameObject mGameObject;
        private readonly LabelUI mCountLabelUI;
        private readonly LabelUI mRateLabelUI;

        public JudgeUI(GameObject gameObject, JUDGE_TYPE judgeType)
        {
            mGameObject = gameObject.FindGameObjectWithLog(judgeType.ToUpperCamel() + "Base");
            mCountLabelUI = new LabelUI(mGameObject, "Value");
            mRateLabelUI = new LabelUI(mGameObject, "Rate");
        }

        /// <summary>
        /// The rate is shown as given with a percent sign appended; no rounding or range check is
        /// done here.
        /// </summary>
        public void SetDisp(int count, int rate)
        {
            mCountLabelUI.SetText(count);
            mRateLabelUI.SetText(rate + "%");
        }
    }
}
