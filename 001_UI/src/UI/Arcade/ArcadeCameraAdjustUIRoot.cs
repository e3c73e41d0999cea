/*
 * Drives the arcade monitor-setup screen for one delivery slot. It loads that slot's saved
 * MonitorSetData into five Selectable fields and lets the player change the picture, cut-in,
 * camera pattern, effect and character position through TopUI buttons and dialogs. On confirm it
 * writes the result back. Every Selectable change is wired to SetTopUIDisp, which rebuilds a
 * MonitorSetData from the current selections and redraws the top panel. The camera, effect and
 * position buttons all reuse one MonitorSetDialogUI and assign its item callbacks on each open.
 * Leaving by Back, escape or confirm first plays the slide-out through Preend and then loads the
 * background-set screen.
 */
using System.Collections.Generic;
using System.Linq;

using Common;
using Common.UI;

using SydeRel;

using LordaNia;

using UI.ArcadeMenu.ArcadeCameraAdjust;
using UI.MainMenu;
using UI.MainMenu.PictureList;
using UIMessageBox = UI.MessageBox.MessageBoxManager;
using TopUI = UI.ArcadeMenu.ArcadeCameraAdjust.TopUI;

namespace UI.Arcade
{

    /// <summary>
    /// ゲームセンターのモニター設定画面用UIRoot
    /// </summary>
    public sealed class ArcadeCameraAdjustUIRoot : UIRootBase
    {

        /// <summary>
        /// Carries the number of the monitor slot that the screen edits.
        /// </summary>
        public sealed class DeliveryData
        {
            /// <summary> 番号 </summary>
            public int Number { get; set; }

        }

        /// <summary>
        /// Static, so the slot number is shared by all instances and outlives this screen. Number
        /// is 1-based: the confirm handler stores to MonitorSetList[Number - 1], so the default 1
        /// edits index 0.
        /// </summary>
        public static readonly DeliveryData mDeliveryData = new DeliveryData
        {
            Number = 1,
        };

        const int DEFAULT_CAMERA_PATTERN_INDEX = 0;

        TopUI mTopUI;
        CutInDialogUI mCutInDialogUI;
        MonitorSetDialogUI mMonitorSetDialogUI;
        CameraPatternDetailDialogUI mCameraPatternDetailDialogUI;
        LabelUI mTitleLabelUI;
        WidgetUI mBackButtonUI;
        ArcadeTutorialArrowLWFList mArrowLWFList;

        /// <summary>
        /// Index into PictureCutInTable.Items. The camera pattern and effect fields below are also
        /// table indices, read back through the Selected... properties.
        /// </summary>
        readonly Selectable<int> mSelectedPictureCutInIndex = new Selectable<int>();
        /// <summary>
        /// Unique id of the chosen picture, where 0 means no picture, as IsSelectedPicture and the
        /// reset calls show.
        /// </summary>
        readonly Selectable<uint> mSelectedPictureUniqId = new Selectable<uint>();

        readonly Selectable<int> mSelectedCameraPatternIndex = new Selectable<int>();
        readonly Selectable<int> mSelectedEffectIndex = new Selectable<int>();
        /// <summary>
        /// Holds a POSITION_TYPE as int; POSITION_TYPE.NO_DISP means no character is shown.
        /// </summary>
        readonly Selectable<int> mSelectedPositionType = new Selectable<int>();

        SlideAnimator mSlideAnimator;


        /// <summary>
        /// These index straight into the tables, so each stored index must lie within its table's
        /// range or the lookup throws.
        /// </summary>
        PictureCutInMst SelectedPictureCutInMst => PictureCutInTable.Items[mSelectedPictureCutInIndex.Value];
        CameraPatternMst SelectedCameraPatternMst => CameraPatternTable.Items[mSelectedCameraPatternIndex.Value];
        PictureEffectMst SelectedPictureEffectMst => PictureEffectTable.Items[mSelectedEffectIndex.Value];
        POSITION_TYPE SelectedPositionType => (POSITION_TYPE)mSelectedPositionType.Value;
        /// <summary>
        /// Can be null when no picture matches the id, which the camera-pattern handler checks
        /// before reading the picture's NG list.
        /// </summary>
        PictureDataWithMst SelectedPictureData => PictureListManager.Find(mSelectedPictureUniqId.Value);

