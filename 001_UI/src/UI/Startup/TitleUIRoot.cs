/*
 * Drives the title screen from scene entry to the home or tutorial scene. DoAwake resets state
 * left by earlier scenes, initialises managers and wires the button callbacks. DoStart then chains
 * the loading animation, the apply-data and tips requests and the version check before the screen
 * accepts a tap. A tap passes the version gate and the agreement and voice prompts to ScreenClick,
 * which runs the download scene and then loads master and save data and opens a session. A device
 * with saved user data then logs in, and a new one goes through StartCreateUser; the flags
 * mIsLoading, mIsScreenTouch and mIsInputLimitButton block repeated input across these callbacks,
 * and the static mIsStarted keeps apply data across returns to the title.
 */
namespace UI.Startup {
	using UnityEngine;
	using Common;
	using Selsatia.Common;
	using System;
	using System.Collections.Generic;
	using System.Collections;
	using System.Linq;
	using System.Text;
	using ICSharpCode.SharpZipLib.Zip;
	using SydeRel;
	using LordaNia;
	using Settings = Common.Settings;

	/// <summary>
	/// タイトルUI.
	/// </summary>
	public sealed class TitleUIRoot : StartupUIRootBase {

		#region --- [MEMBER] ────────────────────

		//アクセス用URL
		private const string ACCESS_URL = "";

		//UI
		/** スクリーンボタンUI：*/
		private Common.UI.WidgetUI mHitScreenUI;
		/** データ引継ぎボタンUI：*/
		private Common.UI.WidgetUI mDataButtonUI;
		/** ホームページボタンUI：*/
		private Common.UI.WidgetUI mHomePageButtonUI;
		/** バージョンUI：*/
		private Common.UI.LabelUI mVersionLabelUI;
		/** プレイヤー名入力UI：*/
		private Title.PlayerNameInputUI mPlayerNameInputUI;
		/** 招待コード入力UI：*/
		private Title.InviteCodeInputUI mInviteCodeInputUI;
		/** 選択エリアリストUI：*/
		private Title.SelectAreaListUI mSelectAreaListUI;
		/** データ引き継ぎダイアログUI：*/
		private Common.UI.BridgeDialogUI mBridgeDialogUI;
		/** LoginチェックUI：*/
		private Title.CheckLoginUI mCheckLoginUI;
		/** 同意ダイアログUI：*/
		private Title.AgreementUI mAgreementUI;
		/** キャッシュクリアボタンUI：*/
		private Common.UI.WidgetUI mClearCacheUI;
		/** ヒットブロックUI：*/
		private Common.UI.WidgetUI mHitBlockScreenUI;
		/** ローディングLWF：*/
		private Common.Common_Loading mLoadingLWF;
		/** ゲームスタートボタンUI：*/
		private Common.UI.WidgetUI mGameStartUI;
		/** キャッシュ準備状態ラベルUI：*/
		private Common.UI.LabelUI mCachingReadyLabelUI;
		/** キャッシュ有効状態ラベルUI：*/
		private Common.UI.LabelUI mCachingEnabledLabelUI;
		/** アセットバンドルクリアボタンUI：*/
		private Common.UI.WidgetUI mClearAssetCacheButtonUI;
		/** サウンドクリアボタンUI：*/
		private Common.UI.WidgetUI mClearSoundCacheButtonUI;
		/** ユーザデータ作成したか：*/
		private bool mIsCreatedUserData;

		//MEMBER
		/** 最新メジャーバージョン：*/
		private int mLatestMajorVersion;
		/** 最新マイナーバージョン：*/
		private int mLatestMinorVersion;
		/** 最新バージョンか：*/
		private bool mIsLatestVersion;
		/** 最新バージョンのURL：*/
		private string mLatestVersionURL;
		/** バージョンチェックメッセージ*/
		private string mVersionCheckMessage;
		/** セッション作成送信済みか：*/
		private bool mIsSendedSessionCreate = false;
		/** プレイヤーアドレス一覧情報：*/
		private List<PlayerAddressMst> mPlayerAddressList;
		/** 選択中のプレイヤーアドレス情報：*/
		private PlayerAddressMst mSelectedPlayerAddressMst;
		/** 審査中か：*/
		private bool mIsApplyReview;
		/** スクリーンタッチ中か：*/
		private bool mIsScreenTouch;
		/** ボタン連騙防止中か：*/
		private bool mIsInputLimitButton;
		/** ボイスデータをダウンロードするか：*/
		private bool mIsDownloadVoiceData;
		/** ローディング中か：*/
		private bool mIsLoading;
		/** キャッシュクリアは強制か：*/
		private bool mIsCacheClearAbsolute;
		/** ストーリーボイスの最新版ファイルが存在するか：*/
		private bool mIsExistLatestScenarioVoice;
		/** サーバーに適用されているストーリーボイスのバージョン：*/
		private int mLatestScenarioVoiceSoundVersion;
		/** チュートリアルスキップフラグ：*/
		private bool mIsSkippingTutorial;
		/** スタート済みか：*/
		private static bool mIsStarted = false;

		#endregion ─────────────────────────────


