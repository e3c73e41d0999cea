/*
 * Runs the schedule screen. It loads the schedule slots and the work list, shows one card per slot
 * in the top list, and opens a work-select window where a work-type tab and a rank filter narrow
 * the choices. Picking a work writes its id into the chosen slot and marks the schedule as
 * changed. Leaving through Preend first saves a changed schedule, then slides the panels out.
 * Auto-fill, the progress button and a guided tutorial all work on the same shared lists:
 * mScheduleList, mWorkList, mSelectedWorkTypeWorkList, mRankFilterRankList and mSelectWorkRank.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Common;
using Common.UI;
using UnityEngine;
using LordaNia;
using static LiveScene;
using SydeRel;
using UI.MainMenu.Schedule.Top;
using UI.MainMenu.Schedule.WorkSelect;
using UI.MessageBox;

namespace UI.MainMenu.Schedule
{
    public sealed class ScheduleUIRoot : UIRootBase
    {
        /// <summary>
        /// Number of slot cards in the top list. Auto-fill also uses it as the highest slot index
        /// it walks to.
        /// </summary>
        const int TOP_WORK_ITEM_COUNT = 5;
        /// <summary>
        /// Number of card objects the work-select scroll list creates and reuses for however many
        /// works match the filter.
        /// </summary>
        const int WORK_SELECT_WORK_ITEM_COUNT = 4;
        /// <summary>
        /// Number of rank filter items created. Click handlers compare indexes modulo this value to
        /// mark the selected item.
        /// </summary>
        const int WORK_RANK_SELECT_ITEM_COUNT = 6;

        TopUI mTopUI;
        ScrollListUI<WorkCardUI> mTopWorkListUI;
        WorkSelectUI mWorkSelectUI;
        ScrollListUI<WorkCardUI> mWorkSelectWorkListUI;
        WorkDetailUI mWorkDetailUI;
        StandingPictureUI mStandingPictureUI;
        WidgetUI mBackButtonUI;
        WidgetUI mHitScreenUI;

        WrappableScrollUI mRankFilterUI;
        GameObject mRankFilterButtonUI;
        List<int> mRankFilterRankList;
        /// <summary>
        /// Index into mRankFilterRankList; -1 means no rank is chosen yet. WorkFiltering acts only
        /// when the requested index differs from this.
        /// </summary>
        int mSelectWorkRank = -1;
        List<RankFilterUI> mRankFilterUIList;

        /// <summary>
        /// While true, work-select cards that are redrawn are hidden; the window's mOpened handler
        /// clears it and shows them again.
        /// </summary>
        bool mIsWindowOpenDispUpdate;

        readonly Selectable<WORK_TYPE> mSelectedWorkType = new Selectable<WORK_TYPE>();

        readonly TutorialStateMachine mTutorialStateMachine = new TutorialStateMachine();
        Common_Cursor mTopWorkItemCursorLWF;
        Common_Cursor mProgressButtonCursorLWF;
        Common_Cursor mWorkSelectWorkItemCursorLWF;
        Dictionary<TutorialState, Common_Cursor> mArrowLWFList;

        int mSelectedScheduleIndex;
        List<ScheduleDataWithMst> mScheduleList;
        List<WorkDataWithMst> mWorkList;
        List<WorkDataWithMst> mSelectedWorkTypeWorkList;

        ScheduleDataWithMst mCurrentScheduleData;
        int mCurrentSlotId;
        bool mIsChangedSchedule;
        /// <summary>
        /// Static, so it is shared by every instance and visible through IsProgressed. Init,
        /// DoAwake and DoOnDestroy reset it, and it blocks most buttons while a progress request is
        /// pending.
        /// </summary>
        static bool mIsProgressed;
        bool mIsErrorOverCostume;

        SlideAnimator mSlideAnimator;

        public static bool IsProgressed
        {
            get { return mIsProgressed; }
        }

        public static void Init()
        {
            mIsProgressed = false;
        }

        static bool IsTutorial
        {
            get { return TutorialManager.IsPlayingTutorial; }
        }

        /// <summary>
        /// Shared click guard for buttons that must stay inert during the tutorial or while a
        /// progress request is running.
        /// </summary>
        bool OnCanClickButton()
        {
            return !IsTutorial && !mIsProgressed;
        }

        protected override void DoAwake()
        {
            mIsProgressed = false;

            GameObject front = gameObject.FindGameObjectWithLog("Front");
            front.SetActive(true);

            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
            mSlideAnimator.Add(SlideAnimType.LEFT, "Back/StandingPictureUI");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Front/Base/TopUI");

            mTopUI = new TopUI(gameObject);
            mWorkSelectUI = new WorkSelectUI(gameObject, "Front/Base/WorkSelectUI");
            mTopWorkListUI = new ScrollListUI<WorkCardUI>(gameObject, "Back/ScrollItem", "Back/Base/TopUI/WorkList/ScrollUI/ScrollView", "Back/Base/TopUI/WorkList/ScrollUI/ScrollBar");
            mWorkSelectWorkListUI = new ScrollListUI<WorkCardUI>(gameObject, "Back/ScrollItem", "Front/Base/WorkSelectUI/Base/ScrollUI/ScrollView", "Front/Base/WorkSelectUI/Base/ScrollUI/ScrollBar");
            mWorkDetailUI = new WorkDetailUI(gameObject, "Front/Base/Panel/WorkDetailUI");
            mStandingPictureUI = new StandingPictureUI(gameObject, "Back/StandingPictureUI");
            mBackButtonUI = new WidgetUI(gameObject, "Back/Title/BackButton");
            mHitScreenUI = new WidgetUI(gameObject, "Front/HitScreen");

            mStandingPictureUI.SetIsMovement(true);
            mBackButtonUI.SetCanClickAndLongPressWhenSync(false);

            mTopWorkItemCursorLWF = new Common_Cursor(gameObject, "Front/TopWorkItemArrowLWF");
            mWorkSelectWorkItemCursorLWF = new Common_Cursor(gameObject, "Front/WorkSelectWorkItemArrowLWF");
            mProgressButtonCursorLWF = new Common_Cursor(gameObject, "Front/ProgressArrowLWF");

            mArrowLWFList = new Dictionary<TutorialState, Common_Cursor>
            {
                { TutorialState.TAP_TOP_WORK_ITEM, mTopWorkItemCursorLWF },
                { TutorialState.TAP_WORK_SELECT_WORK_ITEM, mWorkSelectWorkItemCursorLWF },
                { TutorialState.TAP_PROGRESS_BUTTON, mProgressButtonCursorLWF },
            };

            // Every tutorial arrow starts hidden; OnChangedState shows at most one of them later.
            mArrowLWFList.OffscreenAll();

            mRankFilterUI = new WrappableScrollUI(gameObject, "Front/Base/WorkSelectUI/Base/RankFilterUI/ScrollUI");
            mRankFilterButtonUI = gameObject.FindGameObjectWithLog("Front/Base/WorkSelectUI/Base/FilterButtonUI");
            mRankFilterButtonUI.SetActive(false);
            mRankFilterRankList = new List<int>();
            mRankFilterUIList = new List<RankFilterUI>();

            // On each tutorial state change, shows the arrow that belongs to the new state.
            mTutorialStateMachine.mChangedState = () => OnChangedState(mArrowLWFList, (TutorialState)mTutorialStateMachine.State);
        }

        /// <summary>
        /// Hides every arrow, then shows and animates only the one mapped to the state. A state
        /// with no entry, such as END_TUTORIAL, leaves all arrows hidden.
        /// </summary>
        public static void OnChangedState(Dictionary<TutorialState, Common_Cursor> self, TutorialState state)
        {
            self.OffscreenAll();

            Common_Cursor cursor = self.GetOrDefault(state);
            if (cursor == null)
            {
                return;
            }

            cursor.Onscreen();
            cursor.LabelDownStart();
        }

        protected override void DoStart()
        {
            CommonSettings.LiveMode = LIVE_MODE.STORY;
            SoundManager.PlayHomeOrTutorial();
            // The hit screen blocks input during startup. The completion callback passed to the
            // task list turns it off again.
            mHitScreenUI.SetActive(true);

            mSlideAnimator.ReadyIn();

            SyncTaskList taskList = new SyncTaskList(() => mHitScreenUI.SetActive(false));

            taskList.AddTask(FadeManager.FadeIn);
            taskList.AddTask(GameClientProtocol.Prestart);
            // The schedule list is requested before content is loaded, because the content code
            // reads ScheduleListManager.ScheduleList and WorkList.
            taskList.AddTask(ScheduleListManager.SendGetScheduleList);
            taskList.AddTask(LoadLWF);
            taskList.AddFunc(LoadContent);

            taskList.AddTask(mStandingPictureUI.SafeSetCenterCharDisp);

            taskList.AddTask(StartMorningStory);
            taskList.AddTask(mSlideAnimator.StartIn);
            taskList.AddTask(ClearMissionListManager.OpenClearDialog);
            taskList.AddTask(OpenLargeLivePopup);
            taskList.AddTask(StartTutorial);
            // Escape handling is enabled only as the last step, after the story, dialogs and
            // tutorial setup have run.
            taskList.AddFunc(() => { CanEscape = true; });

            taskList.Start();
        }

        /// <summary>
        /// During the tutorial the morning story is skipped at once. Otherwise the top UI and hit
        /// screen are hidden while the story plays, then restored together with the home BGM.
        /// </summary>
        void StartMorningStory(Action onEnded)
        {
            if (IsTutorial)
            {
                onEnded();
                return;
            }

            GameObject frontObj = gameObject.FindGameObjectWithLog("Front/Base/TopUI");
            GameObject hitObj = gameObject.FindGameObjectWithLog("Front/HitScreen");

            Action beforeAction = new Action(() =>
            {
                frontObj.SetActive(false);
                hitObj.SetActive(false);
            });

            Action afterAction = new Action(() =>
            {
                frontObj.SetActive(true);
                hitObj.SetActive(true);
                SoundManager.PlayBgm(BGMType.HOME);
            });

            ScheduleListManager.DispStory(onEnded, beforeAction, afterAction);
        }

        /// <summary>
        /// Saves the schedule if it changed, then plays the slide-out, then runs onCompleted. The
        /// menu buttons, the back button, escape and progress all leave through here.
        /// </summary>
        void Preend(System.Action onCompleted = null)
        {
            SyncTaskList taskList = new SyncTaskList(onCompleted);

            taskList.AddTask(SetSchedules);
            taskList.AddTask(mSlideAnimator.StartOut);
            taskList.AddFunc(() => { });

            taskList.Start();
        }

        void AddTransitEvent()
        {
            // Any menu button now saves and slides out before leaving; DoOnDisable resets this
            // hook.
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;

            mBackButtonUI.mCanClick += OnCanClickButton;
            mBackButtonUI.mClicked = () => Preend(LevelLoader.LoadHomeUI);
        }

        void LoadLWF(Action onCompleted)
        {
            new SyncTaskList(onCompleted)
            .AddTask(
                (Action onEnded) =>
                {
                    AsyncTaskList taskList = new AsyncTaskList(onEnded);

                    // Each tutorial arrow's Load is added to one AsyncTaskList, whose end callback
                    // lets the outer startup list continue.
                    mArrowLWFList.Values.ForEach(c => taskList.AddTask(((LWFBase)c).Load));
                    taskList.Start();
                })
            .Start();
        }

        protected override void DoLoadContent()
        {
            mIsWindowOpenDispUpdate = true;
            mRankFilterUI.Clear();

            // wrapIndex picks the reused RankFilterUI instance and realIndex picks the rank. For
            // example, with realIndex 7, item 7 % 6 = 1 is marked selected and the work list is
            // filtered by rank index 7.
            mRankFilterUI.mInitializedItem = new Action<GameObject, int, int>((scrrollItem, wrapIndex, realIndex) =>
            {
                mRankFilterUIList[wrapIndex].mClicked = () =>
                {
                    mRankFilterUIList.ForEach((c, i) => c.SetSelected(realIndex % WORK_RANK_SELECT_ITEM_COUNT == i));

                    WorkFiltering(realIndex);
                };

                mRankFilterUIList[wrapIndex].SetDisp(mRankFilterRankList[realIndex], mRankFilterRankList[mSelectWorkRank]);
            });

            // Starts on the LESSON tab without firing mChanged, so no filtering runs yet.
            mSelectedWorkType.SetValueWithoutCallback(WORK_TYPE.LESSON);

            mScheduleList = ScheduleListManager.ScheduleList.ToWithMstList();

            mWorkList = ScheduleListManager.WorkList.ToWithMstList();
            // Sorts highest rank first, and by higher work id among works of equal rank.
            mWorkList.SortDescending(c => c.WorkMst.WorkRank, c => c.WorkMst.WorkId);
            mSelectWorkRank = -1;
            mSelectedWorkTypeWorkList = mWorkList.FindAllAtWorkType(WORK_TYPE.LESSON);

            mCurrentScheduleData = mScheduleList.GetCurrentScheduleData();
            mCurrentSlotId = mCurrentScheduleData.SafeGetSlotId();

            AddTransitEvent();
            AddTopUIEvent();
            AddScheduleWorkSelectUIEvent();

            SetTopUIDisp();
            SetWorkSelectUIDisp();
            mTopUI.SetActive(true);

            mTopWorkListUI.mCreated = data =>
            {
                data.mGameObject.ResetLocalScale();
                return new WorkCardUI(data.mGameObject);
            };

            mTopWorkListUI.mChangedScrollItemDisp = data =>
            {
                WorkCardUI workItemUI = data.mScrollItem;
                workItemUI.WrapIndex = data.mWrapIndex;
                workItemUI.RealIndex = data.mRealIndex;
                SetTopWorkItemUIDisp(data.mScrollItem, data.mRealIndex);
            };

            mTopWorkListUI.Create(TOP_WORK_ITEM_COUNT, TOP_WORK_ITEM_COUNT);
            mTopWorkListUI.SetCanScroll(!IsTutorial);
            // Scrolls the top list so the current slot is visible. Slot 1 gives offset 0, slot 3
            // gives 1, and slot 5 gives 3, which is clamped to 2.
            mTopWorkListUI.MoveRelativeAtIndex(Mathf.Clamp(mCurrentSlotId - 2, 0, 2));

            mWorkSelectWorkListUI.mCreated = data =>
            {
                data.mGameObject.ResetLocalScale();
                return new WorkCardUI(data.mGameObject);
            };

            mWorkSelectWorkListUI.mChangedScrollItemDisp = data =>
            {
                WorkCardUI workItemUI = data.mScrollItem;
                int index = data.mRealIndex;

                // The scroll list can ask for indexes past the end of the filtered list; those
                // cards are left as they are.
                if(mSelectedWorkTypeWorkList.Count <= index)
                {
                    return;
                }

                WorkCardUIData dispData = WorkCardUIData.CreateOfWorkSelectUI(mSelectedWorkTypeWorkList[index]);
                if (mIsWindowOpenDispUpdate)
                {
                    workItemUI.SetActive(false);
                }
                workItemUI.SetDisp(dispData);
                workItemUI.SetCanClickAndLongPressWhenSync(false);

                // Writes the picked work into the selected slot, moves the tutorial on, and closes
                // the window. Once the close finishes, the tutorial is moved on again.
                Action onDecide = () =>
                {
                    int workId = mSelectedWorkTypeWorkList[index].WorkMst.WorkId;
                    SetTopWorkListUIDisp(workId);

                    mTutorialStateMachine.NextStateIf((int)TutorialState.TAP_PROGRESS_BUTTON);
                    mWorkSelectUI.Close(() => mTutorialStateMachine.NextStateIf((int)TutorialState.TAP_TO_CLOSE_BUTTON));
                };

                // During the tutorial only the first card can be clicked.
                workItemUI.mCanClickFrameUI = () => index > 0 ? !IsTutorial : true;
                workItemUI.mClickedFrameUI = () => onDecide();
                workItemUI.mCanClickDetailButtonUI = OnCanClickButton;
                workItemUI.mClickedDetailButtonUI = () =>
                {
                    mWorkDetailUI.SetDisp(new WorkDetailUIData(mSelectedWorkTypeWorkList[index]));
                    mWorkDetailUI.Open(null, null, () => onDecide());
                };
            };

            // On a tab change, the rank filter is cleared and the list is rebuilt for the new
            // type. On the next frame the rank items are created and index 0 is applied; because
            // mSelectWorkRank was set to -1, WorkFiltering(0) always runs. A second frame later
            // the rank scroll position is reset. SetWorkSelectUIDisp at the end runs right away,
            // before those delayed steps.
            mSelectedWorkType.mChanged = () =>
            {
                InitRankFilterItem();
                mSelectWorkRank = -1;
                mSelectedWorkTypeWorkList = mWorkList.FindAllAtWorkType(mSelectedWorkType.Value);
                if (mSelectWorkRank > 0)
                {
                    mSelectedWorkTypeWorkList = mSelectedWorkTypeWorkList.FindAllAtWorkOpenId(mRankFilterRankList[mSelectWorkRank]);
                }

                SetScrollItemActive(false);
                CoroutineUtils.CallWaitForOneFrame(() =>
                {
                    SetRankFilterItem();
                    WorkFiltering(0);
                    mRankFilterUIList[0].SetSelected(true);

                    CoroutineUtils.CallWaitForOneFrame(() =>
                    {
                        mRankFilterUI.ResetPosition();
                    });
                });

                SetWorkSelectUIDisp();
            };
        }

        /// <summary>
        /// Gives every slot the first work of the given type, except slots holding a large live or
        /// slots that already have a work result.
        /// </summary>
        void AutoSetByDebug(WORK_TYPE workType)
        {
            List<WorkDataWithMst> workType_work = mWorkList.FindAllAtWorkType(workType);
            int selectedWorkId = workType_work[0].WorkMst.WorkId;

            mScheduleList.ForEach(c =>
            {
                if(c.WorkMst != null)
                {
                    if(c.WorkMst.WorkType == WORK_TYPE.LARGE_LIVE || c.ScheduleData.WorkResultType != WORK_RESULT_TYPE.NON)
                    {
                        return;
                    }
                }
                c.SetWorkId(selectedWorkId);
            });

            SetTopUIDisp();
            mTopWorkListUI.List.ForEach(c => SetTopWorkItemUIDisp(c, c.RealIndex));
        }

        /// <summary>
        /// The dialog is shown only when a large live has appeared. onEnded, held in huhu, is
        /// handed to the message box, so the startup chain continues only through that box.
        /// </summary>
        void OpenLargeLivePopup(Action onEnded)
        {
            if (!ScheduleListManager.IsAppearedLargeLive)
            {
                onEnded();
                return;
            }

            Action huhu = onEnded;
            MessageBoxManager.OpenOkMessageBox(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SCHEDULE_005), null, huhu, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SCHEDULE_004));
        }

        /// <summary>
        /// Queues the tutorial as message boxes and waits for tap states, then starts it. onEnded
        /// is called straight away, so startup does not wait for the tutorial to finish.
        /// </summary>
        void StartTutorial(Action onEnded)
        {
            if (!IsTutorial)
            {
                onEnded();
                return;
            }

            mTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.SCHEDULE_001));
            mTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.SCHEDULE_002));

            mTutorialStateMachine.AddWaitTutorialState((int)TutorialState.TAP_TOP_WORK_ITEM);
            mTutorialStateMachine.AddWaitTutorialState((int)TutorialState.TAP_WORK_SELECT_WORK_ITEM);

            mTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.SCHEDULE_003));

            mTutorialStateMachine.AddWaitTutorialState((int)TutorialState.TAP_PROGRESS_BUTTON);

            mTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.SCHEDULE_004));
            mTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.SCHEDULE_005));

            mTutorialStateMachine.AddWaitTutorialState((int)TutorialState.END_TUTORIAL);

            mTutorialStateMachine.Start();

            onEnded();
        }

        /// <summary>
        /// If a valid rank is selected, rebuilds the list for the current type and that rank's open
        /// id, then recreates the scroll list for the new count.
        /// </summary>
        void CreateWorkSelectWorkItemUI()
        {
            if(mSelectWorkRank >= 0 && mRankFilterRankList.Count > mSelectWorkRank)
            {
                mSelectedWorkTypeWorkList = mWorkList.FindAllAtWorkType(mSelectedWorkType.Value);
                mSelectedWorkTypeWorkList = mSelectedWorkTypeWorkList.FindAllAtWorkOpenId(mRankFilterRankList[mSelectWorkRank]);
            }

            int count = mSelectedWorkTypeWorkList.Count;
            mWorkSelectWorkListUI.ClearAndCreate(WORK_SELECT_WORK_ITEM_COUNT, count);
        }

        void SetTopWorkItemUIDisp(WorkCardUI workItemUI, int index)
        {
            // Slots are numbered from 1, so the card at real index 0 shows slot 1. Slots below the
            // current slot count as passed.
            int slotId = index + 1;
            bool isSelectedSlot = slotId == mCurrentSlotId;
            bool isPassedSlot = slotId < mCurrentSlotId;

            ScheduleDataWithMst data = mScheduleList.FindAtSlotId(slotId);
            WorkMst workMst = data.WorkMst;
            WorkDataWithMst workData = workMst != null ? mWorkList.FindAtWorkId(workMst.WorkId) : null;

            // The result type is NON when the slot is empty or its work is not in the work list.
            WORK_RESULT_TYPE resultType = workData != null ? workData.WorkData.WorkResultType : WORK_RESULT_TYPE.NON;
            WorkCardUIData dispData = WorkCardUIData.CreateOfTopUI(isSelectedSlot, isPassedSlot, slotId, data, resultType);
            workItemUI.SetDisp(dispData);
            workItemUI.SetCanClickAndLongPressWhenSync(false);

            workItemUI.mCanClickFrameUI = () =>
            {
                // A card is clickable when no progress is pending and the slot is empty, basic or
                // REST. Only the first card stays clickable during the tutorial, and only while it
                // waits for TAP_TOP_WORK_ITEM.
                bool canClick = !mIsProgressed && ((workMst == null || workMst.WorkType.IsBasic() || workMst.WorkType == WORK_TYPE.REST));
                if(index > 0)
                {
                    canClick &= TutorialManager.IsNotPlayingTutorial;
                }
                else
                {
                    canClick &= TutorialManager.IsNotPlayingTutorial || mTutorialStateMachine.State == (int)TutorialState.TAP_TOP_WORK_ITEM;
                }

                return canClick;
            };

            workItemUI.mClickedFrameUI = () =>
            {
                // Records which slot is being edited; SetTopWorkListUIDisp later writes the chosen
                // work into this index.
                mSelectedScheduleIndex = index;
                mSelectedWorkType.Value = WORK_TYPE.LESSON;
                mTutorialStateMachine.NextStateIf((int)TutorialState.TAP_TOP_WORK_ITEM);

                Action onOpened = () => mTutorialStateMachine.NextStateIf((int)TutorialState.TAP_WORK_SELECT_WORK_ITEM);
                // The window is opened one frame later. When it has opened, the tutorial advances
                // past TAP_WORK_SELECT_WORK_ITEM.
                CoroutineUtils.CallWaitForOneFrame(() => mWorkSelectUI.Open(onOpened));
            };
            workItemUI.mCanClickDetailButtonUI = OnCanClickButton;
            workItemUI.mClickedDetailButtonUI = () =>
            {
                // The detail popup is not opened for a slot whose work id is invalid.
                if(data.IsInvalidWorkId())
                {
                    return;
                }

                mWorkDetailUI.SetDisp(new WorkDetailUIData(data, resultType));
                mWorkDetailUI.Open();
            };
        }

        void SetTopUIDisp()
        {
            TopUIData dispData = new TopUIData(GroupDataManager.GroupData.Day);
            mTopUI.SetDisp(dispData);
        }

        void SetWorkSelectUIDisp()
        {
            WorkSelectUIData dispData = new WorkSelectUIData(mSelectedWorkType.Value.ToTabType(), mSelectedWorkTypeWorkList.Any());
            mWorkSelectUI.SetDisp(dispData);
        }

        void AddTopUIEvent()
        {
            // During the tutorial, progress is allowed only once the END_TUTORIAL state is
            // reached.
            mTopUI.mCanClickProgressButtonUI = () => !mIsProgressed && (TutorialManager.IsNotPlayingTutorial || mTutorialStateMachine.State == (int)TutorialState.END_TUTORIAL);
            mTopUI.mClickedProgressButtonUI = () =>
            {
                // If CanProgress is false, the click does nothing.
                if (ScheduleListManager.CanProgress())
                {
                    // Uses the schedule data captured when the content loaded.
                    WORK_TYPE workType = mCurrentScheduleData.WorkMst.WorkType;
                    bool isLive = workType.IsLive();
                    bool isRest = workType == WORK_TYPE.REST;

                    Action onProgress = () =>
                    {
                        // Clears the story deck selection and the usable item list before
                        // progressing.
                        StoryModeSettings.SelectDeckID = -1;
                        LiveScene.InitUsableItemIdList();

                        mIsProgressed = true;
                        mIsErrorOverCostume = false;
                        // Preend is passed so that the screen can save and leave. The last
                        // callback sets mIsErrorOverCostume, and the first callback checks it
                        // before playing the pre-work voice.
                        ScheduleListManager.Progress(true, Preend, () =>
                        {
                            mIsProgressed = false;

                            if (!isLive && !mIsErrorOverCostume && !isRest)
                            {
                                SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.WORK_BEFORE);
                            }
                        }, () =>
                        {
                            mIsProgressed = false;
                            mIsErrorOverCostume = true;
                        }, false);
                    };

                    // Live work progresses at once. Other work asks for confirmation first, using
                    // a separate dialog for REST.
                    if (isLive)
                    {
                        onProgress();
                    }
                    else
                    {
                        MessageBoxManager.OpenOkCancelMessageBox
                        (
                            isRest ? SYSTEM_DIALOG_ID.SCHEDULE_203 : SYSTEM_DIALOG_ID.SCHEDULE_197,
                            () => { },
                            onClosedFromOkButton: onProgress
                        );
                    }
                }
            };

            mTopUI.mCanClickAutoButtonUI = OnCanClickButton;
            mTopUI.mClickedAutoButtonUI = () =>
            {
                // フィルタ
                IList<WorkDataWithMst> banusinessData = mWorkList.FindAllBusiness();
                IList<WorkDataWithMst> lessonData = mWorkList.FindAllLesson();
                IList<WorkDataWithMst> liveData = mWorkList.FindAllLive();

                IList<WorkDataWithMst> centerBusinessData = banusinessData.FindAllCenterBusiness();
                IList<WorkDataWithMst> groupBusinessData = banusinessData.FindAllGroupBusiness();

                // 必要な変数
                int energy = PlayerDataManager.Energy;
                int nonProgressCount = mScheduleList.GetNonProgressCount();
                int progressCount = mScheduleList.GetProgressCount();
                // Splits the current energy evenly across the slots not yet progressed. For
                // example, 120 energy over 3 open slots gives 40 per slot.
                int needEnergy = energy / nonProgressCount;

                WorkDataWithMst[] selectWorkList = new WorkDataWithMst[TOP_WORK_ITEM_COUNT];

                WorkDataWithMst minLessonData = lessonData.FindMinLostEnergy();
                WorkDataWithMst minCenterBusinessData = centerBusinessData.FindMinLostEnergy();
                WorkDataWithMst minGroupBusinessData = groupBusinessData.FindMinLostEnergy();
                WorkDataWithMst minLiveData = liveData.FindMinLostEnergy();
                // When this runs, every entry of selectWorkList is still null.
                WorkDataWithMst minRestData = mWorkList.FindAllUnselect(selectWorkList).FindMinLostEnergy();

                // Each category takes the work whose energy cost is nearest to needEnergy without
                // going over it. If there is none, it takes that category's cheapest work, which
                // may also be null.
                selectWorkList[0] = lessonData.FindLostEnergyNearestOrLess(needEnergy) ?? minLessonData;
                selectWorkList[1] = centerBusinessData.FindLostEnergyNearestOrLess(needEnergy) ?? minCenterBusinessData;
                selectWorkList[2] = groupBusinessData.FindLostEnergyNearestOrLess(needEnergy) ?? minGroupBusinessData;
                selectWorkList[3] = liveData.FindLostEnergyNearestOrLess(needEnergy) ?? minLiveData;
                selectWorkList[4] = mWorkList.FindAllUnselect(selectWorkList).FindLostEnergyNearestOrLess(needEnergy) ?? minRestData;

                // The shuffle spreads the categories across slots in random order; the nulls are
                // filtered out next to serve as random fallbacks.
                selectWorkList.Shuffle();
                WorkDataWithMst[] selectNoneNullWorkList = selectWorkList.Where(c => c != null).ToArray();

                // Walks from the first unprogressed slot, using selectWorkList[i - progressCount].
                // With progressCount 2, slots 2, 3 and 4 take picks 0, 1 and 2. A large-live slot
                // is skipped but still uses up its pick index.
                for (int i = progressCount; i < TOP_WORK_ITEM_COUNT; i++)
                {
                    ScheduleDataWithMst scheduleData = mScheduleList[i];
                    if (scheduleData.WorkMst != null && scheduleData.WorkMst.WorkType == WORK_TYPE.LARGE_LIVE)
                    {
                        continue;
                    }

                    WorkDataWithMst workData = selectWorkList[i - progressCount];
                    // A slot whose shuffled pick is null gets a random non-null pick instead.
                    int workId = workData != null ? workData.WorkMst.WorkId : selectNoneNullWorkList.ElementAtRandom().WorkMst.WorkId;
                    scheduleData.SetWorkId(workId);
                }

                SetTopUIDisp();
                mTopWorkListUI.List.ForEach(c => SetTopWorkItemUIDisp(c, c.RealIndex));
                mIsChangedSchedule = true;
            };
        }

        void AddScheduleWorkSelectUIEvent()
        {
            mWorkSelectUI.mCanClickTabButtonUI = workType => OnCanClickButton();
            // Switching tabs sets the work type only if it differs, so tapping the current tab
            // does not refilter.
            mWorkSelectUI.mClickedTabButtonUI = workType => mSelectedWorkType.SetValueIfNotEqual(workType.ToWorkType());

            mWorkSelectUI.mCanClickCloseButtonUI = OnCanClickButton;
            mWorkSelectUI.mClickedCloseButtonUI = () => mWorkSelectUI.Close();

            mWorkSelectUI.mCanClickRestButtonUI = OnCanClickButton;
            mWorkSelectUI.mClickedRestButtonUI = () =>
            {
                // The rest button writes a fixed work id into the selected slot.
                SetTopWorkListUIDisp(50001);
                mWorkSelectUI.Close();
            };

            // Cards stay hidden during the open animation and appear once it has finished.
            // Scrolling is locked while the tutorial plays and unlocked again on close.
            mWorkSelectUI.mStartedOpen = () => SetScrollItemActive(false);
            mWorkSelectUI.mOpened = () =>
            {
                mIsWindowOpenDispUpdate = false;
                SetScrollItemActive(true);
                mWorkSelectWorkListUI.ResetPosition();
                mRankFilterUI.ResetPosition();
                mWorkSelectWorkListUI.SetCanScroll(!IsTutorial);
            };

            mWorkSelectUI.mStartedClose = () =>
            {
                SetScrollItemActive(false);
                mIsWindowOpenDispUpdate = true;
                mWorkSelectWorkListUI.SetCanScroll(true);
            };
        }

        /// <summary>
        /// Updates the data for the selected slot, marks the schedule as changed, and redraws only
        /// the top card whose RealIndex matches that slot.
        /// </summary>
        void SetTopWorkListUIDisp(int workId)
        {
            mScheduleList[mSelectedScheduleIndex].SetWorkId(workId);
            mIsChangedSchedule = true;
            WorkCardUI workItemUI = mTopWorkListUI.List.Find(c => c.RealIndex == mSelectedScheduleIndex);
            SetTopWorkItemUIDisp(workItemUI, mSelectedScheduleIndex);
        }

        protected override void DoOnDisable()
        {
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        /// <summary>
        /// When nothing has changed, no request is sent and onCompleted runs directly.
        /// </summary>
        void SetSchedules(System.Action onCompleted = null)
        {
            if (!mIsChangedSchedule)
            {
                onCompleted.Call();
                return;
            }

            ScheduleListManager.SetSchedules(onCompleted);
        }

        void SetScrollItemActive(bool isActive)
        {
            mRankFilterUI.Items.ForEach(c => c.SetActive(isActive));
            mWorkSelectWorkListUI.List.ForEach(c => c.SetActive(isActive));
        }

        /// <summary>
        /// Builds the rank filter from the works of the current type, highest open id first. If
        /// GetWorkOpenIdList returns null, the filter stays as it was. The button template is
        /// switched on only while items are cloned from it.
        /// </summary>
        void SetRankFilterItem()
        {
            List<WorkMst> selectWorkList = mSelectedWorkTypeWorkList.Select(c => c.WorkMst).ToList();
            List<int> rankList = selectWorkList.GetWorkOpenIdList(mSelectedWorkType.Value);

            if (rankList == null)
            {
                return;
            }
            rankList.Sort();
            rankList.Reverse();

            mRankFilterButtonUI.SetActive(true);
            mRankFilterUI.Clear();
            mRankFilterUI.SetLimit(rankList.Count);

            List<RankFilterUI> itemList = new List<RankFilterUI>();
            mRankFilterUI.Create(mRankFilterButtonUI, WORK_RANK_SELECT_ITEM_COUNT, (go, i) =>
            {
                RankFilterUI rankFilterUI = new RankFilterUI(go, rankList[i]);

                rankFilterUI.mClicked = () =>
                {
                    // The item at position ii is marked selected when ii % 6 equals the clicked
                    // item's creation index i.
                    mRankFilterUIList.ForEach((c, ii) => c.SetSelected(ii % WORK_RANK_SELECT_ITEM_COUNT == i));

                    WorkFiltering(i);
                };

                itemList.Add(rankFilterUI);
            });

            mRankFilterUIList = itemList;
            mRankFilterRankList = rankList;

            mRankFilterButtonUI.SetActive(false);
        }

        void InitRankFilterItem()
        {
            mRankFilterRankList.Clear();
            mRankFilterUIList.Clear();
            mRankFilterUI.Clear();
        }

        /// <summary>
        /// Does nothing when the requested rank index is already selected. If the rank list is
        /// empty it is rebuilt first, and a null rank list stops the refresh.
        /// </summary>
        void WorkFiltering(int selectRank)
        {
            if (mSelectWorkRank != selectRank)
            {
                mSelectWorkRank = selectRank;
                if (mSelectWorkRank >= 0 && mRankFilterRankList.IsNullOrEmpty())
                {
                    List<WorkMst> selectWorkList = mSelectedWorkTypeWorkList.Select(c => c.WorkMst).ToList();
                    List<int> rankList = selectWorkList.GetWorkOpenIdList(mSelectedWorkType.Value);

                    if (rankList == null)
                    {
                        return;
                    }
                    rankList.Sort();
                    rankList.Reverse();
                    mRankFilterRankList = rankList;
                }

                SetWorkSelectUIDisp();
                CreateWorkSelectWorkItemUI();
            }
        }

        /// <summary>
        /// Escape goes through the same save and slide-out path as the back button.
        /// </summary>
        protected override void DoOnEscape()
        {
            Preend(LevelLoader.LoadHomeUI);
        }

        /// <summary>
        /// Resets the shared static flag so that a later instance does not start with buttons
        /// blocked.
        /// </summary>
        protected override void DoOnDestroy()
        {
            mIsProgressed = false;
        }
    }
}