        /// <summary>
        /// Most button handlers return early while the cut-in or monitor-set dialog is open. The
        /// camera-pattern detail dialog is not part of this check.
        /// </summary>
        bool IsOpenWindow => mCutInDialogUI.IsOpen || mMonitorSetDialogUI.IsOpen;
        bool IsNotDispCharacter => mSelectedPositionType.Value == (int)POSITION_TYPE.NO_DISP;
        bool IsSelectedPicture => mSelectedPictureUniqId.Value != 0;
        bool IsNotSelectedPicture => !IsSelectedPicture;


        /// <summary>
        /// Builds the widgets and wires every click handler, then seeds the selections from the
        /// saved data for mDeliveryData.Number.
        /// </summary>
        protected override void DoAwake()
        {
            // The slide animator is rooted at "Back", with Base sliding right and Title sliding
            // left.
            mSlideAnimator = new SlideAnimator(gameObject, "Back");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");
            mSlideAnimator.Add(SlideAnimType.LEFT, "Title");

            var backGameObject = gameObject.FindGameObjectWithLog("Back");
            var frontGameObject = gameObject.FindGameObjectWithLog("Front");
            // Front holds the dialogs and tutorial arrows and is switched on here; each dialog
            // shows itself through its own window behaviour.
            frontGameObject.SetActive(true);

            mTopUI = new TopUI(backGameObject, "Base/Window");
            mCutInDialogUI = new CutInDialogUI(frontGameObject, "CutInDialogUI");
            mMonitorSetDialogUI = new MonitorSetDialogUI(frontGameObject, "MonitorSetDialogUI");
            mCameraPatternDetailDialogUI = new CameraPatternDetailDialogUI(frontGameObject, "CameraPatternDetailDialogUI");
            mTitleLabelUI = new LabelUI(backGameObject, "Title/Text");
            mBackButtonUI = new WidgetUI(backGameObject, "Title/BackButton");
            mArrowLWFList = new ArcadeTutorialArrowLWFList(gameObject, "Front/LWFList");
            // Each arrow is tied to the tutorial state that waits for the matching tap.
            mArrowLWFList.Add(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_CAMERA_WAIT, "ChangeCameraArrow");
            mArrowLWFList.Add(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_BUTTON_WAIT, "ChangeButtonArrow");
            mArrowLWFList.Init();

            mBackButtonUI.SetCanClickInArcadeTutorial(false);
            mBackButtonUI.mClicked = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                // Back runs only after the slide-out finishes, because Preend passes it as the
                // completion of the animation task.
                Preend(Back);
            };

            mTopUI.mClickedPreviewButtonUI = () =>
            {
            };
            // During the tutorial the change button reports clickable only while this step waits.
            // The camera-type button follows the same rule for its own step.
            mTopUI.mCanClickChangeButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_BUTTON_WAIT);

            mTopUI.mClickedChangeButtonUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                // Confirming needs something to show. With position NO_DISP and picture id 0, the
                // ARCADE_008 box opens and nothing is saved.
                if (IsNotDispCharacter && IsNotSelectedPicture)
                {
                    UIMessageBox.OpenOkMessageBox(SYSTEM_DIALOG_ID.ARCADE_008);
                    return;
                }

                // Slot 1 gives index 0, used both for the in-memory list and for the save.
                var currentIndex = mDeliveryData.Number - 1;
                var selectedMonitorSetData = CreateSelectedMonitorSetData();

