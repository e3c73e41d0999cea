/*
 * Drives the home screen. DoAwake builds the sub-UIs from the Back and Front hierarchies and sets
 * up the tutorial state machine, while DoStart binds the badge counters to the top bar and assigns
 * button handlers once the slide-in manager reports completion. Each enable runs a task list:
 * fetch or prestart player data, load home data, apply flags, counts and banners, slide in on the
 * next Update, start the tutorial, then fade in. Its completion action InitState chains the
 * notice, login bonus, ranking result, cleared missions and data check, then replays the talk
 * window and allows escape.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.Home;
using UI.MainMenu.Event;
using UI.MainMenu.Home;
using UI.MessageBox;
using UI.PlayerTop;
using UnityEngine;

namespace UI
{
    public sealed class HomeUIRoot : UIRootBase
    {
        /// <summary>
        /// Static, so it outlives this instance: once set, StartNotice skips the notice and the
        /// notice's opened callback no longer restarts the home music.
        /// </summary>
        private static bool mIsEndFisrtStart;

        /// <summary>
        /// Each counter's mChanged pushes its value to TopUI, so assigning Value is enough to
        /// update a badge.
        /// </summary>
        private readonly Selectable<int> mPresentCount = new Selectable<int>();
        private readonly Selectable<int> mNoticeCount = new Selectable<int>();
        private readonly Selectable<int> mFriendCount = new Selectable<int>();
        private readonly Selectable<int> mMissionCount = new Selectable<int>();
        private readonly Selectable<int> mStoryCount = new Selectable<int>();

        private EventManager mBannerManager;
        private SubMenu.PresentUILoader mPresentUILoader;

        /// <summary>
        /// One-shot action run and cleared by the next DoUpdate; DoOnEnable uses it to defer the
        /// slide-in to the frame loop.
        /// </summary>
        private Action mUpdate;

        private TopUI mTopUI;
        private NoticeDialogUI mNoticeDialogUI;
        private NullableBridgeDialogUI mBridgeDialogUI;
        private BannerController mBannerController;
        private SlideAnimator mSlideAnimator;
        private RankingResultUI mRankingResultUI;
        private CharacterImageUI mCharacterImageUI;

        /// <summary>
        /// Back and Front cameras, switched off while the login bonus screen is open.
        /// </summary>
        private GameObject[] mCameraObjects;

        private readonly TutorialStateMachine mTutorialStateMachine = new TutorialStateMachine();

        public HomeUIRoot()
        {
        }

        protected override void DoAwake()
        {
            GameObject back = gameObject.FindGameObjectWithLog("Back");
            var front = gameObject.FindGameObjectWithLog("Front");
            front.SetActive(true);
            mCameraObjects = new GameObject[] { back.FindGameObject("Camera"), front.FindGameObject("Camera") };

            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base/Right");
            mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Base/Left");

            mTopUI = new TopUI(back);
            mNoticeDialogUI = new NoticeDialogUI(front, "NoticeDialog");
            mBridgeDialogUI = new NullableBridgeDialogUI(front, "DataDialog", true);
            mCharacterImageUI = new CharacterImageUI(back, "Base/Left/CharacterImage");
            mPresentUILoader = new SubMenu.PresentUILoader(gameObject);

            mBannerManager = new EventManager();
            mBannerController = new BannerController(gameObject, mBannerManager, mNoticeDialogUI);

            // Every state change first locks the schedule button and hides its arrow; only
            // TAP_SCHEDULE_BUTTON shows the arrow again and lets a click advance the machine, and
            // NextStateIf is given that same state.
            mTutorialStateMachine.mChangedState = delegate {
                ShortCutButtonController.mCanClickScheduleButtonUI = () => false;
                PlayerTopUIRoot.DeactiveScheduleButtonArrowLWF();
                TutorialState state = (TutorialState)mTutorialStateMachine.State;
                if (state != TutorialState.TAP_SCHEDULE_BUTTON)
                {
                    return;
                }

                PlayerTopUIRoot.ActiveScheduleButtonArrowLWF();
                ShortCutButtonController.mCanClickScheduleButtonUI = () => true;
                ShortCutButtonController.mClickedScheduleButtonUI = () => mTutorialStateMachine.NextStateIf((int)TutorialState.TAP_SCHEDULE_BUTTON);
            };

            mRankingResultUI = new RankingResultUI(front, "RankingResult");
        }

        protected override void DoStart()
        {
            // Handlers are assigned only after the in-animation completes; every can-click check
            // refuses while a tutorial is playing.
            SlideAnimManager.InAnimCompleteSafe += delegate {
                mTopUI.mCanClickPresentButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;
                // Slides the screen out first, then loads the present UI.
                mTopUI.mClickedPresentButtonUI = () => SlideOut(() => mPresentUILoader.Load());

                mTopUI.mCanClickNoticeButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;
                mTopUI.mClickedNoticeButtonUI = () => mNoticeDialogUI.Open();

                mTopUI.mCanClickFriendButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;
                mTopUI.mClickedFriendButtonUI = LevelLoader.LoadFriendUI;

                mTopUI.mCanClickMissionButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;
                mTopUI.mClickedMissionButtonUI = LevelLoader.LoadMissionUI;

                mTopUI.mCanClickStoryButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;
                mTopUI.mClickedStoryButtonUI = LevelLoader.LoadStorySelectUI;

                mTopUI.mCanClickArcadeButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;
                mTopUI.mCanClickRankingButtonUI = () => LordaNia.TutorialManager.IsNotPlayingTutorial;

                // Arcade hands Preend to the scene move, while ranking slides out and then loads
                // the ranking list.
                mTopUI.mClickedArcadeButtonUI = () => LiveScene.MoveToArcadeTop(Preend);
                mTopUI.mClickedRankingButtonUI = () => Preend(LevelLoader.LoadEventRankingListUI);
            };

            // Each counter subscribes and then pushes its current value at once, so the badge is
            // correct before the first change.
            mPresentCount.mChanged += () => mTopUI.SetPresentCount(mPresentCount.Value);
            mTopUI.SetPresentCount(mPresentCount.Value);
            mNoticeCount.mChanged += () => mTopUI.SetNoticeCount(mNoticeCount.Value);
            mTopUI.SetNoticeCount(mNoticeCount.Value);
            mFriendCount.mChanged += () => mTopUI.SetFriendCount(mFriendCount.Value);
            mTopUI.SetFriendCount(mFriendCount.Value);
            mMissionCount.mChanged += () => mTopUI.SetMissionCount(mMissionCount.Value);
            mTopUI.SetMissionCount(mMissionCount.Value);
            mStoryCount.mChanged += () => mTopUI.SetStoryCount(mStoryCount.Value);
            mTopUI.SetStoryCount(mStoryCount.Value);
        }

        /// <summary>
        /// Slides the screen out, then runs onCompleted; it also serves as the handler for any
        /// PlayerTopUIRoot menu button.
        /// </summary>
        private void Preend(Action onCompleted = null)
        {
            SyncTaskList tasks = new SyncTaskList(onCompleted);
            tasks.AddTask(mSlideAnimator.StartOut);
            tasks.Start();
        }

        protected override void DoOnEnable()
        {
            SoundManager.PlayHomeOrTutorial();
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;

            mCharacterImageUI.Ready();
            mSlideAnimator.ReadyIn();

            SyncTaskList tasks = new SyncTaskList(InitState);
            // First home visit runs the protocol prestart; later visits force a player data
            // refresh instead.
            if (PlayerDataManager.IsLoadedOnce)
            {
                tasks.AddTask(PlayerDataManager.SendGetPlayerDataForce);
            }
            else
            {
                tasks.AddTask(GameClientProtocol.Prestart);
            }

            tasks.AddTask(end => PlayerDataManager.SendLoadHome(end));
            tasks.AddFunc(delegate {
                // These flags only switch buttons off; nothing in this class turns them back on.
                if (PlayerDataManager.IsDisableRankingButton)
                {
                    mTopUI.SetRankingButtonActive(false);
                }

                if (PlayerDataManager.IsDisableArcadeButton)
                {
                    mTopUI.SetArcadeButtonActive(false);
                }

                mPresentCount.Value = PlayerDataManager.Present;
                mFriendCount.Value = PlayerDataManager.FriendRequest;
                mStoryCount.Value = PlayerDataManager.SpecialStory;
                mMissionCount.Value = PlayerDataManager.Mission;
                mBannerManager.SetBannerList(PlayerDataManager.EventInfoList);
            });

            // Stores SlideIn for the next DoUpdate and passes this task's end to it, so the list
            // waits until the slide-in animation has completed.
            tasks.AddTask(end => {
                mUpdate += () => SlideIn(end);
            });
            tasks.AddTask(StartTutorial);
            tasks.AddTask(FadeManager.FadeIn);
            tasks.Start();
        }

        /// <summary>
        /// Leaves the schedule button locked and without arrow, and stops any comment voice.
        /// </summary>
        protected override void DoOnDisable()
        {
            PlayerTopUIRoot.DeactiveScheduleButtonArrowLWF();
            ShortCutButtonController.mCanClickScheduleButtonUI = () => false;
            SoundManager.StopVoice();
        }

        protected override void DoOnDestroy()
        {
            mCharacterImageUI.Dispose();
        }

        /// <summary>
        /// A completed tutorial ends the task at once. Otherwise it queues the intro message and a
        /// wait for TAP_SCHEDULE_BUTTON, starts the machine and ends the task without waiting for
        /// the tutorial.
        /// </summary>
        private void StartTutorial(Action onEnded)
        {
            if (TutorialManager.IsCompleted(TUTORIAL_FLAG.END))
            {
                onEnded.Call();
                return;
            }

            mTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.HOME_001));
            mTutorialStateMachine.AddWaitTutorialState((int)TutorialState.TAP_SCHEDULE_BUTTON);
            mTutorialStateMachine.Start();
            onEnded.Call();
        }

        public void SlideIn(Action onCompleted = null)
        {
            if (gameObject.IsNullOrInactive())
            {
                return;
            }

            // The condition poll repositions the banners every frame until the in-animation ends.
            // The completion then repositions again at once and once more a frame later, enabling
            // the banners only when no tutorial is playing.
            bool startInEnd = false;
            mSlideAnimator.StartIn(() => {
                startInEnd = true;
                onCompleted.Call();
                CoroutineUtils.CallWaitForOneFrame(() => {
                    mBannerController.Reposition();
                    mBannerController.SetEnable(TutorialManager.IsNotPlayingTutorial);
                });
                mBannerController.Reposition();
            });
            CoroutineUtils.CallWaitForCondition(() => {
                mBannerController.Reposition();
                return startInEnd;
            }, null);
        }

        public void SlideOut(Action onCompleted = null)
        {
            if (gameObject.IsNullOrInactive())
            {
                return;
            }

            mSlideAnimator.StartOut(onCompleted);
        }

        /// <summary>
        /// The deferred action runs once and is cleared so it never repeats; arcade energy is
        /// pushed to TopUI every frame.
        /// </summary>
        protected override void DoUpdate()
        {
            mUpdate.Call();
            mUpdate = null;

            if (mTopUI != null)
            {
                mTopUI.SetArcadeEnergy(PlayerDataManager.ArcadeEnergy);
            }
        }

        /// <summary>
        /// Back/escape asks for confirmation, and OK quits the application.
        /// </summary>
        protected override void DoOnEscape()
        {
            Action onOkAction = () => UnityEngine.Application.Quit();
            MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.GLOBAL_001, null, null, onOkAction);
        }

        private void OpenNortice(Action onCloseAction)
        {
            // The variable now holds the original action plus this remover, and the lambda reads
            // that combined delegate, so after the first close the exact subscription added below
            // removes itself.
            onCloseAction += () => mNoticeDialogUI.ClosedAct -= onCloseAction;
            mNoticeDialogUI.ClosedAct += onCloseAction;
            // Only the first notice opening since the process started replays the home music and
            // sets the static flag.
            mNoticeDialogUI.mOpened = () => {
                if (mIsEndFisrtStart)
                {
                    return;
                }

                mIsEndFisrtStart = true;
                SoundManager.PlayHomeOrTutorial();
            };
            mNoticeDialogUI.Open();
        }

        private void InitState()
        {
            // Dialogs run in this order, and escape is enabled only after all of them and the talk
            // window replay.
            SyncTaskList syncTasks = new SyncTaskList();
            syncTasks.AddTask(StartNotice);
            syncTasks.AddTask(StartLoginBonus);
            syncTasks.AddTask(StartRankingResult);
            syncTasks.AddTask(StartOpenClearMission);
            syncTasks.AddTask(StartCheckData);
            syncTasks.AddFunc(mCharacterImageUI.Play);
            syncTasks.AddFunc(() => CanEscape = true);
            syncTasks.Start();
        }

        private void StartLoginBonus(Action onEnded)
        {
            // Skipped during the tutorial or when no login bonus is pending.
            if (TutorialManager.IsPlayingTutorial || PlayerDataManager.LoginBonusDataList.Count <= 0)
            {
                onEnded.Invoke();
                return;
            }

            LoadingManager.ActiveSmall();
            FadeManager.FadeOut(delegate {
                mCameraObjects.ForEach(delegate(GameObject c) {
                    c.SetActive(false);
                });
                // On close the task ends first; then the present count is re-read, the screen
                // fades in and the cameras return.
                LoginBonus.LoginBonusUIManager.Open(delegate {
                    onEnded.Invoke();
                    mPresentCount.Value = PlayerDataManager.Present;
                    FadeManager.FadeIn();
                    mCameraObjects.ForEach(delegate(GameObject c) {
                        c.SetActive(true);
                    });
                });
            });
        }

        private void StartRankingResult(Action onEnded)
        {
            // No early exit: this task finishes only when the ranking UI reports closing through
            // ClosedFunc.
            mRankingResultUI.ClosedFunc = delegate {
                onEnded();
            };
            mRankingResultUI.StartDisp(PlayerDataManager.RankingResultList.ToArray());
        }

        private void StartNotice(Action onEnded)
        {
            // Shown only on the first home visit of the process, and never during the tutorial.
            if (TutorialManager.IsPlayingTutorial || mIsEndFisrtStart)
            {
                onEnded.Invoke();
                return;
            }

            OpenNortice(onEnded);
        }

        private void StartOpenClearMission(Action onEnded)
        {
            if (TutorialManager.IsPlayingTutorial)
            {
                onEnded.Invoke();
                return;
            }

            // Hands onEnded to the cleared-mission dialog, which ends the task.
            MainMenu.ClearMissionListManager.OpenClearDialog(onEnded);
        }

        private void StartCheckData(Action onEnded)
        {
            // Runs only when the tutorial UI root has set IsCheckData, and never during the
            // tutorial.
            if (TutorialManager.IsPlayingTutorial || !Startup.TutorialUIRoot.IsCheckData)
            {
                onEnded.Invoke();
                return;
            }

            // Cleared first so the prompt appears only once. Yes opens the bridge dialog, whose
            // close ends the task; No ends it directly.
            Startup.TutorialUIRoot.IsCheckData = false;
            mBridgeDialogUI.onClose = onEnded;
            Action onOkAction = mBridgeDialogUI.Open;
            Action onCancelAction = onEnded;
            MessageBoxManager.OpenYesNoMessageBox(SYSTEM_DIALOG_ID.HOME_004, null, null, onOkAction, onCancelAction);
        }

    }
}
