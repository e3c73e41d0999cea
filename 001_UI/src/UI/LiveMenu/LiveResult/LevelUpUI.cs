/*
 * Holds a level-up's before and after values and shows them in a popup window. LevelUpUIData
 * copies the numbers and marks a limit as raised only when its after value is strictly greater.
 * LevelUpUI starts hidden, and Open shows the window in its fully opened state. The OK button
 * starts the close and works only while the window is idle and any added prerequisites allow it.
 * When closing finishes, the mClosed callback runs and then the root is hidden.
 */
using Common.UI;
using NGUILibrary;
using Common;
using SydeRel;
using System;
using UnityEngine;

namespace UI.LiveMenu.LiveResult
{
    public sealed class LevelUpUIData
    {
        public readonly int mBeforeLevel;
        public readonly int mAfterLevel;
        public readonly int mBeforeCostLimit;
        public readonly int mAfterCostLimit;
        public readonly int mBeforeEnergyLimit;
        public readonly int mAfterEnergyLimit;
        public readonly int mBeforeFriendLimit;
        public readonly int mAfterFriendLimit;
        public readonly bool mIsUpCostLimit;
        public readonly bool mIsUpEnergyLimit;
        public readonly bool mIsUpFrinendLimit;

        public LevelUpUIData(int beforeLevel, int afterLevel, int beforeCostLimit, int afterCostLimit, int beforeEnergyLimit, int afterEnergyLimit, int beforeFriendLimit, int afterFriendLimit)
        {
            mBeforeLevel = beforeLevel;
            mAfterLevel = afterLevel;
            mBeforeCostLimit = beforeCostLimit;
            mAfterCostLimit = afterCostLimit;
            mBeforeEnergyLimit = beforeEnergyLimit;
            mAfterEnergyLimit = afterEnergyLimit;
            mBeforeFriendLimit = beforeFriendLimit;
            mAfterFriendLimit = afterFriendLimit;
            // Equal before and after values count as not raised, so 50 and 50 give false.
            mIsUpCostLimit = beforeCostLimit < afterCostLimit;
            mIsUpEnergyLimit = beforeEnergyLimit < afterEnergyLimit;
            mIsUpFrinendLimit = beforeFriendLimit < afterFriendLimit;
        }

        public bool IsLevelUp { get; set; }
    }

    public sealed class LevelUpUI
    {
        private readonly GameObject mGameObject;
        private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
        private readonly WidgetUI mTitleUI;
        private readonly LabelUI mBeforeLevelLabelUI;
        private readonly LabelUI mAfterLevelLabelUI;
        private readonly LabelUI mBeforeCostLimitUI;
        private readonly LabelUI mAfterCostLimitUI;
        private readonly LabelUI mBeforeEnergyLimitUI;
        private readonly LabelUI mAfterEnergyLimitUI;
        private readonly LabelUI mBeforeFriendLimitUI;
        private readonly LabelUI mAfterFriendLimitUI;
        private readonly WidgetUI mOkButtonUI;
        private readonly NullableWidgetUI mCostLimitUpIconUI;
        private readonly NullableWidgetUI mEnergyLimitUpIconUI;
        private readonly NullableWidgetUI mFriendLimitUpIconUI;

