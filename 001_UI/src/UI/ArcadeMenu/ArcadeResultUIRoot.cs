/*
 * Shows the arcade result, either the reward item or a "not obtained" panel, beside the center
 * character's standing picture. It then runs a fixed chain of steps: fade in, a short wait, an
 * optional prompt to post a capture, waiting for OK, the clear-mission dialog, refreshing player,
 * character and schedule data, then fade-out and onEndSceneEvent. The result data comes from the
 * static DeliveryData when it is set; otherwise the serialized field is used. DoStart runs
 * Prestart, picks the data, loads the standing picture and then calls LoadContent, in that order.
 */
using UnityEngine;
using System;
using Common;
using Common.UI;
using LordaNia;
using SydeRel;
using UI.MessageBox;
using UI.LiveMenu;
using UI.ArcadeMenu.ArcadeResult;
using UI.MainMenu;

namespace UI.ArcadeMenu
{
	/// <summary>
	/// Serializable result payload. It defaults to center character 1 and an empty reward object.
	/// </summary>
	[Serializable]
	public sealed class ArcadeResultDeliveryData
	{
		[SerializeField]
		public int mCenterCharId;

		[SerializeField]
		public SerializableGetItemData mRewardItem;

		public ArcadeResultDeliveryData()
		{
			mCenterCharId = 1;
			mRewardItem = new SerializableGetItemData();
		}
	}

    public sealed class ArcadeResultUIRoot : UIRootBase
    {
        /// <summary>
        /// Public static hand-off for the result data. When it is null at start, the
        /// inspector-serialized mDeliveryData is kept instead.
        /// </summary>
        public static ArcadeResultDeliveryData DeliveryData = null;

        [SerializeField]
        private ArcadeResultDeliveryData mDeliveryData;

		private TopUI mTopUI;
		private Common.UI.StandingPictureUI mStadingPicUI;

        /// <summary>
        /// It is called directly, not through Call, in the final fade-out step, so it must be
        /// assigned before the chain reaches that step.
        /// </summary>
        public Action onEndSceneEvent
        {
            private get;
            set;
        }

        protected override void DoAwake()
        {
			mTopUI = new TopUI(gameObject, "Back/Base");
			mStadingPicUI = new Common.UI.StandingPictureUI(gameObject, "Back/StandingPictureUI");
        }

        protected override void DoStart()
        {
            var tasks = new SyncTaskList();
            tasks.AddTask(GameClientProtocol.Prestart);
            // This step must run before LoadLWF because the standing picture reads mCenterCharId
            // from the chosen data.
            tasks.AddFunc(() => mDeliveryData = DeliveryData ?? mDeliveryData);
            tasks.AddTask(LoadLWF);
            tasks.AddFunc(LoadContent);
            tasks.Start();
        }

        /// <summary>
        /// Completes only after the standing picture for the center character is shown and set to
        /// idol clothes, a normal face and no accessories.
        /// </summary>
        private void LoadLWF(Action onCompleted)
        {
            var tasks = new AsyncTaskList(onCompleted);
            tasks.AddTask(onEnded =>
                          {
                              mStadingPicUI.SafeSetDisp(mDeliveryData.mCenterCharId,
                                                        () =>
                                                        {
                                                            mStadingPicUI.SetClothes("アイドル衣装", null);
                                                            mStadingPicUI.SetFace(EventScript.FacialType.NORMAL, null);
                                                            mStadingPicUI.SetAccActive(false);
                                                            onEnded();
                                                        });
                          });
            tasks.Start();
        }

        protected override void DoLoadContent()
        {
			var itemData = mDeliveryData.mRewardItem;
			// A null reward makes TopUI show the not-obtained panel instead of an icon.
			mTopUI.SetDisp(itemData != null ? itemData.ToGetItemData() : null);

            var tasks = new SyncTaskList();
            tasks.AddTask(FadeManager.FadeIn);
            // 開始演出のウェイト
            tasks.AddTask(onEnded => CoroutineUtils.CallWaitForSeconds(0.5f, onEnded));
            // キャプチャしていた場合のフロー
            string gameObjectName = gameObject != null ? gameObject.name : "ArcadeResultUIRoot";
            tasks.AddTask(onEnded =>
                          {
                              // Without an active capture, this step passes straight through.
                              if (!LiveScene.CommonSettings.IsCapturing)
                              {
                                  onEnded();
                              }
                              else
                              {
                                  // Stops the capture, then asks with an OK/Cancel box whether to
                                  // post it. Cancel is passed for two callbacks, and each resumes
                                  // the chain after 0.5 seconds.
                                  LobiWrap.StopCapturingInStoryOrArcade(LiveScene.CommonSettings.IsStoryMode);

                                  Action onOKButtonPressed = () =>
                                                                        {
                                                                            // Registers OnCloseLobiWindow on this object by
                                                                            // name, then presents the post for the story or
                                                                            // arcade live mode. Any other mode presents nothing.
                                                                            LobiWrap.RegisterCloseWindow(gameObjectName, "OnCloseLobiWindow");
                                                                            switch (LiveScene.CommonSettings.LiveMode)
                                                                                {
                                                                                    case LiveScene.LIVE_MODE.STORY:
                                                                                    {
                                                                                        LiveResultUIRoot.PresentLobiPost_Story(LIVE_CLEAR_RANK.NON);
                                                                                        break;
                                                                                    }

                                                                                    case LiveScene.LIVE_MODE.ARCADE:
                                                                                    {
                                                                                        LiveResultUIRoot.PresentLobiPost_Arcade(LIVE_CLEAR_RANK.NON);
                                                                                        break;
                                                                                    }
                                                                                }
                                                                        };

                                  Action cancel = () => CoroutineUtils.CallWaitForSeconds(0.5f, onEnded);
                                  MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.LOBI_002, onOKButtonPressed, null, cancel, cancel);
                              }
                          });

