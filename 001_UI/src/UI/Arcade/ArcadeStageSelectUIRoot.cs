/*
 * Drives the arcade stage-select screen. DoAwake finds the scroll view, preview window and
 * buttons, wires the back and submit handlers and hides the template item. DoStart loads the
 * released stage banners into mBunnerList, then builds one scroll item per banner, selects the
 * first and slides the screen in. Centering a scroll item updates mSelectStageIndex and the
 * preview. Submit stores the matching stage id in the arcade settings; both buttons then slide the
 * screen out and load the arcade top scene.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.Arcade.ArcadeStageSelect;
using UnityEngine;
using Action = System.Action;

namespace UI.Arcade
{
    public class ArcadeStageSelectUIRoot : UIRootBase
    {
        /// <summary>
        /// Both lists share indices: scroll item i is built from mBunnerList[i], and
        /// mSelectStageIndex indexes into mBunnerList.
        /// </summary>
        private readonly List<StageScrollItemUI> mStageScrollItemUIList = new List<StageScrollItemUI>();
        private readonly List<BunnerData> mBunnerList = new List<BunnerData>();

        private WidgetUI mBackButtonUI;

        private ScrollUI mStageListScrollUI;

        private CenterOnChildUI mStageListCenterOnChildUI;

        private GameObject mStageScrollItemOrigin;

        private TextureUI mStagePreviewUI;

        private LabelUI mStageNameLabelUI;

        private WidgetUI mSubmitButtonUI;

        private SlideAnimator mSlideAnimator;

        private int mSelectStageIndex;

        protected override void DoAwake()
        {
            mSlideAnimator = new SlideAnimator(gameObject, "Back");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");
            mSlideAnimator.Add(SlideAnimType.LEFT, "Camera/Title");

            var back = gameObject.FindGameObjectWithLog("Back");
            var root = back.FindGameObjectWithLog("Base");

            var scrollview = root.FindGameObjectWithLog("StageList/ScrollView");
            var stageSettingRoot = root.FindGameObjectWithLog(("PrevWindow"));

            mStageScrollItemOrigin = scrollview.FindGameObjectWithLog("StageScrollItem");

            mBackButtonUI = new WidgetUI(back, "Camera/Title/BackButton");
            mStageListScrollUI = new ScrollUI(scrollview);
            mStageListCenterOnChildUI = new CenterOnChildUI(scrollview, "Center");
            mStagePreviewUI = new TextureUI(stageSettingRoot, "StageImage");
            mStageNameLabelUI = new LabelUI(stageSettingRoot, "StageNameLabel");
            mSubmitButtonUI = new WidgetUI(stageSettingRoot, "Submit");


            // The back button stays unclickable during the arcade tutorial. Submit is clickable
            // only at the decide-button step, or at any time once the tutorial is completed,
            // because IsCurrent then returns true.
            mBackButtonUI.SetCanClickInArcadeTutorial(false);
            mBackButtonUI.mClicked = () => Preend(Back);

            mSubmitButtonUI.mCanClick += () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.STAGE_TAP_DECIDE_BUTTON_WAIT);
            mSubmitButtonUI.mClicked = () =>
            {
                ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.STAGE_TAP_DECIDE_BUTTON_WAIT);

                // Uses the index last set by centering, so the banner list must already be loaded.
                // The stage id is written before the slide-out starts.
                LiveScene.ArcadeModeSettings.StageID = mBunnerList[mSelectStageIndex].mStageId;
                Preend(Back);
            };

            // The template is kept hidden; CreateScrollItem shows it only while cloning.
            mStageScrollItemOrigin.SetActive(false);
        }

        protected override void DoStart()
        {
            // This completion callback runs after the banner load has finished, and also the
            // arcade live list request when this scene was the starting level.
            var taskList = new AsyncTaskList(() =>
            {
                if (LiveScene.ArcadeModeSettings.StageID.IsNotNullOrEmpty())
                    mSelectStageIndex = mBunnerList.FindIndex(c => c.mStageId == LiveScene.ArcadeModeSettings.StageID);

                CreateScrollItem(() =>
                {
                    ChangeStageScrollItem(0);
                });

                // The tutorial moves past TOP_MOVE_STAGE_WAIT only after the slide-in animation
                // finishes, and only if it is at that step.
                mSlideAnimator.StartIn(() =>
                {
                    ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_MOVE_STAGE_WAIT);
                });
            });
            taskList.AddTask(LoadBunnerData);

            if (LevelLoader.IsStartFrom("ArcadeStageSelectUI"))
                taskList.AddTask(LiveMusicDataManager.SendGetArcadeLiveList);

            taskList.Start();
        }

        private void Preend(Action onCompleted = null)
        {
            // Runs the slide-out animation first and onCompleted after it. Here onCompleted is
            // Back, so the scene load waits for the animation.
            var taskList = new SyncTaskList(onCompleted);
            taskList.AddTask(mSlideAnimator.StartOut);
            taskList.Start();
        }

        protected override void DoOnDisable()
        {
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        private void Back()
        {
            LevelLoader.Load("ArcadeTopUI");
        }

        private static int GetCenterCharId()
        {
            var selectDeckId = LiveScene.StoryModeSettings.SelectDeckID;
            List<DeckData> list = CostumeDeckListManager.DeckList.List;
            var centerCharId =DeckDataExtensions.GetDeckCharData(list, selectDeckId, POSITION_TYPE.CENTER).CharId;
            return centerCharId;
        }

        protected override void DoOnEscape()
        {
            Preend(Back);
        }

        private void ChangeStageScrollItem(int index)
        {
            mSelectStageIndex = index;
            var bunnerData = mBunnerList[index];
            mStagePreviewUI.SetTexture(bunnerData.mTexture);
            mStageNameLabelUI.SetText(bunnerData.mStageName);
            mStageScrollItemUIList.ForEach(c => c.SetIsSelect(index));
        }

        private void CreateScrollItem(Action onCreateCompleted)
        {
            // Activating the template before cloning keeps the clones active; the template is
            // hidden again once creation is done.
            mStageScrollItemOrigin.SetActive(true);

            var numScrollValue = mBunnerList.Count;

            mStageListScrollUI.CreateInCenterOnChild(mStageScrollItemOrigin, numScrollValue,
                (go, index) =>
                {
                    var stageScrollItemUI = new StageScrollItemUI(go, index);
                    stageScrollItemUI.SetBunner(mBunnerList[index].mTexture);
                    stageScrollItemUI.SetStageName(mBunnerList[index].mStageName);
                    mStageScrollItemUIList.Add(stageScrollItemUI);
                });
            mStageScrollItemOrigin.SetActive(false);
            mStageListScrollUI.RenameIndexItems();

            // Parses the centered object's name as the index, so item names must equal their
            // indices, which is why RenameIndexItems is called above. For example, a name of "3"
            // becomes 3 and selects mBunnerList[3].
            mStageListCenterOnChildUI.mChangedCenteredObject += go =>
            {
                var index = go.name.ToInt();
                mSelectStageIndex = index;
                ChangeStageScrollItem(index);
            };

            mStageListScrollUI.SetDisableDragIfFits(false);
            onCreateCompleted.Call();
        }

        private void LoadBunnerData(Action onCompleted)
        {
            // Replaces the contents of mBunnerList with one entry per released stage in
            // LiveStageTable.
            ArcadeManager.LoadReleaseBunnerList(LiveStageTable.Items, mBunnerList, onCompleted);
        }
    }
}