        public LevelUpUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);
            var rootBase = mGameObject.FindGameObjectWithLog("Base");
            var costLimitBase = rootBase.FindGameObjectWithLog("CostLimitBase");
            var energyLimitBase = rootBase.FindGameObjectWithLog("EnergyLimitBase");
            var friendLimitBase = rootBase.FindGameObjectWithLog("FriendLimitBase");
            // Open, Close, the mClosed event and the OK button's idle check all go through this
            // one window behaviour.
            mWindowOpenCloseBehaviour = rootBase.GetComponentWithLog<WindowOpenCloseBehaviour>();
            mTitleUI = new WidgetUI(mGameObject, "Title");
            mBeforeLevelLabelUI = new LabelUI(rootBase, "BeforeLevelBase/Label");
            mAfterLevelLabelUI = new LabelUI(rootBase, "AfterLevelBase/Label");
            mBeforeCostLimitUI = new LabelUI(costLimitBase, "Before");
            mAfterCostLimitUI = new LabelUI(costLimitBase, "After");
            mBeforeEnergyLimitUI = new LabelUI(energyLimitBase, "Before");
            mAfterEnergyLimitUI = new LabelUI(energyLimitBase, "After");
            mBeforeFriendLimitUI = new LabelUI(friendLimitBase, "Before");
            mAfterFriendLimitUI = new LabelUI(friendLimitBase, "After");
            mOkButtonUI = new WidgetUI(rootBase, "OkButton");
            // Each up icon is turned on or off by SetDisp from the matching raised flag.
            mCostLimitUpIconUI = new NullableWidgetUI(costLimitBase, "UpIcon");
            mEnergyLimitUpIconUI = new NullableWidgetUI(energyLimitBase, "UpIcon");
            mFriendLimitUpIconUI = new NullableWidgetUI(friendLimitBase, "UpIcon");

            // Handlers run in the order they were added: the owner's mClosed callback first, then
            // the root is hidden.
            mWindowOpenCloseBehaviour.mClosed += () => { mClosed.Call(); };
            mWindowOpenCloseBehaviour.mClosed += () => { mGameObject.SetActive(false); };
            // Clicks count only while the window reports IsIdle.
            mOkButtonUI.mCanClick += () => { return mWindowOpenCloseBehaviour.IsIdle; };
            mOkButtonUI.mClicked += () => { Close(); };

            // Stays hidden until Open is called.
            mGameObject.SetActive(false);
        }

        public Action mClosed { private get; set; }

        /// <summary>
        /// Adds one more condition to the OK button's mCanClick, alongside the idle check from the
        /// constructor.
        /// </summary>
        public void SetPrerequisiteOkButton(Func<bool> prerequisite)
        {
            mOkButtonUI.mCanClick += prerequisite;
        }

        /// <summary>
        /// Uses the TAP sound when enabled and NONE otherwise.
        /// </summary>
        public void SetButtonSE(bool enable)
        {
            if (enable)
            {
                mOkButtonUI.SetClickedSE(IdolButtonType.TAP);
            }
            else
            {
                mOkButtonUI.SetClickedSE(IdolButtonType.NONE);
            }
        }

        /// <summary>
        /// Only the before level gets the LV. prefix; the after level label shows the bare number.
        /// </summary>
        public void SetDisp(LevelUpUIData data)
        {
            mBeforeLevelLabelUI.SetText("LV. {0}", data.mBeforeLevel);
            mAfterLevelLabelUI.SetText(data.mAfterLevel);
            mBeforeCostLimitUI.SetText(data.mBeforeCostLimit);
            mAfterCostLimitUI.SetText(data.mAfterCostLimit);
            mBeforeEnergyLimitUI.SetText(data.mBeforeEnergyLimit);
            mAfterEnergyLimitUI.SetText(data.mAfterEnergyLimit);
            mBeforeFriendLimitUI.SetText(data.mBeforeFriendLimit);
            mAfterFriendLimitUI.SetText(data.mAfterFriendLimit);
            mCostLimitUpIconUI.SetActive(data.mIsUpCostLimit);
            mEnergyLimitUpIconUI.SetActive(data.mIsUpEnergyLimit);
            mFriendLimitUpIconUI.SetActive(data.mIsUpFrinendLimit);
        }

        /// <summary>
        /// Activates the root and title, then puts the window straight into its opened state with
        /// CompleteOpen.
        /// </summary>
        public void Open()
        {
            mGameObject.SetActive(true);
            mTitleUI.SetActive(true);
            mWindowOpenCloseBehaviour.CompleteOpen();
        }

        /// <summary>
        /// Reached only through the OK button. The title is hidden at once while the window closes,
        /// and the mClosed handler hides the root afterwards.
        /// </summary>
        private void Close()
        {
            mTitleUI.SetActive(false);
            mWindowOpenCloseBehaviour.Close();
        }
    }
}
