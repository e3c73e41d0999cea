/*
 * Switches a slot between an item icon and an "Empty" placeholder widget, both found under the
 * given object, and makes both report clicks and long-presses through the same six callbacks.
 * SetDisp and SetIsEmpty keep exactly one of the two visible, and most other setters forward to
 * the item icon alone.
 */
using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
    public sealed class ItemIconOrEmptyUI
    {
        readonly GameObject mGameObject;
        readonly ItemIconUI mItemIconUI;
        readonly WidgetUI mEmptyIconUI;

        public ItemIconOrEmptyUI(GameObject gameObject, string name) :
            this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public ItemIconOrEmptyUI(GameObject gameObject)
        {
            mGameObject = gameObject;

            mItemIconUI = new ItemIconUI(gameObject, "ItemCardUI");
            mEmptyIconUI = new WidgetUI(gameObject, "Empty");

            // Every click and long-press is allowed until the caller assigns its own predicates;
            // the forwarders below read the properties when invoked, so later assignments take
            // effect.
            mCanClick = () => true;
            mCanClickWithoutLongPress = () => true;
            mCanLongPress = () => true;

            // Assignment replaces ItemIconUI's true-returning defaults, while the empty widget's
            // predicates are added with +=.
            mItemIconUI.mCanClick = () => mCanClick.Call(false);
            mItemIconUI.mCanClickWithoutLongPress = () => mCanClickWithoutLongPress.Call(false);
            mItemIconUI.mCanLongPress = () => mCanLongPress.Call(false);
            mItemIconUI.mClicked = () => mClicked.Call();
            mItemIconUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mItemIconUI.mLongPressed = () => mLongPressed.Call();

            mEmptyIconUI.mCanClick += () => mCanClick.Call(false);
            mEmptyIconUI.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call(false);
            mEmptyIconUI.mCanLongPress += () => mCanLongPress.Call(false);
            mEmptyIconUI.mClicked = () => mClicked.Call();
            mEmptyIconUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mEmptyIconUI.mLongPressed = () => mLongPressed.Call();
        }

        /// <summary>
        /// Write-only from outside; only the forwarding lambdas read them.
        /// </summary>
        public Func<bool> mCanClick { private get; set; }
        public Func<bool> mCanClickWithoutLongPress { private get; set; }
        public Func<bool> mCanLongPress { private get; set; }
        public Action mClicked { private get; set; }
        public Action mClickedWithoutLongPress { private get; set; }
        public Action mLongPressed { private get; set; }

        /// <summary>
        /// 現在の状態から指定したアイコンタイプとidで表示を更新する
        /// </summary>
        public void SetDisp(ITEM_TYPE itemType, int itemId)
        {
            // NONE or an id of zero or below shows the placeholder; the item icon keeps its
            // previous content but is hidden.
            if (itemType == ITEM_TYPE.NONE || itemId <= 0)
            {
                SetIsEmpty(true);
                return;
            }

            // The two-argument SetupIcon always hides the count label.
            mItemIconUI.SetupIcon(itemType, itemId);
            mItemIconUI.SetActive(true);
            mEmptyIconUI.SetActive(false);
        }

        /// <summary>
        /// 現在の状態から指定した空状態かどうかで表示を更新する
        /// </summary>
        /// <param name="isEmpty">Is empty.</param>
        public void SetIsEmpty(bool isEmpty)
        {
            mItemIconUI.SetActive(!isEmpty);
            mEmptyIconUI.SetActive(isEmpty);
        }

        public void SetActive(bool isActive)
        {
            mGameObject.SetActive(isActive);
        }

        public void SetGrayOut(bool isGrayOut)
        {
            // Only the item icon greys out; the empty placeholder keeps its look.
            mItemIconUI.SetGrayOut(isGrayOut);
        }

        public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync)
        {
            mItemIconUI.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
        }

        public void SetLongPressedSE(IdolButtonType type)
        {
            mItemIconUI.SetLongPressedSE(type);
        }

        public void SetDepthRecursively(int depth)
        {
            mItemIconUI.SetDepthRecursively(depth);
        }

        public void SetCanClickInTutorial(bool canClick)
        {
            // Tutorial click permission goes to both views, unlike grey-out.
            mItemIconUI.SetCanClickInArcadeTutorial(canClick);
            mEmptyIconUI.SetCanClickInArcadeTutorial(canClick);
        }

        public void SetStarUIDisp()
        {
            // Shows as many stars as the item icon last counted for a live-effect consumable.
            mItemIconUI.SetStarUIDisp();
        }
    }
}
