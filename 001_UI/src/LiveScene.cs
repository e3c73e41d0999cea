/*
 * Runs one live performance scene from loading to result. Awake builds a five-state machine (load,
 * game, pause, result, end) and trims the static mode settings, and Start enters the load state.
 * The load state's begin queues a chain of asynchronous init steps: master data, score, deck and
 * skills, life, stage, audience, avatars, camera, appeal effects and the rhythm game. While the
 * game state runs, LateUpdate turns the BGM cue position into one animation time and pushes it to
 * the rhythm game, avatars, appeal timers, camera and stage light so they stay in step.
 * Rhythm-game state events and pause-menu callbacks switch states. The result state builds a
 * result record, passes it to the static mLoadedResult hook and loads the result UI scene.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Common;
using SydeRel;
using LordaNia;
using UI;
using UI.LiveGame;
using Live;
using Live.Camera;

/// <summary>
/// ライブシーン管理
/// </summary>
[Serializable]
public class LiveScene : Common.CachableMonoBehaviour
{
	// ---- 定数 ----
	/// <summary>メインアニメーション名(キャラ)</summary>
	const string CHARA_MAIN_ANIMATION_NAME = "main_anim";
	/// <summary>アピールアニメーション名(キャラ)</summary>
	const string CHARA_APPEAL_ANIMATION_NAME = "appeal_anim";
	/// <summary>メインアニメーション名(カメラ)</summary>
	public const string CAMERA_MAIN_ANIMATION_NAME = "main_anim";
	/// <summary>アピールアニメーション名(カメラ)</summary>
	const string CAMERA_APPEAL_ANIMATION_NAME = "appeal_anim";
	/// <summary>メインアニメーション名(ライト)</summary>
	const string LIGHT_MAIN_ANIMATION_NAME = "light_anim";

	/// <summary>アピール待機演出パスデータ</summary>
	const string APPEAL_LOOP_OBJECT_PATH = "Live2DRoot/EffectRoot/AppealLoopLwf";
	/// <summary>アピール演出パスデータ</summary>
	const string APPEAL_FINAL_OBJECT_PATH = "Live2DRoot/EffectRoot/AppealFinalLwf";

	/// <summary>歓声SEの名前</summary>
	const string LIVE_SHOUT_SE_NAME = "live_shout_se";
	
	/// <summary>仮のランクとして使用するランク</summary>
	const int LIVE_DEFAULT_RANK = 3;

	/// <summary> MultiTargetCamera 用StageのLiveCharaRoom部分のパーツ </summary>
	const string SCREEN_CHARA_PARTS_NAME = "parts_screen_chara";
	/// <summary> MultiTargetCamera 用StageのLiveVisualizer部分のパーツ </summary>
	const string SCREEN_VISUALIZER_PARTS_NAME = "parts_screen_visualizer";

	/// <summary>ライブモード</summary>
	public enum LIVE_MODE : int
	{
		/// <summary>
		/// With NON, DeleteOtherModeData sets both the story and arcade settings to null and
		/// InitEachMode returns without touching IsLiveOnly; OnDestroy's RegenerateModeData
		/// recreates both objects afterwards.
		/// </summary>
		NON = 0,
		STORY = 1,
		ARCADE = 2,
		SIZE_OF = 3,
	}

	/// <summary>ライブシーン管理状態タイプ</summary>
	public enum STATE_TYPE : int
	{
		/// <summary>
		/// LOAD is entered from Start. Its begin starts the whole asynchronous setup chain, and its
		/// end (run when the rhythm game reports PLAY_START_WAIT and the scene switches to GAME)
		/// removes the loading overlay path and starts playback through PlayModels.
		/// </summary>
		LOAD = 0,	//!< 読込
		GAME = 1,	//!< ゲームメイン
		PAUSE = 2,	//!< ポーズ
		RESULT = 3,	//!< リザルト
		END = 4,	//!< ゲーム終了
		
		/// <summary>
		/// Not a state: Awake passes it to CStateManager as the number of state slots, so any new
		/// state must be added above it.
		/// </summary>
		SIZE_OF = 5,
	}

	// ---- フィールド変数 ----

	// ライブデータ.
	public class LiveResultData
	{
		/// <summary>
		/// Built only by CreateLiveResultData and passed to mLoadedResult; ComboNum is the maximum
		/// combo and ScoreNum is the current score plus the combo bonus.
		/// </summary>
		public uint ComboNum;
		public uint ScoreNum;
		public LordaNia.ScoreData[] Scores;
		public LordaNia.SkillData[] UseSkills;
		public LordaNia.UseItemData[] UseItems;
		/// <summary>
		/// 1 when an appeal was started during the live (mIsSpecialAppeal), otherwise 0.
		/// </summary>
		public byte IsSpecial;
		/// <summary>
		/// Copied from RandomTable.Index at the moment the result record is built.
		/// </summary>
		public uint AfterRandomIndex;
		public LIVE_CLEAR_RANK LivesClearRank;
	}

	/// <summary>
	/// Static shared settings written by other scenes before the Live scene loads and read here
	/// throughout loading and play.
	/// </summary>
	public class LiveCommonSettings
	{
		public LIVE_MODE LiveMode;
		/// <summary>
		/// Defined as "not arcade", so a LiveMode of NON also counts as story for capture and
		/// scene-return calls.
		/// </summary>
		public bool IsStoryMode{ get{ return !IsArcadeMode; } }
		public bool IsArcadeMode{ get{ return LiveMode == LIVE_MODE.ARCADE; } }
		
		/// <summary>
		/// Default -1 means unset. InitFindMasterData looks the music up with it and InitMusicScore
		/// builds the score path from it, so it must be set before the scene loads.
		/// </summary>
		public int UniqMusicID = -1;
		/// <summary>
		/// Index i of this array is bound to the button named ItemUse_{i:00} in InitItemEffect; the
		/// result and end states reset it to an empty array so a later live does not inherit it.
		/// </summary>
		public int[] UsableItemIdList = new int[0];
		/// <summary>
		/// Forced false for story and true for arcade by InitEachMode, and true in captcha debug
		/// mode. When true the pause button is hidden, miss damage is zeroed, PlayModels starts the
		/// BGM itself, and the game state watches for the song stopping.
		/// </summary>
		public bool IsLiveOnly;
		/// <summary>
		/// Capture starts in PlayModels only when this is set and no tutorial is running.
		/// </summary>
		public bool IsCapturing;

		/// <summary>
		/// The item id list is passed as the array object itself, so string.Format prints its type
		/// name rather than its contents.
		/// </summary>
		public override string ToString()
		{
			return string.Format("3D演出部分のみ:{0}, 楽曲ID:{1}, 使用可能アイテムIDリスト:{2}, 録画を行うか:{3}",
			                     IsLiveOnly, UniqMusicID, UsableItemIdList, IsCapturing);
		}
	}
	
	/// <summary>
	/// Story-only settings. The -1 defaults mean "not chosen": a negative SelectDeckID skips deck
	/// loading and avatar setup from a deck, and GetAccentCostume and GetCostumeAll treat any id of
	/// 0 or less as no deck.
	/// </summary>
	public class LiveStoryModeSettings
	{
		public int LiveUniqID = -1;
		public int SelectDeckID = -1;
		
		public int SupportAccentCostumeId = -1;
		/// <summary>
		/// InitSupportUserData skips the support member when this costume's CostumeId is 0 or less,
		/// even if a support user id is set.
		/// </summary>
		public CostumeData SupportCostumeData = new CostumeData();
		
		/// <summary>
		/// A negative value means no support member; InitSupportUserData then returns at once.
		/// </summary>
		public int SupportUserId = -1;
		/// <summary>
		/// Only FRIEND makes the support member's accent skill apply; the support costume's burst
		/// skill and appeal are added whatever this status is.
		/// </summary>
		public FRIEND_STATUS SupportFriendStatus = FRIEND_STATUS.NONE;
		
		public override string ToString()
		{
			return string.Format("ライブユニークID:{0}, 選択デッキID:{1}, サポートキャラのコスチュームID:{2}, サポートキャラのユーザーID:{3}, サポートキャラのコスチュームデータ:{4}, サポートキャラクタのフレンド状態:{5}, ",
			                     LiveUniqID, SelectDeckID, SupportAccentCostumeId, SupportCostumeData.ToString(), SupportUserId, SupportFriendStatus);
		}
	}
	
	/// <summary>
	/// Arcade-only settings. DeleteOtherModeData sets this to null in story mode, so readers
	/// outside arcade paths must check for null first.
	/// </summary>
	public class LiveArcadeModeSettings
	{
		public bool DisableAppeal;
		/// <summary>
		/// Slot 2 is the center position everywhere in this class (mAvatar[2], mAvatarParam[2]), so
		/// this is the center character's id.
		/// </summary>
		public int CenterCharId{ get{ return AvatarParams[2].CharaID; } }
		/// <summary>
		/// Four slots, one per position; InitCharaData_Arcade hands this same array to mAvatarParam
		/// rather than copying it.
		/// </summary>
		public Avatar.CharaAvatarParam[] AvatarParams = new Avatar.CharaAvatarParam[4];
		/// <summary>
		/// Empty means no stage chosen; InitBeforeArcadeTop then picks the stage with the lowest
		/// ReleaseRank.
		/// </summary>
		public string StageID = string.Empty;
		/// <summary>
		/// Used by GetCharaRank in arcade mode; the rank selects the body, face and camera motion
		/// files, e.g. rank 3 gives "chara_motion_03_…".
		/// </summary>
		public int DanceRank = LIVE_DEFAULT_RANK;
		/// <summary>
		/// Gates the monitor-set camera list in InitChangeCameraData.
		/// </summary>
		public bool EnableMonitorSet = true;
		/// <summary>
		/// When false in arcade, item buttons use the ARCADE_ITEM_BTN press sound instead of
		/// ITEM_USE.
		/// </summary>
		public bool IsDispMonitorSet = true;
	}
	
	/// <summary>楽曲全体のステータス</summary>
	public class TotalStatus
	{
		/// <summary>
		/// Summed in InitStatus from deck costumes, accent skills and the support costume; together
		/// with ExpPowerTotal it feeds LiveCalcs.ScoreLimit in story mode.
		/// </summary>
		public int AppealPointTotal;
		/// <summary>
		/// Stored already divided by 3 (integer division) in InitStatus.
		/// </summary>
		public int ExpPowerTotal;
		/// <summary>
		/// Group cohesion; in story mode this becomes the maximum life passed to InitLife.
		/// </summary>
		public int CohesionTotal;
	}

	/// <summary>
	/// Filled by InitSupportUserData. A null AccentCostume means there is no support member, and
	/// IsFriend decides whether its accent skill is registered.
	/// </summary>
	public class SupportUserData
	{
		public int UserId;
		public bool IsFriend;
		public CostumeDataWithMst AccentCostume;
	}

	/// <summary>リザルトデータ読み込み時の処理.</summary>
	public static System.Action<LiveResultData, Action> mLoadedResult;

	/// <summary>リザルトシーン読み込み、スキップ機能を使用する場合にセット.</summary>
	public static System.Action<Action> OnLoadEnd;

	/// <summary>リザルト以降のシーン終了.</summary>
	public static System.Action OnEndScene;
	
	/// <summary>ライブシーン管理状態</summary>
	private CStateManager<LiveScene> mSceneState;

	/// <summary>音楽モーションのあるフォルダへのパス</summary>
	private string mMusicMotionPath;
	
	/// <summary>モーションアニメーションの現在時間</summary>
	private float mAnimTime;
	
	/// <summary>ライブ開始からの経過</summary>
	private float mLiveStartTime;
	
	/// <summary>アピール開始</summary>
	private float mAppealStartTime;
	
	/// <summary>カメラ管理</summary>
	private LiveCamera mCameraCtrl;
	
	/// <summary>ステージ(メイン)</summary>
	private GameObject mMainStage;
	
	/// <summary>アピールステージ</summary>
	private GameObject mAppealStage;
	
	/// <summary>観客席の位置</summary>
	private GameObject mAudiencePosObj;
	
	/// <summary>ライトアニメーション</summary>
	private Animation mLightAnim;
	
	/// <summary>楽曲情報</summary>
	private LiveMst mLiveData;
	
	/// <summary>楽曲情報</summary>
	private MusicMst mMusicMstData;
	
	/// <summary>キューシート名</summary>
	private string mCueSheetName;
	
	/// <summary>楽曲名</summary>
	private string mCueName;

	/// <summary>ステータス</summary>
	private TotalStatus mTotalStatus = new TotalStatus();
	
	/// <summary>楽曲ランク情報</summary>
	private MusicRankMst mMusicRankData;
	
	/// <summary>装備デッキデータ</summary>
	private DeckData mDeckData;
	
	/// <summary>サポートキャラクタデータ</summary>
	private SupportUserData mSupportUserData = new SupportUserData();

	/// <summary>キャラクタデータリスト</summary>
	private CharacterData[] mCharaDataList;
	
	/// <summary>キャラクタアバターパラメータ</summary>
	private Avatar.CharaAvatarParam[] mAvatarParam = new Avatar.CharaAvatarParam[4];

	/// <summary>キャラクタアバター</summary>
	private Avatar.CharaAvatar[] mAvatar = new Avatar.CharaAvatar[4];
	
	/// <summary>リズムゲーム譜面データ</summary>
	private UI.RhythmGame.RhythmGameMusicData mRhythmGameMusicData;

	/// <summary>ライブゲーム管理</summary>
	private LiveGameManager mLiveGameMgr;

	/// <summary>ライブスキル管理</summary>
	private LiveSkillManager mSkillMgr;

	/// <summary>アクセントスキルコスチュームリスト</summary>
	private List<CostumeDataWithMst> mAccentSkillCostumes = new List<CostumeDataWithMst>();

	/// <summary>バーストスキルコスチュームリスト</summary>
	private List<CostumeDataWithMst> mBurstSkillCostumes = new List<CostumeDataWithMst>();

	/// <summary>使用バーストスキルリスト</summary>
	private List<SkillData> mUseBurstSkills = new List<SkillData>();
	
	/// <summary>使用アイテムIDリスト</summary>
	private List<UseItemData> mUseItemIdList = new List<UseItemData>();

	/// <summary>ライブ上レベルルート</summary>
	private GameObject mLiveObjRoot;
	
	/// <summary>ライブUIルート</summary>
	private GameObject mLiveGameUIRoot;

	/// <summary>ライブボタンUIルート</summary>
	private GameObject mLiveButtonUIRoot;

	/// <summary>ライブ共通リザルトUIルート</summary>
	private GameObject mLiveCommonResultUIRoot;
	
	/// <summary>ポーズルート</summary>
	private GameObject mLivePauseUIRoot;

	/// <summary>ポーズボタン</summary>
	private GameObject mPauseButton;

	/// <summary>ポーズを無効にするかどうか</summary>
	private bool mIsPauseDisable;

	/// <summary>ポーズしているかどうか</summary>
	private bool mIsPause;
	
	/// <summary>フェードスクリーン</summary>
	private FadeAnimBehaviour mFadeScreen;
	
	/// <summary>エフェクト管理</summary>
	private Live.LiveEffectController mEffectCtrl;
	
	/// <summary>アピールアニメーション</summary>
	private LWFBase mAppealLoopLwf;
	
	/// <summary>アピールフィニッシュエフェクト</summary>
	private LWFBase mAppealFinalLwf;
	
	/// <summary>アピールデータ</summary>
	private LiveAppealMst mAppealData;
	
	/// <summary>ライブゲームカウントダウン用のアクション</summary>
	private Action mPlayGameReadyCount;
	
	/// <summary>リズムゲームのリザルト</summary>
	private UI.RhythmGame.RhythmGameResult mRhythmGameResult;
	
	/// <summary>写真OFFカメラ</summary>
	private GameObject mPictOffCamera;
	
	/// <summary>写真ONカメラ</summary>
	private GameObject mPictOnCamera;
	
	/// <summary>マルチレンダーターゲットカメラ</summary>
	private MultiRenderTargetCamera mMultiRenderTargetCamera;

	/// <summary> ライブがアピールか </summary>
	private bool mIsSpecialAppeal;
	
	/// <summary>アピール演出フラグ</summary>
	private bool mIsAppealFinalEffectEcex;

	/// <summary>アピール終了処理実行フラグ</summary>
	private bool mIsAppealEndEcex;

	/// <summary>アーケードUIルート</summary>
	private LiveArcadeUIRoot mLiveArcadeUI;

	/// <summary>現在のモニター設定</summary>
	private MonitorSetBase mCurrentMonitorSet;

	/// <summary>モニターセットリスト</summary>
	private List<MonitorSetBase> mMonitorSetList;

	/// <summary>モニターセットリストの現在のインデックス</summary>
	private int mMonitorSetIndex;
	
	/// <summary>LWFエフェクト管理</summary>
	private PictureLwfEffectManager mPictureLwfMgr;
	
	/// <summary>写真演出コントローラ</summary>
	private PictureController mPictureCtrl;
	
	/// <summary>写真モニターのフェード中かどうか</summary>
	private bool mIsPictureFadeAction;

	/// <summary>楽曲が始まっているか</summary>
	private bool mIsPlay;
	
	/// <summary>LiveGame終了フラグ</summary>
	private bool mIsLiveGameEnded;

	/// <summary>写真データリスト</summary>
	private readonly List<PictureDataWithMst> mPictureDatas = new List<PictureDataWithMst>();

	/// <summary>写真モニター表示用にDictionaryでセットしておいた写真テクスチャ</summary>
	private Dictionary<string, Texture> mPictureTexDict = new Dictionary<string, Texture>();
	
	// ---- フィールド変数 ----
	
	/// <summary>モード共通の設定</summary>
	public static LiveCommonSettings CommonSettings = new LiveCommonSettings();
	/// <summary>ストーリーモードの設定</summary>
	public static LiveStoryModeSettings StoryModeSettings = new LiveStoryModeSettings();
	/// <summary>アーケードモードの設定</summary>
	public static LiveArcadeModeSettings ArcadeModeSettings = new LiveArcadeModeSettings();
	
	/// <summary>ライブがイベントか</summary>
	private static bool mIsEventLive;
	
	// ---- 定数変数 ----

	/// <summary>楽曲モーションディレクトリ</summary>
	private static readonly string MUSIC_ROOT_DIR = "3D/Motions/Live/";
	
	/// <summary>アピールモーションディレクトリ</summary>
	private static readonly string APPEAL_ROOT_DIR = "3D/Motions/Appeal/";
	
	/// <summary>ステージディレクトリ</summary>
	private static readonly string STAGE_ROOT_DIR = "3D/Models/Stages/";

	/// <summary>アピールステージディレクトリ</summary>
	private static readonly string APPEAL_STAGE_ROOT_DIR = "3D/Models/AppealStages/";
	
	/// <summary>ライティングによる軽減機能が無効であるか</summary>
	private static bool IsDisableLightEffect
	{
		get
		{
			// True when the debug switch turns post effects off or the player has disabled the
			// light effect option; InitCamera then turns off the post effect on the multi render
			// target camera.
			return DebugMenu_DebugCommand.IsDisablePostEffect || !OptionSaveDataManager.IsEnableLightEffect;
		}
	}
	
	// ---- MonoBehaviour ----
	
	/// <summary>初期化処理.</summary>
	private void Awake()
	{
		//ライブ用のタッチインプットに変更
		Common.TouchInput.TouchInputManager.Init();

		// Both picture cameras are found by scene name. SetMonitorIndex later swaps between them
		// when fading between the 3D view and a full-screen 2D picture.
		mPictOffCamera = SydeRel.GameObjectUtils.FindWithLog("Camera3DPictureOff");
		mPictOnCamera  = SydeRel.GameObjectUtils.FindWithLog("Camera3DPictureOn");

		// The picture-on camera starts hidden, so the scene opens on the normal 3D camera.
		mPictOnCamera.SetActive(false);
		// Taken from the picture-off camera; InitCamera uses it to disable post effects.
		mMultiRenderTargetCamera = mPictOffCamera.GetComponent<MultiRenderTargetCamera>();
		// The screen starts fully faded out and stays that way until PlayModels fades in after
		// loading.
		FadeManager.CompleteFadeOut();

		// ライブシーン管理の初期化
		mSceneState = new CStateManager<LiveScene>(this, (int)STATE_TYPE.SIZE_OF);
		// Each state object is registered under its STATE_TYPE index, which SetState and GetState
		// cast back and forth.
		mSceneState.add((int)STATE_TYPE.LOAD, new LiveScene_Load());
		mSceneState.add((int)STATE_TYPE.GAME, new LiveScene_Game());
		mSceneState.add((int)STATE_TYPE.PAUSE, new LiveScene_Pause());
		mSceneState.add((int)STATE_TYPE.RESULT, new LiveScene_Result());
		mSceneState.add((int)STATE_TYPE.END, new LiveScene_End());

		// モード別の初期化処理
		debug_InitEachModeBefore();
		// Must run before any loading step reads the mode settings, because it sets the other
		// mode's settings object to null and fixes IsLiveOnly for the chosen mode.
		InitEachMode();
		debug_InitEachModeAftor();

		// Captcha申請で、一緒に演出確認できるようにする機能
		if (DebugMenu_DebugCommand.IsEnableCaptchaMode)
		{
			// Set after InitEachMode so it overrides the story mode's false value.
			CommonSettings.IsLiveOnly = true;
		}

		string infoString = CommonSettings.ToString();
		
		switch (CommonSettings.LiveMode)
		{
		case LIVE_MODE.STORY:
			infoString += ", " + StoryModeSettings.ToString();
			break;
		case LIVE_MODE.ARCADE:
			infoString += ", " + ArcadeModeSettings.ToString();
			break;
		}
	}

	/// <summary>モード別の初期化処理前に行いたい初期化</summary>
	void debug_InitEachModeBefore()
	{
	}
	/// <summary>モード別の初期化処理後に行いたい初期化</summary>	
	void debug_InitEachModeAftor()
	{
	}
	
	/// <summary>初期化.</summary>
	private void Start()
	{
		// Entering LOAD here, after Awake has built the states and trimmed the settings, starts
		// the load chain.
		SetState(STATE_TYPE.LOAD);
	}
	
	/// <summary>更新.</summary>
	private void Update()
	{
		// Drives the current state's update; only GAME's update does work, checking for the end of
		// a live-only song.
		mSceneState.update();

		if (mLiveGameMgr != null && IsTutorial())
		{
			// Reapplied every frame so game over stays off for the whole tutorial once the game
			// manager exists.
			mLiveGameMgr.SetDisableGameover(true);
		}
	}

	/// <summary>後更新.</summary>
	private void LateUpdate()
	{
		// Animation syncing runs only in GAME, so while paused the models, camera and light keep
		// whatever time they last received.
		if (this.GetState() != STATE_TYPE.GAME)
		{
			return;
		}
		// Null until InitFindMasterData has run, which can be after the state first becomes GAME
		// only if loading has not reached it yet.
		if (mMusicMstData == null)
		{
			return;
		}

		// 楽曲ファイルの時間取得
		long cueTime = SoundManager.GetTime(mCueName);
		// The cue time is in milliseconds; here it becomes seconds of BGM playback.
		float time = cueTime / 1000.0f;
		// The lead-in before the BGM starts, in seconds. It is added to the cue time so animations
		// count from the start of the live rather than the start of the music.
		float sec = mMusicMstData.BeforePlayWaitTime / 1000.0f;

		// 再生経過時間の取得
		long playTime = 0;
		// Example: lead-in 3000 ms and cue at 10000 ms gives time 10, sec 3, mAnimTime 13 and
		// playTime 10000. Without BGM (the lead-in), the clock falls back to Time.time since
		// PlayModels; 1.5 s in with a 3 s lead-in gives playTime -1500, so the rhythm game sees
		// negative time until the song starts.
		if (SoundManager.IsPlayingBgm)
		{
			mAnimTime = time + sec;
			playTime = cueTime;
		}
		else
		{
			mAnimTime = Time.time - mLiveStartTime;
			playTime = (long)(((mAnimTime - sec) * 1000.0f));
		}

		// The rhythm game gets milliseconds, avatars and appeal timers get BGM seconds without the
		// lead-in, and the camera gets the lead-in so it can line up with the appeal clock.
		LateUpdate_LiveGame(playTime);
		LateUpdate_Avatar(time);
		LateUpdate_Appeal(time);
		LateUpdate_CameraAnimation(sec);
		LateUpdate_LightAnimation();
		
		Debug_LateUpdate();
	}
	
	/// <summary>ライブゲームの後更新</summary>
	private void LateUpdate_LiveGame(long updateTime)
	{
		// Null until InitLiveGame, the last step of loading.
		if (mLiveGameMgr == null)
		{
			return;
		}
		mLiveGameMgr.UpdateTime(updateTime);
		mLiveGameMgr.UpdateSelf();
	}
	
	/// <summary>アバターの後更新</summary>
	private void LateUpdate_Avatar(float bgmTimeSec)
	{
		// The array index is cast to POSITION_TYPE, so the avatar array order must match that
		// enum's order.
		for (int i = 0; i < mAvatar.Length; ++i)
		{
			Avatar.CharaAvatar avatar = mAvatar[i];
			
			if (avatar == null)
			{
				continue;
			}
			
			POSITION_TYPE posType = (POSITION_TYPE)i;
			
			float time = mAnimTime;
			
			// During an appeal the center avatar plays its appeal clip, so its time is measured
			// from mAppealStartTime on the BGM clock; a value of 0 is the "no appeal" marker that
			// AppealEnd restores.
			if (posType == POSITION_TYPE.CENTER)
			{
				if (mAppealStartTime != 0)
				{
					time = bgmTimeSec - mAppealStartTime;
				}
			}
			
			// Every other avatar, and the center outside an appeal, follows mAnimTime, which
			// includes the lead-in.
			CharaMotionCorrect(avatar, time);
		}
	}
	
	/// <summary>
	/// Fires the appeal's final effect and then its end, each at most once, at times taken from the
	/// appeal master data in milliseconds.
	/// </summary>
	private void LateUpdate_Appeal(float bgmTimeSec)
	{
		// Only AppealStart sets this flag, and only after its fade-out has finished.
		if (!mIsSpecialAppeal)
		{
			return;
		}
		
		float time = bgmTimeSec - mAppealStartTime;
		
		if (!mIsAppealFinalEffectEcex)
		{
			// Example: LwfPlayTime 4000 and AppealTime 8000 give the final effect 4 s and the
			// appeal end 8 s after mAppealStartTime on the BGM clock.
			if (time >= mAppealData.LwfPlayTime / 1000.0f)
			{
				mIsAppealFinalEffectEcex = true;
				AppealFinalEffect();
			}
		}
		
		// The two flags make each step run once even though this is checked every frame; once both
		// are set, nothing further happens for the rest of the live.
		if (!mIsAppealEndEcex)
		{
			if (time >= mAppealData.AppealTime / 1000.0f)
			{
				mIsAppealEndEcex = true;
				AppealEnd();
			}
		}
	}

	/// <summary>カメラアニメーションの後更新</summary>
	private void LateUpdate_CameraAnimation(float beforePlayWaitTime)
	{
		if (mCameraCtrl == null)
		{
			return;
		}
		
		// カメラがアサインされていなければなにもしない
		if (mCameraCtrl.Controller == null)
		{
			// The controller is assigned during InitCamera, so until then there is nothing to
			// drive.
			return;
		}
		
		// 再生経過時間の取得
		float time = mAnimTime;
		
		// アピールの場合
		if (mAppealStartTime != 0)
		{
			// Subtracting both values puts the camera on the same clock as the center avatar: cue
			// 30 s with a 3 s lead-in gives mAnimTime 33, and with an appeal start of 20 the
			// camera time is 33 − 20 − 3 = 10.
			time -= mAppealStartTime;
			time -= beforePlayWaitTime;
		}
		
		// カメラのアニメーション時間を更新
		mCameraCtrl.Controller.SetAnimationTime(time);
	}

	/// <summary>ライトアニメーションの後更新</summary>
	private void LateUpdate_LightAnimation()
	{
		// ライトアニメーションが設定されていない場合はなにもしない
		if (mLightAnim == null)
		{
			// mLightAnim stays null when the stage master has no light animation enabled.
			return;
		}
		
		// ライトアニメーションが再生中でない場合はなにもしない
		if (!mLightAnim.isPlaying)
		{
			// The clip is played once, not looped, so after it finishes the time is no longer
			// pushed.
			return;
		}
		
		// ライトクリップを取得する
		AnimationState state = mLightAnim[LIGHT_MAIN_ANIMATION_NAME];
		
		// ライトクリップが取得できなかった場合はなにもしない
		if (state == null)
		{
			// Null when the light clip failed to load, because InitStage adds the clip only if
			// loading returned one.
			return;
		}
		
		// モーションアニメーションの再生経過時間にシンクロさせる
		state.time = mAnimTime;
	}
	
	private void Debug_LateUpdate()
	{
	}

	/// <summary>終了処理.</summary>
	private void OnDestroy()
	{
		//ポーズ解除して通常速度
		PauseProcess(false);

		//SEが鳴りっぱなしになることがあるので止める
		SoundManager.StopAllSe();

		//モードデータを再生成してエラー防止
		RegenerateModeData();
	}
	
	// ---- public メソッド ----
	
	/// <summary>ステートの切替</summary>
	void SetState(STATE_TYPE state)
	{
		// All state changes in this class go through this helper with the STATE_TYPE cast to the
		// manager's int index.
		mSceneState.setState((int)state);
	}
	
	/// <summary>ステートの取得</summary>
	STATE_TYPE GetState()
	{
		return (STATE_TYPE)mSceneState.getState();
	}
	
	/// <summary>ポーズ処理</summary>
	private void PauseProcess(bool flag, bool isTimeScaleChange = true)
	{
		// Shared by the pause state, rhythm-game events, retire and OnDestroy; flag true pauses,
		// false resumes.
		mIsPause = flag;
		
		// The long SE cue is stopped on every call, both pausing and resuming.
		SoundManager.StopAllSeAtCueName("se_live_long_A");
		
		//BGM 再開 停止
		SoundManager.PauseBgm(flag);
		
		// Rhythm-game PLAY and GAMEOVER events pass false, so a game over pauses BGM and input
		// without freezing time.
		if (isTimeScaleChange)
		{
			//タイムスケール変更 0.0f 1.0f
			TimeManager.TimeScale = flag ? 0.0f : 1.0f;
		}
		
		if (!flag)
		{
			// Resuming always restores normal speed, even when isTimeScaleChange is false.
			TimeManager.TimeScale = 1.0f;
		}

		//デフォルトのフレームワークで用意されているTweenを使って実現
		iTween.Defaults.useRealTime = flag;
		
		if (flag)
		{
			// Capture stops on pause; nothing in this method starts it again on resume.
			Common.LobiWrap.StopCapturingInStoryOrArcade(CommonSettings.IsStoryMode);
		}
		
		if (mLiveGameMgr != null)
		{
			mLiveGameMgr.SetPause(flag);
			// Input follows the pause flag, so taps are ignored while paused.
			mLiveGameMgr.InputEnable = (!flag);
		}
	}
	
	void SetPause(bool flag)
	{
		// Ignoring repeated calls keeps the pause UI and sound state from being toggled twice when
		// a state's begin and end both call this.
		if (flag == mIsPause)
		{
			return;
		}
		
		PauseProcess(flag);
		
		if (mLivePauseUIRoot != null)
		{
			// The pause UI root is null until the PauseUI scene has loaded.
			mLivePauseUIRoot.SetActive(flag);
		}
	}
	
	// ---- private メソッド ----
	
	private bool IsTutorial()
	{
		return TutorialManager.IsPlayingTutorial;
	}
	
	/// <summary>アバターの生成依頼</summary>
	private void CreateAvatar(Avatar.CharaAvatarParam param, GameObject parant, string obj_name,
	                          Action<Avatar.CharaAvatar> onCompleted)
	{
		// Two stages: AvatarUtility creates the avatar, then CharaAvatarInit loads its clips and
		// shadow, parents it and calls onCompleted.
		AvatarUtility.CreateAvatar(param, obj_name, (Avatar.CharaAvatar avatar) =>
		{
			CharaAvatarInit(avatar, parant, onCompleted);
		});
	}

	/// <summary>アバター初期設定</summary>
	private void CharaAvatarInit(Avatar.CharaAvatar avatar, GameObject parant,
	                             Action<Avatar.CharaAvatar> onCompleted)
	{
		//メッシュから ボーンが外れない対策
		SkinnedMeshRenderer[] skinMeshs = avatar.GetComponentsInChildren<SkinnedMeshRenderer>();
		
		// Applied to every skinned mesh under the avatar before any animation is loaded.
		foreach (SkinnedMeshRenderer skinMesh in skinMeshs)
		{
			//カメラに写っていないとアニメーション再生がなくなる
			skinMesh.updateWhenOffscreen = false;
			//キャラ同士の影は現バージョンは不要の為
			skinMesh.castShadows = false;
			// Shadows between characters are turned off on each mesh.
			skinMesh.receiveShadows = false;
			//キャラが大きく移動するので描画範囲を広げておく
			skinMesh.localBounds = new Bounds(skinMesh.localBounds.center,
			                                  new Vector3(10.0f, 10.0f, 10.0f));
		}
		
		// The character master supplies the folder name used in the appeal motion paths below.
		CharMst charMstData = CharTable.Find(avatar.AvatarParam.CharaID);
		
		// キャラのフォルダ名を取得する
		string charaName = charMstData.FolderName;
		
		// キャラの属性名を取得する
		ATTRIBUTE_TYPE attrType = avatar.AvatarParam.AttrType;
		
		// 体モーションの動きパターンを取得する
		string motionPattern = mMusicMstData.CharaIDToAnimationPattern(avatar.AvatarParam.CharaID).ToString().ToLower();
		
		// キャラクターのランクを取得
		int charaRank = GetCharaRank();
		
		// 非同期処理のリストの作成
		AsyncTaskList asyncTaskList = new AsyncTaskList(null);

		// The five loads go into one AsyncTaskList, whose OnCompleted runs only after each task
		// has called its onEnded. Example main body path: folder
		// "3D/Motions/Live/<MotionFolderName>/" plus "chara_motion_03_<pattern>" for rank 3.
		asyncTaskList.AddTask((Action onEnded) =>
		{
			// 曲の時のボディーアニメーションのクリップ名(相対パス)を作成
			string charaMotion = string.Format("chara_motion_{0:D2}_{1}", charaRank, motionPattern);
			
			avatar.SetAnimation(mMusicMotionPath + charaMotion, CHARA_MAIN_ANIMATION_NAME, onEnded);
		});
		
		// Appeal clips come from the per-character appeal folder, e.g.
		// "3D/Motions/Appeal/<folder>/<attr>_chara_motion", and are keyed under the appeal
		// animation name.
		asyncTaskList.AddTask((Action onEnded) =>
		{
			// アピール時のボディーアニメーションのクリップ名(相対パス)を作成
			string appealMotion = string.Format("{0}/{1}_chara_motion", APPEAL_ROOT_DIR + charaName, attrType.ToLower());
			
			avatar.SetAnimation(appealMotion, CHARA_APPEAL_ANIMATION_NAME, onEnded);
		});
		
		// The face clip uses the same rank and pattern as the body clip so both can be driven with
		// one time value.
		asyncTaskList.AddTask((Action onEnded) =>
		{
			// 曲の時の顔アニメーションのクリップ名(相対パス)を作成
			string faceMotion = string.Format("face_motion_{0:D2}_{1}", charaRank, motionPattern);
			
			avatar.SetFaceAnimation(mMusicMotionPath + faceMotion, CHARA_MAIN_ANIMATION_NAME, onEnded);
		});
		
		asyncTaskList.AddTask((Action onEnded) =>
		{
			// アピール時の顔アニメーションのクリップ名(相対パス)を作成
			string appealFaceMotion = string.Format("{0}/{1}_face_motion", APPEAL_ROOT_DIR + charaName, attrType.ToLower());
			
			avatar.SetFaceAnimation(appealFaceMotion, CHARA_APPEAL_ANIMATION_NAME, onEnded);
		});
		
		// The shadow prefab path is the same for every avatar.
		asyncTaskList.AddTask((Action onEnded) =>
		{
			// 影のロード
			Loader.LoadAsyncGameObject("3D/Models/Shadow/001/shadow", (GameObject loadData) =>
			{
				// 影を設定
				Avatar.CharaAvatar.SetShadow(avatar, loadData);
				
				onEnded.Call();
			});
		});
		
		// The local position is read before SetParent and written back after it, so the avatar
		// keeps its offset from its new position parent.
		asyncTaskList.OnCompleted = () =>
		{
			//ローカル値を取得する
			Vector3 localPos = avatar.GetLocalPosition();
			
			//親に設定する
			avatar.SetParent(parant);
			
			//ローカル値を再設定する
			avatar.SetLocalPosition(localPos);
			
			onCompleted.Call(avatar);
		};

		// Loading only begins here, after OnCompleted has been assigned.
		asyncTaskList.Start();
	}
	
	/// <summary>アバターの後処理</summary>
	private void CharaMotionCorrect(Avatar.CharaAvatar avatar, float time)
	{
		// Body and face always receive the same time so expressions stay in step with the dance.
		avatar.SetAnimationTime(time);
		avatar.SetFaceAnimationTime(time);
	}
	
	private void OnRhythmGameStateChangeEvent(LiveRhythmGame.STATE_TYPE state)
	{
		switch (state)
		{
		// START: the BGM is scheduled after the music's lead-in time.
		case LiveRhythmGame.STATE_TYPE.START:
			//待機時間の後に楽曲を再生開始する
			CoroutineUtils.CallWaitForSeconds(mMusicMstData.BeforePlayWaitTime / 1000.0f, () =>
			{
				// If the player has left the Live scene during the wait, the BGM is not started.
				if (LevelLoader.CurrentLevelName != "Live")
				{
					return;
				}

				// Any BGM still playing is stopped before the live track starts.
				SoundManager.StopBgm();
				SoundManager.PlayBgm(mCueName, mCueSheetName);
			});
			break;
		// Switching to GAME runs LOAD's end, which leads to PlayModels and its first call of
		// mPlayGameReadyCount; this branch then makes the second call.
		case LiveRhythmGame.STATE_TYPE.PLAY_START_WAIT:
			SetState(STATE_TYPE.GAME);
			mPlayGameReadyCount.Call();
			break;
		case LiveRhythmGame.STATE_TYPE.PLAY:
			// Resumes BGM and input without the time-scale parameter, although PauseProcess still
			// resets the time scale to 1 when resuming.
			PauseProcess(false, false );
			break;
		case LiveRhythmGame.STATE_TYPE.GAMEOVER:
			// Game over pauses BGM and input but leaves the time scale alone.
			PauseProcess( true, false );
			break;
		case LiveRhythmGame.STATE_TYPE.END:
			if (mPauseButton != null)
			{
				// Once the song ends the pause button is hidden so the player cannot pause during
				// the ending.
				mPauseButton.SetActive(false);
			}
			break;
		case LiveRhythmGame.STATE_TYPE.GAME_END_AFTER_WAIT:
			// Normal end: LiveGameEndAfter waits, fades and moves to the result (or end for a
			// tutorial).
			LiveGameEndAfter();
			break;
		case LiveRhythmGame.STATE_TYPE.GAMEOVER_AFTER_WAIT:
			// Game over skips the result entirely: capture stops and, after a fade, the previous
			// scene for this live type is loaded.
			Common.LobiWrap.StopCapturingInStoryOrArcade(CommonSettings.IsStoryMode);
			
			string resultScene = IdolUtils.GetPrevSceneName(mIsEventLive, CommonSettings.IsArcadeMode);
			
			FadeManager.FadeOutAndIn(() => 
			                         {
				LevelLoader.Load(resultScene);
			}, null);
			break;
		default:
			break;
		}
	}

	/// <summary>アピール開始処理</summary>
	private void AppealStart()
	{
		// In arcade, an appeal is refused unless the current monitor set is the default camera and
		// its CharacterDisp is not SIZEOF.
		if (CommonSettings.IsArcadeMode &&
		    (!mCurrentMonitorSet.IsDefaultCamera || mCurrentMonitorSet.CharacterDisp == POSITION_TYPE.SIZEOF))
		{
			return;
		}
		
		// Slot 2 is the center; only this avatar performs the appeal.
		Avatar.CharaAvatar centerAvatar = mAvatar[2];

		//アピールSE
		SoundManager.PlaySe(SEType.SPECIAL_APPEAL_1);
		
		if (mLiveArcadeUI != null)
		{
			// Arcade camera buttons are disabled during the appeal; AppealEnd enables them again.
			mLiveArcadeUI.SetCanClick(false);
		}

		// Every switch happens inside the 0.5 s fade-out callback, so the player never sees the
		// stage or models change.
		mFadeScreen.FadeOutForce(
			0.5f,
			() =>
			{
				// Set inside the callback, so LateUpdate_Appeal starts timing only once the screen
				// is covered.
				mIsSpecialAppeal = true;
				
				for (int i = 0; i < mAvatar.Length; ++i)
				{
					if (i == 2)
					{
						continue;
					}
					
					if (mAvatar[i] == null)
					{
						continue;
					}
					
					// All avatars except the center are hidden for the appeal.
					mAvatar[i].SetActive(false);
				}
				
				// The appeal clock is the current BGM position in seconds; avatar, camera and
				// appeal timers all measure from here.
				mAppealStartTime = SoundManager.GetTime(mCueName) / 1000.0f;
				
				// The appeal clips start from 0, and the next LateUpdate sets their time from the
				// appeal clock.
				centerAvatar.PlayAnimation(CHARA_APPEAL_ANIMATION_NAME, 0.0f);
				centerAvatar.PlayFaceAnimation(CHARA_APPEAL_ANIMATION_NAME, 0.0f);
				mCameraCtrl.Controller.Play(CAMERA_APPEAL_ANIMATION_NAME, 0.0f);
				
				// The main stage and audience are hidden and the appeal stage is shown.
				StageChange_Appeal();
				
				// The waiting loop effect runs until AppealEnd stops it.
				mAppealLoopLwf.SetActive(true);
				mAppealLoopLwf.Play();
				
				mFadeScreen.FadeInForce(0.5f, null);
			}
		);
	}
	
	/// <summary>アピール演出開始</summary>
	private void AppealFinalEffect()
	{
		// The finish effect is played with no fade, at the time LateUpdate_Appeal chose.
		mAppealFinalLwf.Play();
		
		// A NONE sound type in the appeal master means the finish effect plays silently.
		if (mAppealData.SEType != SEType.NONE)
		{
			SoundManager.PlaySe(mAppealData.SEType);
		}
	}
	
	/// <summary>アピールの終了処理</summary>
	private void AppealEnd()
	{
		// As with the start, the restore happens under a 0.5 s fade-out.
		mFadeScreen.FadeOutForce(
			0.5f,
			() =>
			{
				for (int i = 0; i < mAvatar.Length; ++i)
				{
					if (mAvatar[i] == null)
					{
						continue;
					}
					
					mAvatar[i].SetActive(true);
					
					// The main clips restart at 0 here, but the next LateUpdate jumps them to
					// mAnimTime, the current song position.
					mAvatar[i].PlayAnimation(CHARA_MAIN_ANIMATION_NAME, 0.0f);
					mAvatar[i].PlayFaceAnimation(CHARA_MAIN_ANIMATION_NAME, 0.0f);
				}
				
				// The camera goes back to its main clip under the main animation name.
				mCameraCtrl.Controller.Play(CAMERA_MAIN_ANIMATION_NAME, 0.0f);
				
				// Resetting to 0 is what sends the center avatar and the camera back to the main
				// clock in LateUpdate.
				mAppealStartTime = 0.0f;
				
				StageChange_Normal();
				
				mAppealLoopLwf.Stop();
				// The loop effect is deactivated after stopping so it does not stay drawn over the
				// stage.
				mAppealLoopLwf.SetActive(false);

				mFadeScreen.FadeInForce(0.5f, null);
				
				if (mLiveArcadeUI != null)
				{
					// The arcade UI exists only in arcade mode.
					mLiveArcadeUI.SetCanClick(true);
				}
			}
		);
	}
	
	/// <summary>ステージの切り替え(通常)</summary>
	private void StageChange_Normal()
	{
		// The three stage helpers null-check every object, since the audience object stays null
		// when its assets fail to load.
		if (mMainStage != null)
		{
			mMainStage.SetActive(true);
		}
		
		if (mAudiencePosObj != null)
		{
			mAudiencePosObj.SetActive(true);
		}
		
		if (mAppealStage != null)
		{
			mAppealStage.SetActive(false);
		}
	}
	
	/// <summary>ステージの切り替え(アピール)</summary>
	private void StageChange_Appeal()
	{
		// Used while an appeal is running: only the appeal stage stays visible.
		if (mMainStage != null)
		{
			mMainStage.SetActive(false);
		}
		
		if (mAudiencePosObj != null)
		{
			mAudiencePosObj.SetActive(false);
		}
		
		if (mAppealStage != null)
		{
			mAppealStage.SetActive(true);
		}
	}

	/// <summary>ステージをオフ</summary>
	private void StageOff()
	{
		// Used while a full-screen 2D picture is shown, hiding every stage object.
		if (mMainStage != null)
		{
			mMainStage.SetActive(false);
		}
		
		if (mAudiencePosObj != null)
		{
			mAudiencePosObj.SetActive(false);
		}
		
		if (mAppealStage != null)
		{
			mAppealStage.SetActive(false);
		}
	}

	/// <summary>キャラクターの振りランクを取得する</summary>
	private int GetCharaRank()
	{
		// Falls back to rank 3 whenever no rank source is available, including for LiveMode NON.
		int charaRank = LIVE_DEFAULT_RANK;

		switch (CommonSettings.LiveMode)
		{
		// mMusicRankData is set by InitCharaAvatar only outside the tutorial, so callers must run
		// after that step.
		case LIVE_MODE.STORY:
			// MusicRankMstが取得できた場合
			if (mMusicRankData != null)
			{
				// キャラクターの振りランクを取得
				charaRank = mMusicRankData.MotionRank;
			}
			else
			{
				//チュートリアルの時NULLになる
				charaRank = LIVE_DEFAULT_RANK;
			}
			break;
		case LIVE_MODE.ARCADE:
			// The null check is needed because DeleteOtherModeData can set the arcade settings to
			// null.
			if (ArcadeModeSettings != null)
			{
				charaRank = ArcadeModeSettings.DanceRank;
			}
			break;
		}
		
		return charaRank;
	}
	
	/// <summary>アクセントコスチューム取得</summary>
	private CostumeDataWithMst GetAccentCostume()
	{
		// Returns null for any deck id of 0 or less.
		int deckId = StoryModeSettings.SelectDeckID;
		
		if (deckId <= 0)
		{
			return null;
		}
		
		List<DeckData> deckList = CostumeDeckListManager.DeckList.List;
		DeckData deckData = deckList.FindAtDeckId(deckId);
		CostumeDataWithMst[] costumesUniq = deckList.GetCostumeUniqList (deckId);
		
		// The deck is looked up by id in the costume deck list fetched by InitDeckData.
		return deckData.FindAccentCostumeData();
	}
	
	/// <summary>すべてのコスチュームを取得する(バーストスキル用)</summary>
	private CostumeDataWithMst[] GetCostumeAll()
	{
		// An empty array rather than null lets callers loop over the result without checking it.
		int deckId = StoryModeSettings.SelectDeckID;
		
		if (deckId <= 0)
		{
			return new CostumeDataWithMst[0];
		}
		
		List<DeckData> deckList = CostumeDeckListManager.DeckList.List;
		CostumeDataWithMst[] costumesUniq = deckList.GetCostumeUniqList(deckId);

		return costumesUniq;
	}
	
	/// <summary>
	/// ライブに使うアイテムのリストの異常な状態を保存しないように初期化する
	/// アピールなどでアイテムが使えなくならないように
	/// ライブボタンシーンにて発動
	/// </summary>
	public static void InitUsableItemIdList()
	{
		// Called from the result and end states so a special case such as an appeal does not leave
		// a stale item list for the next live.
		CommonSettings.UsableItemIdList = new int[]{};
	}

	/// <summary>
	/// アーケードトップに遷移する直前の初期化処理
	/// </summary>
	public static void InitBeforeArcadeTop()
	{
		// Puts the static settings into arcade mode before the arcade top screen opens.
		CommonSettings.LiveMode = LIVE_MODE.ARCADE;
		CommonSettings.UsableItemIdList = new int[]{};
		if (ArcadeModeSettings.StageID.IsNullOrWhiteSpace())
		{
			// Chooses the stage with the smallest ReleaseRank when no stage has been picked yet.
			ArcadeModeSettings.StageID = LiveStageTable.Items.FindMin<LordaNia.LiveStageMst>((c) => { return c.ReleaseRank; }).StargId;
		}
	}
	
	public static void MoveToArcadeTop(Action<Action> onPreended = null)
	{
		// The default hook continues straight away, so the arcade top loads as soon as the live
		// list arrives.
		if (onPreended == null)
		{
			onPreended = (Action onEnded) =>
			{
				onEnded.Call();
			};
		}
		
		InitBeforeArcadeTop();
		
		// The arcade live list is requested first; the loader is then handed to onPreended as its
		// continuation, so callers can run their own step before the scene loads.
		LiveMusicDataManager.SendGetArcadeLiveList( () =>
		{
			onPreended((Action)LevelLoader.LoadArcadeTopUI);
		});
	}

	/// <summary>
	/// 3D領域のアセットバンドルをアンロードする
	/// </summary>
	private static void Unload3DAssetBundle(bool unloadAllLoadedObjects)
	{
		// ロード済みのアセットバンドルを取得する
		var assetBundles = CAssetBundleManager.AssetBundleList.Where((c) => { return (c != null && c.mAssetBundle != null); } );
		
		// Only bundles whose path contains "3D/" are unloaded.
		foreach (var assetBundle in assetBundles)
		{
			// 3D領域のアセットバンドルの場合
			if (assetBundle.mAssetBundlePath.Contains("3D/"))
			{
				// アセットバンドルをアンロードする
				assetBundle.mAssetBundle.Unload(unloadAllLoadedObjects);
				// The bundle reference is cleared so the same bundle is not unloaded twice; false
				// keeps already instantiated objects alive.
				assetBundle.mAssetBundle = null;
			}
		}
	}
	
	private void InitCharaData_Arcade(Action onCompleted)
	{
		// Shares the settings array, so changes through either reference affect both.
		mAvatarParam = ArcadeModeSettings.AvatarParams;
		onCompleted.Call();
	}
	
	private void InitScore_Arcade(Action onCompleted)
	{
		// Arcade scoring is fixed per note type from the music master instead of being derived
		// from deck stats.
		int normalMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.NORMAL);
		int sameMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.SAME);
		int holdMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.HOLD);
		Live.LiveCalcs.TotalSequenceCount(normalMarkerCount, sameMarkerCount, holdMarkerCount );
		
		UI.RhythmGame.RhythmGameStatus.Reset();
		
		UI.RhythmGame.RhythmGameStatus.Score.ScoreS = mMusicMstData.ScoreS;
		UI.RhythmGame.RhythmGameStatus.Score.ScoreA = mMusicMstData.ScoreA;
		UI.RhythmGame.RhythmGameStatus.Score.ScoreB = mMusicMstData.ScoreB;
		UI.RhythmGame.RhythmGameStatus.Score.ScoreC = mMusicMstData.ScoreC;
		// Example: 100 normal × 10 + 20 same × 20 + 10 hold × 30 gives a score limit of 1700.
		UI.RhythmGame.RhythmGameStatus.Score.ScoreLimit =
			normalMarkerCount * mMusicMstData.NormalTapScore +
				sameMarkerCount * mMusicMstData.SameTapScore +
				holdMarkerCount * mMusicMstData.HoldTapScore;
		
		int[] scoreAdds = UI.RhythmGame.RhythmGameStatus.Score.ScoreAddValues;
		scoreAdds [(int)TAP_TYPE.NORMAL] = mMusicMstData.NormalTapScore;
		// The SAME value is halved while NORMAL and HOLD are not; story scoring halves SAME the
		// same way.
		scoreAdds [(int)TAP_TYPE.SAME  ] = mMusicMstData.SameTapScore / 2;
		scoreAdds [(int)TAP_TYPE.HOLD  ] = mMusicMstData.HoldTapScore;
		
		onCompleted.Call();
	}

	private void InitChangeCameraData(Action onCompleted)
	{
		// Two steps in order: build the monitor-set list, then load the LWF effect named by each
		// set.
		SyncTaskList syncTaskList = new SyncTaskList(onCompleted);

		//アーケードの場合にモニターセットを読み込み初期化する
		if (ArcadeModeSettings.EnableMonitorSet)
		{
			//存在するカメラパターンを読み込み、それだけ用意する
			syncTaskList.AddTask((Action onCamerasLoadEnded) =>
			{
				AsyncTaskList asyncTaskList = new AsyncTaskList(onCamerasLoadEnded);
				// A fixed list of 10 null slots; a slot stays null if its source entry has no
				// camera pattern.
				mMonitorSetList = new List<MonitorSetBase>(new MonitorSetBase[10]);
				
				var monitorSetDatas = UI.ArcadeManager.MonitorSetList;
				// The source monitor-set list is read by the same index, so it must have at least
				// 10 entries.
				for( int i=0; i<mMonitorSetList.Count; ++i )
				{
					UI.MonitorSetData monitorSetData = monitorSetDatas[i];
					
					PictureDataWithMst pictureData = monitorSetData.mPictureDataWithMst;
					CameraPatternMst   cameraPatern = monitorSetData.mCameraPatternMst;
					PictureCutInMst      pictureCut = monitorSetData.mPictureCutInMst;
					PictureEffectMst    pictureEffect = monitorSetData.mPictureEffectMst;
					
					if (cameraPatern == null)
					{
						continue;
					}
					
					// Copies of the index and name are captured so each async callback writes to
					// its own slot.
					int index = i;
					string name = "MonitorMotion_" + index;
					
					asyncTaskList.AddTask( (onEnded) =>
					{
						//モニターセットデータを作る
						CreateCameraData(cameraPatern, name, (MonitorSetBase cameraData) =>
						{
							if (pictureData != null)
							{
								cameraData.PictureImageFilename = pictureData.ImageFilename;
							}

							cameraData.LwfEffectFileName = pictureEffect.Path;
							cameraData.LabelName = pictureEffect.LabelName;

							// 最初のモニターカメラ設定はデフォルトカメラとみなす
							cameraData.IsDefaultCamera = (CameraPatternTable.Items.IndexOf(cameraPatern) == 0);

							cameraData.PictCutMst = pictureCut;
							
							cameraData.CharacterDisp = monitorSetData.mPositionType;
							
							// Results are stored by slot rather than appended, so the list keeps
							// the source order whatever order the loads finish in.
							mMonitorSetList[index] = cameraData;

							onEnded.Call();
						});
					});
				}
				
				asyncTaskList.Start();
			});
		}
		
		//モニターセットのLWFエフェクトを読み込む
		syncTaskList.AddTask((Action onEnded) =>
		{
			// In story mode there is no MonitorSetLwf object, so this step finishes with no
			// effects loaded.
			GameObject lwfRoot = GameObjectExtensions.FindDeepWithLog(gameObject, "MonitorSetLwf", true);
			
			//ライブストーリーなので見つからない
			if (lwfRoot == null)
			{
				onEnded();
				return;
			}
			
			mPictureLwfMgr = new PictureLwfEffectManager(lwfRoot);
			
			//モニターセットでのエフェクトを準備して
			AsyncTaskList asyncTaskList = new AsyncTaskList(onEnded);
			
			// One LWF load is queued per monitor set; the load result is ignored and only
			// completion is counted.
			foreach(MonitorSetBase cameraData in mMonitorSetList)
			{
				string fileName = cameraData.LwfEffectFileName;
				
				asyncTaskList.AddTask( (Action onLwfLoadEnded) =>
				{
					mPictureLwfMgr.Load(fileName, (bool result) =>
					                    {
						onLwfLoadEnded();
					});
				});
			}
			
			asyncTaskList.Start();
		});
		
		syncTaskList.Start();
	}

	/// <summary>撮影データの作成</summary>
	private void CreateCameraData(CameraPatternMst patternData, string name, Action<MonitorSetBase> loadAct)
	{
		// Fixed and entire-view patterns share the fixed-camera table; both build their data with
		// no asset loading.
		switch (patternData.CameraType)
		{
		case SWITCH_CAMERA_TYPE.FIXED:
		case SWITCH_CAMERA_TYPE.ENTIRE:
			CameraFixedMst fixedData = CameraFixedTable.Find(patternData.TypeCameraId);
			
			loadAct.Call((MonitorSetBase)fixedData.CreateCameraData(name));
			break;
		case SWITCH_CAMERA_TYPE.CHARA_TRACK:
			CameraTrackMst trackData = CameraTrackTable.Find(patternData.TypeCameraId);
			
			loadAct.Call((MonitorSetBase)trackData.CreateCameraData(name));
			break;
		case SWITCH_CAMERA_TYPE.MOTION_DATA:
			
			// Motion cameras load an animation clip asynchronously, so loadAct is called from the
			// load callback.
			CameraMotionDataMst motionData = CameraMotionDataTable.Find(patternData.TypeCameraId);
			
			//ロード(NULLかも知れないので注意)
			motionData.LoadMotionData((AnimationClip clip) =>
			{
				Vector3 lookPos = Vector3.zero;
				
				// When the motion names a position to look at, the point comes from the music's
				// character position master.
				if (motionData.LookPosition != POSITION_TYPE.NON)
				{
					//どっち向いて取得するか
					CharaPosMst posData = CharaPosTable.Find(mMusicMstData.PositionId);
					
					lookPos = posData.GetPosition(motionData.LookPosition);
				}

				if (clip != null)
				{
					// The motion clip loops so the camera keeps moving for the whole song.
					clip.wrapMode = WrapMode.Loop;
				}
				
				//作成する
				loadAct.Call((MonitorSetBase)new MotionMonitorSet(name, clip, lookPos));
			});
			break;
		default:
			// An unknown camera type passes null to the caller.
			loadAct.Call((MonitorSetBase)null);
			break;
		}
	}

	/// <summary>アーケード用のライブシーンをロードする</summary>
	private void InitLoadScenes_Arcade(Action onCompleted)
	{
		//ライブ用ロード
		AsyncTaskList loadLiveScene = new AsyncTaskList(onCompleted);
		
		// The arcade UI scene is loaded additively and its root component is kept for the camera
		// buttons and the appeal lock.
		loadLiveScene.AddTask( (Action end) =>
		{
			Common.LevelLoader.LoadAdditive("LiveArcadeUI", () =>
			{
				GameObject arcadeUIRoot = SydeRel.GameObjectUtils.FindWithLog("LiveArcadeUIRoot");
				arcadeUIRoot.SetActive(true);
				
				mLiveArcadeUI = arcadeUIRoot.GetComponent<LiveArcadeUIRoot>();
				
				end();
			});
		});
		
		loadLiveScene.Start();
	}
	
	/// <summary>アーケードでの タッチイベントを アタッチする</summary>
	private void LiveArcade_TouchEventAttach()
	{
		//ストーリーの場合は何もしない
		if (CommonSettings.LiveMode != LIVE_MODE.ARCADE)
		{
			return;
		}
		
		//UIがなければ何もしない
		if (mLiveArcadeUI == null)
		{
			return;
		}
		
		//＜＜および＞＞のボタンのみ
		mLiveArcadeUI.mClickedRightButtonUI = CameraChange_Rigth;
		mLiveArcadeUI.mClickedLeftButtonUI = CameraChange_Left;
	}
	
	/// <summary>アーケードでの タッチイベントを デタッチする</summary>
	private void LiveArcade_TouchEventDetach()
	{
		//ストーリーの場合は何もしない
		if (CommonSettings.LiveMode != LIVE_MODE.ARCADE)
		{
			return;
		}
		
		//UIがなければ何もしない
		if (mLiveArcadeUI == null)
		{
			return;
		}
		
		//＜＜および＞＞のボタンのみ
		mLiveArcadeUI.mClickedRightButtonUI = null;
		mLiveArcadeUI.mClickedLeftButtonUI = null;
	}

	/// <summary>カメラ切り替え※右</summary>
	private void CameraChange_Rigth()
	{
		CameraChange(UI.RhythmGame.DIR_TYPE.RIGTH);
	}
	
	/// <summary>カメラ切り替え※左</summary>
	private void CameraChange_Left()
	{
		CameraChange(UI.RhythmGame.DIR_TYPE.LEFT);
	}

	/// <summary>カメラ切替</summary>
	private void CameraChange(UI.RhythmGame.DIR_TYPE dirType)
	{
		// With no monitor sets (story mode or list not built) the arrows do nothing.
		if (mMonitorSetList == null || mMonitorSetList.Count <= 0)
		{
			return;
		}
		
		// Presses are ignored during a picture cut-in or a fade, so transitions never overlap.
		if ((mPictureCtrl != null && mPictureCtrl.IsDuringCut) || mIsPictureFadeAction)
		{
			return;
		}
		
		if (dirType == UI.RhythmGame.DIR_TYPE.LEFT)
		{
			--mMonitorSetIndex;
		}
		else
		{
			++mMonitorSetIndex;
		}
		
		// Wraps around: with 10 sets, left from 0 goes to 9 and right from 9 goes to 0.
		if (mMonitorSetIndex < 0)
		{
			mMonitorSetIndex = mMonitorSetList.Count - 1;
		}
		else if (mMonitorSetIndex >= mMonitorSetList.Count)
		{
			mMonitorSetIndex = 0;
		}
		
		SetMonitorIndex(mMonitorSetIndex);
	}

	/// <summary>表示するキャラを変更</summary>
	private void ChangeCharacterDisp(POSITION_TYPE characterDisp)
	{
		// NON shows every position; any other value shows only the avatar at that position.
		foreach (POSITION_TYPE type in PositionTypeUtils.ListWithoutNon)
		{
			Avatar.CharaAvatar avatar = mAvatar[(int)type];
			
			bool isActive = (characterDisp == POSITION_TYPE.NON || characterDisp == type);
			
			//前後に1度表示制御を切らないと、ステート更新がうまくいかないので...
			if (isActive == avatar.gameObject.activeSelf)
			{
				// Avatars already in the wanted state are skipped, so they do not restart their
				// animations.
				continue;
			}
			
			// The avatar is toggled on, off and on again (or the reverse) and ends in the wanted
			// state, so its state is refreshed.
			avatar.SetActive( isActive );
			avatar.SetActive( !isActive );
			avatar.SetActive( isActive );
			
			// Animations restart at 0, and the next LateUpdate moves them to the current song
			// time.
			avatar.PlayAnimation(CHARA_MAIN_ANIMATION_NAME, 0.0f);
			avatar.PlayFaceAnimation(CHARA_MAIN_ANIMATION_NAME, 0.0f);
		}
	}

	/// <summary>モニター表示カメラを切りかえる</summary>
	public void SetMonitorIndex(int index)
	{
		if (mMonitorSetList == null || mMonitorSetList.Count <= 0)
		{
			return;
		}
		
		MonitorSetBase nextMonitorSet = mMonitorSetList[index];
		CUT_STATE_TYPE cutStateType      = CUT_STATE_TYPE.NON;
		Texture          nextPictureTex    = null;
		
		// Without a picture controller the switch is immediate: camera and visible avatars change,
		// no picture, fade or LWF effect is played.
		if (mPictureCtrl == null)
		{
			SetCameraIndex(nextMonitorSet, index);
			ChangeCharacterDisp(nextMonitorSet.CharacterDisp);
			mCurrentMonitorSet = nextMonitorSet;
			return;
		}
		
		// The transition depends on two facts: whether a picture is shown now, and whether the
		// next set has a cut-in entry with a loaded texture.
		bool existFrontPicture = mPictureCtrl.ExistFrontPicture;
		bool existNextPicture = false;
		//フェードさせるかの判定
		if (nextMonitorSet.PictCutMst != null)
		{
			string nextPictureName = nextMonitorSet.PictureImageFilename;
			
			// A texture exists only if InitPictureData loaded it, which does not happen in story
			// mode with picture cut-ins turned off.
			if (nextPictureName != null && mPictureTexDict.ContainsKey(nextPictureName))
			{
				nextPictureTex = mPictureTexDict[nextPictureName];
				
				if (nextPictureTex != null)
				{
					existNextPicture = true;
				}
			}
		}

		// Picture to picture is a cut-in, picture to 3D a fade 2D→3D, 3D to picture a fade 3D→2D,
		// and 3D to 3D an immediate switch.
		if (existFrontPicture && existNextPicture)
		{
			cutStateType = CUT_STATE_TYPE.CUT_IN;
		}
		else if (existFrontPicture && !existNextPicture)
		{
			cutStateType = CUT_STATE_TYPE.CUT_FADE_2D_TO_3D;
		}
		else if (!existFrontPicture && existNextPicture)
		{
			cutStateType = CUT_STATE_TYPE.CUT_FADE_3D_TO_2D;
		}
		else if (!existFrontPicture && !existNextPicture)
		{
			cutStateType = CUT_STATE_TYPE.NON;
		}
		
		string nextPlayLwfName = nextMonitorSet != null ? nextMonitorSet.LwfEffectFileName : string.Empty;
		string nextLabelName = nextMonitorSet != null ? nextMonitorSet.LabelName : string.Empty;
		
		// The actual switch (avatars, camera and LWF effect) is deferred into this action so fades
		// can run it while the screen is covered.
		Action monitorChangeTimingCall = () =>
		{
			ChangeCharacterDisp(nextMonitorSet.CharacterDisp);
			
			SetCameraIndex(nextMonitorSet, index);
			
			mPictureLwfMgr.Play(nextPlayLwfName, nextLabelName);
		};
		
		switch (cutStateType)
		{
		case CUT_STATE_TYPE.CUT_IN:
			// A cut-in switches the camera at once under the cut-in overlay.
			mPictureCtrl.PlayCutIn(nextMonitorSet.PictCutMst.CutinType, nextPictureTex, nextMonitorSet.PictCutMst.CutinTime, null);
			monitorChangeTimingCall.Call();
			break;
		case CUT_STATE_TYPE.CUT_FADE_2D_TO_3D:
		{
			// Leaving a picture uses the current set's CutinTime, split evenly: 1.0 s gives a 0.5
			// s fade-out and a 0.5 s fade-in.
			float fadeTime = (mCurrentMonitorSet.PictCutMst.CutinTime / 2.0f);
			// The flag blocks CameraChange until the fade-in callback clears it.
			mIsPictureFadeAction = true;
			PlayFade(fadeTime, () =>
			{
				//見えるとアピールのエフェクトが見えない
				StageChange_Normal();
				
				//3D写真をオフにして
				mPictOffCamera.SetActive(true);
				mPictOnCamera.SetActive(false);
				
				//2D写真をオンにして セットして
				mPictureCtrl.ResetPictureTexture();
				monitorChangeTimingCall.Call();
				
			}, fadeTime, () =>
			{
				mIsPictureFadeAction = false;
			});
			break;
		}
		case CUT_STATE_TYPE.CUT_FADE_3D_TO_2D:
		{
			// Entering a picture uses the next set's CutoutTime, again half for each fade
			// direction.
			float fadeTime = (nextMonitorSet.PictCutMst.CutoutTime / 2.0f);
			mIsPictureFadeAction = true;
			PlayFade(fadeTime, () =>
			{
				//見えるとアピールのエフェクトが見えない
				StageOff();
				
				//2D写真をオンにして
				mPictOffCamera.SetActive(false);
				mPictOnCamera.SetActive(true);
				
				//3D写真をオフにして セットして
				mPictureCtrl.SetPictureFrontTexture(nextPictureTex);
				monitorChangeTimingCall.Call();
				
			},
			fadeTime, () => { mIsPictureFadeAction = false; });
			break;
		}
		case CUT_STATE_TYPE.NON:
			monitorChangeTimingCall.Call();
			break;
		default:
			break;
		}
		
		// The current set is updated at once, although during a fade the camera switch happens
		// later in the fade callback.
		mCurrentMonitorSet = nextMonitorSet;
	}
	
	/// <summary>フェード演出再生</summary>
	public void PlayFade(float fadeOutTime, Action onFadeOutCompleted, float fadeInTime, Action onFadeInCompleted)
	{
		// The fade-in starts only after the fade-out has finished and its callback has run.
		mFadeScreen.FadeOutForce(fadeOutTime, () =>
		{
			onFadeOutCompleted.Call();
			mFadeScreen.FadeInForce(fadeInTime, onFadeInCompleted);
		});
	}
	
	/// <summary>モニター表示カメラを切りかえる</summary>
	public void SetCameraIndex(MonitorSetBase monitorSet, int index)
	{
		// Without the arcade UI (story mode) no camera switch is made at all.
		if (mLiveArcadeUI == null)
		{
			return;
		}
		
		mCameraCtrl.Controller.SetSwitchCamera(monitorSet);
		
		// The UI shows a 1-based number, so index 0 displays as 1.
		mLiveArcadeUI.SetCurrentNumber(index + 1);
	}

	/// <summary>アーケード用の写真初期化</summary>
	private void InitPictureDatas_Arcade(Action onCompleted)
	{
		// Arcade pictures come from the arcade monitor sets rather than a picture deck.
		mPictureDatas.AddRange(ArcadeManager.MonitorSetList.ToArcadePictureList());
		
		onCompleted.Call();
	}

	private void InitDeckData(Action onLoadCompleted)
	{
		// A negative deck id (for example in the tutorial) skips both the server request and the
		// deck lookup.
		if (StoryModeSettings.SelectDeckID < 0)
		{
			//チュートリアルの時などスキップ
			onLoadCompleted.Call();
			return;
		}
		
		SyncTaskList syncTaskList = new SyncTaskList(onLoadCompleted);
		
		// The deck list is fetched from the server before the next task reads it.
		syncTaskList.AddTask( (Action onEnded) =>
		{
			// コスチュームデッキ一覧の取得
			CostumeDeckListManager.SendGetCostumeDeckList (onEnded);
		});
		
		syncTaskList.AddTask( (Action onEnded) =>
		{
			int deckId = StoryModeSettings.SelectDeckID;
			var costumeDeckList = CostumeDeckListManager.DeckList.List;
			var charaList = CostumeDeckListManager.CharList;
			
			// 選んだデッキデータを取得する
			DeckData deckData = costumeDeckList.FindAtDeckId(deckId);
			
			if (deckData != null)
			{
				// デッキデータを記憶しておく
				mDeckData = deckData;
				
				// 選んだデッキデータのキャラクタデータを取得する
				DeckCharData[] deckCharData = deckData.deck_char_list;
				// Each deck character is matched to the character list by id; characters not found
				// give null entries.
				mCharaDataList = deckCharData.Select(c => charaList.Find((cc) => cc.CharId == c.char_id)).ToArray();
			}
			
			// The picture deck with the same id as the costume deck supplies the pictures for
			// skills and cut-ins.
			PictureDeckData pictureDeckData = PictureDeckListManager.FindAtDeckId(PictureDeckListManager.List, deckId);
			PictureDataWithMst[] pictures = PictureDeckListManager.ToPictureList(pictureDeckData);

			mPictureDatas.AddRange(pictures);
			
			onEnded.Call();
		});
		
		syncTaskList.Start();
	}
	
	private void InitCharaData_Story(Action onCompleted)
	{
		// 選んだデッキデータからアバターパラメータに設定
		if (StoryModeSettings.SelectDeckID >= 0)
		{
			// Avatar parameters are filled from the chosen deck only when a deck was chosen.
			Avatar.CharaAvatar.InitAvatarParam(StoryModeSettings.SelectDeckID, mAvatarParam);
		}
		
		//強制コスチュームを装備させる！
		if (mLiveData != null && mLiveData.ForceDeckId > 0)
		{
			LiveForceCostumeMst[] lFMstD = LiveForceCostumeTable.GetDeckIDDataAll(mLiveData.ForceDeckId);
			
			// Entry 0 of the forced costume rows is first applied to all four positions.
			if(lFMstD[0] != null)
			{
				var forceCommonLive = lFMstD[0];

				for (int i = 0; i < 4; ++i)
				{
					var avatarParam = mAvatarParam[i];
					
					if (avatarParam == null || forceCommonLive == null)
					{
						continue;
					}
					
					Avatar.CharaAvatarParam.SetForceCostume(avatarParam, forceCommonLive);
				}
			}

			// Each position then gets its own row by index, so positions with their own row
			// override the shared one and position 0 gets entry 0 twice.
			for (int i = 0; i < 4; ++i)
			{
				var forceLive = lFMstD[i];
				var avatarParam = mAvatarParam[i];

				if (avatarParam == null || forceLive == null)
				{
					continue;
				}

				Avatar.CharaAvatarParam.SetForceCostume(avatarParam, forceLive);
			}
		}
		
		onCompleted.Call();
	}
	
	/// <summary>サポートユーザーデータ初期化</summary>
	private void InitSupportUserData(Action onCompleted)
	{
		if (StoryModeSettings.SupportUserId < 0)
		{
			//サポートを呼ばないのでスキップ
			onCompleted.Call();
			return;
		}
		
		// Both checks must pass; otherwise mSupportUserData keeps a null AccentCostume and later
		// steps treat it as no support.
		if (StoryModeSettings.SupportCostumeData.CostumeId <= 0)
		{
			//コスチュームIDが入っていなければスキップ
			onCompleted.Call();
			return;
		}

		mSupportUserData.UserId = StoryModeSettings.SupportUserId;
		// Only the FRIEND status counts as a friend.
		mSupportUserData.IsFriend = StoryModeSettings.SupportFriendStatus == FRIEND_STATUS.FRIEND;

		mSupportUserData.AccentCostume = new CostumeDataWithMst(StoryModeSettings.SupportCostumeData);
		
		onCompleted.Call();
	}

	private void InitSkill(Action onCompleted)
	{
		//アクセント
		CostumeDataWithMst accentCostumeData = GetAccentCostume();
		if (accentCostumeData != null)
		{
			mAccentSkillCostumes.Add(accentCostumeData);
		}
		
		//バースト
		CostumeDataWithMst[] costumeAll = GetCostumeAll();
		foreach (CostumeDataWithMst costumeData in costumeAll)
		{
			if (costumeData == null)
			{
				continue;
			}

			mBurstSkillCostumes.Add(costumeData);
		}

		//サポートメンバーのアクセントスキルを加算する
		if (mSupportUserData.AccentCostume != null)
		{
			//フレンドならアクセントスキルを適応する
			if (mSupportUserData.IsFriend)
			{
				mAccentSkillCostumes.Add(mSupportUserData.AccentCostume);
			}
			
			mBurstSkillCostumes.Add(mSupportUserData.AccentCostume);
		}
		
		mSkillMgr = new LiveSkillManager();

		foreach (CostumeDataWithMst costume in mBurstSkillCostumes)
		{
			// Each burst skill is registered at the costume's burst skill level.
			mSkillMgr.SetBurstSkillFromCostumeID(costume.CostumeId, costume.BurstSkillLevel);
		}

		foreach (CostumeDataWithMst costume in mAccentSkillCostumes)
		{
			mSkillMgr.SetAccentSkillFromCostumeID(costume.CostumeId);
		}
		
		if (mPictureDatas != null)
		{
			mPictureDatas.ForEach(( picture ) =>
			{
				if (picture.BurstSkillMst != null)
				{
					BurstSkillMst burstSkill = picture.BurstSkillMst;
					// Picture skill levels are clamped to at least 1, so a stored level of 0
					// registers as level 1.
					mSkillMgr.SetPictureBurstSkill(burstSkill.SkillId, Mathf.Max(picture.BurstSkillLevel, 1), picture.ImageFilename, REGISTRATION_TYPE.PICTURE);
				}
				
				if (picture.AccentSkillMst != null)
				{
					AccentSkillMst accentSkill = picture.AccentSkillMst;
					mSkillMgr.SetAccentSkill(accentSkill.SkillId, REGISTRATION_TYPE.PICTURE, Mathf.Max(picture.SkillLevel, 1));
				}
			});
		}

		// Only the start event does work: onSkillStart records burst skills used for the result.
		mSkillMgr.onSkillStartEvent += onSkillStart;
		mSkillMgr.onSkillEndEvent   += onSkillEnd;
		
		onCompleted.Call();
	}

	/// <summary>ステータスの初期化</summary>
	private void InitStatus(Action onCompleted)
	{
		int appealTotal = 0;
		int expressiveTotal = 0;

		// Without a deck (for example in the tutorial) deck appeal and expressiveness stay 0, and
		// only support appeal and cohesion count.
		if (mDeckData != null)
		{
			DeckCharData[] deckCharList = mDeckData.deck_char_list;
			CostumeDataWithMst[] costumes = deckCharList.GetCostumeUniqList();
			int costumeCount = costumes.Length;

			// 属性一致でアピールを強化する
			CostumeEnhancedData[] enhancedDatas = new CostumeEnhancedData[costumeCount];
			for (int i = 0; i < costumeCount; ++i)
			{
				CostumeDataWithMst costumeData = costumes[i];
				// Each unique deck costume starts with a 0 % boost, plus the attribute-match
				// percent when its attribute matches the live's.
				enhancedDatas[i] = new CostumeEnhancedData(costumeData, 0);

				if (costumeData.AttributeType == mLiveData.AttributeType)
				{
					int attrMatchPercent = GameIntegerSettingsTable.Find("Live_AttrMatchAppealPercent").Value;
					enhancedDatas[i].AppealEnhancedRate += attrMatchPercent;
				}
			}

			// アクセント効果アップ率を集計
			float accentEffectUpRate = 0.0f;
			foreach (LiveAccentSkillData skillData in mSkillMgr.AccentSkillDataList)
			{
				AccentSkillMst accentSkill = skillData.AccentSkill;
				var accentUpEffects = accentSkill.GetLiveEffectMstList(skillData.Level)
					.Where(c => c.LiveEffectType == LIVE_EFFECT_TYPE.ACCENT_EFFECT_UP_PER);

				foreach (LiveEffectMst effect in accentUpEffects)
				{
					accentEffectUpRate += effect.EffectNum;
				}
			}

			CostumeDataWithMst[] mainCostumes = deckCharList.GetMainCostumeUniqList();
			CostumeDataWithMst accentCostume = GetAccentCostume();
			int expressiveUpRate = 0;

			foreach (LiveAccentSkillData skillData in mSkillMgr.AccentSkillDataList)
			{
				AccentSkillMst accentSkill = skillData.AccentSkill;

				// 適用対象のコスチュームに効果を反映
				foreach (CostumeDataWithMst costume in mainCostumes)
				{
					// Effects apply only to main costumes that the accent skill covers.
					if (!AccentSkillMst.IsAccentSkillApply(accentSkill.SkillId, costume.CostumeId, costume.Level))
					{
						continue;
					}

					foreach (LiveEffectMst effect in accentSkill.GetLiveEffectMstList(skillData.Level))
					{
						float effectNum = effect.EffectNum;
						// Example: a 20 % effect with a 50 % boost becomes 20 × 150 / 100 = 30.
						effectNum *= (100.0f + accentEffectUpRate) / 100.0f;

						switch (effect.LiveEffectType)
						{
						case LIVE_EFFECT_TYPE.APPEAL_UP_PER:
						{
							CostumeEnhancedData target = enhancedDatas.Find(cos => cos.CostumeData == costume);
							if (target != null)
							{
								// The boost is truncated to an integer and added to the matching
								// costume's rate.
								target.AppealEnhancedRate += (int)effectNum;
							}
							break;
						}
						case LIVE_EFFECT_TYPE.EXPRESSIVE_UP_PER:
							// Expressive boosts are not tied to a costume; they build one rate
							// used on the character total below.
							expressiveUpRate += (int)effectNum;
							break;
						case LIVE_EFFECT_TYPE.ACCENT_APPEL_UP_PER:
						{
							CostumeEnhancedData target = enhancedDatas.Find(cos => cos.CostumeData == costume);
							// This type applies only when the costume is the deck's accent
							// costume.
							if (target != null && costume == accentCostume)
							{
								target.AppealEnhancedRate += (int)effectNum;
							}
							break;
						}
						}
					}
				}

				// 対象属性の数に応じてアピールを強化
				var attributeNumEffects = accentSkill.GetLiveEffectMstList(skillData.Level)
					.Where(c => c.LiveEffectType == LIVE_EFFECT_TYPE.APPEAL_UP_PER_BY_ATTRIBUTE_NUM);

				foreach (LiveEffectMst effect in attributeNumEffects)
				{
					// The count is the pictures with the skill's target attribute plus the main
					// costumes the skill applies to. Example: 2 pictures + 3 costumes with effect
					// 5 gives +25 % to every costume; this effect is not scaled by the accent
					// boost.
					int targetCount = mPictureDatas.NotNull().Count(c => c.AttributeType == accentSkill.TargetAttributeType);
					targetCount += deckCharList.GetMainCostumeUniqList().Count(c => AccentSkillMst.IsAccentSkillApply(accentSkill.SkillId, c.CostumeId, c.Level));

					int rateAdd = targetCount * (int)effect.EffectNum;
					foreach (CostumeEnhancedData enhancedData in enhancedDatas)
					{
						enhancedData.AppealEnhancedRate += rateAdd;
					}
				}
			}

			foreach (CostumeEnhancedData enhancedData in enhancedDatas)
			{
				// Each costume's level-based appeal is scaled by its final rate and summed.
				appealTotal += enhancedData.GetCalcAppealPoint();
			}

			// Example: total expressiveness 1000 with a 30 % rate gives 1300.
			expressiveTotal += (int)(mCharaDataList.GetTotalExpressive() * (1.0f + expressiveUpRate / 100.0f));
		}

		int cohesionTotal = GroupDataManager.GroupData.Cohesion;

		// サポートメンバーのアピール値
		int supportAppeal = 0;
		if (mSupportUserData != null && mSupportUserData.AccentCostume != null)
		{
			supportAppeal = mSupportUserData.AccentCostume.Appeal;

			// On an attribute match the support appeal grows by the setting as a fraction: 1000
			// with a 10 % setting becomes 1100.
			if (mSupportUserData.AccentCostume.AttributeType == mLiveData.AttributeType)
			{
				float attrMatchRate = GameIntegerSettingsTable.Find("Live_AttrMatchAppealPercent").ToPercentage();
				supportAppeal += (int)(supportAppeal * attrMatchRate);
			}
		}

		mTotalStatus.AppealPointTotal = appealTotal + supportAppeal;
		// Integer division: an expressive total of 1300 is stored as 433.
		mTotalStatus.ExpPowerTotal = expressiveTotal / 3;
		mTotalStatus.CohesionTotal = cohesionTotal;

		onCompleted.Call();
	}

	/// <summary>ストーリー用のスコア初期化</summary>
	private void InitScore_Story(Action onCompleted)
	{
		int musicLevel = mMusicMstData.MusicLevel;

		// 楽曲レベル補正を取得
		float revision = MusicLevelRevisionTable.Find(musicLevel).Revision / 100.0f;

		int normalMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.NORMAL);
		int sameMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.SAME);
		int holdMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.HOLD);
		int sequenceCount = Live.LiveCalcs.TotalSequenceCount(normalMarkerCount, sameMarkerCount, holdMarkerCount);

		UI.RhythmGame.RhythmGameStatus.Reset();

		// Story thresholds come from the live master, unlike arcade, which reads them from the
		// music master.
		UI.RhythmGame.RhythmGameStatus.Score.ScoreS = mLiveData.ScoreS;
		UI.RhythmGame.RhythmGameStatus.Score.ScoreA = mLiveData.ScoreA;
		UI.RhythmGame.RhythmGameStatus.Score.ScoreB = mLiveData.ScoreB;
		UI.RhythmGame.RhythmGameStatus.Score.ScoreC = mLiveData.ScoreC;

		// The score limit is derived from the team's appeal and expressive power with the level
		// factor, so InitStatus must run first.
		int scoreLimit = Live.LiveCalcs.ScoreLimit(mTotalStatus.AppealPointTotal, mTotalStatus.ExpPowerTotal, revision);
		UI.RhythmGame.RhythmGameStatus.Score.ScoreLimit = scoreLimit;

		int[] scoreAdds = UI.RhythmGame.RhythmGameStatus.Score.ScoreAddValues;
		// Each tap type's score is the limit spread over the sequence count, with SAME halved as
		// in arcade.
		scoreAdds [(int)TAP_TYPE.NORMAL] = Live.LiveCalcs.ScoreAdditionValue(scoreLimit, sequenceCount, TAP_TYPE.NORMAL);
		scoreAdds [(int)TAP_TYPE.SAME  ] = Live.LiveCalcs.ScoreAdditionValue(scoreLimit, sequenceCount, TAP_TYPE.SAME) / 2;
		scoreAdds [(int)TAP_TYPE.HOLD  ] = Live.LiveCalcs.ScoreAdditionValue(scoreLimit, sequenceCount, TAP_TYPE.HOLD);

		onCompleted.Call();
	}

	/// <summary>デッキ全体のアピール値を取得する</summary>
	public static int GetTotalAppeal(DeckData deckData, PictureDeckData pictureDeckData, CostumeDataWithMst supportAccentCostumeData, bool isFriend, ATTRIBUTE_TYPE liveAttributeType)
	{
		// Returns 0 when either deck is missing. It repeats InitStatus's appeal arithmetic without
		// a live scene; unlike InitStatus it has no expressive effects and adds the support accent
		// skill only for a friend.
		if (deckData == null)
		{
			return 0;
		}

		if (pictureDeckData == null)
		{
			return 0;
		}

		int appealTotal = 0;
		int supportAppeal = 0;

		DeckCharData[] deckCharList = deckData.deck_char_list;
		CostumeDataWithMst[] costumes = deckCharList.GetCostumeUniqList();
		CostumeDataWithMst accentCostume = deckData.FindAccentCostumeData();

		// アクセントスキルを持つコスチューム
		List<CostumeDataWithMst> accentCostumes = new List<CostumeDataWithMst>();
		accentCostumes.Add(accentCostume);
		// The support costume is added only for a friend, and then any null entries (including a
		// missing deck accent costume) are removed.
		accentCostumes.AddIfTrue(isFriend, supportAccentCostumeData);
		accentCostumes.RemoveAll(c => c == null);

		LiveSkillManager skillMgr = new LiveSkillManager();
		skillMgr.SetAccentSkillFromCostumeIDList(accentCostumes);

		// デッキの写真
		IEnumerable<PictureDataWithMst> pictures = pictureDeckData.picture_uniq_id_list
			.Select(id => PictureListManager.PictureList.FindAtPictureUniqId(id))
			.NotNull();

		foreach (PictureDataWithMst picture in pictures)
		{
			if (picture.BurstSkillMst != null)
			{
				BurstSkillMst burstSkill = picture.BurstSkillMst;
				skillMgr.SetPictureBurstSkill(burstSkill.SkillId, Mathf.Max(picture.BurstSkillLevel, 1), picture.ImageFilename, REGISTRATION_TYPE.PICTURE);
			}

			if (picture.AccentSkillMst != null)
			{
				AccentSkillMst accentSkill = picture.AccentSkillMst;
				skillMgr.SetAccentSkill(accentSkill.SkillId, REGISTRATION_TYPE.PICTURE, Mathf.Max(picture.SkillLevel, 1));
			}
		}

		CostumeEnhancedData[] enhancedDatas = costumes.Select(c => new CostumeEnhancedData(c, 0)).ToArray();

		// 属性一致でアピールを強化する
		int attrMatchPercent = GameIntegerSettingsTable.Find("Live_AttrMatchAppealPercent").Value;
		// Costumes matching the live's attribute get the attribute-match percent.
		foreach (CostumeEnhancedData enhancedData in enhancedDatas.Where(c => c.CostumeData.AttributeType == liveAttributeType))
		{
			enhancedData.AppealEnhancedRate += attrMatchPercent;
		}

		// アクセント効果アップ率を集計
		float accentEffectUpRate = 0.0f;
		foreach (LiveAccentSkillData skillData in skillMgr.AccentSkillDataList)
		{
			AccentSkillMst accentSkill = skillData.AccentSkill;
			var accentUpEffects = accentSkill.GetLiveEffectMstList(skillData.Level)
				.Where(c => c.LiveEffectType == LIVE_EFFECT_TYPE.ACCENT_EFFECT_UP_PER);

			foreach (LiveEffectMst effect in accentUpEffects)
			{
				accentEffectUpRate += effect.EffectNum;
			}
		}

		foreach (LiveAccentSkillData skillData in skillMgr.AccentSkillDataList)
		{
			AccentSkillMst accentSkill = skillData.AccentSkill;

			// 適用対象のコスチュームに効果を反映
			var applyCostumes = deckCharList.GetMainCostumeUniqList()
				.Where(c => AccentSkillMst.IsAccentSkillApply(accentSkill.SkillId, c.CostumeId, c.Level));

			foreach (CostumeDataWithMst costume in applyCostumes)
			{
				foreach (LiveEffectMst effect in accentSkill.GetLiveEffectMstList(skillData.Level))
				{
					float effectNum = effect.EffectNum;
					effectNum *= (100.0f + accentEffectUpRate) / 100.0f;

					switch (effect.LiveEffectType)
					{
					case LIVE_EFFECT_TYPE.APPEAL_UP_PER:
					{
						CostumeEnhancedData target = enhancedDatas.Find(cos => cos.CostumeData == costume);
						if (target != null)
						{
							target.AppealEnhancedRate += (int)effectNum;
						}
						break;
					}
					case LIVE_EFFECT_TYPE.ACCENT_APPEL_UP_PER:
					{
						CostumeEnhancedData target = enhancedDatas.Find(cos => cos.CostumeData == costume);
						if (target != null && costume == accentCostume)
						{
							target.AppealEnhancedRate += (int)effectNum;
						}
						break;
					}
					}
				}
			}

			// 対象属性の数に応じてアピールを強化
			var attributeNumEffects = accentSkill.GetLiveEffectMstList(skillData.Level)
				.Where(c => c.LiveEffectType == LIVE_EFFECT_TYPE.APPEAL_UP_PER_BY_ATTRIBUTE_NUM);

			// Same counting rule as InitStatus: pictures of the target attribute plus applicable
			// main costumes, times the unscaled effect value.
			foreach (LiveEffectMst effect in attributeNumEffects)
			{
				int targetCount = pictures.Count(c => c.AttributeType == accentSkill.TargetAttributeType);
				targetCount += deckCharList.GetMainCostumeUniqList().Count(c => AccentSkillMst.IsAccentSkillApply(accentSkill.SkillId, c.CostumeId, c.Level));

				int rateAdd = targetCount * (int)effect.EffectNum;
				foreach (CostumeEnhancedData enhancedData in enhancedDatas)
				{
					enhancedData.AppealEnhancedRate += rateAdd;
				}
			}
		}

		foreach (CostumeEnhancedData enhancedData in enhancedDatas)
		{
			appealTotal += enhancedData.GetCalcAppealPoint();
		}

		// サポートメンバーのアピール値
		if (supportAccentCostumeData != null)
		{
			supportAppeal = supportAccentCostumeData.Appeal;

			if (supportAccentCostumeData.AttributeType == liveAttributeType)
			{
				float attrMatchRate = GameIntegerSettingsTable.Find("Live_AttrMatchAppealPercent").ToPercentage();
				supportAppeal += (int)(supportAppeal * attrMatchRate);
			}
		}

		return appealTotal + supportAppeal;
	}

	private class LiveScene_End : IState<LiveScene>
	{
		public LiveScene_End() {}
		
		/// <summary>
		/// Clears the usable items, then calls the end-of-scene hook once and clears it so a later
		/// scene cannot fire it again.
		/// </summary>
		public void begin(LiveScene that)
		{
			InitUsableItemIdList();
			
			LiveScene.OnEndScene.Call();
			LiveScene.OnEndScene = null;
		}
		
		public void update(LiveScene that)
		{
		}
		
		public void end(LiveScene that)
		{
		}
	}
	
	private class LiveScene_Game : IState<LiveScene>
	{
		public LiveScene_Game() {}
		
		/// <summary>
		/// Arcade arrow buttons are connected on entry and disconnected on exit.
		/// </summary>
		public void begin(LiveScene that)
		{
			//タッチイベント登録
			that.LiveArcade_TouchEventAttach();
		}
		
		public void update(LiveScene that)
		{
			// In live-only mode no game-end events drive the ending, so the song stopping is
			// checked every frame.
			if (LiveScene.CommonSettings.IsLiveOnly)
			{
				that.LiveScene_Game_Check_LiveOnly();
			}
		}
		
		public void end(LiveScene that)
		{
			//タッチイベント解除
			that.LiveArcade_TouchEventDetach();
		}
	}
	private class LiveScene_Load : IState<LiveScene>
	{
		public LiveScene_Load() {}
		
		public void begin(LiveScene that)
		{
			// LOAD's begin and end delegate to the scene: begin starts the load chain, end starts
			// playback.
			that.LiveScene_Load_begin();
		}
		
		public void update(LiveScene that)
		{
		}
		
		public void end(LiveScene that)
		{
			that.LiveScene_Load_end();
		}
	}

	/// <summary>
	/// A costume paired with a percent boost to its appeal, summed up by InitStatus and
	/// GetTotalAppeal.
	/// </summary>
	public class CostumeEnhancedData
	{
		public CostumeDataWithMst CostumeData;
		public int AppealEnhancedRate;

		public CostumeEnhancedData(CostumeDataWithMst costumeData, int appealEnhancedRate)
		{
			CostumeData = costumeData;
			AppealEnhancedRate = appealEnhancedRate;
		}

		/// <summary>增強されたアピール値を取得</summary>
		public int GetCalcAppealPoint()
		{
			int appealPoint = CostumeTable.GetAppealFromLevel(CostumeData.CostumeId, CostumeData.Level);
			
			// Integer arithmetic truncates: appeal 1234 with a 25 % rate gives 1234 × 125 / 100 =
			// 1542.
			return appealPoint * (100 + AppealEnhancedRate) / 100;
		}
	}

	private class LiveScene_Pause : IState<LiveScene>
	{
		public LiveScene_Pause() {}
		
		/// <summary>
		/// Entering pause pauses through SetPause, and leaving PAUSE for any state resumes, so
		/// OnBackButtonPress only needs to set GAME.
		/// </summary>
		public void begin(LiveScene that)
		{
			that.SetPause(true);
		}

		public void update(LiveScene that)
		{
		}

		public void end(LiveScene that)
		{
			that.SetPause(false);
		}
	}

	private class LiveScene_Result : IState<LiveScene>
	{
		public LiveScene_Result() {}
		
		public void begin(LiveScene that)
		{
			// The usable item list is cleared before the result flow so the next live starts
			// without stale items.
			InitUsableItemIdList();

			// The 3D and game UI roots are hidden one frame later, then the result flow starts.
			that.LiveScene_Game_End();
			that.LiveScene_CommonResult_Begin();
		}

		public void update(LiveScene that)
		{
		}

		public void end(LiveScene that)
		{
		}
	}
	
	void LiveScene_Game_Check_LiveOnly()
	{
		// 楽曲ファイルの時間取得
		float time = SoundManager.GetTime( mCueName ) / 1000.0f;
		float sec = 0.0f;
		
		// 楽曲が開始されている場合
		if( SoundManager.IsPlayingBgm )
		{
			// 楽曲の再生時刻が0以上
			if( time >= sec )
			{
				mIsPlay = true;
			}
		}
		// 楽曲が停止した場合
		else if( mIsPlay )
		{
			// 楽曲の再生時刻が0以上かマイナス再生ならば
			if( time >= sec || time < 0 )
			{
				// Once BGM stops after playing, the flag is cleared so this runs once, the pause
				// button is hidden and the normal end sequence starts.
				mIsPlay = false;
				if( mPauseButton != null && mPauseButton.activeSelf )
				{
					mPauseButton.SetActive( false );
				}
				LiveGameEndAfter();
			}
		}
	}

	void LiveScene_Game_End()
	{
		//1フレーム後に非表示にする
		CoroutineUtils.CallWaitForOneFrame( () =>
		{
			if (mLiveObjRoot != null)
			{
				mLiveObjRoot.SetActive( false );
			}

			if (mLiveGameUIRoot != null)
			{
				mLiveGameUIRoot.SetActive( false );
			}
		} );
	}

	void onSkillStart(LiveSkillDataBase data)
	{
		// Only burst skills are recorded, as id and level, for the result's UseSkills list.
		switch (data.SkillType)
		{
		case LIVE_SKILL_TYPE.BURST:
		{
			LiveBurstSkillData burstData = data as LiveBurstSkillData;
			mUseBurstSkills.Add(new SkillData((uint)burstData.BurstSkill.SkillId, (uint)burstData.Level));
		}
		break;
		}
	}

	void onSkillEnd(LiveSkillDataBase data)
	{
	}
	
	/// <summary>ポーズ処理</summary>
	void OnAppPause()
	{
		//ポーズ無効時は何もしない
		if (mIsPauseDisable)
		{
			return;
		}
		
		if (mIsPause)
		{
			return;
		}
		
		if (FadeManager.IsPlaying)
		{
			return;
		}
		
		// 終了時と終了後はポーズさせない
		if (mLiveGameMgr != null && mLiveGameMgr.State.ContainsAny(LiveRhythmGame.STATE_TYPE.END, LiveRhythmGame.STATE_TYPE.GAME_END_AFTER_WAIT))
		{
			return;
		}
		
		// Only GAME can go to PAUSE; entering PAUSE runs SetPause(true).
		if (GetState() == STATE_TYPE.GAME)
		{
			SetState( STATE_TYPE.PAUSE );
		}
	}

	/// <summary>キャプチャーチェックと開始</summary>
	void CapturingCheckAndStart()
	{
		// Capture starts only when the settings ask for it and no tutorial is running.
		if ( // ライブの場合のみ
			CommonSettings.IsCapturing && 
			// チュートリアルの場合はしない
			!IsTutorial())
		{
			Common.LobiWrap.StartCapturingInStoryOrArcade(CommonSettings.IsStoryMode);
		}
	}

	/// <summary>ポーズ処理</summary>
	void OnApplicationPause(bool pauseStatus)
	{
		// Arcade mode never pauses when the app is suspended.
		if (CommonSettings.IsArcadeMode)
		{
			return;
		}
		if (GetState() == STATE_TYPE.GAME)
		{
			OnAppPause();
		}
	}

	/// <summary>ライブゲーム終了後の処理</summary>
	private void LiveGameEndAfter()
	{
		// Without music data there is no after-play wait time to use.
		if (mMusicMstData == null)
		{
			return;
		}
		
		//フラグチェック
		if (mIsLiveGameEnded)
		{
			return;
		}
		// The flag makes the end run once even though both the rhythm-game end event and the
		// live-only check can call it.
		mIsLiveGameEnded = true;

		// The wait is the music's after-play time in milliseconds, e.g. 2000 → 2 s, followed by a
		// screen fade-out.
		CoroutineUtils.CallWaitForSeconds(mMusicMstData.AfterPlayWaitTime / 1000.0f, LiveGameEndAfter_CallWaitForSeconds);
	}
	
	/// <summary>LiveGameEndAfter の　一部</summary>
	private void LiveGameEndAfter_CallWaitForSeconds()
	{
		FadeManager.FadeOut(LiveGameEndAfter_FadeOut);
	}
	
	/// <summary>LiveGameEndAfter の　一部</summary>
	private void LiveGameEndAfter_FadeOut()
	{
		//ライブのみの場合録画を終了する
		if (CommonSettings.IsLiveOnly)
		{
			Common.LobiWrap.StopCapturingInStoryOrArcade(CommonSettings.IsStoryMode);
		}
		
		//チュートリアル時は結果を競うライブではない
		if (IsTutorial())
		{
			SetState (STATE_TYPE.END);
		} else if (CommonSettings.IsStoryMode) {
			SetState (STATE_TYPE.RESULT);
		} else if (GetState() != STATE_TYPE.RESULT) {
			SetState (STATE_TYPE.RESULT);
		}
	}
	
	private void LiveScene_Load_begin()
	{
		// Steps are queued in order and later steps read fields set by earlier ones, so reordering
		// them can leave those fields unset.
		SyncTaskList mSyncTaskList = new SyncTaskList(null);
		
		//仮に使えるように新規変数作成
		string stageId = string.Empty;
		int maxLife = 0;
		int downLife  = 0;
		
		// The server prestart call is skipped when the entry point is marked invalid.
		if (!Common.Settings.GlobalSettings.IsInvalidEntryPoint)
		{
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				GameClientProtocol.Prestart(onEnded);
			});
		}
		
		mSyncTaskList.AddTask( (Action onEnded) =>
		{
			// Master data comes first because almost every later step reads mMusicMstData or
			// mCueName.
			InitFindMasterData(onEnded);
		});
		
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitRhythmGameResult(onEnded);
		});
		
		#region リズムゲームの初期化
		
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitMusicScore(onEnded);
		});
		
		#endregion
		
		#region ライブの初期化
		
		// Story order: deck, then avatar parameters, then support, then skills (which need the
		// support costume and deck pictures), then status (which needs the skill manager), then
		// score (which needs the status).
		if (CommonSettings.LiveMode == LIVE_MODE.STORY)
		{
			mSyncTaskList.AddTask( (Action onEnded) =>
			{
				InitDeckData(onEnded);
				
			});
			
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitCharaData_Story(onEnded);
				
			});
			
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitSupportUserData(onEnded);
				
			});
			
			// スキル
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitSkill(onEnded);
				
			});
			
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitStatus(onEnded);
				
			});
			
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitScore_Story(onEnded);
			});
			
			mSyncTaskList.AddFunc(() => 
			{
				stageId = mLiveData.StageId;
				// In story mode maximum life is the group's cohesion and damage comes from the
				// live master.
				maxLife = mTotalStatus.CohesionTotal;
				downLife  = mLiveData.DownLife;
			});
		}
		#endregion
		
		#region ライブ(アーケード)の初期化
		// Arcade uses its own avatar parameters, fixed scoring and monitor-set cameras; life comes
		// from the music master.
		if (CommonSettings.IsArcadeMode)
		{
			//同じ処理があるが あえて複製して書いている...
			mSyncTaskList.AddTask( (Action onEnded) =>
			{
				InitCharaData_Arcade(onEnded);
				
			});

			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitScore_Arcade(onEnded);
			});

			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitChangeCameraData(onEnded);
			});
			
			mSyncTaskList.AddFunc(() => 
			{
				stageId = ArcadeModeSettings.StageID;
				maxLife = mMusicMstData.InitLife;
				downLife  = mMusicMstData.DownLife;
			});

			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitLoadScenes_Arcade(onEnded);
			});

			mSyncTaskList.AddTask((Action onEnded) =>
			{
				InitPictureDatas_Arcade(onEnded);
			});
		}
		#endregion
		
		// Runs after both mode branches so maxLife and downLife are already filled.
		mSyncTaskList.AddTask( (Action onEnded) =>
		{
			InitLife(maxLife, downLife, onEnded);
		});
		
		#region ライブ空間初期化
		// UI scenes must be loaded before InitItemEffect reparents the button UI and before the
		// camera looks up scene objects.
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitLoadScenes(onEnded);
		});

		mSyncTaskList.AddTask((Action onEnded) =>
		{
			// Needs the center avatar parameters, which the mode branch has set, to pick the
			// appeal stage.
			InitStage(stageId, onEnded);
		});
		
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitItemEffect(stageId, onEnded);
		});
		
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitAudience(stageId, onEnded);
		});

		mSyncTaskList.AddTask((Action onEnded) =>
		{
			// Avatars must exist before InitCamera reads their face transforms and the center's
			// spine bone.
			InitCharaAvatar(onEnded);
		});

		mSyncTaskList.AddTask( (Action onEnded) =>
		{
			// Picture textures and the picture controller must be ready before InitCamera's arcade
			// step calls SetMonitorIndex(0).
			InitPictureData(onEnded);
		});
		
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitCamera(onEnded);
		});
		
		mSyncTaskList.AddTask((Action onEnded) =>
		{
			InitAppeal(onEnded);
		});
		#endregion

		#region Live
		mSyncTaskList.AddTask( (Action onEnded) =>
		{
			// The live game starts last because it needs the score data, skill manager, rank data
			// and picture textures.
			InitLiveGame(onEnded);
		});
		
		// Liveのみの時のハートのダメージを0にする
		if( CommonSettings.IsLiveOnly )
		{
			mSyncTaskList.AddTask((Action onEnded) =>
			{
				// Set after InitLife, which would otherwise overwrite these values, so live-only
				// play can never lose life.
				var missDamages = UI.RhythmGame.RhythmGameStatus.Score.MissDamageValues;
				missDamages[(int)TAP_TYPE.NORMAL] = 0;
				missDamages[(int)TAP_TYPE.SAME  ] = 0;
				missDamages[(int)TAP_TYPE.HOLD  ] = 0;
				
				onEnded.Call();
			});
		}
		#endregion
		
		// 3D領域のアセットバンドルをアンロードする
		mSyncTaskList.OnCompleted = () =>
		{
			// With false, asset bundle memory is released but instantiated stages, avatars and
			// effects stay alive.
			Unload3DAssetBundle(false);
		};
		
		mSyncTaskList.Start();
	}
		
	private void LiveScene_Load_end()
	{
		SyncTaskList mSyncTaskList = new SyncTaskList(() =>
		{
			// The large loading overlay is hidden only after both steps below have finished.
			LoadingManager.DeactiveLarge();
		});

		mSyncTaskList.AddTask( (Action onEnded) =>
		{
			// A null hook means no extra step; otherwise playback waits until the hook calls back.
			if (OnLoadEnd == null)
			{
				onEnded();
			}
			else
			{
				OnLoadEnd(onEnded);
			}
		});

		mSyncTaskList.AddTask((Action onEnded) =>
		{
			PlayModels();
			
			onEnded();
		});
		
		mSyncTaskList.Start();
	}

	/// <summary>すべてのモデルの再生処理</summary>
	void PlayModels()
	{
		//フェードイン設定
		FadeManager.FadeInForce(1.0f, null);
		
		// This timestamp is the fallback clock LateUpdate uses before the BGM is playing.
		mLiveStartTime = Time.time;
		
		if (mLiveObjRoot != null)
		{
			mLiveObjRoot.SetActive(true);
		}
		
		if (mLiveGameUIRoot != null)
		{
			mLiveGameUIRoot.SetActive(true);
		}

		if (mCameraCtrl != null)
		{
			// The camera starts whatever clip its controller currently has set as PlayAnimName.
			mCameraCtrl.Controller.Play( mCameraCtrl.Controller.PlayAnimName, 0.0f );
		}
		
		foreach (Avatar.CharaAvatar avatar in mAvatar)
		{
			if (avatar == null)
			{
				continue;
			}
			
			avatar.PlayAnimation(CHARA_MAIN_ANIMATION_NAME, 0.0f);
			avatar.PlayFaceAnimation(CHARA_MAIN_ANIMATION_NAME, 0.0f);
		}
		
		if (mLightAnim != null)
		{
			// Started once with Once wrap mode; LateUpdate then drives its time.
			mLightAnim.Play(LIGHT_MAIN_ANIMATION_NAME);
		}

		//カウントダウンの開始!
		mPlayGameReadyCount.Call();

		//演出のみの場合は自前で楽曲を再生
		if (CommonSettings.IsLiveOnly)
		{
			// In live-only mode the BGM is scheduled here after the lead-in, with the same
			// scene-name check as the START handler.
			CoroutineUtils.CallWaitForSeconds(mMusicMstData.BeforePlayWaitTime / 1000.0f, () =>
			{
				if (LevelLoader.CurrentLevelName != "Live")
				{
					return;
				}
				
				SoundManager.PlayBgm(mCueName, mCueSheetName);
			});
		}
		
		int supportCount = 0;
		
		GroupData groupData = GroupDataManager.GroupData;
		
		// The support count is the group's fan count capped by the live's visitor limit, and a
		// negative limit means no cap: 5000 fans with a limit of 3000 gives 3000.
		if (groupData != null && mLiveData != null)
		{
			//ファン数は来場者数の上限で制限をかける
			if (mLiveData.VisitorLimit < 0)
			{
				supportCount = (int)groupData.fan_count;
			}
			else
			{
				supportCount = Mathf.Min((int)groupData.fan_count, mLiveData.VisitorLimit);
			}
		}
		
		float startPlayTime = 0.0f;
		float stopPlayTime = 0.0f;
		SEType seType = SEType.NONE;
		
		if (!IsTutorial())
		{
			var shounSeMstData = LiveShoutSeTable.FindFromSupportCount(supportCount);
			if (shounSeMstData != null)
			{
				// The cheer stops at the earlier of its own limit and 1 s before the BGM: start
				// 500 ms, limit 4000 ms and lead-in 3000 ms give start 0.5 s and stop min(4.5,
				// 2.0) = 2.0 s.
				startPlayTime = shounSeMstData.PlayStartTime / 1000.0f;
				stopPlayTime = Mathf.Min(startPlayTime + shounSeMstData.PlayLimitTime / 1000.0f,
				                         mMusicMstData.BeforePlayWaitTime / 1000.0f - 1.0f);
				seType = shounSeMstData.SEType;
			}
		}
		else
		{
			//チュートリアルの際は 0.0秒で歓声が始まる
			startPlayTime = 0.0f;
			stopPlayTime = mMusicMstData.BeforePlayWaitTime / 1000.0f - 1.0f;
			seType = SEType.LIVE_EFFECT_SHOUT_LL;
		}
		
		if (seType != SEType.NONE)
		{
			// The cheer is played under a fixed name so it can be paused from the pause button and
			// faded by name.
			CoroutineUtils.CallWaitForSeconds(startPlayTime, () =>
			{
				//歓声を再生
				SoundManager.PlaySe(seType, LIVE_SHOUT_SE_NAME);
			});

			//楽曲再生より１秒前にフェードで消えるようにする
			CoroutineUtils.CallWaitForSeconds(stopPlayTime, () =>
			{
				//1秒間でフェードアウトで再生終了する
				SoundManager.FadeStopAtNameSe(LIVE_SHOUT_SE_NAME, 1.0f);
			});
		}
		
		// Capture starts at the end of playback setup, after the cheer is scheduled.
		CapturingCheckAndStart();
	}

	/// <summary>終了時でもエラーを起こさないようモードデータを初期状態にする</summary>
	private void RegenerateModeData()
	{
		// After DeleteOtherModeData has cleared one mode's settings, this restores both objects so
		// code that runs later does not find null.
		if (StoryModeSettings == null)
		{
			StoryModeSettings = new LiveStoryModeSettings();
		}

		if (ArcadeModeSettings == null)
		{
			ArcadeModeSettings = new LiveArcadeModeSettings();
		}
	}

	/// <summary>モード違いのデータを削除</summary>
	private void DeleteOtherModeData(LIVE_MODE mode)
	{
		// Only the settings for the chosen mode are kept; with NON both are cleared.
		if (mode != LIVE_MODE.STORY)
		{
			StoryModeSettings = null;
		}

		if (mode != LIVE_MODE.ARCADE)
		{
			ArcadeModeSettings = null;
		}
	}
	
	/// <summary>モード別に初期化</summary>
	private void InitEachMode()
	{
		// Must come before the IsLiveOnly switch because both read the same LiveMode.
		DeleteOtherModeData(CommonSettings.LiveMode);

		switch (CommonSettings.LiveMode)
		{
		case LIVE_MODE.STORY:
			// Story plays the rhythm game; arcade only shows the performance.
			CommonSettings.IsLiveOnly = false;
			break;
		case LIVE_MODE.ARCADE:
			CommonSettings.IsLiveOnly = true;
			break;
		default:
			return;
		}
	}

	/// <summary>リズムゲームのリザルトの初期化</summary>
	private void InitRhythmGameResult(Action onEnded)
	{
		// A fresh result object per live; the result flow reads it for the delivery data and combo
		// bonus.
		mRhythmGameResult = new UI.RhythmGame.RhythmGameResult();
		onEnded();
	}

	/// <summary>楽曲マスターデータの初期化</summary>
	private void InitFindMasterData(Action onLoadCompleted)
	{
		// The live master exists only in story mode; in arcade mLiveData stays null.
		if (CommonSettings.LiveMode == LIVE_MODE.STORY)
		{
			// ライブマスターデータ取得
			mLiveData = LiveTable.Find(StoryModeSettings.LiveUniqID);
		}

		// 楽曲　マスターデータ取得
		mMusicMstData = MusicTable.Find(CommonSettings.UniqMusicID);

		// キューシート名を取得
		mCueSheetName = mMusicMstData.MusicDataName.ToUpper();
		
		// 楽曲名を取得
		mCueName = mMusicMstData.MusicDataName;
		
		// 楽曲ディレクトリを取得
		mMusicMotionPath = MUSIC_ROOT_DIR + mMusicMstData.MotionFolderName + "/";
		
		onLoadCompleted.Call();
	}

	/// <summary>シーンのロード</summary>
	private void InitLoadScenes(Action onLoadCompleted)
	{
		// The 3D root and fade screen are found before any additive scene is loaded.
		mLiveObjRoot = SydeRel.GameObjectUtils.FindWithLog("Live3DRoot");
		mLiveObjRoot.SetActive(true);

		mFadeScreen = SydeRel.GameObjectUtils.FindWithLog("Live2DRoot/FadeScreen").GetComponent<FadeAnimBehaviour>();

		//ライブ用ロード
		AsyncTaskList loadLiveScene = new AsyncTaskList(onLoadCompleted);
		
		// Three UI scenes load additively, and onLoadCompleted runs after each has called end.
		loadLiveScene.AddTask((Action end) =>
		{
			Common.LevelLoader.LoadAdditive("LiveGameScene", () =>
			{
				mLiveGameUIRoot = SydeRel.GameObjectUtils.FindWithLog("LiveGameUIRoot");
				mLiveGameUIRoot.SetActive(true);

				//今は非利用なのでオフにする
				GameObject comboUI = SydeRel.GameObjectUtils.FindWithLog("ComboUI");
				if (comboUI != null)
				{
					// The combo UI is turned off as soon as its scene loads.
					comboUI.SetActive(false);
				}
				
				end();
			});
		});
		
		loadLiveScene.AddTask((Action end) =>
		{
			//ボタン用ロード
			Common.LevelLoader.LoadAdditive("LiveButtonUI", () =>
			{
				mLiveButtonUIRoot = SydeRel.GameObjectUtils.FindWithLog("LiveButtonUIRoot");
				mLiveButtonUIRoot.SetActive(true);
				
				//ポーズボタンを取得
				mPauseButton = mLiveButtonUIRoot.FindGameObjectWithLog("Back/PauseButton");

				if (mPauseButton != null)
				{
					// The pause button is hidden in live-only mode, where there is no game to
					// pause.
					mPauseButton.SetActive(!CommonSettings.IsLiveOnly);

					NGUILibrary.Event.UIButtonEvent buttonEvent = mPauseButton.GetComponentWithLog<NGUILibrary.Event.UIButtonEvent>();
					if (buttonEvent != null)
					{
						// Pressing pause pauses the cheer SE by name and enters PAUSE;
						// OnBackButtonPress resumes the SE.
						buttonEvent.mOnClick += () =>
						{
							//Atom Playerを完全停止する
							SoundManager.PauseAtNameSe(LIVE_SHOUT_SE_NAME, true);
							
							SetState(STATE_TYPE.PAUSE);
						};
					}
					
					//Captcha申請の時は操作はないが、リザルトまで見てほしいので見えないボタンを追加する
					if (DebugMenu_DebugCommand.IsEnableCaptchaMode)
					{
						UIWidget uiWidget = mPauseButton.GetComponent<UIWidget>();
						
						if (uiWidget != null)
						{
							uiWidget.alpha = 0.0f;
						}
					}
					
					// The button is also hidden when pausing is disabled or captcha mode is on.
					if (mIsPauseDisable || DebugMenu_DebugCommand.IsEnableCaptchaMode)
					{
						mPauseButton.SetActive(false);
					}
				}
				
				end();
			});
		});

		//ポーズメニューのロード
		loadLiveScene.AddTask((Action end) =>
		{
			Common.LevelLoader.LoadAdditive("PauseUI", () =>
			{
				mLivePauseUIRoot = SydeRel.GameObjectUtils.FindWithLog("PauseUIRoot");
				
				PauseUIRoot uiRoot = mLivePauseUIRoot.SafeGetComponent<PauseUIRoot>();

				// 遷移時のイベント追加
				uiRoot.OnReturn += OnBackButtonPress;
				uiRoot.OnClose += OnBackButtonPress;
				uiRoot.OnRetired += OnRetiredButtonPress;
				uiRoot.OnHelp += OnHelpButtonPress;
				uiRoot.OnOption += OnOptionButtonPress;

				// The pause UI is hidden, then its sub-menus load and only afterwards is the load
				// step reported done.
				mLivePauseUIRoot.SetActive(false);
				uiRoot.LoadSubMenu(end);
			});
		});

		loadLiveScene.Start();
	}
	
	/// <summary>ライフの初期化</summary>
	private void InitLife(int maxLife, int downLife, Action onCompleted)
	{
		int musicLevel = mMusicMstData.MusicLevel;
		
		int normalMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.NORMAL);
		int sameMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.SAME);
		int holdMarkerCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.HOLD);

		// 終端シーケンス数を取得
		int sequenceCount = Live.LiveCalcs.TotalSequenceCount(normalMarkerCount, sameMarkerCount, holdMarkerCount);

		// The total sequence count is stored for the rhythm game.
		UI.RhythmGame.RhythmGameStatus.SeqCountAmount = sequenceCount;
		
		#region ダメージ
		
		UI.RhythmGame.RhythmGameStatus.Life.Max = maxLife;
		// Life starts full.
		UI.RhythmGame.RhythmGameStatus.Life.Current = UI.RhythmGame.RhythmGameStatus.Life.Max;
		
		// 楽曲レベルダメージ補正を取得
		float revision  = MusicLevelDamageRevisionTable.Find(musicLevel).Revision / 100.0f;
		
		// 基本ダメージを取得
		float baseDamage = Live.LiveCalcs.BaseDamage(downLife, sequenceCount, revision);
		
		// タイプ別ダメージ値を取得
		int[] missDamages = UI.RhythmGame.RhythmGameStatus.Score.MissDamageValues;
		missDamages [(int)TAP_TYPE.NORMAL] = Live.LiveCalcs.DamageValue(baseDamage, TAP_TYPE.NORMAL);
		missDamages [(int)TAP_TYPE.SAME  ] = Live.LiveCalcs.DamageValue(baseDamage, TAP_TYPE.SAME);
		missDamages [(int)TAP_TYPE.HOLD  ] = Live.LiveCalcs.DamageValue(baseDamage, TAP_TYPE.HOLD);
		
		#endregion
		
		onCompleted.Call();
	}
	
	/// <summary>ステージの初期化</summary>
	private void InitStage(string stageId, Action onCompleted)
	{
		// May be null for an unknown stage id; the light animation step is then skipped.
		LiveStageMst LiveStageMstData = LiveStageMstExtensions.FindAtStageId( LiveStageTable.Items, stageId );
		
		//同時にアセットロードしたいので
		AsyncTaskList stageSetupPart = new AsyncTaskList(onCompleted);
		
		//メイン部
		stageSetupPart.AddTask( (Action end) =>
		{
			string stageName = stageId;
			// Stage prefabs live at "3D/Models/Stages/<id>/<id>".
			string stageObject = STAGE_ROOT_DIR + stageName + "/" + stageName;
			
			Loader.LoadAsyncUnityEngineObject(stageObject, (UnityEngine.Object obj) =>
			{
				mMainStage = (GameObject)UnityEngine.Object.Instantiate(obj);
				
				GameObject stageRoot = SydeRel.GameObjectUtils.FindWithLog("StageRoot");
				mMainStage.SetParent(stageRoot);
				// The stage takes StageRoot's layer so the stage cameras render it.
				mMainStage.SetLayerRecursively(stageRoot.layer);
				
				//影をオフにしていく
				MeshRenderer[] meshRenders = mMainStage.GetComponentsInChildren<MeshRenderer>();
				
				for (int i = 0; i < meshRenders.Length; ++i)
				{
					meshRenders[i].castShadows = false;
					meshRenders[i].receiveShadows = false;
				}
				
				//ライブのステージは作ってすぐに表示させているよう
				mMainStage.SetActive( true );
				
				// Reduction mode swaps stage screens: character screens show when it is off,
				// visualizer screens when it is on, never both.
				bool isReduceMode = OptionSaveDataManager.LoadReductionMode;
				
				// キャラ表示スクリーンのパーツを取得し表示か非表示に
				GameObject[] livesCharaPartsGOs =
					mMainStage.SearchDeep( (GameObject go) => go.name == SCREEN_CHARA_PARTS_NAME, true );
				
				foreach( GameObject charaGO in livesCharaPartsGOs )
				{
					charaGO.SetActive( !isReduceMode );
				}

				// ビジュアライザーのパーツを取得し表示か非表示に
				GameObject[] livesVisualizerPartsGOs =
					mMainStage.SearchDeep( (GameObject go) => go.name == SCREEN_VISUALIZER_PARTS_NAME, true );
				
				foreach( GameObject charaGO in livesVisualizerPartsGOs )
				{
					charaGO.SetActive( isReduceMode );
				}
				
				//ステージアセットはもういらない
				end();
			});
		});
		
		//アピールステージ
		stageSetupPart.AddTask( (Action end) =>
		{
			ATTRIBUTE_TYPE attrType = mAvatarParam [2].AttrType;
			int bgId = 100000;
			// The appeal stage is chosen by the center's attribute with a fixed background id
			// padded to six digits, giving "abg_<attr>_100000".
			string stageName = string.Format("abg_{0}_{1:D6}", attrType.ToLower(), bgId);
			string stageObject = APPEAL_STAGE_ROOT_DIR + stageName + "/" + stageName;
			
			Loader.LoadAsyncUnityEngineObject(stageObject, (UnityEngine.Object obj) =>
			{
				mAppealStage = (GameObject)UnityEngine.Object.Instantiate(obj);
				
				GameObject stageRoot = SydeRel.GameObjectUtils.FindWithLog("StageRoot");
				mAppealStage.SetParent(stageRoot);
				mAppealStage.SetLayerRecursively(stageRoot.layer);
				
				//影をオフにしていく
				MeshRenderer[] meshRenders = mAppealStage.GetComponentsInChildren<MeshRenderer>();
				
				for (int i = 0; i < meshRenders.Length; ++i)
				{
					meshRenders[i].castShadows = false;
					meshRenders[i].receiveShadows = false;
				}
				
				// Kept hidden until an appeal starts.
				mAppealStage.SetActive( false );
				
				//ステージアセットはもういらない
				end();
			});
		});


		//ライトアニメーション
		if (LiveStageMstData != null && LiveStageMstData.IsEnableLightAnim)
		{
			stageSetupPart.AddTask( (Action end) =>
			{
				//StageLightを探す
				GameObject stageLight = SydeRel.GameObjectUtils.FindWithLog("StageLight");
				
				// The light animation is the Animation component of the StageLight object.
				mLightAnim = stageLight.animation;
				
				mLightAnim.playAutomatically = false;
				// It does not start on its own and does not loop; PlayModels starts it and
				// LateUpdate sets its time each frame.
				mLightAnim.wrapMode = WrapMode.Once;
				
				string lightAnimPath = mMusicMotionPath + LIGHT_MAIN_ANIMATION_NAME;
				
				Loader.LoadAsyncAnimationClip(lightAnimPath, (AnimationClip clip) =>
				{
					if (clip != null)
					{
						// A missing clip is skipped, so the light stays unanimated and
						// LateUpdate_LightAnimation returns early.
						mLightAnim.AddClip(clip, LIGHT_MAIN_ANIMATION_NAME);
					}
					
					end();
				});
			});
		}

		stageSetupPart.Start();
	}
	
	private void InitItemEffect(string stageId, Action onCompleted)
	{
		// The button UI is moved under the 3D root so it is hidden with that root at the result.
		mLiveButtonUIRoot.SetParent(mLiveObjRoot);
		string stageName = stageId; //現在ステージ名が決まっていないので
		
		SyncTaskList mSyncTaskList = new SyncTaskList(onCompleted);
		
		//アイテム演出
		mSyncTaskList.AddTask( (Action onEnded) =>
		{
			//メイン
			string itemEffect = STAGE_ROOT_DIR + stageName + "/eff_emit";
			
			Loader.LoadAsyncUnityEngineObject(itemEffect, (UnityEngine.Object obj) =>
			{
				if (obj == null)
				{
					onEnded();
					return;
				}
				
				GameObject effectController = (GameObject)Instantiate(obj);
				mEffectCtrl = effectController.GetComponent<LiveEffectController>();
				
				GameObject Root = SydeRel.GameObjectUtils.FindWithLog("EffectRoot");
				effectController.SetParent(Root);
				
				onEnded();
			});
		});
		
		//ボタン
		mSyncTaskList.AddTask((Action end) =>
		{
			GameObject itemUseBtnRoot = SydeRel.GameObjectExtensions.FindDeepWithLog(mLiveButtonUIRoot, "ItemUseBtnRoot", false);
			// All ItemUse_ buttons start hidden, since buttons shown in a previous live would
			// otherwise stay visible.
			GameObject[] current = itemUseBtnRoot.SearchDeep( (GameObject go) => go.name.Contains("ItemUse_"), false );
			
			// 別のライブに行った時に前回セットした設定が残るので初期化
			for (int i = 0; i < current.Length; ++i)
			{
				current[i].SetActive(false);
			}
			
			if (CommonSettings.UsableItemIdList == null)
			{
				end();
				return;
			}
			
			AsyncTaskList task = new AsyncTaskList(end);
			for (int i = 0; i < CommonSettings.UsableItemIdList.Length; ++i)
			{
				// Item slot i is bound to the button named ItemUse_00, ItemUse_01 and so on; the
				// first missing button stops the loop.
				GameObject itemButton = current.FirstOrDefault( (GameObject n) => n.name == string.Format("ItemUse_{0:00}", i));
				if (itemButton == null)
				{
					// ボタンが見つからなかったらリストエラー
					break;
				}
				
				int itemID = CommonSettings.UsableItemIdList[i];
				
				Common.UI.ItemIconUI icon = new Common.UI.ItemIconUI(itemButton);
				// The icon is set up before the master lookup, so it is shown even when the item
				// has no master data.
				icon.SetupIconForLiveScene(itemID);

				ItemMst mstData = ItemTable.Find(itemID);
				
				if (mstData == null)
				{
					continue;
				}
				
				int[] effectIdList = mstData.GetEffectIdList();
				int[] effectLvList = mstData.GetEffectLevelList();
				
				// Only the first effect id and level of the item are used.
				LiveEffectMst effectMst = LiveEffectTable.FindHash(effectIdList[0], effectLvList[0]);
				
				//ID チェック
				if (effectMst == null)
				{
					continue;
				}
				
				//エフェクト名
				string effectEntryName = effectMst.EffectId.ToString();
				
				task.AddTask( (Action eff_load_end) =>
				{
					// The effect is registered under its effect id as text so the click handler
					// can play it by that name.
					mEffectCtrl.LoadEffect("3D/Effects/ItemEffect/" + effectMst.EffectFileName + "/" + effectMst.EffectFileName, effectMst, effectEntryName, eff_load_end);
				});
				
				// A copy of the slot index is captured so each button triggers its own skill slot.
				int callId = i;

				if (mSkillMgr != null)
				{
					// スキルも上書きしていく
					mSkillMgr.SetItemSkill(callId, itemID);
				}

				bool sleepCheckSkip = CommonSettings.IsArcadeMode && !ArcadeModeSettings.IsDispMonitorSet;
				
				IdolButtonType pressType = sleepCheckSkip ? IdolButtonType.ARCADE_ITEM_BTN : IdolButtonType.ITEM_USE;
				icon.SetPressedSE(pressType);
				
				icon.mClicked = () =>
				{
					// A used button is grayed out immediately.
					icon.SetGrayOut(true);
					mEffectCtrl.PlayEffect(effectEntryName);
					
					if (mSkillMgr != null)
					{
						mSkillMgr.StartItemSkill(callId);
					}
					
					// 使用アイテムリストに追加
					mUseItemIdList.Add(new UseItemData((int)mstData.ItemEffectType, (uint)itemID, 1));
				};
				
				itemButton.SetActive(true);
				// Buttons are shown only after setup has finished.
				icon.RepositionLiveStar();
			}
			
			task.Start();
		});
		
		mSyncTaskList.Start();
	}
	
	/// <summary>観客の初期化</summary>
	private void InitAudience(string stageId, Action onCompleted)
	{
		string stageName = stageId; //現在ステージ名が決まっていないので
		SyncTaskList syncTaskList = new SyncTaskList(onCompleted);
		
		syncTaskList.AddTask( (Action onEnded) =>
		{
			// The audience layout prefab is "<stage folder>/audience_pos"; if it is missing the
			// stage simply has no audience.
			string audiencePosPath = STAGE_ROOT_DIR + stageName + "/audience_pos";
			
			Loader.LoadAsyncUnityEngineObject(audiencePosPath, (UnityEngine.Object obj) =>
			{
				if (obj == null)
				{
					onEnded();
					return;
				}
				
				AudienceSettings audienceElement = ((GameObject)obj).GetComponent<AudienceSettings>();
				
				// The layout prefab's component names the audience model, loaded from
				// "3D/Models/Audiences/<name>/<name>".
				string audiencePath = "3D/Models/Audiences/" + audienceElement._AudienceName + "/" + audienceElement._AudienceName;
				
				Loader.LoadAsyncUnityEngineObject(audiencePath, (UnityEngine.Object audiencePrefab) =>
				{
					// 取得失敗
					if (audiencePrefab == null)
					{
						onEnded();
						return;
					}
					
					// The layout is instantiated only once both assets have loaded, so
					// mAudiencePosObj is either complete or null.
					GameObject posObj = (GameObject)UnityEngine.Object.Instantiate(obj);
					
					mAudiencePosObj = posObj;
					
					GameObject root = SydeRel.GameObjectUtils.FindWithLog("StageRoot");
					posObj.SetParent(root);
					
					// 座標指定用Emptyの取得
					int posObjChilds = posObj.transform.childCount;
					
					// A layout with no children gets no audience members.
					if (posObjChilds <= 0)
					{
						onEnded();
						return;
					}
					
					int cnt = 0;
					GameObject[] childList = new GameObject[posObjChilds];
					
					// The children are collected into an array first so the loop below can
					// instantiate into them.
					PartsBaseSettings.ForEachChildAction(posObj.transform.GetAllChild(), (GameObject child) =>
					{
						childList[cnt++] = child;
					});

					for (int i = 0; i < cnt; ++i)
					{
						// One audience member is placed at each child, taking the child's
						// rotation.
						GameObject audience = (GameObject)UnityEngine.Object.Instantiate(audiencePrefab);
						
						audience.SetParent(childList[i]);
						audience.ResetLocalPosition();
						audience.transform.rotation = childList[i].transform.rotation;
						
						// レイヤーを変更する
						audience.SetLayerRecursively( 8 );

						// 体モーションの制御クラスを追加する
						audience.AddComponent<AudienceBehaviour>();
					}
					
					onEnded();
				});
			});
		});
		
		syncTaskList.Start();
	}
	

	private void InitCharaAvatar(Action onCompleted)
	{
		// Outside the tutorial the rank data for the center character and this music is looked up;
		// GetCharaRank reads it.
		if (TutorialManager.IsNotPlayingTutorial)
		{
			// 中央キャラパラメータ
			int centerCharaID = mAvatarParam[2].CharaID;
			
			// 楽曲マスターデータ
			MusicMst musicMasterData = MusicTable.Find( CommonSettings.UniqMusicID );
			if( musicMasterData == null ) { return; }
			
			// 見つからずに返却されたときはなにもしない
			mMusicRankData = MusicRankTable.GetMusicRankMst( centerCharaID, musicMasterData.MusicId );
			if( mMusicRankData == null ) { return; }
		}

		AsyncTaskList asyncTaskList = new AsyncTaskList(onCompleted);
		
		//キャラクターのポジション情報を取得
		CharaPosMst charaPos = CharaPosTable.Find(mMusicMstData.PositionId);
		
		//キャラクター管理用のルートオブジェクトを作成
		GameObject charPos = new GameObject("CharPos");
		// A fresh "CharPos" root under the 3D root holds three position parents placed from the
		// character position master.
		charPos.SetParent(mLiveObjRoot);
		charPos.transform.localPosition = Vector3.zero;

		//立ち位置ごとの親オブジェクトを作成
		GameObject centerPos = new GameObject("CenterPos");
		centerPos.SetParent(charPos);
		centerPos.transform.localPosition = new Vector3(charaPos.CenterPosX, 0.0f, charaPos.CenterPosZ);
		GameObject backL = new GameObject("BackPos_L");
		backL.SetParent(charPos);
		backL.transform.localPosition = new Vector3(charaPos.LeftPosX, 0.0f, charaPos.LeftPosZ);
		GameObject backR = new GameObject("BackPos_R");
		backR.SetParent(charPos);
		backR.transform.localPosition = new Vector3(charaPos.RightPosX, 0.0f, charaPos.RightPosZ);
		
		//外部設定に対応できるよう レイヤーを設定しておく
		charPos.SetLayerRecursively( 9 );
		
		//メンバーをつくる
		for (int i = 0; i < mAvatarParam.Length; ++i)
		{
			Avatar.CharaAvatarParam avatarParam = mAvatarParam[i];
			
			if (avatarParam == null)
			{
				continue;
			}
			
			int index = i;
			POSITION_TYPE posType = (POSITION_TYPE)index;
			//立ち位置に応じた親オブジェクト
			GameObject posObject = charPos;
			// Only CENTER, RIGHT and LEFT have named parents; any other position stays directly
			// under CharPos.
			switch (posType)
			{
			case POSITION_TYPE.CENTER:
				posObject = charPos.FindGameObject("CenterPos");
				break;
			case POSITION_TYPE.RIGHT:
				posObject = charPos.FindGameObject("BackPos_R");
				break;
			case POSITION_TYPE.LEFT:
				posObject = charPos.FindGameObject("BackPos_L");
				break;
			}
			
			// Avatars are created in parallel; each result is stored by its slot index, so mAvatar
			// keeps position order whatever order loads finish in.
			asyncTaskList.AddTask( (Action end) =>
			{
				string name = "Avatar_" + posType.ToString();
				CreateAvatar(avatarParam, posObject, name, (Avatar.CharaAvatar avatar) =>
				{
					mAvatar[index] = avatar;
					end();
				});
			});
		}
		
		asyncTaskList.Start();
	}

	/// <summary>
	/// Camera setup runs in order: main camera, appeal clip, arcade motion clips, screen camera,
	/// the first arcade monitor set and then the post-effect switch.
	/// </summary>
	private void InitCamera(Action onCompleted)
	{
		// 中央キャラパラメータ
		Avatar.CharaAvatarParam centerAvatarParam = mAvatarParam[2];
		
		// キャラクターID
		int charaId = centerAvatarParam.CharaID;
		
		// キャラクターデータ
		CharMst charaData = CharTable.Find(charaId);
		
		// キャラクターデータからフォルダ名を取得
		string charaName = charaData.FolderName;
		
		// キャラクター属性を取得
		ATTRIBUTE_TYPE attribute_type =  centerAvatarParam.AttrType;

		SyncTaskList syncTaskList = new SyncTaskList(onCompleted);
		
		syncTaskList.AddTask( (Action onEnded) =>
		{
			//カメラのロード
			int charaRank = GetCharaRank();
			
			GameObject cameraRootObject = SydeRel.GameObjectUtils.FindWithLog("Camera3DRoot");
			GameObject centerPos = SydeRel.GameObjectUtils.FindWithLog("CharPos");
			// The camera motion file name carries the same rank as the dance, e.g.
			// "camera_motion_03".
			string motionPath = mMusicMotionPath + "camera_motion_" + string.Format("{0:D2}", charaRank);
			
			mCameraCtrl = GetComponentInChildren<LiveCamera>();
			//カメラのロードを始める
			mCameraCtrl.Init(cameraRootObject, centerPos, motionPath, CAMERA_MAIN_ANIMATION_NAME, onEnded);
			
			//カメラの視点オフセットを指定
			Vector3 cameraOffset = new Vector3(0.0f, 0.0f, 0.0f);
			
			//身長に応じて変更値を用意
			switch (charaData.BodySize)
			{
			case BODY_SIZE_TYPE.S01:
				cameraOffset = new Vector3(0.0f, Common.Settings.RhythmGameSettings.s01_camera_YOffset, 0.0f);
				break;
			case BODY_SIZE_TYPE.M01:
				cameraOffset = new Vector3(0.0f, Common.Settings.RhythmGameSettings.m01_camera_YOffset, 0.0f);
				break;
			case BODY_SIZE_TYPE.L01:
				cameraOffset = new Vector3(0.0f, Common.Settings.RhythmGameSettings.l01_camera_YOffset, 0.0f);
				break;
			}
			
			//最初に基準点を与えておく
			mCameraCtrl.Controller.SetOffset( cameraOffset );
			
			for (int i = 0; i < mAvatar.Length; ++i)
			{
				Avatar.CharaAvatar avatar = mAvatar[i];
				if (avatar == null)
				{
					continue;
				}
				
				Transform faceTransform = avatar.GetParts(Avatar.PARTS_TYPE.FACE).transform;
				
				// Each avatar's face becomes the look-at point for its position, so tracking
				// cameras can follow it.
				mCameraCtrl.Controller.SetLookAtPoint(faceTransform, (POSITION_TYPE)i);
			}
		});
		
		syncTaskList.AddTask((Action onEnded) =>
		{
			//アピールカメラのload
			string motionAppealPath = APPEAL_ROOT_DIR + charaName + "/" + attribute_type.ToLower() + "_" + "camera_motion";
			
			//アピールカメラのアニメーションを追加
			mCameraCtrl.Controller.AddAnimation(motionAppealPath, CAMERA_APPEAL_ANIMATION_NAME, onEnded);
		});
		
		if (CommonSettings.LiveMode == LIVE_MODE.ARCADE)
		{
			//モーションカメラのアニメーションを追加
			syncTaskList.AddTask((Action onEnded) =>
			{
				// Motion-data monitor sets have their clips added under the set's own name so
				// switching to the set can play them.
				mMonitorSetList.ForEach((MonitorSetBase cameraData) =>
				{
					if (cameraData.Type != SWITCH_CAMERA_TYPE.MOTION_DATA)
					{
						return;
					}
					
					MotionMonitorSet motionMonitorSet = cameraData as MotionMonitorSet;
					
					mCameraCtrl.Controller.AddAnimation(motionMonitorSet.MotionClip, motionMonitorSet.Name);
				} );
				
				onEnded.Call();
			});
		}

		//スクリーンカメラの取得
		syncTaskList.AddTask((Action onEnded) =>
		{
			// The screen camera is optional; when present it is active only outside reduction
			// mode.
			GameObject screenCamera = GameObject.Find("CameraLiveScreen");
			
			if (screenCamera != null)
			{
				bool isReduceMode = Common.OptionSaveDataManager.LoadReductionMode;
				
				screenCamera.SetActive(!isReduceMode );
				
				LiveScrCamera liveCamera = screenCamera.GetComponent<LiveScrCamera>();
				
				//対象を設定 センター位置を取得
				liveCamera.Target = mAvatar[2].FindDeep("Bone_Spine", false).transform;

				Camera camera = screenCamera.GetComponent<Camera>();

				GameObject[] livesCharaPartsGOs =
					mMainStage.SearchDeep( (GameObject go) => go.name == SCREEN_CHARA_PARTS_NAME, true );

				//テクスチャを直接割り当てる
				foreach( GameObject charaGO in livesCharaPartsGOs )
				{
					Renderer[] renderers = charaGO.GetComponents<Renderer>();
					
					if (renderers == null || renderers.Length <= 0)
					{
						continue;
					}
					
					foreach( Renderer renderer in renderers )
					{
						Material[] materials = renderer.materials;
						
						foreach(Material material in materials)
						{
							//テクスチャを持たないマテリアルは対象外
							if (!material.HasProperty("_MainTex"))
							{
								continue;
							}
							
							// Every textured material on the character screen parts is given the
							// screen camera's render texture, so the stage screens show that
							// camera's view.
							material.SetTexture("_MainTex", camera.targetTexture);
						}
					}
				}
			}
			
			onEnded.Call();
		});
		
		if (CommonSettings.LiveMode == LIVE_MODE.ARCADE)
		{
			syncTaskList.AddTask((Action onEnded) =>
			{
				// Arcade play starts on monitor set 0, which also sets the visible avatars and the
				// LWF effect.
				SetMonitorIndex( 0 );
				onEnded.Call();
			});
		}

		//ポストエフェクトを無効にする
		if (IsDisableLightEffect)
		{
			syncTaskList.AddTask((Action onEnded) =>
			{
				if (mMultiRenderTargetCamera != null)
				{
					// Post effects are switched off only when the light effect is disabled.
					mMultiRenderTargetCamera.DisablePostEffect();
				}
				
				onEnded();
			});
		}
		
		syncTaskList.Start();
	}

	/// <summary>楽曲の初期化</summary>
	private void InitMusicScore(Action onCompleted)
	{
		// 譜面データ取得
		string sequencePath = "MusicScores/" + CommonSettings.UniqMusicID;
		
		UI.RhythmGame.RhythmGameMusicData.LoadSequenceData( sequencePath, (UI.RhythmGame.RhythmGameMusicData mdata) =>
		{
			// リズムゲーム譜面データ
			mRhythmGameMusicData = mdata;

			onCompleted.Call();
		});
	}
	
	/// <summary>アピール</summary>
	private void InitAppeal(Action onCompleted)
	{
		// 中央キャラパラメータ
		Avatar.CharaAvatarParam centerAvatarParam = mAvatarParam[2];
		
		//アピールマスターデータを取得
		mAppealData = LiveAppealTable.FindHash( centerAvatarParam.CharaID, centerAvatarParam.AttrType);
		
		AsyncTaskList asyncTaskList = new AsyncTaskList(onCompleted);
		
		//属性に応じたエフェクトの読み込み
		switch (mAvatarParam[2].AttrType)
		{
		case ATTRIBUTE_TYPE.COOL:
			asyncTaskList.AddTask( (Action onEnded) =>
			{
				Live_Appeal_Cool_Loop_add.Load(gameObject, APPEAL_LOOP_OBJECT_PATH, (Live_Appeal_Cool_Loop_add result) =>
				{
					mAppealLoopLwf = result;
				},
				onEnded);
			});
			
			asyncTaskList.AddTask( (Action onEnded) =>
			{
				Live_Appeal_Cool_Final_add.Load(gameObject, APPEAL_FINAL_OBJECT_PATH, (Live_Appeal_Cool_Final_add result) =>
				{
					mAppealFinalLwf = result;
				},
				onEnded);
			});
			break;
		case ATTRIBUTE_TYPE.HAPPY:
			asyncTaskList.AddTask( (Action onEnded) =>
			{
				Live_Appeal_Happy_loop_add.Load(gameObject, APPEAL_LOOP_OBJECT_PATH, (Live_Appeal_Happy_loop_add result) =>
				{
					mAppealLoopLwf = result;
				},
				onEnded);
			});

			asyncTaskList.AddTask( (Action onEnded) =>
			{
				Live_Appeal_Happy_Final_add.Load(gameObject, APPEAL_FINAL_OBJECT_PATH, (Live_Appeal_Happy_Final_add result) =>
				{
					mAppealFinalLwf = result;
				},
				onEnded);
			});
			break;
		case ATTRIBUTE_TYPE.NATURAL:
			asyncTaskList.AddTask( (Action onEnded) =>
			{
				Live_Appeal_Natural_loop_add.Load(gameObject, APPEAL_LOOP_OBJECT_PATH, (Live_Appeal_Natural_loop_add result) =>
				{
					mAppealLoopLwf = result;
				},
				onEnded);
			});

			asyncTaskList.AddTask( (Action onEnded) =>
			{
				Live_Appeal_Natural_Final_add.Load(gameObject, APPEAL_FINAL_OBJECT_PATH, (Live_Appeal_Natural_Final_add result) =>
				{
					mAppealFinalLwf = result;
				},
				onEnded);
			});
			break;
		}
		
		asyncTaskList.AddTask( (Action onEnded) =>
		{
			// The loop effect is placed at the LWF origin.
			mAppealLoopLwf.GameObject.SetLocalPosition( LWFBase.ToLwfPosition(Vector2.zero) );

			onEnded();
		});
		
		asyncTaskList.Start();
	}

	/// <summary>写真テンプレートの初期化</summary>
	private void InitPictureData(Action onCompleted)
	{
		// With no pictures, no textures load and the picture controller is not looked up, so
		// SetMonitorIndex later takes its simple path.
		if (mPictureDatas == null || mPictureDatas.Count <= 0)
		{
			onCompleted.Call();
			return;
		}
		
		var imageFilenameList = new List<string>();
		
		// File names are collected without duplicates, keeping first-seen order, so each texture
		// loads once.
		mPictureDatas.NotNull().ForEach(picMst =>
		{
			for (int i = 0; i < imageFilenameList.Count; ++i)
			{
				if (imageFilenameList[i] == picMst.ImageFilename)
				{
					return;
				}
			}
			imageFilenameList.Add( picMst.ImageFilename );
		});
		
		var picLoadTasks = new AsyncTaskList(onCompleted);
		
		// ストーリーかつ写真カットイン演出OFF
		if (CommonSettings.LiveMode == LIVE_MODE.STORY && !OptionSaveDataManager.IsEnablePictureCutIn)
		{
		}
		else
		{
			imageFilenameList.ForEach((string imageFilename) =>
			{
				string texPath = string.Format("2D/UI/Picture/L/{0}", imageFilename);
				
				picLoadTasks.AddTask((Action onEnded) =>
				{
					Loader.LoadTexture(texPath, (Texture loadTex) =>
					{
						// 読み込めなかった場合はスキップ
						if (loadTex == null)
						{
							onEnded.Call();
							return;
						}
						
						mPictureTexDict.Add(imageFilename, loadTex);
						
						onEnded.Call();
					});
				});
			});
		}
		
		// The picture controller is looked up even when no textures were queued.
		GameObject pictureRoot = SydeRel.GameObjectUtils.FindWithLog("LiveRoot/PictureRoot");
		
		if (pictureRoot != null)
		{
			mPictureCtrl = pictureRoot.GetComponent<PictureController>();
		}
		
		picLoadTasks.Start();
	}
	
	/// <summary>ライブゲームの初期化</summary>
	private void InitLiveGame(Action onCompleted)
	{
		mLiveGameMgr = SydeRel.GameObjectUtils.FindWithLog("LiveGameManager").GetComponent<LiveGameManager>();
		// The state handler is attached before Init so no state change is missed.
		mLiveGameMgr.OnStateChangeEvent += OnRhythmGameStateChangeEvent;
		mLiveGameMgr.Init(mRhythmGameMusicData, mSkillMgr, mMusicRankData, mPictureTexDict, GetIsDisableAppeal());
		
		// The counter is created with a count of 2 and is called once from PlayModels and once on
		// PLAY_START_WAIT; its action starts the game.
		mPlayGameReadyCount = CoroutineUtils.CallOfCountsFromDelegate(2, () =>
		{
			mLiveGameMgr.GamePlay();
		}, null);
		
		// The rhythm game's appeal trigger is routed to AppealStart.
		mLiveGameMgr.SetAppealStartCallBack(() => { AppealStart(); });
		
		onCompleted.Call();
	}

	/// <summary>アピール行為が無効かどうかを取得する</summary>
	private bool GetIsDisableAppeal()
	{
		// Only arcade settings can disable appeals; story and NON always allow them.
		switch (CommonSettings.LiveMode)
		{
		case LIVE_MODE.STORY:
		{
			return false;
		}
		case LIVE_MODE.ARCADE:
		{
			if (ArcadeModeSettings == null)
			{
				return false;
			}
			
			return ArcadeModeSettings.DisableAppeal;
		}
		}
		
		return false;
	}
	
	// ---- public static メソッド ----
	
	/// <summary>イベントライブか否かを設定する</summary>
	public static void SetEventLive(bool isEventLive)
	{
		// Set by other scenes before the live; it decides which scene retire and game over return
		// to.
		mIsEventLive = isEventLive;
	}
	
	/// <summary>イベントライブか否かを取得する</summary>
	public static bool IsEventLive
	{
		get { return mIsEventLive; }
	}

	public static bool IsEventOrArcade
	{
		// True for event lives and arcade lives; IsSchedule is its negation.
		get { return mIsEventLive || CommonSettings.IsArcadeMode; }
	}

	public static bool IsSchedule
	{
		get { return !IsEventOrArcade; }
	}

	
	/// <summary>戻るボタン処理</summary>
	private void OnBackButtonPress()
	{
		//Atom Playerの再生を再開する...
		SoundManager.PauseAtNameSe(LIVE_SHOUT_SE_NAME, false);
				
		// Leaving PAUSE runs its end, which resumes through SetPause(false).
		SetState(STATE_TYPE.GAME);
	}
	
	/// <summary>リタイヤボタン処理</summary>
	private void OnRetiredButtonPress()
	{
		//ポーズ解除して通常速度
		PauseProcess(false);
		
		// BGM is cleared and stopped before the fade so the song does not continue into the next
		// scene.
		SoundManager.SetType(BGMType.NONE);
		SoundManager.StopBgm();
		
		Common.LobiWrap.StopCapturingInStoryOrArcade(CommonSettings.IsStoryMode);
		
		// After the fade-out the previous scene for an event, arcade or scheduled live is loaded.
		FadeManager.FadeOutAndIn(() => 
		{
			string sceneName = IdolUtils.GetPrevSceneName(mIsEventLive, CommonSettings.IsArcadeMode);
			LevelLoader.Load(sceneName);
		}, null);
	}
	
	/// <summary>ヘルプ画面の呼出</summary>
	private void OnHelpButtonPress()
	{
	}
	
	/// <summary>オプション画面の呼出</summary>
	private void OnOptionButtonPress()
	{
	}

	private void LiveScene_CommonResult_Begin()
	{
		// With an invalid entry point the result is skipped: fade out, wait 5 s, show an OK box,
		// then reload the live.
		Action moveToArcade = () =>
		{
			UI.MessageBox.MessageBoxManager.SetDepthRecursively(1000);
			UI.MessageBox.MessageBoxManager.OpenOkMessageBox("ゲームを開始します", null, () =>
			{
				LevelLoader.LoadLive();
			}, null);
		};
		Action moveToArcadeBegin = () =>
		{
			var fadeSync = new SyncTaskList(moveToArcade);
			fadeSync.AddTask(FadeManager.FadeOut);
			fadeSync.AddTask((onEnded) => {CoroutineUtils.CallWaitForSeconds(5.0f, onEnded);});
			fadeSync.Start();
		};

		if (Common.Settings.GlobalSettings.IsInvalidEntryPoint)
		{
			moveToArcadeBegin();
			return;
		}

		// Result steps in order: fade out, small loading indicator, send the result, build the
		// delivery data, load the result scene, hide the indicator.
		SyncTaskList sync = new SyncTaskList(null);

		//現在シーンをオフ
		sync.AddTask((onEnded) => { FadeManager.FadeOut(onEnded); });
		sync.AddFunc(LoadingManager.ActiveSmall);

		sync.AddTask((onEnded) =>
		{
			if (mLoadedResult != null)
			{
				// Item use is applied to inventory only on this path, right before the result data
				// is passed to the hook.
				UseItemApply();
				mLoadedResult(CreateLiveResultData(), onEnded);
			}
			else
			{
				onEnded();
			}
		});

		sync.AddTask((onEnded) =>
		{
			UI.LiveMenu.DeliveryData deliveryData = new UI.LiveMenu.DeliveryData();
			// The combo bonus is computed from the note counts and stored in the delivery data
			// before the rhythm-game result adds its own fields.
			deliveryData.mCombBornusScore = GetComboBornus();
			mRhythmGameResult.SetResultData(ref deliveryData);
			UI.LiveMenu.LiveResultUIRoot.DeliveryData = deliveryData;

			// Arcade shows at most one reward: the first item, or null when there are none.
			GetItemData rewardItem = deliveryData.mRewardItems.ElementAtOrDefault(0);
			UI.ArcadeMenu.ArcadeResultUIRoot.DeliveryData = new UI.ArcadeMenu.ArcadeResultDeliveryData()
			{
				mCenterCharId = deliveryData.mCenterCharId,
				mRewardItem = rewardItem != null ? new SerializableGetItemData(rewardItem) : null
			};
			
			onEnded();
		});
		
		//結果シーン展開
		if (CommonSettings.IsArcadeMode)
		{
			//アーケードであれば こちら
			sync.AddFunc( () =>
			{
				Common.LevelLoader.Load("ArcadeResultUI", () =>
				{
					GameObject arcadeResultUIRoot = SydeRel.GameObjectUtils.FindWithLog("ArcadeResultUIRoot");
					
					UI.ArcadeMenu.ArcadeResultUIRoot resultUIRoot = arcadeResultUIRoot.SafeGetComponent<UI.ArcadeMenu.ArcadeResultUIRoot>();
					
					// The result scene receives OnEndScene as its end event and the tap effect is
					// forced on.
					resultUIRoot.onEndSceneEvent = OnEndScene;
					TapEffectManager.SetActiveForce(true);
				});
			});
		}
		else
		{
			//通常ライブであれば こちら
			sync.AddFunc( () =>
			{
				LevelLoader.Load("LiveResultUI", () =>
				{
					mLiveCommonResultUIRoot = SydeRel.GameObjectUtils.FindWithLog("LiveResultUIRoot");
					
					UI.LiveMenu.LiveResultUIRoot resultUIRoot = mLiveCommonResultUIRoot.SafeGetComponent<UI.LiveMenu.LiveResultUIRoot>();
					
					// The story result scene gets the same end hook, and its root is kept in
					// mLiveCommonResultUIRoot.
					resultUIRoot.onEndSceneEvent = OnEndScene;
					TapEffectManager.SetActiveForce(true);
				});
			});
		}
		
		//ビジー終了
		sync.AddFunc(LoadingManager.DeactiveSmall);
		
		sync.Start();
	}
	
	private void UseItemApply()
	{
		// Each recorded use takes away one of that item; the items are not re-counted per button.
		foreach (UseItemData item in mUseItemIdList)
		{
			// 減らす実行
			ItemListManager.SubItem(item.ItemType, item.ItemId, 1, false);
		}
	}

	private int GetComboBornus()
	{
		// The bonus is based on the total count of each note type in the score.
		int normalCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.NORMAL);
		int sameCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.SAME);
		int holdCount = mRhythmGameMusicData.GetMarkerCount(UI.RhythmGame.MARKER_TYPE.HOLD);
		
		return mRhythmGameResult.GetComboBornus(normalCount, sameCount, holdCount);
	}

	private LiveResultData CreateLiveResultData()
	{
		//保持
		ScoreData[] scoreSaveData = new ScoreData[4];
		// One ScoreData per judge index 0–3, holding that judgement's count.
		for (int i = 0; i < 4; ++i)
		{
			scoreSaveData[i] = new ScoreData(i, (uint)UI.RhythmGame.RhythmGameStatus.JudgeCount[i]);
		}

		int comboBornus = GetComboBornus();
		
		// The reported score is the current score plus the combo bonus, and the clear rank is
		// computed with that same bonus.
		return new LiveResultData()
		{
			// 最大コンボ
			ComboNum = (uint)UI.RhythmGame.RhythmGameStatus.Combo.Max,
			// 合計スコア
			ScoreNum = (uint)(UI.RhythmGame.RhythmGameStatus.Score.Current + comboBornus),
			Scores = scoreSaveData,
			// 使用バーストスキル
			UseSkills = mUseBurstSkills.ToArray(),
			// 使用アイテム
			UseItems = mUseItemIdList.ToArray(),
			IsSpecial = (byte)(mIsSpecialAppeal ? 1 : 0),
			AfterRandomIndex = RandomTable.Index,
			LivesClearRank = UI.RhythmGame.RhythmGameStatus.Score.GetLiveClearRank(comboBornus),
		};
	}
} // end class LiveScene
