/*
 * Drives a wrapping carousel of gacha orders with left and right arrows. Create clears the
 * carousel, builds it one frame later and then centres on the requested index. Each centring
 * forwards the item through mCentered and shows an arrow only where a neighbour exists. Arrow
 * clicks slide the carousel by one item and are refused until the first centring.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using SydeRel;
    using System;
    using UnityEngine;

    public sealed class OrderListUI
    {
        public Action<ScrollItemUI> mCentered;

        private readonly GameObject mScrollObject;
        private readonly GameObject mScrollItemObject;

        private readonly WrappedScrollUI mWrappedScrollUI;

        private readonly WidgetUI mLeftArrowUI;
        private readonly WidgetUI mRightArrowUI;

        /// <summary>
        /// Stays false until the first centring callback.
        /// </summary>
        private bool mArrowCanClick;
        private Action mCreateAct;

        public OrderListUI(GameObject gameObject, string name)
        {
            mScrollObject = gameObject.FindDeepWithLog(name, false);
            mScrollItemObject = mScrollObject.FindDeepWithLog("ScrollItem", false);
            mWrappedScrollUI = new WrappedScrollUI(mScrollObject, "ScrollView");

            mLeftArrowUI = new WidgetUI(mScrollObject, "LeftArrow");
            mRightArrowUI = new WidgetUI(mScrollObject, "RightArrow");

            mScrollItemObject.SetActive(false);

            mWrappedScrollUI.mCentered += (scrollItemUI) =>
            {
                mArrowCanClick = true;
                mCentered.Call(scrollItemUI);

                // The index is the item's name modulo the count. Name 0003 with 5 items gives 3.
                var index = Math.Abs(scrollItemUI.GameObject.name.ToInt() % mWrappedScrollUI.CreateCount);
                // The left arrow shows except at index 0 or when there is one item. The right
                // arrow shows except at the last index, so with one item both arrows are hidden.
                mLeftArrowUI.SetActive((index != 0) && (1 != mWrappedScrollUI.CreateCount));
                mRightArrowUI.SetActive(index != (mWrappedScrollUI.CreateCount - 1));
            };

            mLeftArrowUI.mClicked += () => mWrappedScrollUI.SlideCenterPrev();
            mLeftArrowUI.mCanClick += () => mArrowCanClick;
            mRightArrowUI.mClicked += () => mWrappedScrollUI.SlideCenterNext();
            mRightArrowUI.mCanClick += () => mArrowCanClick;
        }

        public void Create(int count, int centerIndex, Action<ScrollItemUI> onCreated)
        {
            mWrappedScrollUI.Celar();

            // The null test also returns if the template has been destroyed meanwhile, since a
            // destroyed Unity object compares equal to null.
            mCreateAct = () =>
            {
                if (null == mScrollItemObject)
                {
                    return;
                }

                mScrollItemObject.SetActive(true);
                mWrappedScrollUI.Create(mScrollItemObject, count, onCreated);
                mScrollItemObject.SetActive(false);

                mWrappedScrollUI.CenterFast(centerIndex);
            };

            Common.CoroutineUtils.CallWaitForOneFrame(() =>
            {
                // The callback runs whichever action is stored when the frame passes. A second
                // Create within that frame replaces the action, and the action is cleared after
                // one run.
                ActionExtensions.Call(mCreateAct);
                mCreateAct = null;
            });
        }

        public void CenterFast(int centerIndex)
        {
            mWrappedScrollUI.CenterFast(centerIndex);
        }
    }
}