		//--------------------------------------------------
		/// <summary>
		/// マルチタップタッチ制限ボタンか：
		/// 入力ブロックを掛けてよい状態か
		/// </summary>
		/// <returns><c>true</c>: タッチ可能.<c>false</c>: タッチステータスが不可.</returns>
		private bool OnCanClickButton() {
			// Buttons wired to this predicate refuse clicks while SetIsLoading(true) is in effect
			// or after the screen has been tapped, so cache clearing or data transfer cannot start
			// in the middle of a load or the start sequence.
			return !mIsLoading && !mIsScreenTouch;
		}
		//--------------------------------------------------
		/// <summary>
		/// 起床時処理
		/// </summary>
		protected override void DoAwake() {
			//初回起動時のみ
			if(mIsStarted == false) {
				// mIsStarted is static and set only after apply data arrives, so this tracking
				// call runs on the first title visit of the process and is skipped when the title
				// scene is entered again.
				StringBuilder builder =new StringBuilder("idolchronicle");
				builder.Append("://");
				AdStorePlugin.track("YOUR_APP_ID", "YOUR_ADVERTISER_ID", builder.ToString());
			}
			//前シーンのDontDestroyOnLoadを破棄する
			GameObjectUtils.DestoryIfExist("Global");

			//Globalを削除する
			Common.Global.Dispose();
			//AssetBundleをDisposeする
			AssetBundleAccesor.Dispose();

			//データ類を読む
			Common.SaveDataManager.LoadAll();
			//データ類をInitする
			PlayerDataManager.Force();

			//ランダムテーブルの生成
			RandomTable.Init ();

			//Loaderの初期化
			Loader.Init ();

			//クラスの初期化
			Common.UI.WidgetUI.Init ();
			SoundManager.Init ();
			GameMstTableLoader.Init ();
			BootChecker.Init ();
			SlideAnimManager.Init ();
			SceneChangeManager.Init ();
			WindowOpenCloseBehaviour.Init ();

			//PNutsのマネージャーの初期化
			CharacterListManager.Init ();
			CostumeDeckListManager.Init ();
			CostumeListManager.Init ();
			CostumeRecordListManager.Init ();
			EventListManager.Init ();
			FriendListManager.Init ();
			GroupDataManager.Init ();
			ItemListManager.Init ();
			LiveMusicDataManager.Init ();
			LoginDataManager.Init ();
			PlayerDataManager.Init ();
			PresentListManager.Init ();
			ScheduleListManager.Init ();
			PictureListManager.Init ();
			PictureDeckListManager.Init ();
			StoryListManager.Init ();
			TipsManager.Init ();

			IdolUtils.Init ();							//IdolUtilsの初期化
			UISpriteReplace.Init ();					//UISpriteReplaceクラスの初期化
			UITextureReplace.Init ();					//UITextureReplaceクラスの初期化
			CostumeAtlasManager.Init();
			HairCostumeAtlasManager.Init ();
			Common.UI.CostumeCardUI.Init();				//衣装カード類の初期化
			Common.UI.HairCostumeCardUI.Init();			//衣装カード類の初期化
			LwfUI.Init();
			FirstLoadingUIRoot.Init();

			//シーン初期化
			UI.MainMenu.Schedule.ScheduleUIRoot.Init ();			//スケジュールシーン初期化
			UI.LiveMenu.LiveMusicSelectUIRoot.Init ();				//楽曲選択画面初期化

			// Every cached asset bundle is unloaded after the managers are reset, so the title
			// starts with no bundles held over from the scene that returned here.
			CAssetBundleManager.UnloadAll (true);		//全てのAssetBundleを破棄

			//テーブルのロード
			LocalSystemDialogTable.LoadFromLocalData (null);
			// Only local tables are loaded here because no server endpoint is known until
			// GetApplyDataCroutine runs in DoStart; the dialog table supplies the message IDs used
			// by the prompts wired below.
			TipsTable.LoadFromLocalData(null);

			//TimeScaleのセット
			Time.timeScale = 1.0f;

			//メンテナンスフラグのリセット
			GameClientProtocol.mIsMaintenance = false;
			//APIクライアント通信のキャンセル
			GameClientProtocol.Cancel();
			//APIクライアントのキューを破棄
			GameClientProtocol.ClearAllFunctionQueue();

			//前面オブジェクトを出現させる
			var front = gameObject.FindGameObjectWithLog("Front");
			// Front must be active before the message boxes below are bound to paths under it.
			front.SetActive(true);

			//アプリケーションフレームレート設定
			Application.targetFrameRate = Settings.GlobalSettings.TargetFrameRate;

			//メッセージBoxの初期化
			MessageBox.MessageBoxManager.Set(gameObject, "Front/Base/MessageBox");
			MessageBox.ErrorMessageBoxManager.Set(gameObject, "Front/Base/ErrorMessageBox");
			//初回遷移時調整前面オブジェクトの取得
			MessageBox.ErrorMessageBoxManager.FirstInit ();

			//メンテナンスメッセージボックスの初期化
			Common.UI.MaintenanceDialogUI.Init(gameObject, "Front/Base/MaintenanceDialog");

			//背面オブジェクト
			GameObject back = gameObject.FindGameObjectWithLog("Back/Base");
			//前面Baseオブジェクト
			GameObject backBase = front.FindGameObjectWithLog("Base");

			//各UIの部品一覧
			//Back以下
			//画面全体(ヒットボタン)
			mHitScreenUI = new Common.UI.WidgetUI(back, "HitScreen");
			//データ引継ぎボタン
			mDataButtonUI = new Common.UI.WidgetUI(back, "DataButton");
			//ホームページボタン
			mHomePageButtonUI = new Common.UI.WidgetUI(back, "HomePageButton");
			//バージョン表記
			mVersionLabelUI = new Common.UI.LabelUI(back, "Version");

			//Front以下
			//招待コード入力
			mInviteCodeInputUI = new Title.InviteCodeInputUI(backBase, "InviteCodeInputUI");
			//地区一覧
			mSelectAreaListUI = new Title.SelectAreaListUI(backBase, "PlayerNameInputUI/Base/SelectAreaList");
			//データ引き継ぎダイアログUI
			mBridgeDialogUI = new Common.UI.BridgeDialogUI(backBase, "BridgeDialogUI", false);
			//Loginチェック
			mCheckLoginUI = new Title.CheckLoginUI(backBase, "CheckLoginUI");
			//同意ダイアログを開く
			mAgreementUI = new Title.AgreementUI(backBase, "AgreementDialogUI");
			//名前入力UI
			mPlayerNameInputUI = new Title.PlayerNameInputUI(backBase, "PlayerNameInputUI");

			//キャッシュ消去ボタン
			mClearCacheUI = new Common.UI.WidgetUI(back, "ClearCacheButton");
			//ヒットブロック
			mHitBlockScreenUI = new Common.UI.WidgetUI(backBase, "HitBlockScreen");
			//ローディングLWF
			mLoadingLWF = new Common.Common_Loading(backBase, "LoadingLWF");

			//Back>Base
			//ゲームスタートボタンUI
			mGameStartUI = new Common.UI.WidgetUI(back, "GameStart");

			//デバッグ用のラベルとボタン
			GameObject debug = back.FindGameObjectWithLog("Debug");
			// The debug labels and buttons are built before their parent is deactivated, so the
			// fields hold valid wrappers and their click handlers can be set below even though
			// they stay hidden.
			mCachingReadyLabelUI = new Common.UI.LabelUI(debug, "CachingReady");
			mCachingEnabledLabelUI = new Common.UI.LabelUI(debug, "CachingEnabled");
			mClearAssetCacheButtonUI = new Common.UI.WidgetUI(debug, "ClearAssetCacheButton");
			mClearSoundCacheButtonUI = new Common.UI.WidgetUI(debug, "ClearSoundCacheButton");
			debug.SetActive(false);
			// The hit screen stays silent until DoStart's task list finishes and gives it the
			// start sound.
			mHitScreenUI.SetClickedSE(IdolButtonType.NONE);
			mHitBlockScreenUI.SetClickedSE(IdolButtonType.NONE);
			// Hidden until DoStart's chain ends; the hit-screen handler hides it again on each tap
			// and the agreement dialog's second callback shows it.
			mGameStartUI.SetActive(false);

			//バージョンセット
			mVersionLabelUI.SetText("Ver.{0}", Common.Settings.GlobalSettings.AppVersion);

			//同期中ボタンを連打禁止にする
			mDataButtonUI.SetCanClickAndLongPressWhenSync(false);
			mHomePageButtonUI.SetCanClickAndLongPressWhenSync(false);
			mClearCacheUI.SetCanClickAndLongPressWhenSync(false);

			//ボタンの押下可否イベントにてボタンの状態取得を付加する
			mDataButtonUI.mCanClick += OnCanClickButton;
			mHomePageButtonUI.mCanClick += OnCanClickButton;
			mClearCacheUI.mCanClick += OnCanClickButton;
			mClearAssetCacheButtonUI.mCanClick += OnCanClickButton;
			// Each of these buttons asks OnCanClickButton before reacting, so they stop working
			// while loading or after the screen has been tapped.
			mClearSoundCacheButtonUI.mCanClick += OnCanClickButton;

			//Fader >> Fade
			GameObject fade = GameObjectUtils.FindWithLog("FadeUIRoot")
				.FindGameObjectWithLog("Fade");
			//キャラ用共通フェーダーオブジェクトをDontDestroyOnLoadに移動させる
			fade.DontDestroyOnLoad();

			//フェーダーマネージャーにゲーム用フェーダーを登録
			FadeManager.SetSystemUIFade(fade);

			//アセットバンドルクリアボタン押下時の挙動設定------------------------------
			//アセットバンドルクリアボタン押下時
			mClearAssetCacheButtonUI.mClicked = () => {
				// The debug buttons clear only one cache each and report it in a plain message
				// box.
				ClearAssetCache(() => {
					MessageBox.MessageBoxManager.OpenOkMessageBox("アセットバンドルのキャッシュのみクリアしました");
				});
			};

			//サウンドクリアボタン押下時-------------------------------------------
			mClearSoundCacheButtonUI.mClicked = () => {
				ClearSoundCache(() => {
					MessageBox.MessageBoxManager.OpenOkMessageBox("サウンドのキャッシュのみクリアしました");
				});
			};

			//地区リスト確定時処理--------------------------------------------------------
			mSelectAreaListUI.mCentered = (index) => {
				// index is used directly into mPlayerAddressList, so the list UI's rows must match
				// it one for one, with the '-' placeholder at index 0.
				mSelectedPlayerAddressMst = mPlayerAddressList[index];
			};

			//確定ボタン押下時
			mSelectAreaListUI.mClickedDecideButtonUI = () => {
				// Shows the chosen area name in the name dialog; the selection itself was already
				// stored when the row was centred.
				mPlayerNameInputUI.SetDisp(mSelectedPlayerAddressMst.Name);
				mSelectAreaListUI.SetActive(false);
			};

			//地区一覧が開いた時
			mPlayerNameInputUI.mClickedSelectAreaButtonUI = () => {
				mSelectAreaListUI.SetActive(true);
			};

			//OKボタンの前提条件を追加する----------------------------------------------------
			//名前入力
			mPlayerNameInputUI.SetPrerequisiteOkButton(() => {
				// Both dialogs' OK buttons are refused while mIsInputLimitButton is set; the OK
				// handlers raise it before any prompt or request and lower it again on the
				// outcomes they handle.
				return !mIsInputLimitButton;
			});

			//招待コード入力ダイアログ
			mInviteCodeInputUI.SetPrerequisiteOkButton(() => {
				return !mIsInputLimitButton;
			});

			mIsInputLimitButton = false;

			//プレイヤー名入力---------------------------------------------------------------
			mPlayerNameInputUI.mClickedOkButtonUI = () => {

				// Set first so a second tap on OK is refused while the checks, the confirmation or
				// the name request are pending.
				mIsInputLimitButton = true;

				//名前が存在するか
				string playerName = mPlayerNameInputUI.Text;
				// Empty or whitespace-only names stop here with SYSTEM_002 and no request is sent.
				if(playerName.IsNullOrWhiteSpace()) {
					mIsInputLimitButton = false;

					MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_002);

					return;
				}
				//選択地区が存在するか
				if(mSelectedPlayerAddressMst.AddressId == -1) {
					// The -1 entry is the '-' placeholder put at the head of the list in
					// ScreenClick, so an untouched area selection is rejected with SYSTEM_001.
					mIsInputLimitButton = false;

					MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_001);

					return;
				}