                // The list is updated and the tutorial advanced before the data is saved and the
                // screen slides out.
                ArcadeManager.MonitorSetList[currentIndex] = selectedMonitorSetData;

                ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_BUTTON_WAIT);
                GameSaveDataManager.SaveMonitorSetData(currentIndex, selectedMonitorSetData);
                Preend(LevelLoader.LoadArcadeCameraBackgroundSetUI);
            };
            mTopUI.mClickedPictureCardUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                Preend(() =>
                {
                    // The current picture id is passed as the preselected entry; with no picture
                    // this array is {0}.
                    var selectedPictureUniqIdArray = new uint[] { mSelectedPictureUniqId.Value };

                    // Picture ids already set on the other delivery slots.
                    var selectedPictureUniqIdOtherThanThisDelivery = ArcadeManager.MonitorSetList
                        .Where(c => c.mNumber != mDeliveryData.Number)
                        .Select(c => c.mPictureUniqId).ToArray();

                    // The exclusions are pictures whose NG camera-pattern list contains the
                    // current pattern, plus the pictures used by other slots.
                    var excludePictureUniqIdArray = PictureListManager.PictureList
                        .Where(c => SelectedCameraPatternMst.CameraPatternId.ContainsAny(c.PictureMst.NgCameraPatternIdList))
                        .Select(c => c.PictureUniqId)
                        .Concat(selectedPictureUniqIdOtherThanThisDelivery).ToArray();

                    PictureListUIRoot.FindOrInstantiate(
                        gameObject,
                        1,
                        selectedPictureUniqIdArray,
                        excludePictureUniqIdArray,
                        true,
                        COSTUME_TYPE.SIZEOF,
                        true,
                        ButtonType.DECIDE,
                        PictureSortType.SIZEOF,
                        selectedPictureUniqIdOtherThanThisDelivery,
                        false,
                        true,
                        0,
                        () =>
                        {
                            // Two callbacks reset the picture to 0; the one that receives a list
                            // takes its first id.
                            mSelectedPictureUniqId.SetValueIfNotEqual(0);
                        },
                        (list) =>
                        {
                            mSelectedPictureUniqId.Value = list[0];
                        },
                        () =>
                        {
                            mSelectedPictureUniqId.SetValueIfNotEqual(0);
                        },
                        false,
                        false,
                        null,
                        ListBackgroundTextureType.ARCADE,
                        null,
                        false);
                });
            };
            mTopUI.mLongPressedPictureCardUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                PictureDetailDialogManager.OpenFromUniqId(mSelectedPictureUniqId.Value, true);
            };
            mTopUI.mClickedInButtonUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                mCutInDialogUI.Open();
            };
            mTopUI.mCanClickCameraTypeButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_CAMERA_WAIT);
            mTopUI.mClickedCameraTypeButtonUI = () =>
            { 
                if (IsOpenWindow)
                {
                    return;
                }

                // With no character shown, camera patterns cannot be picked and ARCADE_009 opens.
                // SetTopUIDisp also grays out the camera card in this state.
                if (IsNotDispCharacter)
                {
                    UIMessageBox.OpenOkMessageBox(SYSTEM_DIALOG_ID.ARCADE_009);
                    return;
                }

                // Builds one item per CameraPatternTable entry. The item at the current index is
                // marked selected, and all items share the pink frame.
                var monitorSetItemUIDataArray = CameraPatternTable.Items
                    .Select((val, index) => new MonitorSetItemUIData(
                        selected: index == mSelectedCameraPatternIndex.Value,
                        id: val.CameraPatternId,
                        backFrameImageName: "direction_frame_pink",
                        name: val.Name,
                        middleImageName: val.ImageFilenameMiddle))           
                    .ToArray();

                mMonitorSetDialogUI.Open(IdolButtonType.TAP, monitorSetItemUIDataArray);
                // The item, long-press and close callbacks are assigned on each open, because the
                // effect and position buttons assign their own to the same dialog.
                mMonitorSetDialogUI.mClickedItemUI = (index) =>
                {
                    mSelectedCameraPatternIndex.SetValueIfNotEqual(index);

                    // A new pattern may not allow the current position, so the first allowed type
                    // is taken instead. For example, allowed {A, B} with current C gives A. This
                    // needs CanUsePositionTypeList to have at least one entry.
                    var selectableList = SelectedCameraPatternMst.CanUsePositionTypeList;
                    if (!((POSITION_TYPE)mSelectedPositionType.Value).ContainsAny(selectableList))
                    {
                        mSelectedPositionType.SetValueIfNotEqual((int)selectableList[0]);
                    }

                    if (SelectedPictureData != null)
                    {
                        // A picture whose NG list contains the new pattern is dropped by resetting
                        // the id to 0, which redraws through mChanged.
                        if (SelectedCameraPatternMst.CameraPatternId.ContainsAny(SelectedPictureData.PictureMst.NgCameraPatternIdList))
                        {
                            mSelectedPictureUniqId.SetValueIfNotEqual(0);
                        }
                    }

                    mMonitorSetDialogUI.Close();
                };
                mMonitorSetDialogUI.mLongPressedItemUI = (index) =>
                {
                    var mst = CameraPatternTable.Items[index];
                    mCameraPatternDetailDialogUI.Open(mst);
                };
                // Closing this dialog advances the tutorial from the change-camera step. The
                // effect and position handlers do not assign mClosed.
                mMonitorSetDialogUI.mClosed = () =>
                {
                    ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_CAMERA_WAIT);
                };
            };
            mTopUI.mLongPressedCameraTypeButtonUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                // Unlike the click handler, a long-press opens the details even while the position
                // is NO_DISP.
                mCameraPatternDetailDialogUI.Open(SelectedCameraPatternMst);
            };
            mTopUI.mClickedEffectButtonUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                // Effect items use each entry's own background frame instead of the fixed pink
                // one.
                var monitorSetItemUIDataArray = PictureEffectTable.Items
                    .Select((val, index) => new MonitorSetItemUIData(
                        selected: index == mSelectedEffectIndex.Value,
                        id: val.PictureEffectId,
                        backFrameImageName: val.ImageFilenameBackground,
                        name: val.Name,
                        middleImageName: val.ImageFilenameMiddle))
                    .ToArray();

                mMonitorSetDialogUI.Open(IdolButtonType.NONE, monitorSetItemUIDataArray);
                mMonitorSetDialogUI.mClickedItemUI = (index) =>
                {
                    mSelectedEffectIndex.SetValueIfNotEqual(index);
                    mMonitorSetDialogUI.Close();
                };
                mMonitorSetDialogUI.mLongPressedItemUI = (index) =>
                {
                };
            };
            mTopUI.mClickedCharacterDispButtonUI = () =>
            {
                if (IsOpenWindow)
                {
                    return;
                }

                // Only the display types from CharacterDispList that the current camera pattern
                // can use are offered.
                var cp = SelectedCameraPatternMst;
                var canUsePositionList = cp.CanUsePositionTypeList;

                var canDispPositionList = new List<POSITION_TYPE>();
                foreach (var c in PositionTypeUtils.CharacterDispList.Where(c => c.ContainsAny(canUsePositionList)))
                {
                    canDispPositionList.Add(c);
                }

                var usePositionList = new List<MonitorSetItemUIData>();
                int itemIndex = 0;
                foreach (var cpPositionType in canDispPositionList)
                {
                    var selected = ((int)cpPositionType) == mSelectedPositionType.Value;

                    // Item ids are positions in canDispPositionList, and the click handler maps
                    // back with canDispPositionList[index]. For example, with filtered list {X, Y,
                    // Z}, index 1 stores (int)Y.
                    var dispData = new MonitorSetItemUIData(
                        selected: selected,
                        id: itemIndex,
                        backFrameImageName: "direction_frame_pink",
                        name: cpPositionType.ToName(),
                        middleImageName: cpPositionType.ToMiddleSpriteName());

                    usePositionList.Add(dispData);

                    itemIndex++;
                }

                mMonitorSetDialogUI.Open(IdolButtonType.NONE, usePositionList.ToArray());
                mMonitorSetDialogUI.mClickedItemUI = (index) =>
                {
                    mSelectedPositionType.SetValueIfNotEqual((int)canDispPositionList[index]);
                    mMonitorSetDialogUI.Close();
                };
                mMonitorSetDialogUI.mLongPressedItemUI = (index) =>
                {
                    //何もしない
                };
            };

            mCutInDialogUI.mClickedItemUI = (index) =>
            {
                // The index is the PictureCutInTable index reported by CutInDialogUI.
                mSelectedPictureCutInIndex.SetValueIfNotEqual(index);
                mCutInDialogUI.Close();
            };
            mCutInDialogUI.mClickedCloseButtonUI = mCutInDialogUI.Close;
            mMonitorSetDialogUI.mClickedCloseButtonUI = mMonitorSetDialogUI.Close;
            mCameraPatternDetailDialogUI.mClickedCloseButtonUI = mCameraPatternDetailDialogUI.Close;

            // Every selection change redraws the top panel. The seeding below uses the other
            // setter, and the first draw comes from DoLoadContent.
            mSelectedPictureUniqId.mChanged = SetTopUIDisp;
            mSelectedPictureCutInIndex.mChanged = SetTopUIDisp;
            mSelectedCameraPatternIndex.mChanged = SetTopUIDisp;
            mSelectedEffectIndex.mChanged = SetTopUIDisp;
            mSelectedPositionType.mChanged = SetTopUIDisp;

            // Looks up the saved slot by its number and copies its table indices, picture id and
            // position into the Selectables.
            var monitorSetData = ArcadeManager.MonitorSetList.FindAtNumber(mDeliveryData.Number);
            mSelectedPictureUniqId.SetValueWithoutCallbackAndFlag(monitorSetData.mPictureUniqId);
            mSelectedPictureCutInIndex.SetValueWithoutCallbackAndFlag(monitorSetData.PictureCutInIndex);
            mSelectedCameraPatternIndex.SetValueWithoutCallbackAndFlag(monitorSetData.CameraPatternIndex);
            mSelectedEffectIndex.SetValueWithoutCallbackAndFlag(monitorSetData.PictureEffectIndex);
            mSelectedPositionType.SetValueWithoutCallbackAndFlag((int)monitorSetData.mPositionType);
        }

        /// <summary>
        /// Replaces all five selections with MonitorSetData.CreateRandom for the current slot. It
        /// uses the seeding setter and then calls SetTopUIDisp itself once at the end.
        /// </summary>
        void Random()
        {
            var monitorSetData = MonitorSetData.CreateRandom(mDeliveryData.Number);

            mSelectedPictureUniqId.SetValueWithoutCallbackAndFlag(monitorSetData.mPictureUniqId);
            mSelectedPictureCutInIndex.SetValueWithoutCallbackAndFlag(monitorSetData.PictureCutInIndex);
            mSelectedCameraPatternIndex.SetValueWithoutCallbackAndFlag(monitorSetData.CameraPatternIndex);
            mSelectedEffectIndex.SetValueWithoutCallbackAndFlag(monitorSetData.PictureEffectIndex);
            mSelectedPositionType.SetValueWithoutCallbackAndFlag((int)monitorSetData.mPositionType);

            SetTopUIDisp();
        }

        /// <summary>
        /// Queues the start-up steps in this order: fade in, prestart, the arcade data fetch, arrow
        /// load, content load, slide in, then the tutorial step. The data fetch is added only when
        /// LevelLoader.IsStartFrom reports this screen.
        /// </summary>
        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(BGMType.HOME);

            // Prepares the slide-in here, before StartIn runs later in the task list.
            mSlideAnimator.ReadyIn();

            var task = new SyncTaskList();
            task.AddTask(FadeManager.FadeIn);
            task.AddTask(GameClientProtocol.Prestart);
            if (LevelLoader.IsStartFrom("ArcadeCameraAdjustUI"))
            {
                task.AddTask(ArcadeManager.SendGetArcadeData);
            }
            task.AddTask(mArrowLWFList.Load);
            task.AddFunc(LoadContent);
            task.AddTask(mSlideAnimator.StartIn);
            task.AddFunc(() =>
            {
                ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_TOP_MOVE_DIRECTION_SETTING_WAIT);
            });
            task.Start();
        }

        protected override void DoLoadContent()
        {
            SetTopUIDisp();
        }

        /// <summary>
        /// Rebuilds a MonitorSetData from the current selections. It redraws the title with the
        /// slot number filled into the ARCADE_006 message, then the top panel.
        /// </summary>
        void SetTopUIDisp()
        {
            int number = mDeliveryData.Number;

            mTitleLabelUI.SetText(SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.ARCADE_006), number);


            MonitorSetData data = CreateSelectedMonitorSetData();
            mTopUI.SetDisp(data);
            // Grays out the camera card while the position is NO_DISP, matching the ARCADE_009
            // check in the camera button handler.
            mTopUI.SetCameraTypeCardUIGrayOut(IsNotDispCharacter);
        }

        protected override void DoOnDisable()
        {
            // Releases the arrow animations whenever the screen is disabled, and resets
            // PlayerTopUIRoot's menu button handlers.
            if (mArrowLWFList != null) { mArrowLWFList.Dispose(); }

            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        protected override void DoOnEscape()
        {
            Preend(Back);
        }

        /// <summary>
        /// Plays the slide-out and runs onCompleted when the task list finishes; every exit from
        /// this screen goes through it.
        /// </summary>
        void Preend(System.Action onCompleted = null)
        {
            var task = new SyncTaskList(onCompleted);
            task.AddTask(mSlideAnimator.StartOut);
            task.Start();
        }

        void Back()
        {
            LevelLoader.LoadArcadeCameraBackgroundSetUI();
        }

        /// <summary>
        /// Reads every table through the stored indices, so it throws if any index is out of range.
        /// The picture id is passed as is, including 0.
        /// </summary>
        MonitorSetData CreateSelectedMonitorSetData()
        {
            return new MonitorSetData(
                mDeliveryData.Number,
                mSelectedPictureUniqId.Value,
                SelectedPictureCutInMst,
                SelectedCameraPatternMst,
                SelectedPictureEffectMst,
                SelectedPositionType
                );
        }
    }
}
