/*
 * Drives the arcade top screen: DoAwake finds the sub-widgets under "Back" and wires each change
 * button so that it is clickable only in its arcade tutorial waiting state, and so that a click
 * reports the tap and then calls Preend, which plays the slide-out before loading the next screen.
 * DoOnEnable queues its loading steps in a SyncTaskList in a fixed order, ending with the scripted
 * tutorial and CanEscape. SetDisp copies the shared static settings into the widgets: stage ID,
 * avatar params, usable item IDs and arcade energy. After that first draw, DoUpdate polls arcade
 * energy every frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.UI;
using static LiveScene;
using SydeRel;
using LordaNia;
using UI.Arcade;
using UI.ArcadeEnergyLackDialog;
using UnityEngine;

namespace UI.MainMenu.ArcadeTop
{
	/// <summary>
	/// ArcadeTopUIRoot管理するUIクラス
	/// </summary>
	public sealed class ArcadeTopUIRoot : UIRootBase
	{
		/// <summary>
		/// Filled by LoadBunnerData; SetDisp picks the entry whose mStageId equals
		/// ArcadeModeSettings.StageID.
		/// </summary>
		private readonly List<BunnerData> mBunnerList = new List<BunnerData>();

		/// <summary>
		/// Energy value currently drawn; UpdateArcadeEnerygyUI compares it with
		/// PlayerDataManager.ArcadeEnergy so the widget is redrawn only when the value changes.
		/// </summary>
		private int mNowArcadeEnergy;

		/// <summary>
		/// Called by DoUpdate every frame; holds an empty action until SetDisp switches it to
		/// UpdateArcadeEnerygyUI through SetUpdateArcadeEnergyUI.
		/// </summary>
		private Action mUpdateUITask;

		/// <summary>
		/// バックボタンUI
		/// </summary>
		private WidgetUI mBackButtonUI;

		/// <summary>
		/// 衣装選択UI
		/// </summary>
		private CostumeUnitSettingUI mCostumeUnitSettingsUI;

		/// <summary>
		/// アーケードエナジーUI
		/// </summary>
		private ArcadeEnegyUI mArcadeEnergyUI;

		/// <summary>
		/// モニター設定UI
		/// </summary>
		private MonitorSetUI mMonitorSetUI;

		/// <summary>
		/// ステージ設定UI
		/// </summary>
		private StageSettingUI mStageSettingUI;

		/// <summary>
		/// アイテム設定UI
		/// </summary>
		private LiveItemSettingUI mLiveItemSettingUI;

		/// <summary>
		/// 準備ボタンUI
		/// </summary>
		private WidgetUI mReadyButtonUI;

		/// <summary>
		/// チュートリアルの矢印LWF
		/// </summary>
		private ArcadeTutorialArrowLWFList mArrowLWFList;

		/// <summary>
		/// スライドアニメーション
		/// </summary>
		private SlideAnimator mSlideAnimator;

		/// <summary>
		/// 破棄したか
		/// </summary>
		private bool mIsDestroyed;

		protected override void DoAwake()
		{
			// "Title" is registered as LEFT and "Base" as RIGHT, so both halves take part in the
			// ReadyIn/StartIn/StartOut calls made later.
			mSlideAnimator = new SlideAnimator(gameObject, "Back");
			mSlideAnimator.Add(SlideAnimType.LEFT, "Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");
			var _background = gameObject.FindGameObjectWithLog("Back");
			var _base = _background.FindGameObjectWithLog("Base");
			mBackButtonUI = new WidgetUI(_background, "Title/BackButton");
			mCostumeUnitSettingsUI = new CostumeUnitSettingUI(_base, "CostumeSetting");
			mArcadeEnergyUI = new ArcadeEnegyUI(_base, "ArcadeEnagy");
			mMonitorSetUI = new MonitorSetUI(_base, "MonitorSetSetting");
			mStageSettingUI = new StageSettingUI(_base, "StageSetting");
			mLiveItemSettingUI = new LiveItemSettingUI(_base, "LiveItemSetting");
			mReadyButtonUI = new WidgetUI(_base, "ReadyButton");
			// Each arrow LWF is keyed by the tutorial state in which its button is the one to tap;
			// Init runs once all five are added.
			mArrowLWFList = new ArcadeTutorialArrowLWFList(gameObject, "Front/LWFList");
			mArrowLWFList.Add(ArcadeTutorialState.TOP_TAP_COSTUME_CHANGE_BUTTON_WAIT, "CostumeChangeButtonArrow");
			mArrowLWFList.Add(ArcadeTutorialState.TOP_TAP_MONITOR_SET_CHANGE_BUTTON_WAIT, "MonitorSetChangeButtonArrow");
			mArrowLWFList.Add(ArcadeTutorialState.TOP_TAP_STAGE_CHANGE_BUTTON_WAIT, "StageChangeButtonArrow");
			mArrowLWFList.Add(ArcadeTutorialState.TOP_TAP_ITEM_CHANGE_BUTTON_WAIT, "ItemChangeButtonArrow");
			mArrowLWFList.Add(ArcadeTutorialState.TOP_TAP_READY_BUTTON_WAIT, "ReadyButtonArrow");
			mArrowLWFList.Init();
			mBackButtonUI.SetCanClickInArcadeTutorial(false);
			// Same path as DoOnEscape: play the slide-out, then load the home UI.
			mBackButtonUI.mClicked = () =>
			{
				Preend(LevelLoader.LoadHomeUI);
			};
			// The predicate is true only while the tutorial is in the state that waits for this
			// button.
			mCostumeUnitSettingsUI.mCanClickChangeButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.TOP_TAP_COSTUME_CHANGE_BUTTON_WAIT);
			mCostumeUnitSettingsUI.mClickedChangeButtonUI = () =>
			{
				// The waiting state is passed to NextStateIf before Preend, so the tap is reported
				// before the slide-out and the screen change begin.
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_TAP_COSTUME_CHANGE_BUTTON_WAIT);
				Preend(LevelLoader.LoadArcadeCostumeUI);
			};
			mMonitorSetUI.mCanClickChangeButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.TOP_TAP_MONITOR_SET_CHANGE_BUTTON_WAIT);
			mMonitorSetUI.mClickedChangeButtonUI = () =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_TAP_MONITOR_SET_CHANGE_BUTTON_WAIT);
				Preend(LevelLoader.LoadArcadeCameraBackgroundSetUI);
			};
			mStageSettingUI.mCanClickChangeButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.TOP_TAP_STAGE_CHANGE_BUTTON_WAIT);
			mStageSettingUI.mClickedChangeButtonUI = () =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_TAP_STAGE_CHANGE_BUTTON_WAIT);
				Preend(LevelLoader.LoadArcadeStageSelectUI);
			};
			mLiveItemSettingUI.mCanClickChangeButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.TOP_TAP_ITEM_CHANGE_BUTTON_WAIT);
			mLiveItemSettingUI.mClickedChangeButtonUI = () =>
			{
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_TAP_ITEM_CHANGE_BUTTON_WAIT);
				Preend(LevelLoader.LoadArcadeItemSelectUI);
			};
			// Unlike the change buttons, the ready button's predicate is added to mCanClick with
			// += rather than assigned.
			mReadyButtonUI.mCanClick += () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.TOP_TAP_READY_BUTTON_WAIT);
			mReadyButtonUI.mClicked = () =>
			{
				// With no energy left, only the lack dialog opens; the tutorial does not advance
				// and no screen change starts.
				if(PlayerDataManager.IsArcadeEnergyEmpty)
				{
					ArcadeEnergyLackDialogManager.Open();
					return;
				}
				ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_TAP_READY_BUTTON_WAIT);
				Preend(LevelLoader.LoadLiveMusicSelectUI);
			};
			// Start with the empty action, so DoUpdate does not poll energy before SetDisp has
			// drawn a first value.
			SetUpdateArcadeEnergyUI(false);
		}

		/// <summary>
		/// すべてランダムにする (モニターセットとライブアイテム)
		/// </summary>
		private void RandomAll()
		{
			// Each of the two calls runs SetDisp, so the whole screen is redrawn twice.
			RandomMonitorSet();
			RandomLiveItem();
		}

		/// <summary>
		/// モニターセットをランダムにする
		/// </summary>
		private void RandomMonitorSet()
		{
			// SetDisp redraws every widget from the new settings; UpdateDisp is then called on the
			// monitor set list as well.
			ArcadeManager.Random();
			SetDisp();
			mMonitorSetUI.UpdateDisp();
		}

		/// <summary>
		/// ライブアイテムをランダムにする
		/// </summary>
		private void RandomLiveItem()
		{
			// Only the ItemId of each random pick is kept. SetDisp reads it back from
			// CommonSettings.UsableItemIdList.
			var _item = ItemListManager.GetHaveItemUniqIdListAtRandom();
			CommonSettings.UsableItemIdList = _item.Select(c => c.ItemId).ToArray();
			SetDisp();
		}

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME);
			mSlideAnimator.ReadyIn();
			var _taskList = new SyncTaskList();
			_taskList.AddTask(FadeManager.FadeIn);
			_taskList.AddTask(GameClientProtocol.Prestart);
			_taskList.AddTask(CostumeDeckListManager.SafeSendGetCostumeDeckList);
			// When the level was started from "ArcadeTopUI" itself, the arcade live list is always
			// requested; otherwise the conditional request is used.
			if(LevelLoader.IsStartFrom("ArcadeTopUI"))
			{
				_taskList.AddTask(LiveMusicDataManager.SendGetArcadeLiveList);
			}
			else
			{
				_taskList.AddTask(LiveMusicDataManager.SendGetArcadeLiveListIfBeginArcadeLive);
			}
			_taskList.AddTask(GameSaveDataManager.LoadMonitorSetList);
			_taskList.AddTask(GameSaveDataManager.LoadArcadeDeckList);
			// Must come after LoadArcadeDeckList and before LoadBunnerList: the banner callback
			// calls SetDisp, which indexes AvatarParams.
			_taskList.AddFunc(() =>
			{
				var _deck = ArcadeDeckListManager.GetSelectedDeckData();
				ArcadeModeSettings.AvatarParams = _deck.ToCharaAvatarParamList();
			});
			// Runs before any SetDisp, so the item widget never shows more of an item than the
			// player owns.
			_taskList.AddFunc(CheckSelectedItemIntegrity);
			_taskList.AddTask(mArrowLWFList.Load);
			_taskList.AddTask(LoadBunnerList);
			_taskList.AddTask(mMonitorSetUI.ClearAndCreate);
			_taskList.AddFunc(LoadContent);
			_taskList.AddTask(mSlideAnimator.StartIn);
			_taskList.AddFunc(() =>
			{
				// リロードに失敗する為、OnDisableとOnEnableを呼ぶ
				mMonitorSetUI.SetActive(false);
				mMonitorSetUI.SetActive(true);
			});
			_taskList.AddFunc(() =>
			{
				mMonitorSetUI.ResetPosition();
				// The monitor set list can be scrolled only once the arcade tutorial is completed.
				mMonitorSetUI.SetCanScroll(TutorialManager.IsCompletedArcadeTutorial);
			});
			_taskList.AddTask(CheckSkipTutorial);
			_taskList.AddTask(StartTutorial);
			// Escape is enabled last, after the tutorial step has reported completion.
			_taskList.AddFunc(() => CanEscape = true);
			_taskList.Start();
		}

		/// <summary>
		/// 閉じるアニメーションを流してから処理を開始する
		/// </summary>
		/// <param name="onCompleted">
		/// 閉じるアニメーションを流した後の処理
		/// </param>
		private void Preend(Action onCompleted = null)
		{
			// onCompleted becomes the list's completion action, so the screen change starts only
			// after StartOut finishes.
			var _task = new SyncTaskList(onCompleted);
			_task.AddTask(mSlideAnimator.StartOut);
			_task.Start();
		}

		/// <summary>
		/// イベントを追加する
		/// </summary>
		private void AddTransitEvent()
		{
			// Taps on any PlayerTopUIRoot menu button now play this screen's slide-out first.
			// DoOnDisable clears the hook again.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
		}

		/// <summary>
		/// バナーの一覧を読み込む
		/// </summary>
		/// <param name="onCompleted">読み込み終わった後の処理</param>
		private void LoadBunnerList(Action onCompleted = null)
		{
			// アーケードトップ準備
			if(LevelLoader.IsStartFrom("ArcadeTopUI"))
			{
				// The static live scene setup runs only when the level was started directly from
				// this screen.
				LiveScene.InitBeforeArcadeTop();
			}
			// Completion action of the banner load: it draws the screen and only then reports
			// completion to the outer task list.
			var _taskList = new AsyncTaskList(() =>
			{
				// UI破棄後に処理が終わるとnullエラー
				if(mIsDestroyed)
				{
					// onCompleted is skipped as well, so the outer task list does not continue
					// once the UI is destroyed.
					return;
				}
				SetDisp();
				onCompleted.Call();
			});
			_taskList.AddTask(LoadBunnerData);
			_taskList.Start();
			// Runs right after the load is started, without waiting for its completion action.
			AddTransitEvent();
		}

		/// <summary>
		/// 画面表示の更新
		/// </summary>
		private void SetDisp()
		{
			// When no banner matches the selected stage, including when the list is empty, a fixed
			// fallback banner supplies the texture and stage name shown.
			var _bunnerData = mBunnerList.Find(c => c.mStageId == ArcadeModeSettings.StageID) ??
				new BunnerData(null, "bg_0010_01", 1, "ショッピングモール");
			var _settings = ArcadeModeSettings.AvatarParams;
			// カードID取得
			var _leaderCardId = _settings[2].CharaID;
			var _topCardId = _settings[3].CharaID;
			var _rightCardId = _settings[1].CharaID;
			// 画面表示更新
			mMonitorSetUI.SetDisp(ArcadeManager.MonitorSetList);
			mCostumeUnitSettingsUI.SetDisp(_leaderCardId, _topCardId, _rightCardId);
			mStageSettingUI.SetDisp(_bunnerData.mTexture, _bunnerData.mStageName);
			// One icon entry per ID, so an ID that appears twice gives two icons.
			LiveItemIconUIData[] _itemIdList = CommonSettings.UsableItemIdList
				.DefaultIfNull()
				.Select(c => new LiveItemIconUIData(c))
				.ToArray();
			mLiveItemSettingUI.SetDisp(_itemIdList);
			// Records the drawn value before enabling the per-frame check, so that check redraws
			// only on later changes.
			mNowArcadeEnergy = PlayerDataManager.ArcadeEnergy;
			mArcadeEnergyUI.SetDisp(mNowArcadeEnergy);
			SetUpdateArcadeEnergyUI(true);
		}

		protected override void DoUpdate()
		{
			// Either the empty action or UpdateArcadeEnerygyUI, depending on the last
			// SetUpdateArcadeEnergyUI call.
			mUpdateUITask.Call();
		}

		protected override void DoOnDisable()
		{
			// Undoes AddTransitEvent, so menu taps stop calling this screen's Preend once it is
			// disabled.
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		protected override void DoOnEscape()
		{
			// Escape behaves like the back button.
			Preend(LevelLoader.LoadHomeUI);
		}

		protected override void DoOnDestroy()
		{
			mArrowLWFList.Dispose();
			// Checked by the banner load's completion action, which can arrive after destruction;
			// it then skips SetDisp.
			mIsDestroyed = true;
		}

		/// <summary>
		/// バナー情報の読み込み
		/// </summary>
		/// <param name="onCompleted">読み込み終わった後の処理</param>
		private void LoadBunnerData(Action onCompleted)
		{
			// Fills mBunnerList from the stage table and passes onCompleted on unchanged.
			ArcadeManager.LoadReleaseBunnerList(LiveStageTable.Items, mBunnerList, onCompleted);
		}

		/// <summary>
		/// 選択したアイテムの整合性をチェックする
		/// 個数以上は切り捨てる
		/// </summary>
		private static void CheckSelectedItemIntegrity()
		{
			// 使用可能なアイテムが無ければ何もしない
			if(CommonSettings.UsableItemIdList.IsNullOrEmpty())
			{
				return;
			}
			// 選択したアイテムリスト
			var selectItemList = new Dictionary<int, int>();
			// Counts each selected ID; for example [5, 7, 5] gives {5: 2, 7: 1}.
			CommonSettings.UsableItemIdList.ForEach(c =>
			{
				// キーが存在する場合は個数を加える
				int _val;
				if(selectItemList.TryGetValue(c, out _val))
				{
					selectItemList[c]++;
				}
				else
				{
					selectItemList.Add(c, 1);
				}
			});
			// 選択済みのアイテム
			var selectedItemList = new List<int>();
			selectItemList.ForEach(c =>
			{
				// 選択したアイテムの個数を利用可能数に制限する
				var _item = ItemListManager.ItemList.Find(item => item.ItemId == c.Key);
				// IDs the player does not own, or owns zero of, are dropped completely.
				if(_item == null || _item.ItemCount == 0)
				{
					return;
				}
				// Keeps the smaller of owned and selected counts. Example: 5 selected twice with
				// one owned keeps one 5; 7 selected once with three owned keeps one 7.
				var _count = (_item.ItemCount < c.Value) ? _item.ItemCount : c.Value;
				_count.Times(() => selectedItemList.Add(c.Key));
			});
			// The rebuilt array puts copies of the same ID next to each other, so the original
			// selection order is not kept.
			CommonSettings.UsableItemIdList = selectedItemList.ToArray();
		}

		/// <summary>
		/// アーケードエネルギーUI更新
		/// </summary>
		private void UpdateArcadeEnerygyUI()
		{
			// 変化無しなら何もしない
			if(mNowArcadeEnergy == PlayerDataManager.ArcadeEnergy)
			{
				return;
			}
			mNowArcadeEnergy = PlayerDataManager.ArcadeEnergy;
			mArcadeEnergyUI.SetDisp(mNowArcadeEnergy);
		}

		/// <summary>
		/// アーケードエネルギーUIを更新するか
		/// </summary>
		/// <param name="isEnable">更新するか</param>
		private void SetUpdateArcadeEnergyUI(bool isEnable)
		{
			// Chooses between the real update and an empty action, so DoUpdate can call
			// mUpdateUITask without a flag check.
			mUpdateUITask = isEnable ? UpdateArcadeEnerygyUI : new Action(() => { });
		}

		/// <summary>
		/// チュートリアルをスキップするか
		/// </summary>
		/// <param name="onCompleted">処理終わった後に呼ぶメソッド</param>
		private void CheckSkipTutorial(Action onCompleted = null)
		{
			// Reports completion at once, without checking anything.
			onCompleted.Call();
		}

		/// <summary>
		/// チュートリアルを開始する
		/// </summary>
		/// <param name="onEnded">チュートリアルが終わった後に呼ぶメソッド</param>
		private void StartTutorial(Action onEnded = null)
		{
			// Returning here from costume, direction, stage or item moves the tutorial on from the
			// matching "move to top" waiting state; each call is given one fixed state.
			ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.COSTUME_MOVE_TOP_WAIT);
			ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.DIRECTION_TOP_MOVE_TOP_WAIT);
			ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.STAGE_MOVE_TOP_WAIT);
			ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.ITEM_MOVE_TOP_WAIT);
			// トップから始まらない場合は何もしない
			if(TutorialManager.IsCompletedArcadeTutorial ||
				ArcadeTutorialStateMachine.State != ArcadeTutorialState.NONE)
			{
				onEnded.Call();
				return;
			}

			#region チュートリアル
			/* -------------------------------------------------------------------------- */
			// トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.OpenTutorialDialog(ArcadeTutorialState.TOP_REMARK);
			// Each SetState below names a waiting state that button predicates and arrows look
			// for, and it is followed by WaitState on the matching COMPLETE state. The last step
			// is followed by ArcadeTutorialStateMachine.Start.
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_001));
			// 衣装変更ボタンを押す
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_TAP_COSTUME_CHANGE_BUTTON_WAIT);
			// Matches the costume button's predicate, arrow and NextStateIf, so this is where that
			// button takes part.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_TAP_COSTUME_CHANGE_BUTTON_COMPLETE);
			// 衣装変更画面へ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_MOVE_COSTUME_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_MOVE_COSTUME_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// 衣装変更
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.OpenTutorialDialog(ArcadeTutorialState.COSTUME_REMARK);
			// トップ画面へ戻るまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.COSTUME_MOVE_TOP_WAIT);
			// One of the states StartTutorial passes to NextStateIf on entry, so coming back to
			// this screen from costume advances it.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.COSTUME_MOVE_TOP_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_002));
			// カメラ再生セットUIを開く
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_TAP_MONITOR_SET_CHANGE_BUTTON_WAIT);
			// Matches the monitor set change button wired in DoAwake.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_TAP_MONITOR_SET_CHANGE_BUTTON_COMPLETE);
			// カメラ再生セットUIへ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_MOVE_DIRECTION_TOP_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_MOVE_DIRECTION_TOP_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// 演出選択 トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.OpenTutorialDialog(ArcadeTutorialState.DIRECTION_TOP_REMARK);
			// 演出詳細画面を開く
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_TOP_TAP_CHANGE_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_TOP_TAP_CHANGE_BUTTON_COMPLETE);
			// 演出詳細画面へ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_TOP_MOVE_DIRECTION_SETTING_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_TOP_MOVE_DIRECTION_SETTING_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// 演出詳細画面
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.OpenTutorialDialog(ArcadeTutorialState.DIRECTION_SETTING_REMARK);
			// 実況画面を開く
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_CAMERA_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_CAMERA_COMPLETE);
			// 実況UIを開く
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_SETTING_TAP_CHANGE_BUTTON_COMPLETE);
			// 実況UIへ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_SETTING_MOVE_DIRECTION_TOP_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_SETTING_MOVE_DIRECTION_TOP_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// 演出選択 トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_009));
			// オートボタン、決定ボタンをタップするまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_TOP_TAP_AUTO_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_TOP_TAP_AUTO_BUTTON_COMPLETE);
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_TOP_TAP_DECIDE_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_TOP_TAP_DECIDE_BUTTON_COMPLETE);
			// トップ画面へ戻るまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.DIRECTION_TOP_MOVE_TOP_WAIT);
			// Also passed to NextStateIf when this screen is entered again.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.DIRECTION_TOP_MOVE_TOP_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_003));
			// ステージ選択UIを開く
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_TAP_STAGE_CHANGE_BUTTON_WAIT);
			// Matches the stage change button wired in DoAwake.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_TAP_STAGE_CHANGE_BUTTON_COMPLETE);
			// ステージ選択画面へ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_MOVE_STAGE_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_MOVE_STAGE_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// ステージ選択
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_004));
			// 決定ボタンをタップするまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.STAGE_TAP_DECIDE_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.STAGE_TAP_DECIDE_BUTTON_COMPLETE);
			// トップへ戻るまで待機
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.STAGE_MOVE_TOP_WAIT);
			// Passed to NextStateIf when this screen is entered again.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.STAGE_MOVE_TOP_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_005));
			// アイテムUIを開く
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_TAP_ITEM_CHANGE_BUTTON_WAIT);
			// Matches the item change button wired in DoAwake.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_TAP_ITEM_CHANGE_BUTTON_COMPLETE);
			// アイテム画面へ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_MOVE_ITEM_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_MOVE_ITEM_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// アイテム
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_006));
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_007));
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.ITEM_TAP_OK_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.ITEM_TAP_OK_BUTTON_COMPLETE);
			// トップ画面に戻るまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.ITEM_MOVE_TOP_WAIT);
			// Passed to NextStateIf when this screen is entered again.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.ITEM_MOVE_TOP_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// トップ
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.AddMessageBoxTask(TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.ARCADE_008));
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_TAP_READY_BUTTON_WAIT);
			// The ready button reports this tap only when arcade energy is not empty.
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_TAP_READY_BUTTON_COMPLETE);
			// 準備画面へ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.TOP_MOVE_MUSIC_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.TOP_MOVE_MUSIC_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// ミュージック
			/* -------------------------------------------------------------------------- */
			// 準備ボタンをタップするまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.MUSIC_TAP_READY_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.MUSIC_TAP_READY_BUTTON_COMPLETE);
			// オプション画面へ遷移するまで待機する
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.MUSIC_OPEN_OPTION_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.MUSIC_OPEN_OPTION_COMPLETE);
			/* -------------------------------------------------------------------------- */
			// オプション
			/* -------------------------------------------------------------------------- */
			ArcadeTutorialStateMachine.OpenTutorialDialog(ArcadeTutorialState.OPTION_REMARK);
			ArcadeTutorialStateMachine.SetState(ArcadeTutorialState.OPTION_TAP_START_BUTTON_WAIT);
			ArcadeTutorialStateMachine.WaitState(ArcadeTutorialState.OPTION_TAP_START_BUTTON_COMPLETE);
			#endregion
			ArcadeTutorialStateMachine.Start();
			// Completion is reported after Start is called, so the outer task list moves on to
			// CanEscape.
			onEnded.Call();
		}
	}
}
