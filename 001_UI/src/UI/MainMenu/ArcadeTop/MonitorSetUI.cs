/*
 * Shows a scrolling list of monitor picture entries and a change button. The scroll list reuses
 * six item objects across ten data entries. Its display callback records which data index each
 * reused item is showing, so UpdateDisp can refresh the visible items in place. SetDisp supplies
 * the data list, which must hold an entry for every index the scroll list asks for before
 * ClearAndCreate or UpdateDisp runs.
 */
using System.Collections.Generic;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.ArcadeTop
{
    /// <summary>
    /// モニター配置UIの管理
    /// </summary>
    public sealed class MonitorSetUI
    {
        /// <summary>
        /// Six pooled item objects cover ten data entries, so items are reused as the list scrolls.
        /// </summary>
        private const int NUM_MONITOR_SET_OBJ = 6;
        private const int NUM_MONITOR_SET_DATA = 10;

        private readonly GameObject mGameObject;
        private readonly ScrollListUI<MonitorSetItemUI> mMonitorSetScrollUI;
        private readonly WidgetUI mChangeButtonUI;
        private readonly List<MonitorSetData> mMonitorSetDataList;
        /// <summary>
        /// Maps each reused item object to the data index it last displayed; for example, after
        /// scrolling, the first object may be showing entry 6.
        /// </summary>
        private readonly Dictionary<MonitorSetItemUI, int> mItemRealIndexMap = new Dictionary<MonitorSetItemUI, int>();

        public MonitorSetUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public MonitorSetUI(GameObject gameObject)
        {
            this.mGameObject = gameObject;
            this.mMonitorSetDataList = new List<MonitorSetData>();

            this.mMonitorSetScrollUI = new ScrollListUI<MonitorSetItemUI>(gameObject, "PictureList");

            this.mChangeButtonUI = new WidgetUI(gameObject, "ChangeButton");
            this.mChangeButtonUI.mCanClick += () => this.mCanClickChangeButtonUI.Call(false);
            this.mChangeButtonUI.mClicked = () => this.mClickedChangeButtonUI.Call();

            this.mMonitorSetScrollUI.mCreated = (ScrollListUI<MonitorSetItemUI>.CreateItemData data) => new MonitorSetItemUI(data.mGameObject);
            this.mMonitorSetScrollUI.mChangedScrollItemDisp = delegate (ScrollListUI<MonitorSetItemUI>.InitializeItemData data)
            {
                MonitorSetItemUI itemUI = data.mScrollItem;
                // Recorded so that UpdateDisp can later redraw this object with the entry it is
                // showing now.
                this.mItemRealIndexMap[itemUI] = data.mRealIndex;
                itemUI.SetDisp(this.mMonitorSetDataList[data.mRealIndex]);
            };

            // Until the owner replaces it, every click on the change button is allowed.
            this.mCanClickChangeButtonUI = delegate { return true; };
        }

        public System.Func<bool> mCanClickChangeButtonUI
        {
            private get;
            set;
        }

        public System.Action mClickedChangeButtonUI
        {
            private get;
            set;
        }

        public void ClearAndCreate(System.Action onCompleted = null)
        {
            this.mMonitorSetScrollUI.ClearAndCreate(NUM_MONITOR_SET_OBJ, NUM_MONITOR_SET_DATA, onCompleted);
        }

        public void ResetPosition()
        {
            this.mMonitorSetScrollUI.ResetPosition();
        }

        public void SetCanScroll(bool canScroll)
        {
            this.mMonitorSetScrollUI.SetCanScroll(canScroll);
        }

        public void SetDisp(params MonitorSetData[] datas)
        {
            this.mMonitorSetDataList.Set(datas);
        }

        public void UpdateDisp()
        {
            this.mMonitorSetScrollUI.List.ForEach(
                (MonitorSetItemUI val, int index) =>
                {
                    int realIndex;
                    // An item that the display callback has never reached falls back to its
                    // position in the pooled list.
                    if (!this.mItemRealIndexMap.TryGetValue(val, out realIndex))
                    {
                        realIndex = index;
                    }
                    val.SetDisp(this.mMonitorSetDataList[realIndex]);
                }
            );
        }

        public void SetActive(bool isActive)
        {
            this.mGameObject.SetActive(isActive);
        }
    }
}
