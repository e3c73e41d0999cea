/*
 * Runs the cut-in selection dialog. A scroll list of CutInItemUI wrappers shows the entries of
 * PictureCutInTable, and a tap reports the entry's table index through mClickedItemUI. Open
 * rebuilds the list for the table's length and opens the window once that finishes. Items are
 * hidden while the window animates open or closed. They are shown again, with the scroll position
 * reset, once it is open.
 */
using Common.UI;

using SydeRel;

using LordaNia;

using UnityEngine;

namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
    /// <summary>
    /// Wraps one scroll item, a labelled button whose click forwards to mClicked.
    /// </summary>
    public sealed class CutInItemUI : IActivable
    {
        readonly GameObject mGameObject;

        readonly LabelButtonUI mBaseUI;

        public CutInItemUI(GameObject gameObject)
        {
            mGameObject = gameObject;

            mBaseUI = new LabelButtonUI(gameObject, "Button");
            mBaseUI.mClicked = () =>
            {
                mClicked.Call();
            };
        }

        /// <summary>
        /// クリックされた時
        /// </summary>
        public System.Action mClicked { private get; set; }

        /// <summary>
        /// 表示させる
        /// </summary>
        /// <param name="pictureCutInMst"></param>
        public void SetDisp(PictureCutInMst pictureCutInMst)
        {
            // Both SetDisp and SetActive reset the object's local scale before changing the label
            // or visibility.
            mGameObject.ResetLocalScale();
            mBaseUI.SetText(pictureCutInMst.Name);
        }

        public void SetActive(bool isActive)
        {
            mGameObject.ResetLocalScale();
            mBaseUI.SetActive(isActive);
        }
    }

    public sealed class CutInDialogUI
    {
        /// <summary>
        /// Passed to ClearAndCreate as the item-object count, alongside the table's entry count.
        /// </summary>
        const int ITEM_COUNT = 8;

        readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        readonly WidgetUI mCloseButtonUI;

        readonly ScrollListUI<CutInItemUI> mCutInListUI;

        public CutInDialogUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) { }

        public CutInDialogUI(GameObject gameObject)
        {
            var baseObject = gameObject.FindGameObjectWithLog("Base");

            mWindowOpenCloseBehaviour = baseObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

            mCloseButtonUI = new WidgetUI(baseObject, "CloseButton");
            mCutInListUI = new ScrollListUI<CutInItemUI>(baseObject, "ScrollUI");
            // Each list object gets its own CutInItemUI.
            mCutInListUI.mCreated = (data) => new CutInItemUI(data.mGameObject);
            // Called when an item is bound to a table entry. The click action is assigned again
            // each time, so it reports that entry's realIndex rather than an earlier one bound to
            // the same item.
            mCutInListUI.mChangedScrollItemDisp = (data) =>
            {
                var realIndex = data.mRealIndex;
                var scrollItem = data.mScrollItem;
                var mst = PictureCutInTable.Items[realIndex];

                scrollItem.mClicked = () =>
                {
                    mClickedItemUI.Call(realIndex);
                };
                scrollItem.SetDisp(mst);
            };

            mCloseButtonUI.mClicked = () =>
            {
                mClickedCloseButtonUI.Call();
            };

            // Items stay hidden during the open and close animations and appear only after opening
            // ends.
            mWindowOpenCloseBehaviour.mOpenStart += () =>
            {
                mCutInListUI.List.ForEach(c => c.SetActive(false));
            };

            mWindowOpenCloseBehaviour.mOpened += () =>
            {
                mCutInListUI.ResetPosition();
                mCutInListUI.List.ForEach(c => c.SetActive(true));
            };

            mWindowOpenCloseBehaviour.mCloseStart += () =>
            {
                mCutInListUI.List.ForEach(c => c.SetActive(false));
            };
        }

        public bool IsOpen => mWindowOpenCloseBehaviour.IsOpen;

        public System.Action<int> mClickedItemUI { private get; set; }

        public System.Action mClickedCloseButtonUI { private get; set; }

        public void Open()
        {
            var count = PictureCutInTable.Items.Length;

            // The window opens only after the list is rebuilt, because its Open is passed as the
            // completion callback.
            mCutInListUI.ClearAndCreate(ITEM_COUNT, count, mWindowOpenCloseBehaviour.Open);
        }

        public void Close()
        {
            mWindowOpenCloseBehaviour.Close();
        }
    }
}
