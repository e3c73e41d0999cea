/*
 * Fills the event screen's scroll view with one row per entry in
 * EventUIEventListManager.EventList. InitUI finds the view parts, hides the template, and sets
 * creation and recycling callbacks that build EventUI rows and fill them from the list. Each
 * mChangeEventList raise clears the rows and rebuilds them from the new list count. Each row loads
 * its "M_"-prefixed banner, shows the ranking button only when IsRanking is 1, and hands close_ut
 * to a remaining-time component. A click hands the screen switch to the onChangeSeen callback
 * supplied by the caller.
 */
using System.Collections.Generic;
using LordaNia;
using UnityEngine;

using Common.UI;
using UI.MainMenu.Event;
using SydeRel;
using SydeRel.RemainingTime;


namespace UI.MainMenu.Event {
    /// <summary>
    /// イベント画面のスクロールビュー制御を行うクラス
    /// </summary>
    public static class EventUIScrollViewController {
        private const string ROOT = "Back/Base/EventScrollUI";
        private const string SCROLL_VIEW = "ScrollView";
        private const string SCROLL_ITEM = "ScrollItem";
        private const string SCROLL_BAR = "Panel/ScrollBar";
        /// <summary>
        /// The number of row objects passed to ClearAndCreate; mInitializedItem refills them by
        /// wrap index.
        /// </summary>
        private const int SCROLL_VIEW_ITEM_NUM = 4;
        private const string ITEM_FRAME = "Frame";
        private const string ITEM_BANNER = "Banner";
        private const string ITEM_RANKING = "RankingButton";
        private const string ITEM_REMAINING_TIME_LABEL = "RemainingTime";

        /// <summary>
        /// スクロールビューのアイテム
        /// </summary>
        private sealed class EventUI {
            private readonly SpriteUI mFrame;
            private readonly TextureUI mBanner;
            private readonly WidgetUI mRankingButton;
            private readonly EventRemainingTimeBehavour mRemainingTimeComponent;
            /// <summary>
            /// 押下時のシーン遷移のコールバック
            /// </summary>
            private System.Action<System.Action> mOnChangeScene;
            /// <summary>
            /// Set on each Setup, so the click lambdas built once in the constructor use the event
            /// currently shown in the row.
            /// </summary>
            private EventInfo mInfo;

            /// <summary>
            /// スクロールビューのアイテムを生成する
            /// </summary>
            /// <param name="root">生成したアイテムをぶら下げるGameObject</param>
            public EventUI(GameObject root, GameObject uiRoot) {
                mFrame = new SpriteUI(
                    root
                );
                mBanner = new TextureUI(
                    root,
                    ITEM_BANNER
                );
                mRankingButton = new WidgetUI(
                    root,
                    ITEM_RANKING
                );

                Transform remainingTime = root.FindWithLog(ITEM_REMAINING_TIME_LABEL);
                
                // The click lambdas read mOnChangeScene and mInfo when fired, so recycled rows
                // open the right event. The caller's callback decides when the inner action runs;
                // EventUIRoot slides out and hides itself first.
                mFrame.mClicked = () => mOnChangeScene.Call(() => EventDetailUIManager.Show(mInfo));
                mRankingButton.mClicked = () => {
                    // Ranking gets a callback that reactivates uiRoot, because the caller hides it
                    // before the switch.
                    mOnChangeScene.Call(() => EventRankingUIManager.Show(mInfo, () => uiRoot.SetActive(true)));
                };
                
                // Any existing component is removed before a new one is added, so the label ends
                // up with exactly one.
                remainingTime.RemoveComponents<EventRemainingTimeBehavour>();
                mRemainingTimeComponent = remainingTime.AddComponent<EventRemainingTimeBehavour>();
            }

            /// <summary>
            /// 設定したデータを反映する
            /// </summary>
            /// <param name="info">反映するデータ</param>
            /// <param name="onChangeScene">押下時のシーン遷移のコールバック</param>
            public void Setup(EventInfo info, System.Action<System.Action> onChangeScene) {
                mInfo = info;
                mOnChangeScene = onChangeScene;

                mFrame.SetActive(true);
                // The banner stays hidden until the new texture arrives, so a recycled row does
                // not show the previous banner meanwhile.
                mBanner.SetActive(false);
                Loader.LoadTexture(
                    "2D/Banner/Event/M/M_" + info.banner_id,
                    (Texture texture) => {
                        mBanner.SetTextureAndSnap(texture);
                        mBanner.SetActive(true);
                    }
                );

                mRankingButton.SetActive(false);
                // IsRanking is compared with 1; any other value leaves the button hidden.
                if (info.IsRanking == 1) {
                    mRankingButton.SetActive(true);
                }

                mRemainingTimeComponent.Init(info.close_ut);
            }
        }

        /// <summary>
        /// スクロールビューの初期化を行う
        /// </summary>
        /// <param name="uiRoot">スクロールビューのあるゲームオブジェクト</param>
        /// <param name="manager">各イベントの情報が入ったデータを持っているEventUIEventListManager</param>
        /// <param name="onChangeSeen">押下時のシーン遷移のコールバック</param>
        public static void InitUI(GameObject uiRoot, EventUIEventListManager manager, System.Action<System.Action> onChangeSeen = null) {
            GameObject root = uiRoot.FindGameObjectWithLog(ROOT);

            WrappableScrollUI scrollUI = new WrappableScrollUI(
                root,
                SCROLL_VIEW
            );
            GameObject scrollItem = root.FindGameObjectWithLog(SCROLL_ITEM);
            GameObject scrollBar = root.FindGameObjectWithLog(SCROLL_BAR);

            scrollItem.SetActive(false);

            List<EventUI> eventList = new List<EventUI>();
            // eventList is filled in creation order and indexed by wrapIndex, while the data is
            // read by realIndex.
            scrollUI.mCreatedItem = (item, index) => {
                var eventUI = new EventUI(item, uiRoot);
                eventList.Add(eventUI);

                eventUI.Setup(manager.EventList[index], onChangeSeen);
            };
            scrollUI.mInitializedItem = (item, wrapIndex, realIndex) => {
                eventList[wrapIndex].Setup(manager.EventList[realIndex], onChangeSeen);
            };

            scrollUI.SetScrollBar(scrollBar);

            manager.mChangeEventList += () => {
                // Clearing first drops rows from the previous build, so wrap indices line up with
                // the newly created rows.
                eventList.Clear();
                scrollUI.SetLimit(manager.EventList.Count);
                scrollUI.ClearAndCreate(scrollItem, SCROLL_VIEW_ITEM_NUM);
                scrollUI.ResetPositionDelay();
            };
        }
    }
}
