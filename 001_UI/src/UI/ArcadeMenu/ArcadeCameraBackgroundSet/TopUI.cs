/*
 * Builds a scrolling list for choosing camera background monitor sets, plus auto and decide
 * buttons. TopUI holds a list of MonitorSetData and a ScrollListUI given six item objects for ten
 * data rows. Each time a scroll item's display changes, its change-button callbacks are bound to
 * that row's real index and it is redrawn from the list. MonitorSetItemUI wraps one item object's
 * label, arrows, card and change button. SetDisp must fill the data list before items are shown or
 * redrawn, because both read it by index.
 */
using System;
using System.Collections.Generic;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.ArcadeMenu.ArcadeCameraBackgroundSet
{
    public sealed class MonitorSetItemUI
    {
        readonly GameObject mGameObject;
        readonly LabelUI mNumberLabelUI;
        readonly WidgetUI mLeftArrowUI;
        readonly WidgetUI mRightArrowUI;
        readonly MonitorSetCardUI mMonitorSetCardUI;
        readonly WidgetUI mChangeButtonUI;

        public MonitorSetItemUI(GameObject gameObject)
        {
            mGameObject = gameObject;
            mNumberLabelUI = new LabelUI(gameObject, "Number");
            mLeftArrowUI = new WidgetUI(gameObject, "LeftArrow");
            mRightArrowUI = new WidgetUI(gameObject, "RightArrow");
            mMonitorSetCardUI = new MonitorSetCardUI(gameObject, "MonitorSetCardUI");
            mChangeButtonUI = new WidgetUI(gameObject, "ChangeButton");

            // The lambdas read the properties at click time, so handlers assigned after
            // construction still take effect.
            mChangeButtonUI.mCanClick += () => mCanClickChangeButtonUI.Call(false);
            mChangeButtonUI.mClicked = () => mClickedChangeButtonUI.Call();

            // Clickable by default until the owner supplies its own check.
            mCanClickChangeButtonUI = () => true;
        }

        /// <summary>
        /// Parsed from the GameObject's name with the sign dropped, so a name that parses to -3
        /// yields 3. It must be a valid index into TopUI's data list.
        /// </summary>
        public int Index
        {
            get
            {
                var name = mGameObject.name;
                var value = name.ToIntOrDefault();
                value = Mathf.Abs(value);
                return value;
            }
        }

        /// <summary>
        /// The owner sets these callbacks; only this item reads them.
        /// </summary>
        public Func<bool> mCanClickChangeButtonUI { private get; set; }
        public Action mClickedChangeButtonUI { private get; set; }

        public void SetDisp(MonitorSetData data)
        {
            mNumberLabelUI.SetText(data.mNumber);
            // The right arrow is shown only for the set numbered 10 and hidden for every other
            // set.
            mRightArrowUI.SetActive(data.mNumber == 10);
            mMonitorSetCardUI.SetDisp(data);
            // The item's own Number label shows the number, so the card's copy is hidden.
            mMonitorSetCardUI.SetNumberActive(false);
        }
    }

    public sealed class TopUI
    {
        const int NUM_MONITOR_SET_OBJ = 6; // UI 上に配置しておくオブジェクトの数
        const int NUM_MONITOR_SET_DATA = 10; // 表示する背景の数

        readonly ScrollListUI<MonitorSetItemUI> mMonitorSetScrollUI;
        readonly WidgetUI mAutoButtonUI;
        readonly WidgetUI mDecideButtonUI;

        readonly List<MonitorSetData> mMonitorSetDataList = new List<MonitorSetData>();

        /// <summary>
        /// Finds the named child and builds the UI on it.
        /// </summary>
        public TopUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public TopUI(GameObject gameObject)
        {
            mMonitorSetScrollUI = new ScrollListUI<MonitorSetItemUI>(gameObject, "PictureList");
            mAutoButtonUI = new WidgetUI(gameObject, "AutoButton");
            mDecideButtonUI = new WidgetUI(gameObject, "DecideButton");

            mAutoButtonUI.mCanClick += () => mCanClickAutoButtonUI.Call(false);
            mAutoButtonUI.mClicked = () => mClickedAutoButtonUI.Call();
            mDecideButtonUI.mCanClick += () => mCanClickDecideButtonUI.Call(false);
            mDecideButtonUI.mClicked = () => mClickedDecideButtonUI.Call();

            mMonitorSetScrollUI.mCreated = data =>
            {
                return new MonitorSetItemUI(data.mGameObject);
            };

            mMonitorSetScrollUI.mChangedScrollItemDisp = data =>
            {
                var index = data.mRealIndex;
                var scrollItem = data.mScrollItem;

                // The index is copied into a local, so each closure keeps the row it was bound
                // for. An object that showed row 7 and is then scrolled to row 2 forwards clicks
                // as 2.
                scrollItem.mCanClickChangeButtonUI = () => mCanClickChangeButtonUI.Call(index, false);
                scrollItem.mClickedChangeButtonUI = () => mClickedChangeButtonUI.Call(index);
                // The data list needs more than mRealIndex entries, or the lookup throws.
                scrollItem.SetDisp(mMonitorSetDataList[data.mRealIndex]);
            };

            // Only the change button gets a default check here; the auto and decide checks must be
            // set by the owner.
            mCanClickChangeButtonUI = _ => true;
        }

        public Func<int, bool> mCanClickChangeButtonUI { private get; set; }
        public Func<bool> mCanClickAutoButtonUI { private get; set; }
        public Func<bool> mCanClickDecideButtonUI { private get; set; }

        public Action<int> mClickedChangeButtonUI { private get; set; }
        public Action mClickedAutoButtonUI { private get; set; }
        public Action mClickedDecideButtonUI { private get; set; }

        public void ClearAndCreate(Action onCompleted = null)
        {
            mMonitorSetScrollUI.ClearAndCreate(NUM_MONITOR_SET_OBJ, NUM_MONITOR_SET_DATA, onCompleted);
        }

        public void ResetPosition()
        {
            mMonitorSetScrollUI.ResetPosition();
        }

        public void SetCanScroll(bool canScroll)
        {
            mMonitorSetScrollUI.SetCanScroll(canScroll);
        }

        /// <summary>
        /// Only stores the data; visible items change after the scroll list redraws them or
        /// UpdateDisp runs.
        /// </summary>
        public void SetDisp(params MonitorSetData[] datas)
        {
            mMonitorSetDataList.Set(datas);
        }

        public void UpdateDisp()
        {
            // Each item object is redrawn from the entry at its name-derived Index; the
            // change-button callbacks are not rebound here.
            mMonitorSetScrollUI.List.ForEach((val, index) =>
                {
                    val.SetDisp(mMonitorSetDataList[val.Index]);
                });
        }
    }
}