				//プレイヤー名確認を挟む
				Action onOk = () => {
					//名前の重複チェック
					SendCheckUserName(playerName, () => {
						//プレイヤー名入力ダイアログを閉じる
						mPlayerNameInputUI.Close();
						mIsInputLimitButton = false;
						},
						() => {
							// ERROR_NGWORD replies land here; other non-success codes open the
							// generic RPC error inside SendCheckUserName instead.
							MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_003);
							mIsInputLimitButton = false;
						});
				};
				Action onCancel = () => {
					mIsInputLimitButton = false;
				};
				// The name only reaches the server after the player confirms it in the SYSTEM_020
				// box, which embeds the typed name.
				MessageBox.MessageBoxManager.OpenOkCancelMessageBox(
					LocalSystemDialogTable.FormatWith(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_020, playerName),
					onReleasedCancelButton:onCancel, onReleasedOkButton:onOk);
			};

			//キャッシュ削除ダイアログ----------------------------------------------------
			mClearCacheUI.mClicked = () => {
				Action onOk = () => {
					// Loading is flagged for the whole clear so OnCanClickButton blocks the other
					// buttons until SYSTEM_005 is shown.
					SetIsLoading(true);
					CacheClear(() => {
						MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_005);
						SetIsLoading(false);
					});
				};
				// Cancelling leaves everything as it was; only closing the box via OK runs the
				// clear.
				MessageBox.MessageBoxManager.OpenOkCancelMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_004, onClosedFromOkButton:onOk);
			};

			//データの引き継ぎボタン--------------------------------------------------------------
			mDataButtonUI.mClicked = () => {
				//ダイアログにセットするUUIDを変更してから開く
				mBridgeDialogUI.SetNewUUID (IdolUtils.NewUuid());
				//Login確認の表示
				mCheckLoginUI.Open();
			};

			//ホームページへ移動ボタン
			mHomePageButtonUI.mClicked = IdolUtils.OpenHomePageURL;

			//ヒットボタン押下時------------------------------------------------------------
			mHitScreenUI.mClicked = () => {
				// After the first accepted tap the screen only silences its sound and ignores
				// further taps, since ScreenTouchAction sets mIsScreenTouch.
				if(mIsScreenTouch) {
					mHitScreenUI.SetClickedSE(IdolButtonType.NONE);
					return;
				}
				mGameStartUI.SetActive(false);
				// A server version above the app version blocks play: the player gets only the
				// SYSTEM_012 message and OK opens android_url from the version reply, and because
				// mIsScreenTouch stays unset this repeats on each tap.
				if(!mIsLatestVersion) {
					Action onOk = () => {
						Application.OpenURL(mLatestVersionURL);
					};
					MessageBox.MessageBoxManager.OpenOkMessageBox(mVersionCheckMessage, onReleased:onOk);
					return;
				}
				// No saved UUID means no account on this device, so the agreement dialog comes
				// first; its second callback shows the start button again.
				if(GameSaveDataManager.UUID.IsNullOrWhiteSpace()) {
					mAgreementUI.Open(ScreenTouchAction, () => { mGameStartUI.SetActive(true); });
				} else {
					ScreenTouchAction();
				}
			};
		}//DoAwake ()

		//--------------------------------------------------
		/// <summary>
		/// スクリーンのタッチ時処理
		/// </summary>
		private void ScreenTouchAction() {
			// Set before any prompt so the hit screen and the guarded buttons ignore input while
			// the prompts and the download flow run.
			mIsScreenTouch = true;
			// IsCached is cleared by ClearSoundCache and set when the first download ends, so a
			// device that never downloaded, or whose sound cache was cleared, gets the SYSTEM_011
			// prompt below.
			if(GameSaveDataManager.IsCached) {
				// mIsExistLatestScenarioVoice comes from SendGetVertion; for example a saved voice
				// version 4 against a server sound_version 5 asks whether to fetch the new story
				// voices.
				if(mIsExistLatestScenarioVoice) {
					// The release callbacks record the answer in mIsDownloadVoiceData, which
					// ScreenClick reads to decide whether to queue the voice download group.
					MessageBox.MessageBoxManager.OpenYesNoMessageBox(
						"最新のストーリーのボイスが存在します。\n最新のストーリーのボイスデータのダウンロードも行いますか？\n\n※ストーリーのボイスデータは後でダウンロードすることもできます。",
						onReleasedYesButton:() => { mIsDownloadVoiceData = true; },
						onReleasedNoButton:() => { mIsDownloadVoiceData = false; },
						onClosedFromYesButton:ScreenClick, onClosedFromNoButton:ScreenClick
					);
				} else {
					ScreenClick();
				}
				return;
			}
			// Uncached devices are always asked, with the same answer handling as above.
			MessageBox.MessageBoxManager.OpenYesNoMessageBox(LocalSystemDialogTable.GetMessage(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_011),
				() => { mIsDownloadVoiceData = true; },
				() => { mIsDownloadVoiceData = false; },
				ScreenClick, ScreenClick
			);
		}

		//--------------------------------------------------
		/// <summary>
		/// キャッシュ削除
		/// </summary>
		/// <param name="onCompleted">On completed.</param>
		private static void CacheClear(Action onCompleted = null) {
			// The asset and sound clears run as two tasks, and onCompleted fires after both have
			// reported back.
			var taskList = new SyncTaskList(onCompleted);
			taskList.AddTask(ClearAssetCache);
			taskList.AddTask(ClearSoundCache);
			taskList.Start();
		}//CacheClear ()

		//--------------------------------------------------
		/// <summary>
		/// アセットキャッシュ削除
		/// </summary>
		/// <param name="onCompleted">On completed.</param>
		private static void ClearAssetCache(Action onCompleted = null) {
			// The deletion is deferred until CachingUtils.IsActive is true, so a call made before
			// caching is ready waits instead of being dropped.
			CoroutineUtils.CallWaitForCondition(
				() => CachingUtils.IsActive,
				() => {
					Caching.CleanCache();
					onCompleted.Call();
				});
		}//ClearAssetCache ()

		//--------------------------------------------------
		/// <summary>
		/// サウンドキャッシュ削除
		/// </summary>
		/// <param name="onCompleted">On completed.</param>
		private static void ClearSoundCache(Action onCompleted = null) {
			CoroutineUtils.CallWaitForCondition(
				() => CachingUtils.IsActive,
				() => {
					SoundManager.DeleteCache();
					// Clearing the stored data versions and IsCached makes the next tap treat the
					// device as uncached and prompt for a full download again.
					GameSaveDataManager.CriDataVersion.Clear ();
					GameSaveDataManager.IsCached = false;
					GameSaveDataManager.Save ();
					onCompleted.Call();
				});
		}//ClearSoundCache ()

		//--------------------------------------------------
		/// <summary>
		/// エラー処理
		/// </summary>
		/// <param name="error">Error.</param>
		private void OnError(string error) {
			// Loading is switched off so the buttons work again behind the error box; the caller's
			// onEnded is not run, so the task list that made the request goes no further.
			SetIsLoading(false);
			MessageBox.ErrorMessageBoxManager.Open(MessageBox.ERROR_TYPE.ERROR_NO_HANDLING_RPC);
		}//OnError ()

		//--------------------------------------------------
		/// <summary>
		/// Tipsリストの読み込み
		/// </summary>
		/// <param name="onEnded"></param>
		/// <returns></returns>
		private IEnumerator LoadTipsList(Action onEnded) {
			//テーブルのロード
			string url = Settings.GlobalSettings.DebugEntryPoint + "/?tips=1";
			// DebugEntryPoint is only filled by GetApplyDataCroutine, so this task has to run
			// after it in DoStart.
			using (var www = new WWW(url))
			{
				// Yielding null waits one frame per check, so the coroutine polls the request
				// without blocking the frame.
				while (!www.isDone)
				{
					yield return null;
				}

				if(www.error == null)
				{
					// TipsManager gets the raw response text; onEnded runs only on success.
					TipsManager.Set(www.text);
					onEnded();
				}
				else
				{
					OnError(www.error);
				}
			}
		}//LoadTipsList ()

		//--------------------------------------------------
		/// <summary>
		/// ApplyDataの取得
		/// </summary>
		/// <param name="onEnded"></param>
		/// <returns></returns>
		private IEnumerator GetApplyDataCroutine(Action onEnded) {
			//すでにデータが存在する場合はスキップする
			if(mIsStarted) {
				// mIsStarted is static, so on a later return to the title the endpoints and review
				// flag from the first request are reused and no request is made.
				onEnded();
				yield break;
			}
			string url = Settings.GlobalSettings.GetApplyURL();
			using (var www = new WWW(url))
			{
				while (!www.isDone)
				{
					yield return null;
				}

				if(www.error == null)
				{
					// The reply's three endpoints replace the settings that later requests read,
					// so GameClientProtocol.Init and SoundManager.InitPath have to follow these
					// assignments.
					var data = CJSONDataManager.parseJSONData<JsonApplyData>(www.text);
					Settings.GlobalSettings.DebugEntryPoint = data.entry_point;
					Settings.GlobalSettings.DebugResourcesEntryPoint = data.resources_entry_point;
					Settings.GlobalSettings.DebugCDNEntryPoint = data.cdn_entry_point;
					// is_apply is an int; Convert.ToBoolean maps 0 to false and any other value,
					// such as 1, to true, which marks review mode and makes StartCreateUser skip
					// the invite code dialog.
					PlayerDataManager.IsApplyReview = mIsApplyReview = Convert.ToBoolean(data.is_apply);
					GameClientProtocol.Init();					//APIのクライアントの初期化

					//CDNサーバーが切り替わるのでCDNサーバーのURL切り替え
					SoundManager.InitPath(Settings.GlobalSettings.DebugCDNEntryPoint, "SoundData");

					// Set only on success, so a failed request is made again the next time the
					// title is entered.
					mIsStarted = true;
					onEnded();
				}
				else
				{
					OnError(www.error);
				}
			}
			// Reached after both success and error, but not after the early return above.
			mIsScreenTouch = false;
		}//GetApplyDataCroutine ()

		//--------------------------------------------------
		/// <summary>
		/// 更新時処理
		/// </summary>
		protected override void DoUpdate() {
			// Each frame ticks the loader, API client, loading and sound managers before the
			// loading animation is updated.
			Loader.Update();
			GameClientProtocol.heartbeat ();
			LoadingManager.Update();
			SoundManager.Update();

			if(mLoadingLWF != null) {
				// Example: with LoadingManager.IsLoaded false, mIsLoading false and an API call in
				// flight (IsSync true), the animation shows; once IsLoaded is true it hides
				// whatever the other flags say.
				mLoadingLWF.SetActive(!LoadingManager.IsLoaded && (mIsLoading || GameClientProtocol.IsSync));
			}

			//デバッグキー操作可能化
			Global.DebugKeyDown();
		}//DoUpdate ()

		//--------------------------------------------------
		/// <summary>
		/// 起動時処理
		/// </summary>
		protected override void DoStart() {
			//システムボイスを再生
			SystemVoiceManager.PlayFromLocal(SystemVoiceType.GAME_TITLE);

			//念のための遅延処理の追加
			CoroutineUtils.CallWaitForOneFrame(() => {
				// BootChecker's scene is added one frame later rather than inside DoStart itself.
				BootChecker.LoadAdditiveCheckerUIRoot();
			});

			//音
			SoundManager.PlayBgm(BGMType.TITLE, true);

			// Runs once every task below has finished: the block screen goes, loading is cleared
			// and the hit screen gets its start sound, so taps only take effect from here.
			var taskList = new SyncTaskList(() => {
				mHitBlockScreenUI.SetActive(false);
				SetIsLoading(false);
				mHitScreenUI.SetClickedSE(IdolButtonType.GAME_START);
				mGameStartUI.SetActive(true);
			});
			// mLoadingLWF.Load takes the list's callback and has to finish before its animation is
			// started in the next step.
			taskList.AddTask(mLoadingLWF.Load);
			taskList.AddFunc(() => {
				mLoadingLWF.LabelSmallStart (false);
				SetIsLoading(true);
			});

			//Apiから各値を取得してサーバーに接続
			taskList.AddTask((onEnded) => {
				// Apply data comes before tips and the version check because it sets the entry
				// points and initialises the API client they use.
				StartCoroutine(GetApplyDataCroutine (onEnded));
			});
			taskList.AddTask((onEnded) => {
				StartCoroutine(LoadTipsList (onEnded));
			});

			taskList.AddTask(FadeManager.FadeIn);

			taskList.AddFunc(LoadContent);
			// The version check comes last; when it forces a cache clear, the list only completes
			// after CacheClear ends.
			taskList.AddTask(SendGetVertion);
			taskList.Start ();

		}//DoStart ()

		/// <summary>
		/// デバッグメニューの読み込み（処理なし）
		/// </summary>
		private static void LoadDebugMenuUI() {
		}

		//--------------------------------------------------
		/// <summary>
		/// 有効化時の処理
		/// </summary>
		protected override void DoOnEnable() {
			// Binding again on every enable, including after ScreenClick reactivates this object,
			// points the error box at this scene's ErrorMessageBox.
			MessageBox.ErrorMessageBoxManager.Set(gameObject, "Front/Base/ErrorMessageBox");
			MessageBox.ErrorMessageBoxManager.FirstInit ();
		}//DoOnEnable ()

		//--------------------------------------------------
		/// <summary>
		/// ユーザーデータ作成開始(データ引き継ぎ時)
		/// </summary>
		private void StartCreateUser() {
			//データ引継ぎに進んだ場合もCheckLoginUIが閉じたタイミングでのみ実行する
			mCheckLoginUI.mClosedFromNextButtonUI = () => {
				//OKボタンが押されたらBridgeDialogUIを閉じる
				mBridgeDialogUI.onClose = () => {
					//データ引継ぎの実行
					SendLoginCheck(() => {
						//ゲームスタートの準備
						var taskList = new SyncTaskList(null);
						//ログイン状態のセットを行う
						taskList.AddTask((onEnded) => LoginDataManager.SendLogin(onEnded));
						//プレイヤーのデータを取得する
						taskList.AddTask((onEnded) => PlayerDataManager.SendGetPlayerData(onEnded));
						//ping送信
						taskList.AddTask((onEnded) => GameClientProtocol.SendPing(onEnded));
						//チュートリアル飛ばすか
						taskList.AddTask(CheckSkippingTutorial);
						//フェードアウト
						taskList.AddTask((onEnded) => FadeManager.FadeOut(onEnded));
						//チュートリアル開始処理
						taskList.AddTask((onEnded) => StartTutorialOrHome(onEnded));
						//フェードイン
						taskList.AddTask((onEnded) => FadeManager.FadeIn(onEnded));
						// After a transfer the device logs in with the saved UUID and goes to
						// tutorial or home like a returning player, but without the payment
						// restore used on that path.
						taskList.Start();
					}, () => {
						//失敗したらCheckLoginUI画面を出す
						mCheckLoginUI.Open();
					});
				};
				//新しいUUIDを設定し、ダイアログを開く
				mBridgeDialogUI.SetNewUUID (IdolUtils.NewUuid());
				// Each opening of the transfer dialog gets a fresh UUID, which SendLoginCheck
				// reads back and saves only on success.
				mBridgeDialogUI.Open();
			};
			//CheckLoginUIのログインボタン押下時の設定
			mCheckLoginUI.mClickedLoginButtonUI = () => {
				//ゲームスタートの準備
				var taskList = new SyncTaskList(null);
				// The name dialog is the first task; the list goes on from its callback.
				taskList.AddTask(mPlayerNameInputUI.Open);

				//サーバーが審査中ではないならば招待コード入力UIを開き、
				//審査中ならば「前回起動時のバージョンが審査中だった場合、言語情報が反映されていないためキーが来てしまう」の対策ため招待コードUIを開かない
				if(!mIsApplyReview) {
					// Outside review mode the invite dialog's close event drives the list on, so
					// CreateUser is reached only through its OK handler and the list waits until
					// the dialog closes.
					taskList.AddTask((onEnded) => {
						//招待コード入力ダイアログを開く
						mInviteCodeInputUI.Open();
						mInviteCodeInputUI.mClosed = onEnded;

						mInviteCodeInputUI.mClickedOkButtonUI = () => {
							mIsInputLimitButton = true;
							//招待コードが入力されていればSYSTEM_019を表示する
							Action isEmptyInput = () => {
								// Runs after the user is created: an empty code closes the dialog
								// directly, a filled one shows SYSTEM_019 first and closes it on
								// OK.
								mIsInputLimitButton = false;
								//このままOKしていいか確認
								if(String.IsNullOrEmpty (mInviteCodeInputUI.InviteCode)) {
									//空文字なら入力スキップと捉える
									mInviteCodeInputUI.Close();
								} else {
									MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_019, onReleased:() => mInviteCodeInputUI.Close());
								}
							};
							//データ作成
							CreateUser(isEmptyInput, () => {
								// On failure the invite dialog stays open with the limit lifted,
								// so the player can change the code and press OK again.
								mIsInputLimitButton = false;
								//ユーザー作成でエラー
								//SYSTEM_006 : エラー：エラーが発生しました
								MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_006);
							});
						};
					});
				} else {
					// In review mode the invite step is skipped and CreateUser uses whatever
					// InviteCode holds; the list continues only on success.
					taskList.AddTask((onEnded) => {
						CreateUser(() => { onEnded(); }, () => {
							//ユーザー作成でエラー
							//SYSTEM_006 : エラー：エラーが発生しました
							MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_006);
						});
					});
				}

				// The ping, payment set-up and home transition run only after an account exists on
				// the server.
				taskList.AddTask((onEnded) => GameClientProtocol.SendPing(onEnded));
				taskList.AddTask(InitPayment);
				taskList.AddTask(CheckSkippingTutorial);
				taskList.AddTask((onEnded) => {
					// ToHomeScene starts its own fade chain, and onEnded is called without waiting
					// for it.
					ToHomeScene();
					onEnded.Call();
				});
				taskList.Start();
			};
			// The login check dialog is the entry point; which of the two handlers set above runs
			// depends on the button the player uses.
			mCheckLoginUI.Open();
		}//StartCreateUser ()

		//--------------------------------------------------
		/// <summary>
		/// ホーム画面に移動する
		/// </summary>
		private void ToHomeScene() {
			// Fade out, choose tutorial or home, then fade in, each step waiting for the one
			// before.
			var taskList = new SyncTaskList(null);
			taskList.AddTask((onEnded) => FadeManager.FadeOut(onEnded));
			taskList.AddTask((onEnded) => StartTutorialOrHome(onEnded));
			taskList.AddTask((onEnded) => FadeManager.FadeIn(onEnded));
			taskList.Start();
		}//ToHomeScene ()

		//--------------------------------------------------
		private void CheckSkippingTutorial(Action onCompleted = null) {
			// Continues the task list at once without changing mIsSkippingTutorial.
			onCompleted.Call();
		}

		//--------------------------------------------------
		/// <summary>
		/// チュートリアルまたはホーム画面を開始する
		/// </summary>
		/// <returns>The tutorial or home.</returns>
		private void StartTutorialOrHome(Action onCompleted) {
			// ホーム画面
			bool isTutorialEnd = TutorialManager.IsCompleted(TUTORIAL_FLAG.END);
			// A finished tutorial or a set skip flag sends the player home; otherwise the large
			// loading display is shown before the tutorial scene is loaded.
			if(isTutorialEnd || mIsSkippingTutorial) {
				LevelLoader.LoadHomeUI();
			}
			else {
				//チュートリアル画面
				LoadingManager.SafeActiveLarge();
				LevelLoader.LoadTutorialUI();
			}
			// Called after the load calls return, so the following fade-in does not wait for
			// anything else here.
			onCompleted.Call();
		}//StartTutorialOrHome ()

		//--------------------------------------------------
		/// <summary>
		/// ユーザーの作成
		/// </summary>
		private void CreateUser(Action onCompleted, Action onErrorNotInviterUser) {
			// prefId is the selected area's AddressId cast to uint.
			var name = mPlayerNameInputUI.PlayerName;
			var prefId = (uint)mSelectedPlayerAddressMst.AddressId;
			// A fresh UUID is made per attempt and saved only after the server accepts it, so a
			// failed attempt leaves the stored UUID unchanged.
			var uuid = IdolUtils.NewUuid ();
			LoginDataManager.SendUserCreate(uuid, mInviteCodeInputUI.InviteCode, name, prefId, () => {
				//uuidの保存
				Common.GameSaveDataManager.UUID = uuid;
				Common.GameSaveDataManager.Save();
				onCompleted();
			}, () => {
				onErrorNotInviterUser();
			});
		}//CreateUser ()

		//--------------------------------------------------
		/// <summary>
		/// 名前の重複チェックを送信する
		/// </summary>
		/// <param name="userName">User name.</param>
		/// <param name="onSucceeded">On succeeded.</param>
		/// <param name="onFailed">On failed.</param>
		private void SendCheckUserName(string userName, Action onSucceeded = null, Action onFailed = null) {
			// The reply handler is added to the protocol event before the request goes out:
			// SUCCESS calls onSucceeded, ERROR_NGWORD calls onFailed, and any other code opens the
			// generic RPC error and calls neither.
			GameClientProtocol.recv_check_user_name_r += (param) => {
				switch (param.getResult()) {
				case RESULT_CODE.SUCCESS:
					onSucceeded.Call();
					break;
				case RESULT_CODE.ERROR_NGWORD:
					onFailed.Call();
					break;
				default:
					MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			GameClientProtocol.send_check_user_name (userName);
		}//SendCheckUserName ()

		//--------------------------------------------------
		/// <summary>
		/// LoginCheckの送信
		/// </summary>
		private void SendLoginCheck(Action onSuccess, Action onFailure) {
			// The UUID was set on the bridge dialog before it opened; it becomes the device UUID
			// only if the server confirms it, and both outcomes continue only when their message
			// box is released.
			var uuid = mBridgeDialogUI.NewUUID;
			LoginDataManager.SendLoginCheck(uuid, () => {
				//uuidの保存
				GameSaveDataManager.UUID = uuid;
				GameSaveDataManager.Save();
				MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_007, onReleased:onSuccess);
			}, () => {
				MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_008, onReleased:onFailure);
			});
		}//SendLoginCheck ()

		/// <summary>
		/// セッションの作成
		/// </summary>
		/// <param name="onCompleted">On completed.</param>
		private void SendSessionCreate(Action onCompleted = null) {
			// mIsSendedSessionCreate belongs to this instance, so within one title visit a second
			// call finishes at once without a request.
			if(mIsSendedSessionCreate) {
				onCompleted.Call();
				return;
			}
			// Same stacking subscription as the name check; a non-success reply opens the error
			// box, whose OK goes back to the title, instead of calling onCompleted.
			GameClientProtocol.recv_session_create_r += (param) => {
				var result = param.getResult();
				switch (result) {
				case RESULT_CODE.SUCCESS:
					onCompleted.Call();
					mIsSendedSessionCreate = true;
					break;
				default:
					MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
					break;
				}
			};
			GameClientProtocol.send_session_create ();
		}//SendSessionCreate ()

		//--------------------------------------------------
		/// <summary>
		/// バージョン情報などの取得
		/// </summary>
		/// <param name="onCompleted"></param>
		private void SendGetVertion(Action onCompleted = null) {
			// PlayerDataManager.OnNotifyFunctionFlag is attached here so function-flag
			// notifications are handled from the version request on.
			GameClientProtocol.recv_notify_function_flag_r += PlayerDataManager.OnNotifyFunctionFlag;
			GameClientProtocol.recv_get_version_r += (result) => {
				//現在のバージョン取得
				var currentVersion = new Version(Settings.GlobalSettings.AppVersion);
				//サーバーベースのバージョン参照
				var newVersion = result.android_version;
				// Example: android_version "1.3.0" gives major 1 and minor 3; the string needs at
				// least two dot-separated parts, otherwise indexing element 1 throws.
				var newVersionElements = newVersion.Split (new [] {'.'});
				mLatestMajorVersion = newVersionElements[0].ToInt ();
				mLatestMinorVersion = newVersionElements[1].ToInt ();
				// Compares the versions part by part, so a client newer than the server still counts
				// as latest; only a strictly higher server version blocks play.
				mIsLatestVersion = new Version(newVersion) <= currentVersion;
				mLatestVersionURL = result.android_url;
				mVersionCheckMessage = LocalSystemDialogTable.GetMessage(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_012);
				Settings.GlobalSettings.ResVersion = result.res_version;
				//アップデートしているならキャッシュクリアは強制クリアとする
				mIsCacheClearAbsolute = (Settings.GlobalSettings.AppMajorVersion < mLatestMajorVersion
				                         || Settings.GlobalSettings.AppMinorVersion < mLatestMinorVersion);
				//キャッシュクリアの確認ログ
				var builder = new StringBuilder ();
				builder.AppendLine("[Client]MajorVersion:{0}, MinorVersion:{1}", mLatestMajorVersion, mLatestMinorVersion);
				builder.AppendLine("[Server]MajorVersion:{0}, MinorVersion:{1}", Settings.GlobalSettings.AppMajorVersion, Settings.GlobalSettings.AppMinorVersion);
				builder.AppendLine("キャッシュクリア{0}", mIsCacheClearAbsolute ? "する" : "しない");

				//保存されていいるストーリーボイスのバージョン情報
				int savedScenarioVoiceSoundVersion = Common.GameSaveDataManager.ScenarioVoiceSoundVersion;
				//新しくチェックをかけて、ストーリーボイスのバージョン情報をロード
				mLatestScenarioVoiceSoundVersion = (int)result.sound_version;

				//最新バージョンのストーリーボイスがサーバー上に存在しているか
				mIsExistLatestScenarioVoice = (savedScenarioVoiceSoundVersion < mLatestScenarioVoiceSoundVersion);

				//デバッグの時のみ
				LoadDebugMenuUI();

				//キャッシュクリアの場合、強制キャッシュクリアを開始
				if(mIsCacheClearAbsolute) {
					// Example: app 1.2 against server 1.3 gives minor 2 < 3, so the asset and
					// sound caches are wiped before DoStart's task list can finish.
					CacheClear(onCompleted);
				} else {
					onCompleted.Call();
				}
			};
			// The handlers are attached before sending, so the reply finds them in place.
			GameClientProtocol.send_get_version();
		}//SendGetVertion ()

		//--------------------------------------------------
		/// <summary>
		/// 課金押下復元
		/// </summary>
		/// <param name="onCompleted"></param>
		private void RestorePayment(Action onCompleted = null) {
			//課金初期化
			PaymentManager.Init();
			// Success and Failure each show a message and continue when it is released; any other
			// status continues straight away.
			PaymentManager.Restore((restoreStatus) => {
				switch (restoreStatus) {
				case PaymentManager.RestoreStatus.Success:
					//SYSTEM_009 : 復元が成功した場合
					MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_009, onReleased:onCompleted);
					break;

				case PaymentManager.RestoreStatus.Failure:

					//SYSTEM_010 : 復元が失敗した場合
					MessageBox.MessageBoxManager.OpenOkMessageBox(LOCAL_SYSTEM_DIALOG_ID.SYSTEM_010, onReleased:onCompleted);
					break;

				default:
					//異常な状態の場合も通る
					onCompleted.Call();
					break;
				}
			});
		}//RestorePayment ()

		//--------------------------------------------------
		/// <summary>
		/// 課金初期化
		/// </summary>
		/// <param name="onComplated">On completed.</param>
		private void InitPayment(Action onComplated = null) {
			//課金初期化
			PaymentManager.Init();

			onComplated.Call();
		}//InitPayment ()

		//--------------------------------------------------
		/// <summary>
		/// ロード中かの状態の設定する
		/// </summary>
		/// <param name="isLoading"></param>
		private void SetIsLoading(bool isLoading) {
			// mIsLoading feeds OnCanClickButton and the loading animation in DoUpdate, and the
			// small loading display is switched with it.
			mIsLoading = isLoading;
			LoadingManager.SetIsSmallActive(isLoading);
		}//SetIsLoading ()

		//-----------------------
		/// <summary>
		/// 画面のタッチのクリック
		/// </summary>
		private void ScreenClick() {
			//ストーリーボイスのバージョン情報を更新し、端末に保存する
			GameSaveDataManager.ScenarioVoiceSoundVersion = mLatestScenarioVoiceSoundVersion;
			// The latest voice version is saved before the download starts whether or not the
			// player chose the voices, so the voice prompt is not offered again for this version.
			GameSaveDataManager.SaveScenarioVoiceSoundVersion();

			FadeManager.FadeOut(()=> {
				//Loading画面が出ているのでロード操作をする
				GameObject obj = GameObject.Find("FirstLoadingUIRoot");
				// An old FirstLoadingUIRoot is destroyed first so the lookup after the additive
				// load finds the new one.
				obj.DestroyIfNotNull();
				LevelLoader.LoadAdditive("FirstLoadingUI", () => {
					GameObject rootObj = GameObject.Find("FirstLoadingUIRoot");
					var root = rootObj.GetComponent<FirstLoadingUIRoot>();
					// The title object is inactive during the download and is activated again in
					// Ended.
					gameObject.SetActive(false);
					var stopWatch = new DebugStopWatch();
					stopWatch.Start();
					//ダウンロード終了時の処理
					root.Ended = () => {
						stopWatch.Stop();
						// The measured download time is stored on IdolUtils.
						IdolUtils.FirstLoadingElapsedTime = stopWatch.ElapsedTime;

						FadeManager.FadeIn();
						SetIsLoading(true);
						// IsCached is set only after the downloads end, so a download cut short
						// still counts as uncached on the next tap.
						GameSaveDataManager.IsCached = true;
						GameSaveDataManager.SaveIsCached();
						gameObject.SetActive(true);

						var taskList = new SyncTaskList(null);
						taskList.AddFunc(() => {
							SetIsLoading(true);
						});
						//マスタをロード
						taskList.AddTask(GameMstTableLoader.LoadUseSyncTaskList);
						//端末内のデータをロード
						taskList.AddTask(Common.GameSaveDataManager.Load);

						taskList.AddFunc(() => {
							// Read after GameSaveDataManager.Load so it reflects the loaded save
							// data; it picks the returning-player or new-account path below.
							mIsCreatedUserData = GameSaveDataManager.IsCreatedUserData;
						});

						//端末に保存されているかに関わらず常に初期化を行う
						taskList.AddTask((act) => {
							// The list is rebuilt on every pass with the '-' placeholder
							// (AddressId -1) at index 0 and preselected, so the name dialog starts
							// with no real area chosen.
							mPlayerAddressList = PlayerAddressTable.Items.ToList();
							mPlayerAddressList.InsertFirst(new PlayerAddressMst(-1, "-"));
							mSelectedPlayerAddressMst = mPlayerAddressList[0];
							mPlayerNameInputUI.SetDisp(mSelectedPlayerAddressMst.Name);
							mSelectAreaListUI.Create();
							mSelectAreaListUI.SetActive(false);

							act.Call();
						});

						taskList.AddTask((act) => {
							// The rest of the game flow lives in this callback, which runs only
							// after the session request succeeds.
							SendSessionCreate(()=>{
								SetIsLoading(false);

								// A device that already created a user logs in, fetches its data,
								// pings, restores purchases and goes to tutorial or home;
								// otherwise the screen fades in and StartCreateUser opens the
								// login check dialog.
								if(mIsCreatedUserData) {
									//ゲームスタートの準備
									var taskList2 = new SyncTaskList(null);
									//ログイン状態のセットを行う
									taskList2.AddTask((onEnded) => LoginDataManager.SendLogin(onEnded));
									//プレイヤーのデータを取得する
									taskList2.AddTask((onEnded) => PlayerDataManager.SendGetPlayerData(onEnded));
									//ping送信
									taskList2.AddTask((onEnded) => GameClientProtocol.SendPing(onEnded));
									//課金復元
									taskList2.AddTask(RestorePayment);
									//チュートリアル飛ばすか
									taskList2.AddTask(CheckSkippingTutorial);
									//フェードアウト
									taskList2.AddTask((onEnded) => FadeManager.FadeOut(onEnded));
									//チュートリアル開始処理
									taskList2.AddTask((onEnded) => StartTutorialOrHome(onEnded));
									//フェードイン
									taskList2.AddTask((onEnded) => FadeManager.FadeIn(onEnded));
									taskList2.Start();
								} else {
									FadeManager.FadeIn(() => {
										StartCreateUser();
									});
								}
								});
							// The outer list is told to continue as soon as the request is sent;
							// the flow goes on from the session callback.
							act.Call();
						});

						taskList.Start();

					};
					// The base data group is always queued; the voice group only when the player
					// answered yes to the voice prompt.
					root.AddDownloadGroup(FirstLoadingUIRoot.FIRST_LOADING_DATA_GROUP_STRING);
					//ボイスデータをダウンロードする場合のみ
					if(mIsDownloadVoiceData) {
						root.AddDownloadGroup(FirstLoadingUIRoot.FIRST_LOADING_DATA_TYPE_STRING);
					}
					root.DownloadStart();
					root.SetEstimateTimeUIActive(true);
				});
			});
		}//ScreenClick ()

		//--------------------------------------------------
		/// <summary>
		/// 必要最低限のApplyの情報について
		/// </summary>
		public class JsonApplyData {
			/// <summary>
			/// Filled by CJSONDataManager.parseJSONData in GetApplyDataCroutine, which copies the
			/// three entry points into the settings and turns is_apply into the review flag.
			/// </summary>
			public string			entry_point;
			public string 			resources_entry_point;
			/// <summary>
			/// An int rather than a bool; zero means not in review.
			/// </summary>
			public int				is_apply = 0;
			public string			cdn_entry_point;
		}//JsonApplyData
	}//TitleUIRoot
}//namespace
