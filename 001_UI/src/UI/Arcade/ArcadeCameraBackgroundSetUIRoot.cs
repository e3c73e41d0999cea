/*
 * Drives the screen that shows the arcade monitor sets and lets the player change one set, fill
 * all of them at random, or leave. DoAwake builds the slide animator, the TopUI list and the
 * tutorial arrows, and ties each button's click condition to the arcade tutorial state. DoStart
 * then runs one SyncTaskList in order: fade in, prestart, an optional arcade data fetch, arrow
 * load, content load, list creation, slide-in, position reset and tutorial advance. Every way out
 * goes through Preend, which slides the screen out before the next screen loads. What is drawn
 * always comes from ArcadeManager.MonitorSetList, so the auto button and Random both call SetDisp
 * and then mTopUI.UpdateDisp after changing the sets.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.ArcadeMenu.ArcadeCameraBackgroundSet;
using UnityEngine;

namespace UI.Arcade
{
	public sealed class ArcadeCameraBackgroundSetUIRoot : UIRootBase
	{
		/// <summary>
		/// カメラのタイプ・エフェクト・座標の組を新規追加できる上限数。
		/// </summary>
		const int CAMERA_SET_MAX = 10;
		/// <summary>
		/// The change button at this index is the one enabled during the change-button tutorial
		/// step; because of the +1 below, it opens set number 2.
		/// </summary>
		const int CAN_SELECT_CHANGE_BUTTON_INDEX_TUTORIAL = 1;

		private TopUI mTopUI;
		private WidgetUI mBackButtonUI;
		private ArcadeTutorialArrowLWFList mArrowLWFList;

		private SlideAnimator mSlideAnimator;

		protected override void DoAwake()
		{
			mSlideAnimator = new SlideAnimator(gameObject, "Back");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");
			mSlideAnimator.Add(SlideAnimType.LEFT, "Title");

			GameObject back = gameObject.FindGameObjectWithLog("Back");

			mTopUI = new TopUI(back, "Base/Window");
			mBackButtonUI = new WidgetUI(back, "Title/BackButton");

			mArrowLWFList = new ArcadeTutorialArrowLWFList(gameObject, "Front/LWFList");
			mArrowLWFList.Add(ArcadeTutorialState.DIRECTION_TOP_TAP_CHANGE_BUTTON_WAIT, "ChangeButtonArrow");
			mArrowLWFList.Add(ArcadeTutorialState.DIRECTION_TOP_TAP_DECIDE_BUTTON_WAIT, "DecideButtonArrow");
			mArrowLWFList.Add(ArcadeTutorialState.DIRECTION_TOP_TAP_AUTO_BUTTON_WAIT, "AutoButtonArrow");
			mArrowLWFList.Init();

			mBackButtonUI.mCanClick +=
				() => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.DIRECTION_TOP_TAP_DECIDE_BUTTON_WAIT);

			mBackButtonUI.mClicked =
				() =>
				{
					ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_TOP_TAP_DECIDE_BUTTON_WAIT);
					// Slides the screen out first; the arcade top loads when the slide-out task
					// finishes.
					Preend(LevelLoader.LoadArcadeTopUI);
				};

			// The decide button keeps the sets as the back button does.
			mTopUI.mCanClickDecideButtonUI =
				() => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.DIRECTION_TOP_TAP_DECIDE_BUTTON_WAIT);
			mTopUI.mClickedDecideButtonUI = mBackButtonUI.mClicked;

			mTopUI.mCanClickAutoButtonUI =
				() => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.DIRECTION_TOP_TAP_AUTO_BUTTON_WAIT);

			mTopUI.mClickedAutoButtonUI =
				() =>
				{
					//picture_id に関しては LordaNia.PictureCutInTable.Add などを利用せず自力で作る。
					List<MonitorSetData> list = new List<MonitorSetData>();

					// Candidate picture ids from the player's list, plus 0 for a set without a
					// picture; 0 is never removed below, so it can be picked for any number of
					// sets.
					List<uint> pictureUniqIdList = PictureListManager.PictureList.NotNull().Select(c => c.PictureUniqId)
														.Concat(new uint[] { 0 }).ToList();

					// Builds CAMERA_SET_MAX sets; number is i + 1, so index 0 becomes set 1.
					CAMERA_SET_MAX.Times(i =>
					{
						int number = i + 1;
						PictureCutInMst pictureCutInMst = null;
						PictureEffectMst pictureEffectMst = null;
						uint pictureUniqId = 0;
						PictureDataWithMst pictureData = null;
						POSITION_TYPE positionType = POSITION_TYPE.NON;
						CameraPatternMst cameraPatternMst = null;

						// Rerolls every field together until a combination passes all three
						// checks; only an accepted non-zero picture leaves the pool, so each
						// picture appears in at most one set.
						while (true)
						{
							pictureCutInMst = PictureCutInTable.Items.ElementAtRandom();
							pictureEffectMst = PictureEffectTable.Items.ElementAtRandom();

							pictureUniqId = pictureUniqIdList.ElementAtRandom();
							pictureData = PictureListManager.PictureList.FindAtPictureUniqId(pictureUniqId);
							positionType = PositionTypeUtils.CharacterDispList.ElementAtRandom();

							cameraPatternMst = CameraPatternTable.Items.ElementAtRandom();

							//表示可能な座標ではない。
							if (!positionType.ContainsAny(cameraPatternMst.CanUsePositionTypeList))
							{
								continue;
							}
							// Rejects a picture whose master lists this camera pattern as not
							// allowed.
							if (pictureData != null && pictureData.PictureMst.NgCameraPatternIdList.Any(c => c == cameraPatternMst.CameraPatternId))
							{
								continue;
							}
							// Position type SIZEOF is accepted only together with a picture found
							// in the list.
							if (positionType == POSITION_TYPE.SIZEOF && pictureData == null)
							{
								continue;
							}
							if (pictureUniqId != 0)
							{
								pictureUniqIdList.Remove(pictureUniqId);
							}

							break;
						}

						MonitorSetData ugameData = new MonitorSetData(number, pictureUniqId, pictureCutInMst, cameraPatternMst, pictureEffectMst, positionType);
						list.Add(ugameData);
					});
					// The new list is saved right after it is handed to ArcadeManager, and the
					// screen is then redrawn from ArcadeManager.MonitorSetList.
					ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_TOP_TAP_AUTO_BUTTON_WAIT);
					ArcadeManager.Set(list.ToArray());
					GameSaveDataManager.SaveMonitorSetList(ArcadeManager.MonitorSetList);

					SetDisp();
					mTopUI.UpdateDisp();
				};

			mTopUI.mCanClickChangeButtonUI =
				index =>
				{
					if (index == CAN_SELECT_CHANGE_BUTTON_INDEX_TUTORIAL)
					{
						return ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.DIRECTION_TOP_TAP_CHANGE_BUTTON_WAIT);
					}

					// Apart from the tutorial index, change buttons stay disabled until the arcade
					// tutorial is completed.
					return TutorialManager.IsCompletedArcadeTutorial;
				};


			mTopUI.mClickedChangeButtonUI =
				(index) =>
				{
					if (index == CAN_SELECT_CHANGE_BUTTON_INDEX_TUTORIAL)
					{
						ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_TOP_TAP_CHANGE_BUTTON_WAIT);
					}

					// ArcadeCameraAdjustUIRoot receives the 1-based set number, so index 0 opens
					// set 1.
					ArcadeCameraAdjustUIRoot.mDeliveryData.Number = index + 1;
					Preend(LevelLoader.LoadArcadeCameraAdjustUI);
				};
		}

		/// <summary>
		/// Replaces the sets through ArcadeManager.Random and redraws like the auto button, but
		/// without saving or advancing the tutorial.
		/// </summary>
		private void Random()
		{
			ArcadeManager.Random();
			SetDisp();
			mTopUI.UpdateDisp();
		}

		protected override void DoStart()
		{
			SoundManager.PlayBgm(BGMType.HOME);

			mSlideAnimator.ReadyIn();
			SyncTaskList taskList = new SyncTaskList();
			taskList.AddTask(FadeManager.FadeIn);
			taskList.AddTask(GameClientProtocol.Prestart);

			// The arcade data is fetched here only when LevelLoader reports that the run started
			// from this scene.
			if (LevelLoader.IsStartFrom("ArcadeCameraBackgroundSetUI"))
			{
				taskList.AddTask(ArcadeManager.SendGetArcadeData);
			}

			taskList.AddTask(mArrowLWFList.Load);
			taskList.AddFunc(LoadContent);
			taskList.AddTask(mTopUI.ClearAndCreate);
			taskList.AddTask(mSlideAnimator.StartIn);
			taskList.AddFunc(() =>
			{
				// The position is reset now and again one frame later, and scrolling is enabled
				// only once the arcade tutorial is complete.
				mTopUI.ResetPosition();

				CoroutineUtils.CallWaitForOneFrame(() =>
				{
					mTopUI.ResetPosition();
					mTopUI.SetCanScroll(TutorialManager.IsCompletedArcadeTutorial);
				});
			});

			// Advances the tutorial if it is in either of the two steps that wait for this screen
			// to open.
			taskList.AddFunc(() =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_MOVE_DIRECTION_TOP_WAIT);
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_SETTING_MOVE_DIRECTION_TOP_WAIT);
			});

			taskList.Start();
		}

		protected override void DoLoadContent()
		{
			SetDisp();
		}

		private void SetDisp()
		{
			mTopUI.SetDisp(ArcadeManager.MonitorSetList);
		}

		protected override void DoOnDisable()
		{
			// Disposes the arrow list only when DoAwake has created it.
			if (mArrowLWFList != null)
			{
				mArrowLWFList.Dispose();
			}

			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		protected override void DoOnEscape()
		{
			// Escape leads to the arcade top, the same place as the back button, but does not
			// advance the tutorial.
			Preend(Back);
		}

		/// <summary>
		/// onCompleted runs after the slide-out task in the same task list.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			SyncTaskList taskList = new SyncTaskList(onCompleted);
			taskList.AddTask(mSlideAnimator.StartOut);
			taskList.Start();
		}

		private void Back()
		{
			LevelLoader.LoadArcadeTopUI();
		}
	}
}
