/*
 * Runs the live music selection screen. DoAwake finds the scene objects, builds the UI wrappers
 * and ties the button callbacks to the arcade tutorial state machine. DoStart then runs one
 * ordered SyncTaskList that fetches server data when needed, builds the music list and the
 * per-music table, fills the scroll view and slides the panels in. Centering a list item plays a
 * preview and refreshes the difficulty buttons. Pushing a difficulty leads through dialogs or the
 * arcade option panel and any missing downloads to loading the "Live" scene, with callbacks placed
 * on LiveScene for load end, result and scene end. The static mIsDecided flag and the static
 * mDeliveryData are shared across instances, and mDeliveryData is set by the previous scene
 * through SetDeliverData.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using Common;
using Common.UI;
using LordaNia;
using UI.LiveMenu.LiveMusicSelect;
using UI.Startup;

namespace UI.LiveMenu
{
	public class LiveMusicSelectUIRoot : LiveMenuUIRootBase
	{
		private WidgetUI mBackButtonUI;
		private ScrollUI mMusicScrollUI;
		private UIGrid mDifficultGrid;

		/// <summary>
		/// Maps a music id to MusicData entries. AsyncCreateMusicDictionary appends an entry once
		/// per level it holds, so an entry with three levels appears three times in the same list.
		/// </summary>
		private readonly Dictionary<int, List<MusicData>> mMusicDataTable = new Dictionary<int, List<MusicData>>();
		private List<MusicData> mMusicDataList;
		/// <summary>
		/// Scroll item i shows music mMusicIdList[i]; built from mMusicDataTable's keys in
		/// enumeration order.
		/// </summary>
		private int[] mMusicIdList;
		private readonly Dictionary<MUSIC_RANK, DifficultButtonUI> mDifficultButtonTable = new Dictionary<MUSIC_RANK, DifficultButtonUI>();
		/// <summary>
		/// Starts at -1 so the first centering, on index 0, is not skipped by the equality guards.
		/// </summary>
		private int mSelectedMusicIndex = -1;
		private MUSIC_RANK mSelectMusicRank = MUSIC_RANK.EASY;
		/// <summary>
		/// Static so it outlives an instance and can be read through IsDecided; it is reset in
		/// Init, DoAwake and DoOnDestroy.
		/// </summary>
		private static bool mIsDecided;

		private SlideAnimator mSlideAnimator;
		private StandingPictureUI mStandingPicture;
		private string mNowPlayingCueName;
		private GameObject mLiveMusicSelectItem;
		private LiveArcadeOptionUI mLiveArcadeOptionUI;
		private TextureUI mBackGroundUI;
		private TextureUI mArcadeBackGroundUI;
		private ArcadeModeInfoUI mArcadeModeInfoUI;
		private GameObject mStoryModeInfoUI;
		private ArcadeTutorialArrowLWFList mArrowLWFList;
		private bool mIsPickupMusic;

		/// <summary>
		/// Static, so values set by SetDeliverData before this scene loads are still here when it
		/// starts.
		/// </summary>
		private static DeliveryData mDeliveryData = new DeliveryData();

		public static bool IsDecided
		{
			get { return mIsDecided; }
		}

		public static void Init()
		{
			mIsDecided = false;
		}

		#region Initialize

		protected override void DoAwake()
		{
			// Cleared here because the static flag may still hold the value from an earlier
			// instance.
			mIsDecided = false;

			// With no previous level name recorded, the story deck falls back to deck 1.
			if (LevelLoader.BeforeLevelName.IsNullOrWhiteSpace())
			{
				LiveScene.StoryModeSettings.SelectDeckID = 1;
			}

			mDeliveryData.CenterCharacterId = (uint)1;

			// Title and LeftBase slide in from the left, Base from the right; DoStart calls
			// ReadyIn before StartIn.
			mSlideAnimator = new SlideAnimator(gameObject, "Back");
			mSlideAnimator.Add(SlideAnimType.LEFT, "Title");
			mSlideAnimator.Add(SlideAnimType.LEFT, "LeftBase");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");

			var frontGameObject = gameObject.FindGameObjectWithLog("Front");

			var backGameObject = gameObject.FindGameObjectWithLog("Back");
			var baseGameObject = backGameObject.FindGameObjectWithLog("Base");
			mStoryModeInfoUI = baseGameObject.FindGameObjectWithLog("Grp_MusicInfo");
			mDifficultGrid = mStoryModeInfoUI.FindComponentWithLog<UIGrid>("Grp_DifficultList/Grid");
			mLiveMusicSelectItem = baseGameObject.FindGameObjectWithLog("Grp_MusicList/ScrollView/MusicListItem");

			mBackButtonUI = new WidgetUI(backGameObject, "Title/BackButton");

			mMusicScrollUI = new ScrollUI(baseGameObject, "Grp_MusicList/ScrollView");

			// 固定のUI
			mStandingPicture = new StandingPictureUI(backGameObject, "LeftBase/StandingPictureUI");

			mBackGroundUI = new TextureUI(backGameObject, "BackGround");
			mArcadeBackGroundUI = new TextureUI(backGameObject, "BackGroundArcade");

			mLiveArcadeOptionUI = new LiveArcadeOptionUI(frontGameObject, "ArcadeOption");
			mArcadeModeInfoUI = new ArcadeModeInfoUI(baseGameObject, "Grp_ArcadeModeInfo");

			mArrowLWFList = new ArcadeTutorialArrowLWFList(gameObject, "LWFList");
			mArrowLWFList.Add(ArcadeTutorialState.OPTION_TAP_START_BUTTON_WAIT, "LiveStartButtonArrow");
			mArrowLWFList.Init();

			// 設定
			var isArcadeMode = LiveScene.CommonSettings.IsArcadeMode;
			// Exactly one of the two backgrounds is visible, chosen by the mode.
			mBackGroundUI.SetActive(!isArcadeMode);
			mArcadeBackGroundUI.SetActive(isArcadeMode);

			frontGameObject.SetActive(true);
			mStandingPicture.SetIsMovement(true);


			// The list item is a template: it is switched on only while AsyncCreateMusicList
			// clones it.
			mLiveMusicSelectItem.SetActive(false);
			mArcadeModeInfoUI.SetActive(false);

			mBackButtonUI.SetCanClickInArcadeTutorial(false);

			// The back button refuses clicks once a live has been decided.
			mBackButtonUI.mCanClick += () => { return !mIsDecided; };
			mBackButtonUI.mClicked = () =>
			{
				Preend(Back);
			};

			// アーケード用ボタン毎のイベント登録
			mArcadeModeInfoUI.mCanClickLiveStartButtonUI = () =>
			{
				return ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.MUSIC_TAP_READY_BUTTON_WAIT);
			};
			// In the arcade flow the start button advances the tutorial if it is waiting here,
			// then pushes difficulty index 0, the first rank in ListWithoutNon.
			mArcadeModeInfoUI.mClickedLiveStartButtonUI = () =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.MUSIC_TAP_READY_BUTTON_WAIT);
				OnPushDifficult(0);
			};

			// ライブオプション

			mLiveArcadeOptionUI.mOpened = () =>
			{
				// NextStateIf is handed the state the tutorial must be in for this step to advance
				// it.
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.MUSIC_OPEN_OPTION_WAIT);
			};

			mLiveArcadeOptionUI.mCanClickStartButtonUI = () =>
			{
				return ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.OPTION_TAP_START_BUTTON_WAIT);
			};

			mLiveArcadeOptionUI.mClickedStartButtonUI = () =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.OPTION_TAP_START_BUTTON_WAIT);
			};
			
		}

		protected override void DoStart()
		{
			// Also re-enables the music scroll through SetIsDecided.
			SetIsDecided(false);

			mMusicScrollUI.Clear();

			SoundManager.StopBgm();

			mStandingPicture.SetActive(false);

			// One DifficultButtonUI is made per rank in MusicRankUtils.List and stored by rank, so
			// later code looks buttons up by MUSIC_RANK.
			GameObject parent = gameObject.FindGameObjectWithLog("Back/Base/Grp_MusicInfo/Grp_DifficultList/Grid");
			MusicRankUtils.List.ForEach(c =>
			{
				var diff = new DifficultButtonUI(parent, c);
				diff.SetActive(true);
				diff.mCanClick += () =>
				{
					return !mIsDecided;
				};
				diff.mClicked += () =>
				{
					OnPushDifficult(MusicRankUtils.ToIndex(c));
				};
				// While a difficulty button is held down, scrolling is disabled so the press
				// cannot drag the list.
				diff.mPressed = (isPressed) =>
				{
					mMusicScrollUI.SetEnable(!isPressed);
				};
				// Placeholder display with level 0; DispDifficutButton fills in real values once a
				// music is known.
				diff.SetDisp(c, true, 0, true);

				mDifficultButtonTable.Add(c, diff);

				// RufBuild-9532 プレミアム入部で賢者が出来た時用の対応
				if (c == MUSIC_RANK.VERY_HARD && PlayerDataManager.IsDisableVeryHardButton)
				{
					// The same VERY_HARD rule is repeated in OnPushMusicBunner and
					// DispDifficutButton so that later refreshes keep the button hidden.
					diff.SetActive(false);
				}

			});
			// Re-lays out the grid after buttons were shown or hidden.
			mDifficultGrid.Reposition();

			mMusicScrollUI.mCentered += (go, index) =>
			{
				// Re-centering the same item returns early, so the preview does not restart.
				if (mSelectedMusicIndex == index)
				{
					return;
				}

				mSelectedMusicIndex = index;

				OnPushMusicBunner(index);

				var musicId = mMusicIdList[index];
				var musicMst = MusicTable.FindAtMusicId(MusicTable.Items, musicId);

				string musicCueSheetName = "BGM_LIVE_PREVIEW";

				// The preview cue is the master's MusicDataName plus "_preview", e.g. "X" becomes
				// "X_preview", always from the BGM_LIVE_PREVIEW sheet.
				mNowPlayingCueName = musicMst.MusicDataName + "_preview";
				SoundManager.StopBgm();
				SoundManager.PlayBgm(mNowPlayingCueName, musicCueSheetName);

				DispDifficutButton(musicId);

				ScalingMusicBunner(go);

			};

			// 最前面のUIをすべて閉じる登録
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;

			mSlideAnimator.ReadyIn();

			// The order of the steps matters: the data list must exist before the dictionary, the
			// dictionary before the scroll items, and the items before difficulty display and
			// centering.
			var syncTask = new SyncTaskList();
			syncTask.AddTask(GameClientProtocol.Prestart);

			// ロード場所によってダウンロード内容を変える
			if (LevelLoader.IsStartFrom("LiveMusicSelectUI"))
			{
				// 楽曲情報
				syncTask.AddTask(LiveMusicDataManager.SendGetLiveList);

				// 衣装とデッキリスト
				syncTask.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);

				// アーケードの衣装とデッキリスト
				syncTask.AddTask(GameSaveDataManager.LoadArcadeDeckList);
				// Runs after LoadArcadeDeckList in this chain, so the selected arcade deck is
				// available when the avatar params are taken from it.
				syncTask.AddFunc(() =>
				{
					var deckData = ArcadeDeckListManager.GetSelectedDeckData();
					LiveScene.ArcadeModeSettings.AvatarParams = deckData.ToCharaAvatarParamList();
				});
			}

			syncTask.AddTask(AsyncGetMusicDataList);
			syncTask.AddTask(AsyncCreateMusicDictionary);
			syncTask.AddTask(AsyncCreateMusicList);
			syncTask.AddTask((onComplete) =>
			{
				// The standing picture shows the arcade center character or the story deck's
				// center, and the chain waits until it is set.
				var centerId = (uint)GetCenterCharId();
				mStandingPicture.SafeSetCenterCharDisp((int)centerId, onComplete);
			});
			syncTask.AddFunc(() =>
			{
				// Shows the first music's difficulties before any centering event has fired.
				if (mMusicIdList.IsNotNullOrEmpty())
				{
					DispDifficutButton(mMusicIdList[0]);
				}

				// モード毎のUI設定
				var isArcadeMode = LiveScene.CommonSettings.IsArcadeMode;
				mArcadeModeInfoUI.SetActive(isArcadeMode);
				mStoryModeInfoUI.SetActive(!isArcadeMode);
			});
			//ロードしている間に
			syncTask.AddTask(mArrowLWFList.Load);
			syncTask.AddTask(mSlideAnimator.StartIn);

			syncTask.AddFunc(() =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_MOVE_MUSIC_WAIT);
			});
			syncTask.AddTask((onComplete) =>
			{
				// Centering on item 0 fires mCentered, which plays the preview and refreshes the
				// buttons; with no items, every difficulty button is grayed out and loses its new
				// icon.
				if (mMusicScrollUI.Items.Count > 0)
				{
					mMusicScrollUI.CenterOn(0);
				}
				else
				{
					MusicRankUtils.List.ForEach(rank =>
					{
						mDifficultButtonTable[rank].SetGrayOut(true);
						mDifficultButtonTable[rank].SetNewIcon(false);
					});
				}

				onComplete.Call();
			});
			syncTask.AddFunc(() =>
			{
				// Escape handling is enabled only after the whole start chain has finished.
				CanEscape = true;
			});
			syncTask.Start();

			mMusicScrollUI.SetDisableDragIfFits(false);
		}

		/// <summary>
		/// Stops the preview, resumes the live menu BGM and slides the panels out; onCompleted,
		/// such as Back, runs after the slide-out.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			SoundManager.StopBgm();
			SoundManager.PlayBgmAbsolute(IdolUtils.LiveMenuBgmType);

			var syncTask = new SyncTaskList(onCompleted);
			syncTask.AddTask(mSlideAnimator.StartOut);

			syncTask.Start();
		}

		#endregion

		#region Instance Method

		protected override void DoOnDisable()
		{
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		protected override void DoOnDestroy()
		{
			mIsDecided = false;

			mArrowLWFList.Dispose();
		}

		/// <summary>
		/// Each frame the difficulty buttons ignore events while the list is being dragged, so a
		/// drag that starts on a button is not taken as a click.
		/// </summary>
		protected override void DoUpdate()
		{
			if (mDifficultButtonTable == null || mMusicScrollUI == null) return;
			foreach (DifficultButtonUI dif in mDifficultButtonTable.Values)
			{
				dif.SetUIButtonEventEnabled(!mMusicScrollUI.IsDragging);
			}
		}

		/// <summary>
		/// Goes to mDeliveryData.BackSceneName, or when that is blank to LiveDeckItemCheckUI in
		/// story mode and ArcadeTopUI in arcade mode.
		/// </summary>
		protected void Back()
		{
			var backSceneName = mDeliveryData.BackSceneName;
			var isArcafe = LiveScene.CommonSettings.IsArcadeMode;

			string sceneName;
			if (!isArcafe)
			{
				sceneName = backSceneName.DefaultIfWhiteSpace("LiveDeckItemCheckUI");
			}
			else
			{
				sceneName = backSceneName.DefaultIfWhiteSpace("ArcadeTopUI");
			}

			LevelLoader.Load(sceneName);
		}

		/// <summary>
		/// Updates each difficulty button from the selected music's entries. For the entry at
		/// position i it reads level i of that entry.
		/// </summary>
		private void OnPushMusicBunner(int index)
		{
			if (mSelectedMusicIndex == index)
			{
				return;
			}

			mSelectedMusicIndex = index;

			var musicId = mMusicIdList[index];
			var musicDataList = mMusicDataTable[musicId];
			musicDataList.ForEach((music_data, i) =>
			{
				var musicLevel = music_data.music_level_list[i];
				var musicMst = MusicTable.Find(MusicTable.Items, music_data.MusicId, musicLevel.MusicRank);

				MUSIC_RANK rank = musicLevel.MusicRank;
				DifficultButtonUI diff = mDifficultButtonTable[rank];
				// Full combo means the best real combo reaches the master's count, e.g. 500
				// against 500 is true and 499 is false.
				var isFullCombo = (musicLevel.RealCombo >= musicMst.FullComboCount);

				// RufBuild-9532 プレミアム入部で賢者が出来た時用の対応
				if (rank == MUSIC_RANK.VERY_HARD && PlayerDataManager.IsDisableVeryHardButton)
				{
					diff.SetActive(false);
				}
				else
				{
					diff.SetActive(true);
				}

				// The last argument is true unless the level is flagged LOOK, the same rule
				// DispDifficutButton uses for the new icon.
				diff.SetDisp(rank, isFullCombo, musicMst.MusicLevel, (musicLevel.DispFlag != DISP_FLAG.LOOK));
			});

			mDifficultGrid.Reposition();

		}

		/// <summary>
		/// Index selects from MusicRankUtils.ListWithoutNon. Story mode asks for confirmation with
		/// dialog LIVE_008 and then runs okAction. Arcade mode opens the option panel, and its
		/// close handler runs the launch chain.
		/// </summary>
		private void OnPushDifficult(int index)
		{
			mSelectMusicRank = MusicRankUtils.ListWithoutNon[index];

			// Stores the center character and deck in GroupData, fades out, shows the large loader
			// and loads "Live"; after the load it plays the LIVE_BEFORE voice for the arcade or
			// deck center.
			Action loadLiveScene = () =>
			{
				SoundManager.StopBgm();

				GroupDataManager.GroupData.center_char_id = (uint)GetCenterCharId();
				GroupDataManager.GroupData.deck_id = (uint)LiveScene.StoryModeSettings.SelectDeckID;
				
				FadeManager.FadeOut(() =>
				{
					LoadingManager.ActiveLarge();
					LevelLoader.Load("Live", () =>
					{
						if (LiveScene.CommonSettings.IsArcadeMode)
						{
							var centerId = LiveScene.ArcadeModeSettings.CenterCharId;
							SystemVoiceManager.Play(SystemVoiceType.LIVE_BEFORE, centerId);
						}
						else
						{
							SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.LIVE_BEFORE);
						}
					});
				});

			};

			Action okAction = () =>
			{
				// At the costume limit the live does not start; answering yes slides out and opens
				// the costume top screen.
				if (CostumeListManager.IsLimit)
				{
					Action onOk = () => { Preend(LevelLoader.LoadCostumeTopUI); };
					UI.MessageBox.MessageBoxManager.OpenYesNoMessageBox(SYSTEM_DIALOG_ID.SCHEDULE_006,
						null, null,
						onOk, null);
					return;
				}

				var musicId = mMusicIdList[mSelectedMusicIndex];
				var musicData = MusicTable.Find(MusicTable.Items, musicId, mSelectMusicRank);

				WorkDataWithMst currentWorkData = null;
				// Story lives take their work from the current schedule entry; event lives take it
				// from mDeliveryData.
				if (!mDeliveryData.IsEvent)
				{
					var scheduleData = ScheduleListManager.ScheduleList.GetCurrentScheduleData();
					var workList = ScheduleListManager.WorkList;
					var workData = workList.FindAtWorkId(scheduleData.WorkId);
					currentWorkData = new WorkDataWithMst(workData);
				}
				else
				{
					currentWorkData = mDeliveryData.WorkData;
				}

				var workDataWithMst = currentWorkData.LiveMst;
				LiveScene.CommonSettings.UniqMusicID = musicData.MusicUniqId;
				LiveScene.StoryModeSettings.LiveUniqID = workDataWithMst.LiveUniqId;

				var syncTask = new SyncTaskList(() => SetIsDecided(true));

				// lobi起動できる時だけ動画撮影する確認
				syncTask.AddTask(onEnded =>
				{
					// The capture prompt is shown only when Lobi can record; otherwise capturing
					// is turned off and the chain continues.
					if (!LobiWrap.IsRecordable())
					{
						LiveScene.CommonSettings.IsCapturing = false;
						onEnded.Invoke();
						return;
					}

					Action okAction2 = () =>
					{
						LiveScene.CommonSettings.IsCapturing = true;
						onEnded.Invoke();
					};
					Action cancelAction2 = () =>
					{
						LiveScene.CommonSettings.IsCapturing = false;
						onEnded.Invoke();
					};

					MessageBox.MessageBoxManager.OpenYesNoMessageBox(SYSTEM_DIALOG_ID.LOBI_001,
						null, null,
						okAction2, cancelAction2);
				});

				// ダウンロードせずに進んだ場合は、楽曲と振り付けをダウンロードする
				syncTask.AddTask(onEnded =>
				{
					// The two asset group names are the music's data name and "MotionData" plus
					// its motion folder, e.g. folder "A01" gives "MotionDataA01"; only groups not
					// yet loaded are queued.
					var downloadGroupList = new List<string>();
					var groupNameList = new List<string>
					{
						musicData.MusicDataName,		// 楽曲
						"MotionData" + musicData.MotionFolderName,	// 振り付け
					};

					foreach (var groupName in groupNameList)
					{
						if (!FirstLoadingUIRoot.IsLoadedFromGroupName(groupName))
						{
							downloadGroupList.Add(groupName);
						}
					}

					if (downloadGroupList.Count > 0)
					{
						Action doLoad = () =>
						{
							// ダウンロード
							DataDownload(downloadGroupList.ToArray(), onEnded);
						};

						// Cancel clears the decided flag and never calls onEnded, so the chain
						// stops there; OK downloads and then continues.
						UI.MessageBox.MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.LIVE_007, null,
							() =>
							{
								SetIsDecided(false);
							}, doLoad);
					}
					else
					{
						onEnded();
					}
				});

				// After launch, OnLoadEnd runs ActionDoSchedule with the Live scene's continuation
				// and then clears itself, so it runs once.
				syncTask.OnCompleted = () =>
				{
					// ロード完了後、楽曲選択に戻ったか、決定ボタンを押してライブを開始したかどうか
					LiveScene.OnLoadEnd = onEnded =>
					{
						ActionDoSchedule(onEnded);
						LiveScene.OnLoadEnd = null;
					};

					loadLiveScene();
				};
				syncTask.Start();
			};

			Action cancelAction = () =>
			{
				// 何もなし
			};

			if (LiveScene.CommonSettings.IsArcadeMode)
			{
				var musicId = mMusicIdList[mSelectedMusicIndex];
				var musicData = MusicTable.Find(MusicTable.Items, musicId, mSelectMusicRank);

				// リストから MusicDataを取得
				var musicDatasMstList = mMusicDataTable[musicId];
				// Takes the first entry with this id; its DanceRank, together with the arcade
				// center character, selects the MusicRankTable row.
				var selectMusicData = musicDatasMstList.Find(c => c.MusicId == musicId);

				LiveScene.CommonSettings.UniqMusicID = musicData.MusicUniqId;
				var musicRankMst = MusicRankTable.Items.Find(c => c.DanceRank == selectMusicData.DanceRank && c.CharaId == LiveScene.ArcadeModeSettings.CenterCharId);
				mLiveArcadeOptionUI.SetDisp(musicRankMst.MotionRank);
				// Assigned on every push, replacing any earlier close handler.
				mLiveArcadeOptionUI.mClosed = () =>
				{
					var task = new SyncTaskList();

					task.AddTask(onEnded =>
					{
						// ロブるか
						LiveScene.CommonSettings.IsCapturing = mLiveArcadeOptionUI.SettingData.IsLobi;
						// 必殺チャージをするか
						// 逆なので注意
						LiveScene.ArcadeModeSettings.DisableAppeal = !mLiveArcadeOptionUI.SettingData.IsSpecialApeeal;

						onEnded.Invoke();
					});

					// ダウンロードせずに進んだ場合は、楽曲と振り付けをダウンロードする
					task.AddTask(onEnded =>
					{
						var downloadGroupList = new List<string>();
						var groupNameList = new List<string>
						{
							musicData.MusicDataName,		// 楽曲
							"MotionData" + musicData.MotionFolderName,	// 振り付け
						};

						foreach (var groupName in groupNameList)
						{
							if (!FirstLoadingUIRoot.IsLoadedFromGroupName(groupName))
							{
								downloadGroupList.Add(groupName);
							}
						}

						if (downloadGroupList.Count > 0)
						{
							Action doLoad = () =>
							{
								// ダウンロード
								DataDownload(downloadGroupList.ToArray(), onEnded);
							};

							UI.MessageBox.MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.LIVE_007, null,
								() => { SetIsDecided(false); }, doLoad);
						}
						else
						{
							onEnded();
						}
					});

					task.OnCompleted = () =>
						{
							// ロード完了後、楽曲選択に戻ったか、決定ボタンを押してライブを開始したかどうか
							LiveScene.OnLoadEnd = onEnded =>
							{
								Arcade.LiveMusicSelectArcade.ActionBeginArcadeLive(onEnded);
								LiveScene.OnLoadEnd = null;
							};

							// ロード完了後、無名優勝チャレンジによってやる処理
							LiveScene.mLoadedResult = (data, onCompleted) =>
							{
								// Passes the live result to the arcade end step, then marks the
								// arcade tutorial done if it is not yet completed, then calls
								// onCompleted.
								var task2 = new SyncTaskList(onCompleted);

								task2.AddTask(onEnded =>
								{
									Arcade.LiveMusicSelectArcade.ActionEndArcadeLive(data, onEnded);
								});
								// アーケードチュートリアルを終わらせる
								if (TutorialManager.IsNotCompletedArcadeTutorial)
								{
									task2.AddTask(onEnded =>
									{
										TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.ARCAVE, onEnded);
									});
								}

								task2.Start();
							};

							// After the live ends, forces a fade in, returns to the arcade top and
							// clears itself.
							LiveScene.OnEndScene = () =>
							{
								FadeManager.FadeInForce(null);
								LevelLoader.LoadArcadeTopUI();
								LiveScene.OnEndScene = null;
							};

							// ライブ開始
							loadLiveScene();
						};

					task.Start();
				};

				mLiveArcadeOptionUI.Open();
			}
			else
			{
				UI.MessageBox.MessageBoxManager.OpenOkCancelMessageBox(SYSTEM_DIALOG_ID.LIVE_008, null, null, okAction, cancelAction);
			}
		}

		/// <summary>
		/// Decides whether the current schedule's live is a pickup. A pickup builds its own
		/// MusicData from the slash-separated MusicId string, e.g. "12//15" gives ids 12 and 15
		/// with one level per rank; otherwise it uses the server list for the center character.
		/// </summary>
		private void AsyncGetMusicDataList(Action onCompleted)
		{
			var scheduleData = ScheduleListManager.ScheduleList.GetCurrentScheduleData();
			// With no current schedule, workId is 0, both master lookups are skipped and
			// mIsPickupMusic ends up false.
			var workId = scheduleData != null ? ScheduleListManager.ScheduleList.GetCurrentScheduleData().WorkId : 0;
			var workMst = (workId != 0) ? WorkTable.Items.Find(c => (c.WorkId == workId)) : null;
			var liveMst = (workMst != null) ? LiveTable.Items.Find(c => (c.LiveId == workMst.TypeId)) : null;

			mIsPickupMusic = (liveMst != null) ? liveMst.MusicId != string.Empty : false;

			var deckId = LiveScene.StoryModeSettings.SelectDeckID;
			var deckList = CostumeDeckListManager.DeckList.List;

			if (mIsPickupMusic)
			{
				// In the pickup branch the center always comes from the story deck, even in arcade
				// mode.
				var centerCharaId = (uint)DeckDataExtensions.GetDeckCharData(deckList, deckId, POSITION_TYPE.CENTER).CharId;
				var music_id_list = liveMst.MusicId.Split("/", StringSplitOptions.RemoveEmptyEntries).Select(c => c.ToInt()).ToList();
				var musicDatas = new List<MusicData>();
				music_id_list.ForEach(c =>
				{
					var musicLevels = MusicRankUtils.ListWithoutNon.Select(d => new MusicLevelData((int)d, 0, 0, 0, 1)).ToList();
					var musicData = new MusicData((uint)c, centerCharaId, 1, 1, musicLevels.ToArray());

					musicDatas.Add(musicData);
				});

				mMusicDataList = musicDatas;
			}
			else
			{
				Func<uint> getCenterCharId = () =>
				{
					var result = LiveScene.CommonSettings.IsArcadeMode
						? LiveScene.ArcadeModeSettings.CenterCharId
						: DeckDataExtensions.GetDeckCharData(deckList, deckId, POSITION_TYPE.CENTER).CharId;
					return (uint)result;
				};

				mMusicDataList = LiveMusicDataManager.FindMusicListAtCharId(getCenterCharId());
			}

			onCompleted.Call();
		}

		/// <summary>
		/// Files each MusicData under the MusicId of the master found for each of its levels. An
		/// entry for id 12 with three levels gives mMusicDataTable[12] three references to that
		/// same entry.
		/// </summary>
		private void AsyncCreateMusicDictionary(Action onCompleted)
		{
			var data_list = default(List<MusicData>);
			mMusicDataList.Count.Times(i =>
			{
				var music_data = mMusicDataList[i];
				var musicId = music_data.music_id;
				music_data.music_level_list.ForEach(c =>
				{
					var musicMst = MusicTable.Find(MusicTable.Items, musicId, c.MusicRank);
					if (!mMusicDataTable.ContainsKey(musicMst.MusicId))
					{
						data_list = new List<MusicData> { music_data };
						mMusicDataTable.Add(musicMst.MusicId, data_list);
					}
					else
					{
						data_list = mMusicDataTable[musicMst.MusicId];
						data_list.Add(music_data);
					}
				});
			});

			// The scroll index maps to music through this array, so its order is the order of the
			// list.
			mMusicIdList = mMusicDataTable.Select(c => c.Key).ToArray();

			onCompleted.Call();
		}

		private void AsyncCreateMusicList(Action onCompleted)
		{
			// Clones the template once per music id, renames the items by index and gives each
			// clone its data.
			int count = mMusicIdList.Length;

			mLiveMusicSelectItem.SetActive(true);
			mMusicScrollUI.CreateInCenterOnChild(mLiveMusicSelectItem, count);
			mLiveMusicSelectItem.SetActive(false);

			mMusicScrollUI.RenameIndexItems();

			count.Times(i =>
			{
				var musicId = mMusicIdList[i];
				var musicBunner = mMusicScrollUI.Items[i];

				var musicMst = MusicTable.FindAtMusicId(MusicTable.Items, musicId);
				var musicData = mMusicDataList.FindAtMusicId(musicId);

				// ピックアップ前の時用のNEWの表記
				var isLook = musicData.music_level_list.Exists(c => c.DispFlag == DISP_FLAG.LOOK);

				var musicBunnerUI = new MusicItemUI(musicBunner);
				// Times hands each call its own i, so each banner centers its own index, which in
				// turn fires mCentered.
				musicBunnerUI.mClicked += () => mMusicScrollUI.CenterOn(i);

				musicBunnerUI.SetDisp(musicMst, musicData, !isLook, mIsPickupMusic);
			});

			onCompleted.Call();
		}

		/// <summary>
		/// Runs once the Live scene has loaded, through LiveScene.OnLoadEnd; loadLiveScene is that
		/// scene's continuation. With no previous level it continues at once; otherwise it performs
		/// the schedule or event step, fades out, installs the result and end handlers and
		/// continues through CheckStartFirstStory.
		/// </summary>
		private void ActionDoSchedule(Action loadLiveScene)
		{
			if (LevelLoader.BeforeLevelName.IsNullOrEmpty())
			{
				loadLiveScene.Call();
				return;
			}

			var syncTask = new SyncTaskList();

			WorkMst workMst = null;
			WorkData workData = null;
			if (!mDeliveryData.IsEvent)
			{
				var scheduleData = ScheduleListManager.ScheduleList.GetCurrentScheduleData();

				var scheduleDataWithMst = new ScheduleDataWithMst(scheduleData);
				workMst = scheduleDataWithMst.WorkMst;
				workData = ScheduleListManager.WorkList.FindAtWorkId(workMst.WorkId);

				syncTask.AddTask(onEnded =>
				{
					ScheduleListManager.ActionDoSchedule(param =>
					{
						// On failure onEnded is not called, so ActionBeginLive and the later steps
						// never run.
						if (param.mResultCode == RESULT_CODE.SUCCESS)
						{
							onEnded();
						}
						else
						{
							SetIsDecided(false);
						}
					});
				});

				// スケジュール出たときだけ呼ぶ
				syncTask.AddTask(ScheduleListManager.ActionBeginLive);
			}
			else
			{
				workMst = mDeliveryData.WorkData.WorkMst;
				workData = mDeliveryData.WorkData.WorkData;

				// イベント進行
				syncTask.AddTask(onEnded =>
				{
					ScheduleListManager.ActionDoEvent(mDeliveryData.EventType, mDeliveryData.EventId, workMst, onEnded, () => SetIsDecided(false));
				});

				// イベントポイント増加ポップアップの表示
				syncTask.AddTask(onEnded =>
				{
					ScheduleListManager.ActionBeginEventLive(mDeliveryData.EventType, mDeliveryData.EventId, onEnded);
				});
			}

			syncTask.AddTask(FadeManager.FadeOut);

			syncTask.AddFunc(() =>
			{
				// Sends the live result to the schedule or the event end step, matching the path
				// chosen above.
				LiveScene.mLoadedResult = (data, ended) =>
				{
					if (!mDeliveryData.IsEvent)
					{
						ScheduleListManager.ActionEndLive(data, ended);
					}
					else
					{
						ScheduleListManager.ActionEndEventLive(mDeliveryData.EventType, mDeliveryData.EventId, data, ended);
					}
				};

				LiveScene.OnEndScene = () =>
				{
					// Returns to the schedule screen or the event detail screen, then clears the
					// handler so it fires once.
					FadeManager.FadeInForce(null);

					if (!mDeliveryData.IsEvent)
					{
						LevelLoader.LoadScheduleUI();
					}
					else
					{
						LevelLoader.LoadEventDetailUI();
					}

					LiveScene.OnEndScene = null;
				};

				SoundManager.StopBgm();

				// 1日1回だけムービーが流れる場合はそっち通ってからロードさせる
				ScheduleListManager.CheckStartFirstStory(workData, workMst, loadLiveScene, loadLiveScene);

			});

			syncTask.Start();
		}

		/// <summary>
		/// Grays out every rank the music has no level for. Playable ranks get the new icon unless
		/// flagged LOOK, and a crown on a full combo. The level number comes from the master even
		/// for grayed ranks.
		/// </summary>
		private void DispDifficutButton(int musicId)
		{
			var musicData = mMusicDataList.Find(c => c.MusicId == musicId);
			var musicLevelDataArray = musicData.music_level_list;

			List<MUSIC_RANK> musicRankList = new List<MUSIC_RANK>();

			musicLevelDataArray.ForEach(c => musicRankList.Add(c.MusicRank));
			MusicRankUtils.List.ForEach((rank, index) =>
			{
				bool isPlayable = musicRankList.Exists(c => (c == rank));
				var diff = mDifficultButtonTable[rank];
				diff.SetGrayOut(!isPlayable);

				var mst = MusicTable.Find(MusicTable.Items, musicId, rank);
				if (isPlayable)
				{
					var musicLevelData = musicLevelDataArray.Find(c => c.MusicRank == rank);
					var isFullCombo = (musicLevelData.RealCombo >= mst.FullComboCount);
					diff.SetNewIcon(musicLevelData.DispFlag != DISP_FLAG.LOOK);
					diff.SetCrownIcon(isFullCombo);
					diff.SetLevel(mst.MusicLevel);
				}
				else
				{
					diff.SetNewIcon(false);
					diff.SetCrownIcon(false);
					diff.SetLevel(mst.MusicLevel);
				}

				// RufBuild-9532 プレミアム入部で賢者が出来た時用の対応
				if (rank == MUSIC_RANK.VERY_HARD && PlayerDataManager.IsDisableVeryHardButton)
				{
					diff.SetActive(false);
				}
			});

			mDifficultGrid.Reposition();
		}

		/// <summary>
		/// 楽曲・振り付けのダウンロード
		/// </summary>
		/// <param name="downloadGroupList"></param>
		/// <param name="onCompleted"></param>
		private void DataDownload(string[] downloadGroupList, System.Action onCompleted)
		{
			// Fades, loads FirstLoadingUI additively, queues the groups and hides this screen;
			// when the loader ends, the screen is shown again and onCompleted runs.
			FadeManager.FadeOutAndIn(() =>
			{
				LevelLoader.LoadAdditive("FirstLoadingUI", () =>
				{
					var obj = GameObject.Find("FirstLoadingUIRoot");
					var root = obj.GetComponent<FirstLoadingUIRoot>();

					foreach (var groupName in downloadGroupList)
					{
						root.AddDownloadGroup(groupName);
					}
				
					SafeSetActive(false);

					root.Ended = () =>
					{
						SafeSetActive(true);

						onCompleted.Call();
					};
					root.DownloadStart();
				});
			});
		}

		/// <summary>
		/// ちょっと触ったら消えるやつも非アクティブにする
		/// </summary>
		/// <param name="isActive"></param>
		private void SafeSetActive(bool isActive)
		{
			// Hides or shows this screen's Back, Front/Camera and Front/ArcadeOption objects
			// together with the player top UI.
			var target = new GameObject[]
						{
							gameObject.FindGameObjectWithLog("Back"),
							gameObject.FindGameObjectWithLog("Front/Camera"),
							gameObject.FindGameObjectWithLog("Front/ArcadeOption"),
							PlayerTopUIRoot.Instance.gameObject,
						};

			target.ForEach(c => c.SetActive(isActive));
		}

		/// <summary>
		/// Arcade mode uses the arcade center character; story mode uses the character at the
		/// center position of the selected deck.
		/// </summary>
		private static int GetCenterCharId()
		{
			var deckId = LiveScene.StoryModeSettings.SelectDeckID;
			var deckList = CostumeDeckListManager.DeckList.List;

			Func<uint> getCenterCharId = () =>
			{
				var result = LiveScene.CommonSettings.IsArcadeMode
					? LiveScene.ArcadeModeSettings.CenterCharId
					: DeckDataExtensions.GetDeckCharData(deckList, deckId, POSITION_TYPE.CENTER).CharId;
				return (uint)result;
			};

			return (int)getCenterCharId();
		}

		protected override void DoOnEscape()
		{
			Preend(Back);
		}

		/// <summary>
		/// Marks as selected the item whose name matches the centered one, which relies on
		/// RenameIndexItems giving each item its own name.
		/// </summary>
		private void ScalingMusicBunner(GameObject go)
		{
			mMusicScrollUI.Items.ForEach(c =>
			{
				var scale = c.GetComponentInChildren<ScrollSelectScaleBehaviour>();
				if (scale == null) return;

				scale.TargetScale = 1.05f;
				scale.IsSelected = c.name == go.name;
			});
		}

		/// <summary>
		/// Locking the scroll together with the flag keeps the selection fixed while a decision is
		/// in progress.
		/// </summary>
		private void SetIsDecided(bool isDecided)
		{
			mIsDecided = isDecided;

			mMusicScrollUI.SetEnable(!isDecided);
		}

		/// <summary>
		/// シーンを超えてデータを渡す
		/// </summary>
		/// <param name="data"></param>
		public static void SetDeliverData(DeliveryData data)
		{
			// Replaces the shared static instance; it stays in effect until the next call.
			mDeliveryData = data;
		}

		/// <summary>
		/// BackSceneName picks Back's target when it is not blank; IsEvent switches the launch to
		/// the event path, which uses EventType, EventId and WorkData.
		/// </summary>
		public sealed class DeliveryData
		{
			public string BackSceneName { get; set; }
			public uint CenterCharacterId { get; set; }
			public bool IsEvent { get; set; }
			public EVENT_TYPE EventType { get; set; }
			public int EventId { get; set; }
			public WorkDataWithMst WorkData { get; set; }
		}


		#endregion
	}
}