            tasks.AddTask(onEnded =>
                          {
                              // The handler clears itself before continuing, so a second tap
                              // cannot advance the chain twice.
                              mTopUI.mClickedOkButtonUI = () =>
                                                          {
                                                              mTopUI.mClickedOkButtonUI = null;
                                                              onEnded();
                                                          };
                          });

			// ミッション売りだしなどクリア後にあるシステムへの対応
			tasks.AddTask(ClearMissionListManager.OpenClearDialog);

            // Refreshes the player and character data and forces a schedule update before leaving
            // the result.
            tasks.AddTask(PlayerDataManager.SetLatestPlayerData);
            tasks.AddTask(CharacterListManager.SendGetCharList);
            tasks.AddTask(onEnded =>
						  {
							  ScheduleListManager.Force();
							  onEnded();
						  });
            tasks.AddTask(onEnded =>
                          {
                              FadeManager.FadeOut(() =>
                                                          {
                                                              onEndSceneEvent();
                                                              onEnded();
                                                          });
                          });
            tasks.Start();

            // The result BGM starts right after the chain has been kicked off.
            SoundManager.PlayBgmAbsolute(BGMType.RESULT);
        }
    }

    namespace ArcadeResult
    {
        /// <summary>
        /// View for the result reward area. SetDisp toggles between the obtained and not-obtained
        /// panels and fills in the icon and the comment. OK clicks go to a delegate the owner
        /// assigns, and a long press on the icon opens its detail dialog only while a reward is
        /// set.
        /// </summary>
        public sealed class TopUI
        {
            private readonly GameObject mGameObject;
			private readonly WidgetUI mGetBaseUI;
			private readonly WidgetUI mNotGetBaseUI;
			private readonly WidgetUI mOkButtonUI;
			
			private readonly ComplexIconUI mComplexIconUI;
			private readonly LabelUI mCommentLabelUI;

			private GetItemData mGetItemData;

            public TopUI(GameObject gameObject, string name)
            {
                mGameObject = gameObject.FindGameObjectWithLog(name);
				var rewardBase = mGameObject.FindGameObjectWithLog("RewardBase");
				var getBase = rewardBase.FindGameObjectWithLog("GetBase");
				var notGetBase = rewardBase.FindGameObjectWithLog("NotGetBase");

				mOkButtonUI = new WidgetUI(mGameObject, "OkButton");

				mGetBaseUI = new WidgetUI(getBase);
				mComplexIconUI = new ComplexIconUI(getBase, "ComplexIconUI");
				mCommentLabelUI = new LabelUI(getBase, "Comment");
				mNotGetBaseUI = new WidgetUI(notGetBase);

				mComplexIconUI.mCanLongPress = () => mGetItemData != null;
				mComplexIconUI.mLongPressed = () => IdolUtils.OpenDetailDialog(mGetItemData);
				mOkButtonUI.mClicked = () => mClickedOkButtonUI.Call();
            }

			public Action mClickedOkButtonUI
			{
				private get;
				set;
			}

			public void SetDisp(GetItemData data)
			{
				mGetItemData = data;
				var isGetActive = mGetItemData != null;
				mGetBaseUI.SetActive(isGetActive);
				mNotGetBaseUI.SetActive(!isGetActive);

				if (!isGetActive) return;
				// The comment is the ARCADE_003 system message formatted with the reward item's
				// name.
				mComplexIconUI.SetupIcon(data.ItemType, data.ItemId);
				
				string commnet = SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.ARCADE_003);
				mCommentLabelUI.SetText(commnet.FormatWith(data.ItemType.ToName(data.ItemId)));
			}
        }
    }
}
