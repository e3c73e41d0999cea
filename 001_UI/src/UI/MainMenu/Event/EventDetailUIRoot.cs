/*
 * Shows the detail screen for one event and the work cards that can be run for it. Each time the
 * screen is enabled, a SyncTaskList waits for the work card prefab to load, runs Prestart and
 * requests the event detail. The response handler records whether the event has expired, and the
 * work-list notification replaces mWorkList. When the list completes, SetDisp fills in the banner,
 * description, ranking button and remaining time, then rebuilds a wrappable scroll of three
 * recycled cards. After the slide-in, an expired event opens a dialog that goes back, and an empty
 * work list sends the player home.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.UI;
using SydeRel;
using UI.MessageBox;

namespace UI.MainMenu.Event
{
    public sealed class EventDetailUIRoot : EventUIRootBase
    {
        /// <summary>
        /// Number of card objects ClearAndCreate builds. The cards are recycled through
        /// mWorkCardUIList by wrap index, while SetLimit bounds how many works can be scrolled to.
        /// </summary>
        private const int mScrollCreateNum = 3;

        /// <summary>
        /// Set only by the get_event_detail response handler, and read after the slide-in to choose
        /// the expiry dialog over the empty-list check.
        /// </summary>
        private bool mIsExpirationEvent;
        /// <summary>
        /// Starts from the static value, so a new instance shows the last event passed to SetData,
        /// or the debug default if SetData was never called.
        /// </summary>
        private LordaNia.EventInfo mEventInfo = mStaticEventInfo;
        private List<LordaNia.WorkDataWithMst> mWorkList = new List<LordaNia.WorkDataWithMst>();
        private List<WorkCardUI> mWorkCardUIList = new List<WorkCardUI>();
        private SlideAnimController mSlideAnimManager;
        private TextureUI mBanner;
        private WidgetUI mRankingButton;
        private LabelUI mEventDetail;
        private EventRemainingTimeBehavour mHoldingPeriod;
        private WrappableScrollUI mScrollUI;
        private UnityEngine.GameObject mScrollItemOrigin;
        /// <summary>
        /// Set by the prefab load callback and polled by the first task in DoOnEnable, so no card
        /// is created before mScrollItemOrigin exists.
        /// </summary>
        private bool mIsPrefabLoaded;
        private WorkDetailUI mWorkDetailUI;

        /// <summary>
        /// Shared across instances and overwritten by every SetData call; mEventInfo is initialised
        /// from it.
        /// </summary>
        public static LordaNia.EventInfo mStaticEventInfo = new LordaNia.EventInfo(0, 1, 1, "debugTitle", "DebugDescription", 1415604279, 0, 1418455479, "banner", string.Empty, 0, 0);

        public void SetData(LordaNia.EventInfo eventInfo)
        {
            mEventInfo = eventInfo;
            mStaticEventInfo = eventInfo;
        }

        protected override void DoAwake()
        {
            var backButton = new SpriteUI(gameObject, "Back/Title/BackButton");
            backButton.mClicked = SlideOut;

            mSlideAnimManager = new SlideAnimController(gameObject, "Back/Title", "Back/Base");
            SceneChangeManager.mChangeScene += () => mSlideAnimManager.StartOutAnim(null);

            var infoPanel = this.gameObject.FindGameObjectWithLog("Back/Base/EventInfo/Panel");
            mBanner = new TextureUI(infoPanel, "Banner");
            mRankingButton = new WidgetUI(infoPanel, "RankingButton");
            mEventDetail = new LabelUI(infoPanel, "Detail/Label");

            var holdingPeriod = infoPanel.FindGameObjectWithLog("HoldingPeriod");
            // Any EventRemainingTimeBehavour already on the object is removed before a fresh one
            // is added, so mHoldingPeriod refers to the only instance.
            holdingPeriod.RemoveComponent<EventRemainingTimeBehavour>();
            mHoldingPeriod = holdingPeriod.AddComponent<EventRemainingTimeBehavour>();

            var scrollObj = this.gameObject.FindGameObjectWithLog("Back/Base/ScrollUI");
            mScrollUI = new WrappableScrollUI(scrollObj, "ScrollView");
            var scrollBar = scrollObj.FindGameObjectWithLog("Panel/ScrollBar");

            mIsPrefabLoaded = false;
            // The load is asynchronous, so this method returns before mScrollItemOrigin is set.
            Loader.LoadGameObject("2D/UI/CommonUI/Prefabs/WorkCardUI", prefab =>
            {
                mIsPrefabLoaded = true;
                mScrollItemOrigin = prefab;
            });

            mScrollUI.SetScrollBar(scrollBar);

            var scrollBarFg = new SpriteUI(scrollBar, "Foreground");
            scrollBarFg.SetColor(UnityEngine.Color.white);

            // Runs once for each card ClearAndCreate builds, so each card's position in
            // mWorkCardUIList matches its creation order; this holds only because SetDisp clears
            // the list first.
            mScrollUI.mCreatedItem = (scrollItem, index) =>
            {
                var workCardUI = new WorkCardUI(scrollItem);
                mWorkCardUIList.Add(workCardUI);
                SetupItem(workCardUI, index);
            };

            // When the scroll wraps, the card already stored at wrapIndex is re-bound to the work
            // at realIndex. For example, with three cards, reaching work 5 rebinds one of cards 0
            // to 2.
            mScrollUI.mInitializedItem = (scrollItem, wrapIndex, realIndex) => SetupItem(mWorkCardUIList[wrapIndex], realIndex);

            mWorkDetailUI = new WorkDetailUI(this.gameObject, "Front/WorkDetailUI");

            // Preloads the ranking screen so the ranking button can show it later; Create returns
            // false if an instance already exists.
            EventRankingUIManager.Create();
        }

        protected override void DoOnDestroy()
        {
            EventDetailUIManager.NotificationDestroy();
        }

        protected override void DoStart()
        {
        }

        protected override void DoOnEnable()
        {
            var sem = new SyncTaskList(null);
            sem.AddTask(end => CoroutineUtils.CallWaitForCondition(() => mIsPrefabLoaded, end));
            sem.AddTask(LordaNia.GameClientProtocol.Prestart);
            sem.AddTask(SendGetEventDetail);

            // Puts the panels in their start position before the tasks run, so nothing shows while
            // loading.
            mSlideAnimManager.ReadyInAnim();
            // CanEscape becomes true only when the task list reaches this step.
            sem.AddFunc(() => CanEscape = true);
            sem.OnCompleted = () =>
            {
                SetDisp();
                mSlideAnimManager.StartInAnim(() =>
                {
                    // Expiry is checked first, so an expired event never reaches the empty-list
                    // check.
                    if (mIsExpirationEvent)
                    {
                        Action onOk = Back;
                        MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.EVENT_007, null, onOk, null);
                        return;
                    }

                    // With no works to show, the screen is useless, so a dialog leads back to
                    // HomeUI.
                    if (mWorkList.Count == 0)
                    {
                        BackHome();
                    }
                });
            };
            sem.Start();

            PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;
            SoundManager.PlayBgm(BGMType.EVENT_TOP);
        }

        protected override void DoUpdate()
        {
        }

        protected override void DoOnEscape()
        {
            SlideOut();
        }

        private void SlideOut()
        {
            mSlideAnimManager.StartOutAnim(Back);
        }

        private void BackHome()
        {
            Action onOK = () => LevelLoader.Transit("HomeUI");
            MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.EVENT_006, null, onOK, null);
        }

        private void SendGetEventDetail(Action onComplete = null)
        {
            // Cleared before each request so a flag left over from an earlier enable cannot
            // trigger the expiry dialog.
            mIsExpirationEvent = false;

            LordaNia.GameClientProtocol.recv_get_event_detail_r += (result) =>
            {
                // Both SUCCESS and ERROR_EXPIRATION_EVENT complete the task. Any other code opens
                // the error box without calling onComplete, so the task list does not finish and
                // SetDisp is not run.
                switch (result.getResult())
                {
                    case RESULT_CODE.SUCCESS:
                        onComplete.Call();
                        break;
                    case RESULT_CODE.ERROR_EXPIRATION_EVENT:
                        mIsExpirationEvent = true;
                        onComplete.Call();
                        break;
                    default:
                        ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                }
            };

            // Earlier handlers are removed first, so only this one writes mWorkList.
            LordaNia.GameClientProtocol.clear_recv_notify_event_work_list_r();
            // Each notification replaces the whole list, wrapping every WorkData with its master
            // data.
            LordaNia.GameClientProtocol.recv_notify_event_work_list_r += results => mWorkList = results.work_list.Select(workData => new LordaNia.WorkDataWithMst(workData)).ToList();

            LordaNia.GameClientProtocol.send_get_event_detail(mEventInfo.event_type, mEventInfo.event_id, mEventInfo.week_type);
        }

        private void SetDisp()
        {
            SetEventInfo();

            // Must be cleared before ClearAndCreate, because mCreatedItem appends and SetupItem
            // looks cards up by wrap index.
            mWorkCardUIList.Clear();
            mScrollUI.SetLimit(mWorkList.Count);
            mScrollUI.ClearAndCreate(mScrollItemOrigin, mScrollCreateNum, null);
            mScrollUI.ResetPositionDelay();
        }

        private void SetEventInfo()
        {
            // The server text marks line breaks with "<br>", so "A<br>B" is shown on two lines.
            mEventDetail.SetText(mEventInfo.desc.Replace("<br>", "\n"));

            // The button is shown only when IsRanking is exactly 1.
            mRankingButton.SetActive(mEventInfo.IsRanking == 1);
            // Hides this screen after its slide-out and shows the ranking screen, whose back
            // action reactivates this object.
            mRankingButton.mClicked = () =>
            {
                mSlideAnimManager.StartOutAnim(() =>
                {
                    this.gameObject.SetActive(false);
                    EventRankingUIManager.Show(mEventInfo, () => { this.gameObject.SetActive(true); });
                });
            };

            mHoldingPeriod.Init(mEventInfo.close_ut, null);

            // The banner stays hidden until its texture is loaded, set and snapped, and appears
            // one frame later.
            mBanner.SetActive(false);
            Loader.LoadTexture("2D/Banner/Event/M/M_" + mEventInfo.banner_id, (texture) =>
            {
                mBanner.SetTextureAndSnap(texture, null);
                CoroutineUtils.CallWaitForOneFrame(() => mBanner.SetActive(true));
            });
        }

        /// <summary>
        /// Binds one card to mWorkList[index]. The card tap and the detail dialog's action share
        /// the same doWork, which starts the event work only when CanProgressCommon allows it and
        /// slides this screen out on the way.
        /// </summary>
        private void SetupItem(WorkCardUI item, int index)
        {
            var workData = mWorkList[index];
            Action doWork = () =>
            {
                if (LordaNia.ScheduleListManager.CanProgressCommon(workData.WorkMst, null, null))
                {
                    LordaNia.ScheduleListManager.ProgressEvent((EVENT_TYPE)mEventInfo.EventType, mEventInfo.EventId, workData, (complete) => mSlideAnimManager.StartOutAnim(complete));
                }
            };

            item.SetDisp(WorkCardUIData.CreateOfEvent(workData));
            item.mClickedFrameUI = doWork;
            item.mClickedDetailButtonUI = () =>
            {
                // mWorkList is read at click time, so the dialog shows the work the card is
                // currently bound to.
                mWorkDetailUI.SetDisp(new WorkDetailUIData(mWorkList[index]));
                mWorkDetailUI.Open(null, null, doWork, null);
            };
        }
    }
}
