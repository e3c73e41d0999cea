/*
 * Runs an options screen that holds volume sliders, a draw-settings dialog, a Lobi toggle, a
 * picture cut-in toggle, bulk downloads and a jump to timing adjustment. DoAwake finds the child
 * objects, builds the slide animator and sub-UIs, and wires every TopUI and dialog callback.
 * DoOnEnable queues fade-in, LoadContent, slide-in and a position reset. DoLoadContent reads saved
 * volumes, draw flags and the Lobi flag into fields. Slider moves change the live
 * mBgmVolume/mSeVolume/mVoiceVolume fields, and mInit* keep what InitVolume last read. Every exit
 * path goes through Preend, which compares the two sets, asks whether to save when they differ,
 * and then slides out.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.UI;
using UI.SubMenu.Option;
using SydeRel;
using UnityEngine;
using UI.MessageBox;
using UI.Startup;
using LordaNia;

namespace UI.SubMenu
{
	/// <summary>
	/// オプション UI ルートコンポーネント
	/// </summary>
	public sealed class OptionUIRoot : SubMenuUIRootBase
	{
		/// <summary>
		/// Live volumes that the sliders and the reset action write to. Preend compares them
		/// against the mInit* values to decide whether to ask before leaving.
		/// </summary>
		private float mBgmVolume;
		private float mSeVolume;
		private float mVoiceVolume;

		/// <summary>
		/// 初期化時の値、変更されてセーブされない場合は、結果生放送ステージのボリューム値にこの値を再設定
		/// </summary>
		private float mInitBgmVolume;
		/// <summary>
		/// Filled by InitVolume together with mInitBgmVolume, and used by the cancel branch of
		/// Preend to restore the sound volumes.
		/// </summary>
		private float mInitSeVolume;
		private float mInitVoiceVolume;

		/// <summary>
		/// lobiの設定
		/// </summary>
		private bool mLobiEnable;

		/// <summary>
		/// 角表示ダイアログ UI
		/// </summary>
		private readonly Dictionary<DrawSettingsType, Selectable<bool>> mIsEnableBackScreen = new Dictionary<DrawSettingsType, Selectable<bool>>();

		/// <summary>
		/// 上 UI
		/// </summary>
		private TopUI mTopUI = null;

		/// <summary>
		/// Opened from the load-reduction button. Its check boxes write into mIsEnableBackScreen,
		/// and its save button persists those flags.
		/// </summary>
		private DrawSettingDialogUI mDrawSettingDialogUI = null;

		/// <summary>
		/// バックボタン UI
		/// </summary>
		private WidgetUI mBackButtonUI = null;

		/// <summary>
		/// 入りと出のスライダーアニメータ
		/// </summary>
		private SlideAnimator mSlideAnimator;

		/// <summary>
		/// 有効／無効を切り替えるオブジェクトリスト
		/// </summary>
		private GameObject[] mSetActiveObjectList;

		/// <summary>
		/// インスタンス化直後の処理
		/// </summary>
		protected override void DoAwake()
		{
			// インスペクタにて非 Active 状態にした場合に備え、強制的に表示する
			var front = this.gameObject.FindGameObjectWithLog("Front");
			front.SetActive(true);

			// スライダーアニメータを作成
			this.mSlideAnimator = new SlideAnimator(this.gameObject);
			// Title slides from the left and Base from the right. DoOnEnable uses ReadyIn/StartIn
			// and Preend uses StartOut on the same animator.
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Title");
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");
			
			// 有効／無効を切り替えるオブジェクトリスト
			this.mSetActiveObjectList = new GameObject[]
			{
				// BackGround
				this.gameObject.FindGameObjectWithLog("BackGround"),
				// Base
				this.gameObject.FindGameObjectWithLog("Base"),
				// Title
				this.gameObject.FindGameObjectWithLog("Title"),
				// Front/Camera
				this.gameObject.FindGameObjectWithLog("Front/Camera"),
				// Front/DrawSettingDialogUI
				this.gameObject.FindGameObjectWithLog("Front/DrawSettingDialog"),
			};
			
			//----------------------
			// UI 作成
			//----------------------

			// 上 UI
			this.mTopUI = new TopUI(this.gameObject, "Base");
			// This path is also in mSetActiveObjectList, so the dialog is hidden along with the
			// background while timing adjustment is loaded.
			this.mDrawSettingDialogUI = new DrawSettingDialogUI(this.gameObject, "Front/DrawSettingDialog");
			// バックボタン
			this.mBackButtonUI = new WidgetUI(this.gameObject, "Title/BackButton");

			//画面表示要素の設定(初期化)
			DrawSettingsTypeUtils.List.ForEach(c =>
			 {
				 // One Selectable per DrawSettingsType, with mChanged pointing at
				 // SetDrawSettingDialogUIDisp so a flag change can redraw the dialog.
				 var b = new Selectable<bool>();
				 b.mChanged = this.SetDrawSettingDialogUIDisp;
				 // Dictionary.Add throws on a duplicate key. The indexer lookups later in this
				 // file throw if the list lacks any of the four types they read.
				 mIsEnableBackScreen.Add(c, b);
			 });

			// 戻るボタンを押せるのは、読込みが終わり、かつ同期タスク終わり、および演出が停止していない時
			this.mBackButtonUI.SetCanClickAndLongPressWhenSync(false);
			
			// Reset action: sets all three volumes to 0.8 in the Setting* values, in SoundManager
			// and in the fields, then redraws TopUI. It neither saves nor touches mInit*, so with
			// a saved 0.5, a reset leaves 0.8 != 0.5 and Preend will ask.
			Action setTopUIDisp = () =>
			{
				float initValue = 0.8f;

				// set to save data.
				OptionSaveDataManager.SettingBgmVolume = initValue;
				OptionSaveDataManager.SettingSeVolume = initValue;
				OptionSaveDataManager.SettingVoiceVolume = initValue;

				SoundManager.SetBgmVolumeAll(initValue);
				SoundManager.SetSeVolumeAll(initValue);
				SoundManager.SetVoiceVolumeAll(initValue);

				this.mBgmVolume = initValue;
				this.mSeVolume = initValue;
				this.mVoiceVolume = initValue;

				var topUIData = new TopUIData(initValue, initValue, initValue);
				this.mTopUI.InitDisp(topUIData);
			};

			// Back runs only after Preend's sequence completes, so the save question and slide-out
			// finish first.
			this.mBackButtonUI.mClicked = () =>
			{
				this.Preend(this.Back);
			};

			// マーカータイミング設定ボタン
			this.mTopUI.mClickedAlignTimingButtonUI = () =>
			{
				// Assigned before the load below and undoes it: tap effects come back, HOME BGM
				// restarts, hidden objects reappear, the additively loaded root is destroyed, and
				// input returns to SubMenuUI.
				TimingAdjustUIRoot.mEnded = () =>
				{
					FadeManager.FadeOutAndIn(() =>
					{
						// ロード後にタップエフェクトが設定した状態になるように再設定
						TapEffectManager.SetDeactiveForce(false);

						// 再生していた楽曲を再生
						SoundManager.PlayBgm(BGMType.HOME);

						// 背景表示再開
						this.mSetActiveObjectList.ForEach(c => c.SetActive(true));

						GameObject timingAdjustUIRoot = GameObjectUtils.FindWithLog("TimingAdjustUIRoot");

						// TimingAdjustUIRoot を削除
						GameObject.Destroy(timingAdjustUIRoot);

						// UI 操作
						PlayerTopUIRoot.ChangeActive("SubMenuUI");
					});
				};

				// Inside the fade, tap effects are suppressed, BGM stops and this screen's objects
				// are hidden before the timing scene is loaded additively and made active.
				FadeManager.FadeOutAndIn(() =>
				{
					// ロード直後だけタップエフェクトを見せないようにする
					TapEffectManager.SetDeactiveForce(true);

					// 再生していたBGMを停止
					SoundManager.StopBgm();

					// 背景表示停止
					this.mSetActiveObjectList.ForEach(c => c.SetActive(false));

					// TimingAdjustUIRootの追加ロード
					LevelLoader.LoadAdditiveTimingAdjustUI();

					// UI 操作
					PlayerTopUIRoot.ChangeActive("TimingAdjustUI");
				});
			};

			//音量調整の保存ボタンイベント
			this.mTopUI.mClickedSaveButtonUI = () =>
			{
				// After saving, InitVolume re-reads the saved values into both field sets, so
				// Preend sees no change and will not ask again.
				OptionSaveDataManager.Save(this.mBgmVolume, this.mSeVolume, this.mVoiceVolume);

				//音量調整のバーの位置の対策
				//スライドが変わるたびに音量が変わる
				this.InitVolume();

				MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_037);
			};

			// 初期化ボタン
			this.mTopUI.mClickedResetButtonUI = () =>
			{
				// 完了メッセージ表示ダイアログを開く操作
				Action openCompDialog = () => { MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_039); };

				// OK、Cancelダイアログを開く
				MessageBoxManager.OpenOkCancelMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_038, setTopUIDisp, null, openCompDialog);
			};

			// 演出MAXNG設定ボタン
			this.mTopUI.mClickedLoadReductionButtonUI = () =>
			{
				// Each flag is reloaded from saved state without the callback, then the dialog is
				// redrawn once. Edits from a previous opening closed without saving are discarded
				// here.
				DrawSettingsTypeUtils.List.ForEach(c => this.mIsEnableBackScreen[c].SetValueWithoutCallback(OptionSaveDataManager.IsEnable(c)));
				this.SetDrawSettingDialogUIDisp();

				// The dialog's handlers are reassigned on every click of this button, after Open.
				this.mDrawSettingDialogUI.Open();

				//マーカー・タップ演出chkのイベント適応
				this.mDrawSettingDialogUI.mClickedCheckBoxUI = (type, isOn) =>
				{
					//タップ演出のみ、ONにしたときに特定のメッセージを表示する
					this.mIsEnableBackScreen[type].Value = isOn;
					// Only turning MARKER_TAP_SOUND on shows the extra message. Turning it off, or
					// changing any other type, just updates the flag.
					if (type == DrawSettingsType.MARKER_TAP_SOUND && isOn)
					{
						MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_044);
					}
				};

				//クローズボたんのイベント適応
				mDrawSettingDialogUI.mClickedCloseButtonUI = () =>
				{
					// Closing keeps the edited flags in memory without saving. The next open
					// overwrites them from save data.
					this.mDrawSettingDialogUI.Close();
				};

				//保存ボタンのイベント適応
				mDrawSettingDialogUI.mClickedSaveButtonUI = () =>
				{
					//DrawSettingsType.BACK_SCREENの設定値は保存時に反転して保存
					OptionSaveDataManager.SaveDrawSetting
					(
						//isEnable: 角テクスチャ表示フラグの設定
						this.mIsEnableBackScreen[DrawSettingsType.BACK_SCREEN].Value,
						//isEnableLightEffect: 光クロス演出表示フラグの設定
						this.mIsEnableBackScreen[DrawSettingsType.LIGHT_EFFECT].Value,
						//isEnableMarkerTapSound: タップ演出表示フラグの設定
						this.mIsEnableBackScreen[DrawSettingsType.MARKER_TAP_SOUND].Value,
						//isEnablePictureCutInDisp: プロマイドイラスト表示フラグの設定
						this.mIsEnableBackScreen[DrawSettingsType.PICTURE_CUT_IN_DISP].Value
					);

					// The dialog closes only through the OK message's callback, after the save has
					// already run.
					Action onClose = () => this.mDrawSettingDialogUI.Close();
					MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_037, null, onClose);
				};
			};
			
			// Lobi toggle: checks support first, then confirms a flip of the current state.
			this.mTopUI.mClickedLobiSettingButtonUI = () =>
			{
				// lobiの有効/無効情報を退避
				var isEnable = this.mLobiEnable;
				// lobiに対応しているか
				var isCorrensponding = false;
				// ダイアログのキー
				var dialogKey = SYSTEM_DIALOG_ID.SYSTEM_001;
				// 成功メッセージダイアログのキー
				var compMessage = SYSTEM_DIALOG_ID.SYSTEM_001;

				// When unsupported, the flag is forced off and saved with no confirmation, and the
				// handler returns before any question dialog.
				isCorrensponding = LobiWrap.IsSupported();
				if (!isCorrensponding)
				{
					// lobiに対応していない場合は、off状態を強制して保存する
					this.mLobiEnable = false;
					OptionSaveDataManager.SaveLobiEnable(this.mLobiEnable);
					MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_126);
					return;
				}

				// Picks the question/completion pair from the current state. The SYSTEM_001
				// initial values are always replaced once this point is reached.
				if (isEnable)
				{
					// 現在有効なら無効にするか確認するダイアログ
					dialogKey = SYSTEM_DIALOG_ID.SUB_MENU_122;
					compMessage = SYSTEM_DIALOG_ID.SUB_MENU_123;
				}
				else
				{
					// 現在無効なら有効にするか確認するダイアログ
					dialogKey = SYSTEM_DIALOG_ID.SUB_MENU_124;
					compMessage = SYSTEM_DIALOG_ID.SUB_MENU_125;
				}

				//OKを押されたときのメッセージ
				Action openCompDialog = () => { MessageBoxManager.OpenOkMessageBox(compMessage); };

				//lobiの有効/無効を切り替える動作
				Action changeRequest = () =>
				{
					// 有効/無効を反転させて保存
					mLobiEnable = !mLobiEnable;
					// Flips the field and persists it; the field is what the next click reads as
					// the current state.
					OptionSaveDataManager.SaveLobiEnable(mLobiEnable);
				};

				// OK、Cancelダイアログを開く
				MessageBoxManager.OpenOkCancelMessageBox(dialogKey, changeRequest, null, openCompDialog);
			};

			this.mTopUI.mClickedClearCacheButtonUI = () =>
			{
				// 全楽曲ダウンロード
				Action allMusicDownload = () =>
				{
					FadeManager.FadeOutAndIn(() =>
					{
						// The player top UI is found before the additive load so it can be hidden
						// during the download and shown again in Ended.
						var playerTopUI = GameObject.Find("PlayerTopUIRoot");
						LevelLoader.LoadAdditive("FirstLoadingUI", () =>
						{
							// Looked up by name inside the load callback; GetComponent on a
							// missing object throws here.
							var object1 = GameObject.Find("FirstLoadingUIRoot");
							var firstLoadingUIRoot = object1.GetComponent<FirstLoadingUIRoot>();
							// ダウンロードグループの登録
							firstLoadingUIRoot.AddDownloadGroup("bgm_live_M01");
							// Registers six bgm_live groups and six MotionData groups, M01 through
							// M06 each.
							firstLoadingUIRoot.AddDownloadGroup("bgm_live_M02");
							firstLoadingUIRoot.AddDownloadGroup("bgm_live_M03");
							firstLoadingUIRoot.AddDownloadGroup("bgm_live_M04");
							firstLoadingUIRoot.AddDownloadGroup("bgm_live_M05");
							firstLoadingUIRoot.AddDownloadGroup("bgm_live_M06");
							firstLoadingUIRoot.AddDownloadGroup("MotionDataM01");
							firstLoadingUIRoot.AddDownloadGroup("MotionDataM02");
							firstLoadingUIRoot.AddDownloadGroup("MotionDataM03");
							firstLoadingUIRoot.AddDownloadGroup("MotionDataM04");
							firstLoadingUIRoot.AddDownloadGroup("MotionDataM05");
							firstLoadingUIRoot.AddDownloadGroup("MotionDataM06");

							// Both this screen and the player top UI stay inactive until Ended
							// reactivates them.
							this.gameObject.SetActive(false);
							playerTopUI.SetActive(false);
							// Timing spans from just before DownloadStart to Ended, and the result
							// goes to IdolUtils.MusicAllDownloadElapsedTime.
							var stopWatch = new DebugStopWatch();
							stopWatch.Start();
							firstLoadingUIRoot.Ended = () =>
							{
								// ダウンロードにかかった時間を記録する
								stopWatch.Stop();
								IdolUtils.MusicAllDownloadElapsedTime = stopWatch.ElapsedTime;

								this.gameObject.SetActive(true);
								playerTopUI.SetActive(true);
								var message = LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_128);
								MessageBoxManager.OpenOkMessageBox(message);
							};
							// Ended is assigned before the download starts, so the completion
							// handler is in place first.
							firstLoadingUIRoot.DownloadStart();
						});
					});
				};

				// OKを押されたときの動作
				var strMessage = string.Empty;
				// The message is fetched as text here and passed as a string, while other dialogs
				// in this file pass the ID.
				strMessage = LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_127);
				Action okRequest = allMusicDownload;

				MessageBoxManager.OpenOkCancelMessageBox(strMessage, null, null, okRequest);
			};

			// ボイスダウンロードボタン
			this.mTopUI.mClickedVoiceDownloadButtonUI = () =>
			{
				// OKを押されたときの動作
				Action allVoiceDownload = () =>
				{
					// Same flow as the music download, with the single voice group and its own
					// elapsed-time field.
					FadeManager.FadeOutAndIn(() =>
					{
						var playerTopUI = GameObject.Find("PlayerTopUIRoot");
						LevelLoader.LoadAdditive("FirstLoadingUI", () =>
						{
							var object1 = GameObject.Find("FirstLoadingUIRoot");
							var firstLoadingUIRoot = object1.GetComponent<FirstLoadingUIRoot>();
							// ダウンロードグループの登録
							firstLoadingUIRoot.AddDownloadGroup("シナリオボイス");

							this.gameObject.SetActive(false);
							playerTopUI.SetActive(false);
							var stopWatch = new DebugStopWatch();
							stopWatch.Start();
							firstLoadingUIRoot.Ended = () =>
							{
								// ダウンロードにかかった時間を記録する
								stopWatch.Stop();
								IdolUtils.VoiceDownloadElapsedTime = stopWatch.ElapsedTime;

								this.gameObject.SetActive(true);
								playerTopUI.SetActive(true);
								var message = LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_130);
								MessageBoxManager.OpenOkMessageBox(message);
							};
							firstLoadingUIRoot.DownloadStart();
						});
					});
				};

				var strMessage = string.Empty;
				strMessage = LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_129);
				Action okRequest = allVoiceDownload;

				MessageBoxManager.OpenOkCancelMessageBox(strMessage, null, null, okRequest);
			};

			// プロマイドイラストボタン
			this.mTopUI.mClickedPictureImageButtonUI = () =>
			{
				// The saved flag is read at click time and OK saves its negation. For example,
				// true gives the "turn OFF" question, OK saves false, then the OFF completion
				// appears.
				var isEnable = OptionSaveDataManager.IsEnablePictureCutIn;

				//有効 => 無効にするか確認するダイアログ
				//無効 => 有効にするか確認するダイアログ
				//変更後にまた同じメニューを開いた際に、切り替わっていることが確認できるようにする
				var strMessage = "プロマイドイラストの表示設定が『OFF』になっています。\r\nプロマイドイラストの表示設定を『ON』にしますか？";
				var compMessage = "プロマイドイラストの表示設定を『ON』にしました。";
				if (isEnable)
				{
					strMessage = "プロマイドイラストの表示設定が『ON』になっています。\r\nプロマイドイラストの表示設定を『OFF』にしますか？";
					compMessage = "プロマイドイラストの表示設定を『OFF』にしました。";
				}

				//OKを押したときのメッセージ設定
				Action openCompDialog = () => { MessageBoxManager.OpenOkMessageBox(compMessage); };

				// OK、Cancelダイアログを開く
				MessageBoxManager.OpenOkCancelMessageBox(strMessage, () => OptionSaveDataManager.SaveIsEnablePictureCutIn(!isEnable), null, openCompDialog);
			};

			// BGM の音量スライダーを操作
			this.mTopUI.mChangedBgmVolumeSliderUI = value =>
			{
				// Each slider writes the field, the Setting* value and SoundManager immediately,
				// but nothing is persisted. Saving is left to the save button or Preend.
				this.mBgmVolume = value;
				OptionSaveDataManager.SettingBgmVolume = value;
				SoundManager.SetBgmVolumeAll(value);
			};

			// SE の音量スライダーを操作
			this.mTopUI.mChangedSeVolumeSliderUI = value =>
			{
				this.mSeVolume = value;
				OptionSaveDataManager.SettingSeVolume = value;
				SoundManager.SetSeVolumeAll(value);
			};

			// voiceの音量スライダーを操作
			this.mTopUI.mChangedVoiceVolumeSliderUI = value =>
			{
				this.mVoiceVolume = value;
				OptionSaveDataManager.SettingVoiceVolume = value;
				SoundManager.SetVoiceVolumeAll(value);
			};
		}

		// 設定ダイアログの値を反映
		private void SetDrawSettingDialogUIDisp()
		{
			this.mDrawSettingDialogUI.SetDisp(
				this.mIsEnableBackScreen[DrawSettingsType.BACK_SCREEN].Value,
				this.mIsEnableBackScreen[DrawSettingsType.LIGHT_EFFECT].Value,
				this.mIsEnableBackScreen[DrawSettingsType.MARKER_TAP_SOUND].Value,
				this.mIsEnableBackScreen[DrawSettingsType.PICTURE_CUT_IN_DISP].Value
			);
		}

		/// <summary>
		/// ReadyIn runs before the queue starts. The queue runs fade-in, protocol Prestart,
		/// LoadContent, slide-in, then a position reset.
		/// </summary>
		protected override void DoOnEnable()
		{
			this.mSlideAnimator.ReadyIn();

			var sync = new SyncTaskList();
			sync.AddTask(FadeManager.FadeIn);
			sync.AddTask(GameClientProtocol.Prestart);
			sync.AddFunc(this.LoadContent);
			sync.AddTask(this.mSlideAnimator.StartIn); // スライダーを入場
			sync.AddFunc(this.mTopUI.ResetPosition);
			sync.Start();
		}

		// 閉じる前処理。完了したら引数のイベントを実行する
		private void Preend(Action onCompleted = null)
		{
			// Setting* values are cleared first, while the fields still hold the edited volumes
			// used in the comparison below.
			OptionSaveDataManager.SettingBgmVolume = null;
			OptionSaveDataManager.SettingSeVolume = null;
			OptionSaveDataManager.SettingVoiceVolume = null;

			// onCompleted is Back for the back button and escape, and null when DoUpdate routes a
			// common menu button here.
			var sync = new SyncTaskList(onCompleted);

			// 音量設定に変更があればダイアログ表示
			var isUpdateVolume = this.mInitBgmVolume != this.mBgmVolume ||
			                     this.mInitSeVolume != this.mSeVolume ||
			                     this.mInitVoiceVolume != this.mVoiceVolume;
			// For example, an initial BGM of 0.5 moved to 0.7 makes this true and queues the save
			// question ahead of the slide-out.
			if (isUpdateVolume)
			{
				sync.AddTask(onEnded =>
				{
					Action yes = () =>
					{
						// Save, then InitVolume so both sets match the new saved values, then
						// onEnded lets the queue continue.
						OptionSaveDataManager.Save(this.mBgmVolume, this.mSeVolume, this.mVoiceVolume);

						//音量調整のバーの位置の対策
						//スライドが変わるたびに音量が変わる
						this.InitVolume();

						onEnded.Invoke();
					};

					Action no = () =>
					{
						// InitVolume reloads the saved values into mInit*, and SoundManager is
						// reset to them, which drops the unsaved slider volumes.
						this.InitVolume();

						SoundManager.SetBgmVolumeAll(this.mInitBgmVolume);
						SoundManager.SetSeVolumeAll(this.mInitSeVolume);
						SoundManager.SetVoiceVolumeAll(this.mInitVoiceVolume);

						onEnded.Invoke();
					};

					// Both no and yes end by invoking onEnded, so the slide-out waits for
					// whichever one runs.
					MessageBoxManager.OpenOkCancelMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_131, null, no, yes);
				});
			}

			sync.AddTask(this.mSlideAnimator.StartOut);
			// CanEscape is set only after the slide-out finishes.
			sync.AddFunc(() => { this.CanEscape = true; });
			sync.Start();
		}

		/// <summary>
		/// 読込み処理
		/// </summary>
		protected override void DoLoadContent()
		{
			// Runs first so the fields hold saved volumes before TopUIData is built from them.
			this.InitVolume();

			// BACK_SCREEN is stored as the negation of LoadReductionMode, so reduction on shows
			// the check box off.
			mIsEnableBackScreen[DrawSettingsType.BACK_SCREEN].SetValueWithoutCallback(!OptionSaveDataManager.LoadReductionMode);
			mIsEnableBackScreen[DrawSettingsType.LIGHT_EFFECT].SetValueWithoutCallback(OptionSaveDataManager.IsEnableLightEffect);
			mIsEnableBackScreen[DrawSettingsType.MARKER_TAP_SOUND].SetValueWithoutCallback(OptionSaveDataManager.IsEnableMarkerTapSound);
			mIsEnableBackScreen[DrawSettingsType.PICTURE_CUT_IN_DISP].SetValueWithoutCallback(OptionSaveDataManager.IsEnablePictureCutIn);

			//lobiの設定を読み込む
			this.mLobiEnable = OptionSaveDataManager.LobiEnable;

			// 読込み結果を反映する

			var topUIData = new TopUIData(this.mBgmVolume, this.mSeVolume, this.mVoiceVolume);
			this.mTopUI.InitDisp(topUIData);

			// HOME BGM starts here; the timing-adjust return path restarts the same track.
			SoundManager.PlayBgm(BGMType.HOME);

			this.mTopUI.ResetPosition();
		}

		/// <summary>
		/// 更新処理
		/// </summary>
		protected override void DoUpdate()
		{
			// 共通ボタンを無効にする
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
		}

		/// <summary>
		/// Restores the common menu buttons. While the screen is active, DoUpdate keeps pointing
		/// them at Preend every frame.
		/// </summary>
		protected override void DoOnDisable()
		{
			// 共通ボタンを有効にする
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		/// <summary>
		/// Escape takes the same path as the back button.
		/// </summary>
		protected override void DoOnEscape()
		{
			this.Preend(this.Back);
		}
		
		/// <summary>
		/// 音量調整の初期化(保存の未処理を未然に防ぐ)
		/// </summary>
		private void InitVolume()
		{
			// The Setting* values are cleared before the reads below, the same step Preend takes
			// first.
			OptionSaveDataManager.SettingBgmVolume = null;
			OptionSaveDataManager.SettingSeVolume = null;
			OptionSaveDataManager.SettingVoiceVolume = null;
			// 退避
			this.mInitBgmVolume = OptionSaveDataManager.BgmVolume;
			this.mInitSeVolume = OptionSaveDataManager.SeVolume;
			this.mInitVoiceVolume = OptionSaveDataManager.VoiceVolume;
			// After this, live and initial values are equal, so Preend sees no change until a
			// slider or reset alters the fields.
			this.mBgmVolume = OptionSaveDataManager.BgmVolume;
			this.mSeVolume = OptionSaveDataManager.SeVolume;
			this.mVoiceVolume = OptionSaveDataManager.VoiceVolume;
		}
	}
}
