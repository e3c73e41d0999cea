/*
 * Drives the shared part of the live result screen: the supporter and experience gauges with their
 * count labels, the coin label, three confidence panels and a scrollable list of reward icons. The
 * constructor finds every child object once and wires three TweenValue components. The two gauge
 * tweens write their value straight into their gauge sprites and report completion through the
 * public finished callbacks. The product tween is added fresh to the root and passes its 0 to 1
 * progress to both updated callbacks, so the owner can animate counts alongside it. Callers fill
 * values with the Set methods first, then run the Play methods.
 */
using Common;
using Common.UI;
using NGUILibrary;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
    public sealed class CommonResultUI
    {
        private readonly GameObject mGameObject;
        private readonly WidgetUI mBaseUI;
        private readonly LabelUI mSupporterAddCountLabelUI;
        private readonly SpriteUI mSupporterGaugeUI;
        private readonly LabelUI mSupporterCurrentCountLabelUI;
        private readonly LabelUI mExpAddCountLabelUI;
        private readonly SpriteUI mExpGaugeUI;
        private readonly LabelUI mExpNeedCountLabelUI;
        private readonly LabelUI mCoinLabelUI;
        private readonly TweenValue mSupporterGaugeTweenValue;
        private readonly TweenValue mExpGaugeTweenValue;
        private readonly TweenValue mProductTweenValue;
        /// <summary>
        /// Holds one ConfidenceUI for each position in PositionTypeUtils.ListWithoutNon and is
        /// filled in the constructor. SetConfidence, UpdateConfidence and PlayConfidenceGauge index
        /// CENTER, LEFT and RIGHT directly, so each of those keys must be present or the lookup
        /// throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<POSITION_TYPE, ConfidenceUI> mConfidenceUITable = new Dictionary<POSITION_TYPE, ConfidenceUI>();

        /// <summary>
        /// Template row that the reward scroll view clones. CreateRewardIcon destroys it on both of
        /// its paths.
        /// </summary>
        private readonly GameObject mScrollItem;
        private readonly ScrollUI mRewardScrolView;

        /// <summary>
        /// Set through SetNextRewardPress. Reward icons accept a long press only while this is true
        /// and AllIdle holds.
        /// </summary>
        private bool mIsRewardPress;

        private bool mIsOpeningCostumeDetailUI;
        private bool mIsOpeningItemDetailUI;

        /// <summary>
        /// Static state read from WindowOpenCloseBehaviour rather than from this panel's own
        /// objects. It is checked whenever a reward icon asks whether it may be long-pressed.
        /// </summary>
        private bool AllIdle
        {
            get { return WindowOpenCloseBehaviour.AllIdle; }
        }

        public CommonResultUI(GameObject gameObject, string name)
        {
            // Every other lookup below is relative to this root or to its SupporterBase, ExpBase
            // and RewardListBase/ScrollUI children.
            mGameObject = gameObject.FindGameObjectWithLog(name);

            var supporterBase = mGameObject.FindGameObjectWithLog("SupporterBase");
            var expBase = mGameObject.FindGameObjectWithLog("ExpBase");
            var scrollItemBase = mGameObject.FindGameObjectWithLog("RewardListBase/ScrollUI");

            
            // Added as a new component rather than found on a child, so this tween has no sprite
            // of its own and only drives the callbacks wired below.
            mProductTweenValue = mGameObject.AddComponent<TweenValue>();
            mSupporterGaugeTweenValue = supporterBase.SafeFindComponent<TweenValue>("GaugeBase/Gauge");
            mExpGaugeTweenValue = expBase.SafeFindComponent<TweenValue>("GaugeBase/Gauge");
            mBaseUI = new WidgetUI(mGameObject);
            mSupporterAddCountLabelUI = new LabelUI(supporterBase, "AddNum");
            mSupporterGaugeUI = new SpriteUI(supporterBase, "GaugeBase/Gauge");
            mSupporterCurrentCountLabelUI = new LabelUI(supporterBase, "CurrentNum");
            mExpAddCountLabelUI = new LabelUI(expBase, "AddNum");
            mExpGaugeUI = new SpriteUI(expBase, "GaugeBase/Gauge");
            mExpNeedCountLabelUI = new LabelUI(expBase, "CurrentNum");
            mCoinLabelUI = new LabelUI(mGameObject, "ParamBase/Coin/Label");

            mScrollItem = scrollItemBase.FindGameObjectWithLog("ScrollItem");
            mRewardScrolView = new ScrollUI(scrollItemBase, "ScrollView");

            PositionTypeUtils.ListWithoutNon.ForEach(c =>
            {
                var ui = new ConfidenceUI(mGameObject, c);
                mConfidenceUITable.Add(c, ui);
            });

            // The lambdas read the callback properties when the tweens fire, so the owner may
            // assign them after construction.
            mSupporterGaugeTweenValue.mFinished += () => { mFinishedSupporterGaugeFillAmount.Call(); };
            mExpGaugeTweenValue.mFinished += () => { mFinishedExpGaugeFillAmount.Call(); };
            mSupporterGaugeTweenValue.mUpdated += value => { mSupporterGaugeUI.SetFillAmount(value); };
            mExpGaugeTweenValue.mUpdated += value => { mExpGaugeUI.SetFillAmount(value); };
            // Both callbacks receive the same progress value on every update, the experience
            // callback first.
            mProductTweenValue.mUpdated += value =>
            {
                mUpdatedExpGaugeFillAmount.Call(value);
                mUpdatedSupporterGaugeFillAmount.Call(value);
            };
        }

        /// <summary>
        /// Write-only hooks: the owner sets them, and only the tween handlers in the constructor
        /// read them.
        /// </summary>
        public Action<float> mUpdatedSupporterGaugeFillAmount { private get; set; }
        public Action mFinishedSupporterGaugeFillAmount { private get; set; }

        public Action<float> mUpdatedExpGaugeFillAmount { private get; set; }
        public Action mFinishedExpGaugeFillAmount { private get; set; }

        /// <summary>
        /// Shows or hides the whole result block through its root object.
        /// </summary>
        public void SetActive(bool isActive)
        {
            mGameObject.SetActive(isActive);
        }

        public void SetLocalPositionX(float x)
        {
            mGameObject.SetLocalPositionX(x);
        }

        public void SetAlpha(float alpha)
        {
            mBaseUI.SetAlpha(alpha);
        }

        public void SetSupporterAddCount(int count)
        {
            mSupporterAddCountLabelUI.SetText("+{0}人", count);
        }

        public void SetSupporterGauge(float fillAmount)
        {
            mSupporterGaugeUI.SetFillAmount(fillAmount);
        }

        public void SetSupporterCurrentCount(int count)
        {
            mSupporterCurrentCountLabelUI.SetText("{0}人", count);
        }

        public void SetExpAddCount(int count)
        {
            mExpAddCountLabelUI.SetText("+{0}", count);
        }

        public void SetExpGauge(float fillAmount)
        {
            mExpGaugeUI.SetFillAmount(fillAmount);
        }

        public void SetExpNeedCount(int count)
        {
            // Negative counts are shown as 0, so -5 becomes 0.
            mExpNeedCountLabelUI.SetText(Mathf.Max(0, count));
        }

        public void SetCoin(int coin)
        {
            mCoinLabelUI.SetText(coin);
        }

        /// <summary>
        /// All three panels get the same rank, and that rank sets each panel's confidence cap.
        /// </summary>
        public void SetConfidence(int centerCharId, int centerConfidence, int leftCharId, int leftConfidence, int rightCharId, int rightConfidence, int rank)
        {
            mConfidenceUITable[POSITION_TYPE.CENTER].SetDisp(centerCharId, centerConfidence, rank);
            mConfidenceUITable[POSITION_TYPE.LEFT].SetDisp(leftCharId, leftConfidence, rank);
            mConfidenceUITable[POSITION_TYPE.RIGHT].SetDisp(rightCharId, rightConfidence, rank);
        }

        public void UpdateConfidence()
        {
            mConfidenceUITable[POSITION_TYPE.CENTER].UpdateDisp();
            mConfidenceUITable[POSITION_TYPE.LEFT].UpdateDisp();
            mConfidenceUITable[POSITION_TYPE.RIGHT].UpdateDisp();
        }

        /// <summary>
        /// Each task starts one panel's gauge run and hands it the task's callback. onEnded is run
        /// from the list's OnCompleted.
        /// </summary>
        public void PlayConfidenceGauge(int centerConfidence, int leftConfidence, int rightConfidence, Action onEnded = null)
        {
            var proc = new AsyncTaskList();
            proc.AddTask(c => { mConfidenceUITable[POSITION_TYPE.CENTER].StartGaugeProc(centerConfidence, c); });
            proc.AddTask(c => { mConfidenceUITable[POSITION_TYPE.LEFT].StartGaugeProc(leftConfidence, c); });
            proc.AddTask(c => { mConfidenceUITable[POSITION_TYPE.RIGHT].StartGaugeProc(rightConfidence, c); });
            proc.OnCompleted = () => { onEnded.Call(); };
            proc.Start();
        }

        /// <summary>
        /// Returns the panels whose last gauge run crossed a segment end without stopping at the
        /// cap. The array is empty when there are none, and its order follows dictionary
        /// enumeration.
        /// </summary>
        public ConfidenceUI[] CheckConfidenceLevelUp()
        {
            var isLevelupList = new List<ConfidenceUI>();

            foreach (var item in mConfidenceUITable)
            {
                if (item.Value.IsLevelUp)
                    isLevelupList.Add(item.Value);
            }

            return isLevelupList.ToArray();
        }

        /// <summary>
        /// Tweens from 0 to 1 over 0.5 s and feeds the progress to both updated callbacks.
        /// mFinished is assigned rather than appended, so only this onEnded stays attached.
        /// </summary>
        public void PlayProductCount(Action onEnded = null)
        {
            mProductTweenValue.from = 0f;
            mProductTweenValue.to = 1f;
            mProductTweenValue.duration = 0.5f;
            mProductTweenValue.Replay();
            mProductTweenValue.mFinished = onEnded;
        }

        /// <summary>
        /// Runs a zero-length tween to 0 and clears mFinished, so the callback from an earlier
        /// PlayProductCount is not kept.
        /// </summary>
        public void ResetProductCount()
        {
            mProductTweenValue.from = 0f;
            mProductTweenValue.to = 0f;
            mProductTweenValue.duration = 0f;
            mProductTweenValue.Replay();
            mProductTweenValue.mFinished = null;
        }

        /// <summary>
        /// Animates from the sprite's current fill to current/max over 0.5 s; for example, 30 of
        /// 120 ends at 0.25.
        /// </summary>
        public void PlaySupporterGauge(int current, int max)
        {
            mSupporterGaugeTweenValue.from = mSupporterGaugeUI.FillAmount;
            mSupporterGaugeTweenValue.to = (float) current/max;
            mSupporterGaugeTweenValue.duration = 0.5f;
            mSupporterGaugeTweenValue.Replay();
        }

        public void PlayExpGauge(int current, int max)
        {
            var fromvalue = mExpGaugeUI.FillAmount;
            var tovalue = (float) current/max;
            // (float)current/max is NaN or infinite when max is 0. Whenever the ratio fails
            // IsValidated, the gauge is shown full, from 1 to 1.
            if (!tovalue.IsValidated())
            {
                fromvalue = 1f;
                tovalue = 1f;
            }
            mExpGaugeTweenValue.from = fromvalue;
            mExpGaugeTweenValue.to = tovalue;
            mExpGaugeTweenValue.duration = 0.5f;
            mExpGaugeTweenValue.Replay();
        }

        /// <summary>
        /// Runs a zero-length tween from 0 to 0, using the same tween as PlayExpGauge.
        /// </summary>
        public void ResetExpGauge()
        {
            mExpGaugeTweenValue.from = 0f;
            mExpGaugeTweenValue.to = 0f;
            mExpGaugeTweenValue.duration = 0f;
            mExpGaugeTweenValue.Replay();
        }

        /// <summary>
        /// Adds the per-item handler with += before Create, so the handler is in place when the
        /// clones are made. A null or empty array skips the list and only removes the template.
        /// </summary>
        public void CreateRewardIcon(GetItemData[] rewards)
        {
            if (rewards != null && 0 < rewards.Length)
            {
                mRewardScrolView.mCreatedItem +=
                    (gameObject, index) =>
                    {
                        // When the last index arrives, the view is moved back to its start and the
                        // template is destroyed. The current clone is still filled below.
                        if (index >= rewards.Length - 1)
                        {
                            mRewardScrolView.ResetPosition();
                            GameObject.Destroy(mScrollItem);
                        }

                        var reward = rewards[index];
                        var complexIconUi = new ComplexIconUI(gameObject);
                        // Evaluated on every long press, so SetNextRewardPress can enable long
                        // presses after the icons exist.
                        complexIconUi.mCanLongPress = () => mIsRewardPress && AllIdle;
                        // The closure captures this reward's type and id for the detail dialog.
                        complexIconUi.mLongPressed = () => { IdolUtils.OpenDetailDialog(reward.ItemType, reward.ItemId, null); };
                        complexIconUi.SetupIcon(reward.ItemType, reward.ItemId);
                        complexIconUi.SetLongPressedSE(IdolButtonType.TAP);
                    };

                mRewardScrolView.Create(mScrollItem, rewards.Length);
            }
            else
            {
                GameObject.Destroy(mScrollItem);
            }
        }

        /// <summary>
        /// Turns long press on or off for the icons built by CreateRewardIcon.
        /// </summary>
        public void SetNextRewardPress(bool enable)
        {
            mIsRewardPress = enable;
        }
    }
}
