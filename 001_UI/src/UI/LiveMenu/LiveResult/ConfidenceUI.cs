/*
 * Shows one idol's confidence panel: icon, level label, fill gauge and a notice naming the rank
 * that raises the confidence cap. SetDisp loads the cap for the given rank and the current value.
 * It then finds the segment between SpecialStoryTable confidence thresholds that holds the value,
 * and the gauge shows progress within that segment. StartGaugeProc adds confidence in steps, each
 * of which fills the gauge toward the segment end. When a step crosses the end, the tween's finish
 * handler moves to the next segment, empties the gauge, recomputes the level and continues, until
 * the addition is used up or the cap is reached.
 */
using Common.UI;
using NGUILibrary;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
    public sealed class ConfidenceUI
    {
        /// <summary>
        /// {0} takes mNextReleaseRank.
        /// </summary>
        private const string NEXT_CONFIDENCE_MESSAGE = "RANK[ff3344]{0}[-]で上限解放";

        private readonly GameObject mGameObject;
        private readonly SpriteUI mIconUI;
        private readonly SpriteUI mGaugeUI;
        private readonly LabelUI mConfidenceLabelUI;
        private readonly TweenValue mGaugeTweenValue;
        private readonly LabelUI mNextReleaseRankUI;

        /// <summary>
        /// mCurGaugeVal is the confidence shown so far and mAddGaugeVal is what remains to be
        /// added. mProductMinVal and mProductMaxVal bound the current gauge segment, and
        /// mLimitValue is the cap for the rank.
        /// </summary>
        private int mCurGaugeVal;
        private int mAddGaugeVal;
        private int mProductMaxVal;
        private int mProductMinVal;
        private int mCharaId;
        private int mCurLevel;
        private int mLimitValue;
        private int mNextReleaseRank;

        /// <summary>
        /// Replaced on every RecursiveUpdate step. The tween's finish handler calls whichever
        /// action is current.
        /// </summary>
        private Action mFinishedGaugeFillAmount;

        public ConfidenceUI(GameObject gameObject, POSITION_TYPE positionType)
        {
            // The child object is named after the position in upper camel case and sits under
            // ParamBase/Confidence.
            mGameObject = gameObject.FindGameObjectWithLog("ParamBase/Confidence/" + positionType.ToUpperCamel());

            var gauge = mGameObject.FindGameObjectWithLog("TrustGauge/Frame/Gauge");
            mIconUI = new SpriteUI(mGameObject, "Icon");
            mGaugeUI = new SpriteUI(gauge);
            mConfidenceLabelUI = new LabelUI(mGameObject, "Label");
            mGaugeTweenValue = gauge.SafeGetComponent<TweenValue>();
            mNextReleaseRankUI = new LabelUI(mGameObject, "ItemText");
            
            ResetGauge();
            
            mGaugeTweenValue.mFinished += () => { mFinishedGaugeFillAmount.Call(); };
            mGaugeTweenValue.mUpdated += val => { SetGauge(val); };
        }

        /// <summary>
        /// Set when a gauge run crosses a segment end, and cleared again if the run stops at the
        /// cap.
        /// </summary>
        public bool IsLevelUp { get; private set; }
        public int AfterLevel { get { return mCurLevel; } }
        public string Name { get; private set; }

        /// <summary>
        /// Redraws the gauge from the stored value without animating.
        /// </summary>
        public void UpdateDisp()
        {
            UpdateGaugeRange(mCurGaugeVal);
            SetGauge(GetTargetGaugeRate());
        }

        public void SetDisp(int characterId, int curConfidence, int rank)
        {
            // An unknown rank returns before anything changes, so the previous character and
            // values stay.
            var param = CharParamTable.Items.Find(data => data.IdolRank == rank);
            if (param != null)
            {
                mLimitValue = param.ConfidenceLimit;

                var nextParam = CharParamTable.Items.FindNearestMoreThanOrDefault(curConfidence, c => c.ConfidenceLimit);

                // A value of -1, meaning no entry was found, keeps the release notice hidden.
                mNextReleaseRank = nextParam != null ? nextParam.IdolRank : -1;
            }    
            else
            {
                return;
            }
               
            mCharaId = characterId;
            mCurGaugeVal = curConfidence;
            var charaName = CharacterSpriteAtlasManager.GetCharaName(characterId);
            mIconUI.SetSpriteName("chara_icon_" + charaName, null);
            mIconUI.SnapSprite();
            
            // Name keeps its earlier value when the character is missing from CharTable.
            var charMst = CharTable.Find(characterId);
            if (charMst != null)
            {
                Name = charMst.AdventureName;
            }

            // UpdateLevel reads mCharaId, which is assigned above.
            mCurLevel = UpdateLevel(mCurGaugeVal);
            mConfidenceLabelUI.SetText(mCurLevel);
            UpdateGaugeRange(mCurGaugeVal);
            SetGauge(GetTargetGaugeRate());
            SetReleaseRank(curConfidence);
        }

        public void StartGaugeProc(int addConfidence, Action onEnded)
        {
            // With nothing to add, onEnded runs at once and no tween is started.
            if(addConfidence <= 0)
            {
                onEnded();
                return;
            }

            mAddGaugeVal = addConfidence;

            // At or above the cap, the value is clamped to the cap and the addition is dropped.
            if(mCurGaugeVal >= mLimitValue)
            {
                mAddGaugeVal = 0;
                mCurGaugeVal = mLimitValue;
                onEnded();
                return;
            }
            
            RecursiveUpdate(onEnded);
        }

        public void ShowOff()
        {
            mGameObject.SetActive(false);
        }

        private void ResetGauge()
        {
            mGaugeTweenValue.from = 0f;
            mGaugeTweenValue.to = 0f;
            mGaugeTweenValue.duration = 0f;
            mGaugeTweenValue.Replay();
        }

        private void SetGauge(float val)
        {
            mGaugeUI.SetFillAmount(val);
        }

        private void PlayGauge(float target)
        {
            mGaugeTweenValue.from = mGaugeUI.FillAmount;
            mGaugeTweenValue.to = target;
            mGaugeTweenValue.duration = 0.5f;
            mGaugeTweenValue.Replay();
        }

        /// <summary>
        /// Each step calls CheckLevelup to take as much of mAddGaugeVal as fits in the segment,
        /// then tweens to the new rate. The next step starts from the tween's finish handler, so
        /// the steps run one after another rather than in a loop.
        /// </summary>
        private void RecursiveUpdate(Action onEnded)
        {
            if (CheckLevelup())
            {
                IsLevelUp = true;
                mFinishedGaugeFillAmount = () =>
                {
                    if (mCurGaugeVal >= mLimitValue)
                    {
                        IsLevelUp = false;
                        mAddGaugeVal = 0;
                        mCurGaugeVal = mLimitValue;
                        onEnded();
                        return;
                    }

                    // mProductMaxVal + 1 selects the segment beyond the threshold just reached.
                    UpdateGaugeRange(mProductMaxVal + 1);
                    SetGauge(0f);
                    mCurLevel = UpdateLevel(mCurGaugeVal);
                    mConfidenceLabelUI.SetText(mCurLevel);
                    RecursiveUpdate(onEnded);
                };
            }
            else
            {
                mFinishedGaugeFillAmount = onEnded;
            }

            PlayGauge(GetTargetGaugeRate());
        }

        /// <summary>
        /// Example: with current 5, add 20 and segment end 10, the value becomes 10, 15 remains and
        /// the method returns true. If the sum stays below the end, or the end is 0, the whole
        /// addition is applied and 0 remains.
        /// </summary>
        private bool CheckLevelup()
        {
            var addValue = mAddGaugeVal;
            var curValueAfter = mCurGaugeVal + addValue;
            if (curValueAfter >= mProductMaxVal && mProductMaxVal > 0)
            {
                var curValue = curValueAfter - mProductMaxVal;
                mCurGaugeVal = mProductMaxVal;
                mAddGaugeVal = curValue;
                return true;
            }
            else
            {
                mCurGaugeVal = curValueAfter;
                mAddGaugeVal = 0;
                return false;
            }
        }

        /// <summary>
        /// The lower bound is the threshold from FindNearestOrLessOrDefault, or 0. The upper bound
        /// comes from FindNearestOrMoreOrDefault or the cap, and never exceeds the cap.
        /// </summary>
        private void UpdateGaugeRange(int val)
        {
            var current = val;
            var data = SpecialStoryTable.Items;
            var less = data.FindNearestOrLessOrDefault(current, c => c.Confidence);
            var upper = data.FindNearestOrMoreOrDefault(current, c => c.Confidence);
            var min = less != null ? less.Confidence : 0;
            var max = upper != null ? upper.Confidence : mLimitValue;
            if (max >= mLimitValue)
            {
                max = mLimitValue;
            }
            mProductMaxVal = max;
            mProductMinVal = min;
        }

        private int UpdateLevel(int val)
        {
            return SpecialStoryTable.Items.GetConfidenceLevel(mCharaId, val);
        }

        /// <summary>
        /// Example: a segment from 10 to 30 with current 25 gives 15/20 = 0.75. A value at or below
        /// the segment start gives 0. A zero-width segment with a positive offset divides to
        /// infinity, which is clamped to 1.
        /// </summary>
        private float GetTargetGaugeRate()
        {
            var curGauge = Mathf.Clamp(mCurGaugeVal - mProductMinVal, 0, mProductMaxVal);
            var productVal = Mathf.Clamp(mProductMaxVal - mProductMinVal, 0, mProductMaxVal);

            if (curGauge <= 0)
            {
                return 0f;
            }

            var setRate = (float)curGauge / productVal;
            return Mathf.Clamp(setRate, 0f, 1f);
        }

        private void SetReleaseRank(int confidence)
        {
            // Shown only once the cap is reached and a later rank exists. The text is set even
            // while the label is hidden.
            mNextReleaseRankUI.SetActive(mLimitValue <= confidence && mNextReleaseRank > 0);
            var str = string.Format(NEXT_CONFIDENCE_MESSAGE, mNextReleaseRank);
            mNextReleaseRankUI.SetText(str);
        }
    }
}
