/*
 * Runs a scripted rhythm-game tutorial on top of the normal live game by driving its own
 * millisecond clock and stopping it at planned moments. A three-state machine moves the scene from
 * LOAD to PLAY to END. LOAD loads the master data, the additive live scenes, the cursor prefab and
 * the item buttons. PLAY begins only when the live game reports that it is waiting to start. Each
 * lesson creates markers a few seconds ahead and registers timed pauses, which Update consumes to
 * freeze the game. Judgment or touch handlers then resume play and hand control to the next task
 * in the chain.
 */
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI;
using UI.MessageBox;
using UI.RhythmGame;
using UI.LiveGame;
using UnityEngine;
using Common;
using Common.UI;

[Serializable]
public class LiveTutorialScene :CachableMonoBehaviour {
    /// <summary>
    /// Title passed to every tutorial message box opened by the lessons.
    /// </summary>
    const string TUTORIAL_TITLE = "チュートリアル";
    /// <summary>
    /// Vertical offset for message boxes while a cursor is shown, so the box sits lower on screen;
    /// each such box resets the position to (0, 0) when it closes.
    /// </summary>
    const int LOW_POS = -100;
    
    /// <summary>
    /// Static hook invoked after the end dialog closes and the screen has faded out; whoever leaves
    /// the scene must subscribe to it.
    /// </summary>
    public static Action OnEndTutorial;
    /// <summary>
    /// One scheduled stop of the tutorial clock: when mNowTime reaches PauseTime, Update runs
    /// OnPause and freezes play. IsForceAdjust snaps the clock back to exactly PauseTime so the
    /// frame overshoot is discarded.
    /// </summary>
    public class TutorialPauseData {
        public long PauseTime;
        public Action OnPause;
        public bool IsForceAdjust;
        public TutorialPauseData(long time ,Action onPause , bool isForceAdjust = false){
            PauseTime = time;
            OnPause = onPause;
            IsForceAdjust = isForceAdjust;
        }
    }

    /// <summary>
    /// SIZE_OF is not a state; it gives the number of slots for the state manager in Awake.
    /// </summary>
    public enum STATE_TYPE {
        LOAD,
        PLAY,
        END,
        SIZE_OF
    }
    /// <summary>
    /// Owns the LOAD/PLAY/END states and calls the begin, update and end methods of the nested
    /// state classes.
    /// </summary>
    private CStateManager<LiveTutorialScene> mSceneState;
    /// <summary>
    /// Static events fired by the LOAD state's begin and end methods, letting other code react to
    /// the start and finish of loading.
    /// </summary>
    public static event Action mStartedLoad;
    public static event Action mCompletedLoad;
    /// <summary>
    /// Cue sheet and cue played when the rhythm game reports START.
    /// </summary>
    public string BgmCueSheetName;
    public string BgmCueName;

    //楽曲のデータ
    private RhythmGameMusicData mRhythmGameMusicData;
    /// <summary>
    /// Live game manager found in the additively loaded scene by InitLiveGame; Update does nothing
    /// until it is set.
    /// </summary>
    private LiveGameManager mLiveGameMgr;
    private GameObject mLiveGameUIRoot;
    private GameObject mLiveButtonUIRoot;

    /// <summary>
    /// True only while the tutorial clock should advance; TutorialPause clears it and
    /// TutorialResume sets it.
    /// </summary>
    private bool mIsPlay = false;
    /// <summary>
    /// Tutorial clock in milliseconds, fed to the live game each frame; all marker and pause times
    /// are computed from it.
    /// </summary>
    private long mNowTime;

    /// <summary>
    /// Pending pauses; GetTutorialPause removes each one when it fires, so every entry triggers at
    /// most once.
    /// </summary>
    private List<TutorialPauseData> mPauseList = new List<TutorialPauseData>();

    /// <summary>
    /// カーソルLWF管理クラス
    /// </summary>
    private CursorLwfManager mCursorLwfManager;

    /// <summary>
    /// 背景UI
    /// </summary>
    private NullableTextureUI mBackgroundUI;

    /// <summary>
    /// Item ids to show on the live button slots, assigned from outside this class; the entry at
    /// index i maps to the slot named ItemUse_ii.
    /// </summary>
    public int[] UsableItemIdList;

    /// <summary>
    /// Size handed to the cursor manager's pool; the lessons never show more than two cursors at
    /// once.
    /// </summary>
    int CURSOR_POOL_NUM = 2;
    /// <summary>
    /// Per-frame hook polled by the PLAY state; only SameTrial sets it, to allow a keyboard
    /// shortcut.
    /// </summary>
    private Action onDebugUpdate = null;

    /// <summary>
    /// Message texts stay empty until InitDescriptionText fills them as the first step of
    /// LiveTutorialExec.
    /// </summary>
    string Description_TrainingStart = string.Empty;
    string Description_TrainingRetry = string.Empty;

    string Description_1_1 = string.Empty;
    string Description_1_2 = string.Empty;
    string Description_1_3 = string.Empty;
    string Description_1_4 = string.Empty;
    string Description_1_5 = string.Empty;

    string Description_2_1 = string.Empty;
    string Description_2_2 = string.Empty;

    string Description_3_1 = string.Empty;
    string Description_3_2 = string.Empty;

    string Description_4_1 = string.Empty;
    string Description_4_2 = string.Empty;

    string Description_5_1 = string.Empty;
    string Description_5_2 = string.Empty;

    string Description_6_1 = string.Empty;
    
    /// <summary>
    /// Registers the states before Start selects LOAD, so setState always finds a registered state.
    /// </summary>
    void Awake() {
        mSceneState = new CStateManager<LiveTutorialScene>(this, (int)STATE_TYPE.SIZE_OF);
        this.mSceneState.add((int)STATE_TYPE.LOAD, new LiveScene_Load());
        this.mSceneState.add((int)STATE_TYPE.PLAY, new LiveScene_Play());
        this.mSceneState.add((int)STATE_TYPE.END, new LiveScene_End());

        // The background texture loads asynchronously and is applied through SetTexture when it
        // arrives.
        mBackgroundUI = new NullableTextureUI(gameObject, "UIRoot/Background");

        Loader.LoadTexture("2D/UI/Backgrounds/live_tutorial_bg", mBackgroundUI.SetTexture);
    }

    /// <summary>
    /// Entering LOAD here runs LiveScene_Load_begin and fires mStartedLoad.
    /// </summary>
    void Start() {
        SetState(STATE_TYPE.LOAD);
    }

    /// <summary>
    /// The state machine updates first; the clock advances only after the live game exists and play
    /// is enabled.
    /// </summary>
    void Update() {
        mSceneState.update();

        // The cast truncates, so a 16.7 ms frame adds 16 ms; because mIsPlay is false while
        // paused, the clock stops even though Time.timeScale is also 0.
        if (mLiveGameMgr != null && mIsPlay) {
            //楽曲の時間を加算
            mNowTime += (long)(Time.deltaTime * 1000.0f);

            // At most one pause fires per frame; if two are due, the earlier one fires now and the
            // other fires on the next frame that play is running.
            var pauseData = GetTutorialPause(mNowTime);
            if (pauseData != null) {
                // Example: pause at 3000 with the clock at 3012; the clock is set back to 3000 so
                // the marker is exactly on its judge time when the player acts.
                if (pauseData.IsForceAdjust) {
                    mNowTime = pauseData.PauseTime;
                }
                // OnPause runs before the freeze, so a TutorialResume called synchronously inside
                // OnPause is undone by the next line.
                pauseData.OnPause.Call();
                TutorialPause();
            }

            //ゲーム管理
            mLiveGameMgr.UpdateSelf();
            
            // The live game is still updated and given the (possibly adjusted) time on the frame a
            // pause fires.
            mLiveGameMgr.UpdateTime(mNowTime);
        }
    }

    void LateUpdate() {

    }

    void OnDestroy() {
    }

    void SetState(STATE_TYPE state) {
        mSceneState.setState((int)state);
    }

    /// <summary>
    /// Freezes Unity time and the tutorial clock together; iTween is set to real time during PLAY
    /// so its animations keep running.
    /// </summary>
    void TutorialPause()
    {
        Time.timeScale = 0;
        mIsPlay = false;
    }

    /// <summary>
    /// Restores normal time scale and lets Update advance mNowTime again.
    /// </summary>
    void TutorialResume()
    {
        Time.timeScale = 1;
        mIsPlay = true;
    }

    /// <summary>
    /// Queues a pause; the list is not sorted, since GetTutorialPause searches it for the earliest
    /// due entry.
    /// </summary>
    void SetTutorialPause(long time, Action onPause, bool isForceAdjust=false)
    {
        mPauseList.Add(new TutorialPauseData(time, onPause, isForceAdjust));
    }

    /// <summary>
    /// Returns the earliest entry whose PauseTime is at or before nowTime, or null. Example:
    /// entries at 1800 and 4200 with nowTime 3016 return the 1800 entry and leave 4200 queued.
    /// </summary>
    TutorialPauseData GetTutorialPause(long nowTime)
    {
        TutorialPauseData pauseData = null;
        foreach(var data in mPauseList) {
            if (data == null) {
                continue;
            }
            // Entries in the future are skipped; equality counts as due.
            if (data.PauseTime > nowTime) {
                continue;
            }
            if (pauseData == null) {
                pauseData = data;
            }
            else if(data.PauseTime < pauseData.PauseTime) {
                pauseData = data;
            }
        }
        // Removing the chosen entry consumes it; when nothing is due, pauseData is null.
        mPauseList.Remove(pauseData);
        return pauseData;
    }

    //リズムゲームの状態が変わったときのイベント
    private void OnRhythmGameStateChangeEvent(LiveRhythmGame.STATE_TYPE state)
    {
        // Subscribed in InitLiveGame; only START and PLAY_START_WAIT are handled, other states are
        // ignored.
        switch (state) {
        case LiveRhythmGame.STATE_TYPE.START:
            //スライダーの再生
            SoundManager.StopBgm();
            SoundManager.PlayBgm(this.BgmCueName, this.BgmCueSheetName);

            break;
        // This is the only transition out of LOAD: it ends the LOAD state, which fires
        // mCompletedLoad and hides the large loading display, then enters PLAY.
        case LiveRhythmGame.STATE_TYPE.PLAY_START_WAIT:
            //再生待ち状態になったら再生
            SetState(STATE_TYPE.PLAY);
            // mIsPlay is set after GamePlay, so Update starts feeding time from the next frame;
            // LiveTutorialExec pauses again once the fade-in completes.
            mLiveGameMgr.GamePlay();

            mIsPlay = true;

            break;
        }
    }

    /// <summary>
    /// リザルトシーン開始処理
    /// </summary>
    void LiveScene_End_Begin()
    {
        // Restores Time.timeScale to 1 before the dialog and the fade, in case the last lesson
        // left time frozen.
        TutorialResume();
        SYSTEM_DIALOG_ID messageId = SYSTEM_DIALOG_ID.SYSTEM_019;
        // The first action saves all four draw-setting flags as false, the second saves them all
        // as true; both close callbacks lead to the same fade-out and exit.
        MessageBoxManager.OpenYesNoMessageBox(
            messageId,
            () => Common.OptionSaveDataManager.SaveDrawSetting(false, false, false, false),
            () => Common.OptionSaveDataManager.SaveDrawSetting(true, true, true, true),
            OnClosed,
            OnClosed);
    }

    /// <summary>
    /// The tutorial end hook fires only after the fade-out has finished.
    /// </summary>
    void OnClosed()
    {
        FadeManager.FadeOut(() =>{
            LiveTutorialSceneEnd();
            
        });
    }

    void LiveTutorialSceneEnd() {
        OnEndTutorial.Call();
    }

    /// <summary>
    /// ロードシーン開始処理
    /// </summary>
    void LiveScene_Load_begin()
    {
        //同期処理
        var syncTaskList = new SyncTaskList();
        
        // Tasks are added in dependency order: the music data must exist before InitLiveGame, and
        // the additive scenes must be loaded before InitItemEffect and InitLiveGame touch their UI
        // roots.
        syncTaskList.AddTask((onEnded) => {
            // マスタデータ登録
            GameMstTableLoader.Load(onEnded);
        });

        syncTaskList.AddTask((onEnded) => {
            InitFindMasterData(onEnded);
        });
        
        // Creates the empty music data that InitLiveGame passes to the live game manager.
        syncTaskList.AddTask((onEnded) => {
            InitMusicScore(onEnded);
        });

        syncTaskList.AddTask((onEnded) => {
            InitScore(onEnded);
        });

        // The three loads inside run in parallel and report completion together through the
        // AsyncTaskList callback.
        syncTaskList.AddTask((onEnded) => {
            InitLoadScenes(onEnded);
        });

        syncTaskList.AddTask((onEnded) => {
            InitItemEffect(onEnded);
        });

        // Runs last because it needs both mRhythmGameMusicData and mLiveGameUIRoot.
        syncTaskList.AddTask((onEnded) => {
            InitLiveGame(onEnded);
        });

        // Nothing happens on completion; the move to PLAY comes from the live game's
        // PLAY_START_WAIT event instead.
        syncTaskList.OnCompleted = () => {
        };

        syncTaskList.Start();
    }

    /// <summary>
    /// データ検索の初期化を行う
    /// </summary>
    /// <param name="onLoadCompleted">ロード完了時処理</param>
    void InitFindMasterData(Action onLoadCompleted)
    {
        onLoadCompleted.Call();
    }

    /// <summary>
    /// シーンの読み込みを行う
    /// </summary>
    /// <param name="onLoadCompleted">ロード完了時処理</param>
    void InitLoadScenes(Action onLoadCompleted)
    {
        //非同期タスクグループを作成
        var asyncTaskList = new AsyncTaskList(onLoadCompleted);
        
        //加算でライブゲームのシーンを読み込む
        asyncTaskList.AddTask((end) => {
            // The callback stores the game UI root, activates it, and hides the combo display; end
            // is invoked only after that setup is done.
            LevelLoader.LoadAdditive(
                "LiveGameScene",
                () => {
                    mLiveGameUIRoot = GameObjectUtils.FindWithLog("LiveGameUIRoot");
                    mLiveGameUIRoot.SetActive(true);

                    GameObject comboUI = GameObjectUtils.FindWithLog("ComboUI");
                    if (comboUI != null) {
                        comboUI.SetActive(false);
                    }
                    end.Invoke();
                });
        });

        //加算でライブボタンのシーンを読み込む
        asyncTaskList.AddTask((end) => {
            // The button UI is loaded but kept inactive; InitItemEffect and ItemTutorial activate
            // it only while they use it.
            LevelLoader.LoadAdditive(
                "LiveButtonUI",
                () => {
                    mLiveButtonUIRoot = GameObjectUtils.FindWithLog("LiveButtonUIRoot");
                    mLiveButtonUIRoot.SetActive(false);
                    end.Invoke();
                });
        });

        // Loading the cursor prefab; if it is missing, the task ends immediately and
        // mCursorLwfManager stays null, which the lessons that show cursors do not check.
        asyncTaskList.AddTask((end) => {
            //カーソルをロードし
            Loader.LoadGameObject("2D/UI/TutorialUI/CursorLwfManager", (GameObject prefab) => {
                if (prefab == null) {
                    end.Invoke();
                    return;
                }
                //インスタンスを生成
                GameObject go = Instantiate(prefab) as GameObject;
                // The instance's cursor manager receives end, so this load task finishes only when
                // the cursor pool is ready.
                mCursorLwfManager = go.GetComponentWithLog<CursorLwfManager>();
                mCursorLwfManager.Init(CURSOR_POOL_NUM,end); 
            });
        });

        //シーンの読み込みを実行
        asyncTaskList.Start();
    }

    /// <summary>
    /// 楽曲の譜面を初期化する
    /// </summary>
    /// <param name="onCompleted">完了したら呼ばれる処理</param>
    void InitMusicScore(Action onCompleted)
    {
        // A fresh music data object with no score is used; markers are created by the lessons
        // instead of coming from a chart.
        mRhythmGameMusicData = new RhythmGameMusicData();

        onCompleted.Call();
    }

    /// <summary>
    /// Resets the global rhythm-game status and sets tutorial values: rank thresholds S 2000, A
    /// 1500, B 1000, C 500 and a score limit of 10000.
    /// </summary>
    void InitScore(Action onCompleted)
    {
        RhythmGameStatus.Reset();
        RhythmGameStatus.Score.ScoreS = 2000;
        RhythmGameStatus.Score.ScoreA = 1500;
        RhythmGameStatus.Score.ScoreB = 1000;
        RhythmGameStatus.Score.ScoreC = 500;
        RhythmGameStatus.Life.Max = 100;
        // Life starts full at 100.
        RhythmGameStatus.Life.Current = RhythmGameStatus.Life.Max;

        RhythmGameStatus.Score.ScoreLimit = 10000;

        // Score added per judgment: S and NICE add 100, GOOD adds 50.
        var ScoreAddValues = RhythmGameStatus.Score.ScoreAddValues;
        ScoreAddValues[(int)JUDGE_TYPE.S] = 100;
        ScoreAddValues[(int)JUDGE_TYPE.NICE] = 100;
        ScoreAddValues[(int)JUDGE_TYPE.GOOD] = 50;

        // Life damage is zero for these judgments, so mistakes cost nothing except during the
        // LifeTutorial demo, which raises the S entry to 10 for a time.
        var MissDamageValues = RhythmGameStatus.Score.MissDamageValues;
        MissDamageValues[(int)JUDGE_TYPE.S] = 0;
        MissDamageValues[(int)JUDGE_TYPE.NICE] = 0;
        MissDamageValues[(int)JUDGE_TYPE.GOOD] = 0;

        onCompleted.Call();
    }

    /// <summary>
    /// ライブゲームを初期化する
    /// </summary>
    /// <param name="onCompleted">完了したら呼ばれる処理</param>
    void InitLiveGame(Action onCompleted)
    {
        // Found by name in the additively loaded LiveGameScene; the state-change handler is
        // attached before Init so events raised during setup are not missed.
        mLiveGameMgr = GameObjectUtils.FindWithLog("LiveGameManager").GetComponent<LiveGameManager>();
        mLiveGameMgr.OnStateChangeEvent += OnRhythmGameStateChangeEvent;
        mLiveGameMgr.Init(mRhythmGameMusicData, null, null,null, true);

        // Hides the skip button in the game UI if it exists, so the player cannot skip the
        // tutorial.
        GameObject go = mLiveGameUIRoot.FindDeep("SkipButton");
        if (go != null) {
            go.SetActive(false);
        }

        onCompleted.Call();
    }

    /// <summary>
    /// アイテム効果を初期化する
    /// </summary>
    /// <param name="onCompleted">完了したら呼ばれる処理</param>
    void InitItemEffect(Action onCompleted)
    {
        // The root is activated while its item buttons are set up and deactivated again in the
        // completion callback.
        mLiveButtonUIRoot.SetActive(true);

        var syncTaskList = new SyncTaskList(()=> {
            mLiveButtonUIRoot.SetActive(false);
            onCompleted.Call();
        });

        syncTaskList.AddTask((end) => {
            //ライブのボタンから指定可能なアイテムを検索
            GameObject itemUseBtnRoot = mLiveButtonUIRoot.FindDeepWithLog("ItemUseBtnRoot");
            // Collects every descendant whose name contains ItemUse_; all are hidden first and
            // only usable ones are shown again.
            GameObject[] itemUseRootArray = itemUseBtnRoot.SearchDeep(n => n.name.Contains("ItemUse_"));
            
            //一度ボタンを非表示にしておく
            for (int i = 0; i < itemUseRootArray.Length; ++i) {
                itemUseRootArray[i].SetActive(false);
            }

            // No async tasks are added to this list, so its Start only serves to invoke end.
            var asyncTaskList = new AsyncTaskList(end);
            //アイテムが存在したら
            if (UsableItemIdList != null) {
                // A null item list leaves every slot hidden.
                for (int usableItemsIndex = 0; usableItemsIndex < UsableItemIdList.Length; ++usableItemsIndex) {
                    //アイテムボタンを検索
                    var uiRoot = itemUseRootArray.FirstOrDefault(n => n.name == $"ItemUse_{usableItemsIndex:00}");
                    // The loop stops at the first missing slot, so ids beyond the available slots
                    // are ignored; for example three ids with only slots 00 and 01 show two items
                    // at most.
                    if (uiRoot == null) {
                        break;
                    }
                    var itemId = UsableItemIdList[usableItemsIndex];

                    var itemIconUI = new ItemIconUI(uiRoot);
                    itemIconUI.SetupIconForLiveScene(itemId);

                    // An id that is not in the item table, or whose effect is missing, keeps its
                    // slot hidden, though its icon was already set up.
                    ItemMst itemMstData = ItemTable.Find(itemId);
                    if (itemMstData == null) {
                        continue;
                    }

                    // The effect parameter text is read as an int with 0 as the fallback for the
                    // effect lookup.
                    int param = itemMstData.EffectParam.ToIntOrDefault(0);
                    LiveEffectMst liveEffectData = LiveEffectTable.FindHash(param, 1);//たまたま一番始めの効果が取れればいいので、こんな取り方
                    if (liveEffectData == null) {
                        continue;
                    }

                    //使えるアイテムならCanvasを表示する
                    uiRoot.SetActive(true);
                    itemIconUI.RepositionLiveStar();
                }
            }

            //シーンの読み込みを実行
            asyncTaskList.Start();
        });
        syncTaskList.Start();
    }

    /// <summary>
    /// Called when PLAY begins; iTween switches to real time after the fade so cursor and UI tweens
    /// run while Time.timeScale is 0.
    /// </summary>
    void LiveScene_Game_Begin()
    {
        FadeManager.FadeIn(() => {
            iTween.Defaults.useRealTime = true;
            LiveTutorialExec();
        });
    }

    /// <summary>
    /// Called when PLAY ends, which happens on the move to END, restoring scaled time for iTween.
    /// </summary>
    void LiveScene_Game_End()
    {
        iTween.Defaults.useRealTime = false;
    }

    /// <summary>
    /// Freezes play and disables input, then runs the lessons one after another; the last task's
    /// completion moves the scene to END.
    /// </summary>
    void LiveTutorialExec()
    {
        TutorialPause();
        var syncTaskList = new SyncTaskList(LiveTutorialEnd);
        mLiveGameMgr.InputEnable = false;

        syncTaskList.AddTask((onEnded) =>
        {
            InitDescriptionText(onEnded);
        });
        
        syncTaskList.AddTask((onEnded) => {
            TapMarkerTutorial( onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            LifeTutorial(onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            SameMarkerTutorial(onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            HoldMarkerTutorial(onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            ItemTutorial( onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            TutorialEndMessage(onEnded);
        });

        syncTaskList.Start();
    }

    /// <summary>
    /// Fetches every lesson text from the tutorial dialog table before any lesson opens a message
    /// box.
    /// </summary>
    void InitDescriptionText(Action onCompleted)
    {
        Description_TrainingStart = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_TRY);
        Description_TrainingRetry = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_RETRY);
        Description_1_1 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_001);
        Description_1_2 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_002);
        Description_1_3 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_003);
        Description_1_4 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_004);
        Description_1_5 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_005);
        Description_2_1 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_006);
        Description_2_2 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_007);
        Description_3_1 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_008);
        Description_3_2 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_009);
        Description_4_1 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_010);
        Description_4_2 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_011);
        Description_5_1 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_012);
        Description_5_2 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_013);
        Description_6_1 = LordaNia.TutorialDialogTable.GetMessage(LordaNia.TUTORIAL_DIALOG_ID.LIVE_014);
        onCompleted.Call();
    }

    /// <summary>
    /// Introduces the tap marker. The chain is: two explanation boxes, a marker that runs until 1.2
    /// s before its judge time, another box, then a guided tap at the judge time, followed by two
    /// more boxes.
    /// </summary>
    void TapMarkerTutorial( Action onCompleted)
    {
        var syncTaskList = new SyncTaskList(onCompleted);
        // Shared by the lambdas below: it is set when the marker is created and read later by
        // TapTrial.
        long judgeTime = 0;
        //説明
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_1_1}",null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            mCursorLwfManager.ShowCursor(new Vector2(-300, 100), CursorLwfManager.DIR_TYPE.LEFT);
            mCursorLwfManager.ShowCursor(new Vector2(300, 100), CursorLwfManager.DIR_TYPE.RIGHT);
            MessageBoxManager.OpenOkMessageBox($"{Description_1_2}",null, () => {
                mCursorLwfManager.HideCursor();
                MessageBoxManager.SetPosition(new Vector2(0, 0));
                onEnded();
            }, TUTORIAL_TITLE);
            MessageBoxManager.SetPosition(new Vector2(0, LOW_POS));
            }
        );
        // The marker is timed from the clock when this task runs. Example: mNowTime 5000 gives a
        // judge time of 8000 and a pause at 6800.
        syncTaskList.AddTask((onEnded) => {
            judgeTime = mNowTime + 3000;
            TapCreatePause(judgeTime, judgeTime -1200,onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_1_3}", null, onEnded, TUTORIAL_TITLE);
        });
        // Uses the same judgeTime so the second pause lands exactly on the marker created two
        // steps earlier.
        syncTaskList.AddTask((onEnded) => {
            TapTrial(judgeTime, onEnded);
        });
        //説明
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_1_4}",null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            mCursorLwfManager.ShowCursor(new Vector2(0, 230), CursorLwfManager.DIR_TYPE.UP);
            MessageBoxManager.OpenOkMessageBox($"{Description_1_5}",null, () => {
                mCursorLwfManager.HideCursor();
                MessageBoxManager.SetPosition(new Vector2(0, 0));
                onEnded();
            }, TUTORIAL_TITLE);
            MessageBoxManager.SetPosition(new Vector2(0, LOW_POS));
        }
        );
        //初級編おわり
        syncTaskList.Start();
    }

    /// <summary>
    /// Creates a right-side tap marker judged at judgeTime, queues a pause at pauseTime that
    /// completes this step, and resumes play so the marker moves toward it.
    /// </summary>
    void TapCreatePause(long judgeTime, long pauseTime, Action onCompleted)
    {
        MusicMarkerData_Normal data = new MusicMarkerData_Normal();
        data.Dir = DIR_TYPE.RIGTH;
        data.Pos = -40;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);

        SetTutorialPause(pauseTime,onCompleted);
        TutorialResume();
    }

    /// <summary>
    /// Queues a forced pause at the judge time that enables input and points at the tap spot, then
    /// resumes play; the step ends on the next judgment.
    /// </summary>
    void TapTrial(long judgeTime, Action onCompleted)
    {
        SetTutorialPause(judgeTime,()=>{
            mLiveGameMgr.InputEnable = true;
            mCursorLwfManager.ShowCursor(new Vector2(375, 20), CursorLwfManager.DIR_TYPE.DOWN);
        }, true);

        // Declared first so the lambda can unsubscribe itself from inside its own body.
        Action<JUDGE_TYPE> judgeEvent = null;
        // Any judgment, MISS included, ends the trial: input is disabled, play runs for 0.5 s, and
        // then the game is frozen again before continuing.
        judgeEvent = (judgeType) => {
            mLiveGameMgr.InputEnable = false;
            mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
            mCursorLwfManager.HideCursor();
            TutorialResume();
            CoroutineUtils.CallWaitForSeconds(0.5f,()=>{
                TutorialPause();
                onCompleted.Call();
            });
        };
        mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
        TutorialResume();
    }

    /// <summary>
    /// Unguided practice: a tap marker 3 s ahead with input enabled, repeated until one judgment is
    /// not MISS.
    /// </summary>
    void TapTraining(Action onCompleted)
    {
        long judgeTime = mNowTime + 3000;
        MusicMarkerData_Normal data = new MusicMarkerData_Normal();
        data.Dir = DIR_TYPE.RIGTH;
        data.Pos = -40;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);

        Action<JUDGE_TYPE> judgeEvent = null;
        judgeEvent = (judgeType) => {
            mLiveGameMgr.InputEnable = false;
            mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
            TutorialResume();
            CoroutineUtils.CallWaitForSeconds(0.5f,()=>{
                // On MISS a retry box is shown and its OK callback restarts the training with a
                // new marker; onCompleted is carried along, so the chain continues only after a
                // success.
                if (judgeType == JUDGE_TYPE.MISS) {
                    MessageBoxManager.OpenOkMessageBox($"{Description_TrainingRetry}",null, () => {
                        TapTraining(onCompleted);
                    }, TUTORIAL_TITLE);
                }
                else {
                    TutorialPause();
                    onCompleted.Call();
                }
            });
        };
        mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
        TutorialResume();
        mLiveGameMgr.InputEnable = true;
    }

    /// <summary>
    /// Explains life. The first box raises S miss damage to 10 so the missed demo marker visibly
    /// costs life; the damage is reset to 0 once the demo ends, before the normal practice.
    /// </summary>
    void LifeTutorial(Action onCompleted)
    {
        var syncTaskList = new SyncTaskList(onCompleted);
        syncTaskList.AddTask((onEnded) => {
            mCursorLwfManager.ShowCursor(new Vector2(-150, 200), CursorLwfManager.DIR_TYPE.UP);
            MessageBoxManager.OpenOkMessageBox($"{Description_2_1}",null, () => {
                mCursorLwfManager.HideCursor();
                MessageBoxManager.SetPosition(new Vector2(0, 0));
                onEnded();
            }, TUTORIAL_TITLE);
            MessageBoxManager.SetPosition(new Vector2(0, LOW_POS));

            RhythmGameStatus.Score.MissDamageValues[(int)JUDGE_TYPE.S] = 10;
        }
        );

        syncTaskList.AddTask((onEnded) => {
            // Passes the judge time 3 s ahead as measured when this task runs.
            LifeMissTrial(mNowTime + 3000, onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            RhythmGameStatus.Score.MissDamageValues[(int)JUDGE_TYPE.S] = 0;
            MessageBoxManager.OpenOkMessageBox($"{Description_2_2}",null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_TrainingStart}", null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            TapTraining(onEnded);
        });

        syncTaskList.Start();
    }

    /// <summary>
    /// Creates a tap marker and waits for its judgment without touching InputEnable, which is still
    /// false from the previous judge handler.
    /// </summary>
    void LifeMissTrial(long judgeTime, Action onCompleted)
    {
        MusicMarkerData_Normal data = new MusicMarkerData_Normal();
        data.Dir = DIR_TYPE.RIGTH;
        data.Pos = -40;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);

        Action<JUDGE_TYPE> judgeEvent = null;
        judgeEvent = (judgeType) => {
            mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
            // Waits 1 s after the judgment before freezing and continuing.
            CoroutineUtils.CallWaitForSeconds(1f, () => {
                TutorialPause();
                onCompleted.Call();
            });
        };
        mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
        TutorialResume();
    }

    /// <summary>
    /// Same structure as the tap lesson, but with a two-sided marker: it runs to 1.2 s before the
    /// judge time, shows a box, guides a two-handed press, shows another box, and then runs a
    /// practice round.
    /// </summary>
    void SameMarkerTutorial(Action onCompleted)
    {
        var syncTaskList = new SyncTaskList(onCompleted);
        long judgeTime = 0;

        syncTaskList.AddTask((onEnded) => {
            // Timed from the clock when this task runs; SameTrial reads the value later to pause
            // exactly at the judge time.
            judgeTime = mNowTime + 3000;
            SameCreatePause(judgeTime, judgeTime - 1200, onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_3_1}",null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            SameTrial(judgeTime, onEnded);
        });
        //説明
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_3_2}",null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            SameTraining(onEnded);
        });
        syncTaskList.Start();
    }

    /// <summary>
    /// Creates a two-sided marker at position 0 on both sides, queues a pause at pauseTime that
    /// completes this step, and resumes play.
    /// </summary>
    void SameCreatePause(long judgeTime, long pauseTime, Action onCompleted)
    {
        MusicMarkerData_Same data = new MusicMarkerData_Same();
        data.LeftPos = 0;
        data.RightPos =0;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);

        SetTutorialPause(pauseTime, onCompleted);
        TutorialResume();
    }

    /// <summary>
    /// At the judge time the game freezes with cursors on both sides; the step completes once both
    /// sides are pressed inside the accepted band, or once Ctrl is pressed.
    /// </summary>
    void SameTrial(long judgeTime, Action onCompleted)
    {
        // Cursor height, also the top edge of the band in which touches count.
        float ypos = 60;
        //カーソルの位置はダウンの位置に合わせる…
        //タップ判定も…
        Vector2 pos_r = new Vector2(375, ypos);
        Vector2 pos_l = new Vector2(-375, ypos);

        // Assigned below; the handlers capture this variable, so they use the final delegate.
        Action SamePressEvent =null;
        // Tracks whether each side is currently held, indexed by the DIR_TYPE value of the touch.
        bool[] touchFlag = new bool[2] { false, false };

        //入力できるのを上から150pxの領域に設定
        Action<DIR_TYPE, Vector2> pressEvent = (dir, pos) => {
            // A touch counts when it lies 0 to 150 below ypos. Example: y = 0 gives 60 and counts,
            // while y = 100 gives -40 and does not.
            float diffPos = ypos - pos.y;
            if (diffPos >= 0 && diffPos <= 150) {
                touchFlag[(int)dir] = true;
            }
            
            // Both sides must be held at the same moment; releasing a side clears its flag.
            if (touchFlag[(int)DIR_TYPE.RIGTH] && touchFlag[(int)DIR_TYPE.LEFT]) {
                SamePressEvent.Call();
            }

        };
        Action<DIR_TYPE, Vector2> releaseEvent = (dir, pos) => {
            touchFlag[(int)dir] = false;
        };

        // Removes the touch handlers, then briefly enables input to send one press per side at the
        // cursor positions to the live game, and disables it again.
        SamePressEvent = () => {
            mLiveGameMgr.OnTouchPressEvent -= pressEvent;
            mLiveGameMgr.OnTouchReleaseEvent -= releaseEvent;

            mLiveGameMgr.InputEnable = true;
            mLiveGameMgr.onTouchPress(DIR_TYPE.LEFT, pos_l);
            mLiveGameMgr.onTouchPress(DIR_TYPE.RIGTH, pos_r);
            mLiveGameMgr.InputEnable = false;
            mCursorLwfManager.HideCursor();
            TutorialResume();
            // Play runs for 0.5 s before the next step begins.
            CoroutineUtils.CallWaitForSeconds(0.5f, onCompleted);
        };

        // Forced pause at the judge time; the touch handlers and the keyboard hook are installed
        // only when it fires, so earlier touches are ignored.
        SetTutorialPause(judgeTime, () => {
            mCursorLwfManager.ShowCursor(pos_r, CursorLwfManager.DIR_TYPE.DOWN);
            mCursorLwfManager.ShowCursor(pos_l, CursorLwfManager.DIR_TYPE.DOWN);

            mLiveGameMgr.OnTouchPressEvent += pressEvent;
            mLiveGameMgr.OnTouchReleaseEvent += releaseEvent;

            //デバッグ機能。入力をキーボードに簡単にしておく
            onDebugUpdate = () => {
                // Either Control key triggers the same completion as a real two-sided touch and
                // clears the hook first.
                bool keyInput = Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl);
                if (keyInput) {
                    onDebugUpdate = null;
                    SamePressEvent.Call();
                }
            };
        },true);

        // Play resumes from the pause left by the previous message box so the marker can reach the
        // judge time.
        TutorialResume();
    }

    /// <summary>
    /// Practice for the two-sided marker: a new marker 3 s ahead with input enabled; it succeeds
    /// after two non-MISS judgments and restarts on any MISS.
    /// </summary>
    void SameTraining(Action onCompleted)
    {
        long judgeTime = mNowTime + 3000;
        MusicMarkerData_Same data = new MusicMarkerData_Same();
        data.LeftPos = 0;
        data.RightPos = 0;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);
        //本番
        int noMissCount = 0;

        Action<JUDGE_TYPE> judgeEvent = null;
        // Every judgment resumes play before it is checked.
        judgeEvent = (judgeType) => {
            TutorialResume();
            //トレーニングの固有判定が始まる前に、なにもタッチしてない状態で通常判定が入ってきたりするので
            //毎回リセットしておく
            if (judgeType == JUDGE_TYPE.MISS) {
                // On MISS the handler is removed at once so no further judgments are counted, and
                // all markers are removed one frame later, before the retry box.
                mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
                mLiveGameMgr.InputEnable = false;
                CoroutineUtils.CallWaitForOneFrame(() => {
                    mLiveGameMgr.DeleteMarkerAll();
                });
                CoroutineUtils.CallWaitForSeconds(0.5f, () => {
                    MessageBoxManager.OpenOkMessageBox($"{Description_TrainingRetry}", null, () => {
                        SameTraining(onCompleted);
                    }, TUTORIAL_TITLE);
                });
            }
            else {
                // noMissCount is local to this attempt, so each retry starts counting from zero.
                noMissCount++;
                // The second non-MISS judgment ends practice and freezes the game after 0.5 s.
                if (noMissCount == 2) {
                    mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
                    mLiveGameMgr.InputEnable = false;
                    CoroutineUtils.CallWaitForSeconds(0.5f, () => {
                        TutorialPause();
                        onCompleted.Call();
                    });
                }
            }
        };
        mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
        TutorialResume();
        mLiveGameMgr.InputEnable = true;
    }

    /// <summary>
    /// Explains the hold marker with two boxes, then runs a guided hold and a practice round.
    /// </summary>
    void HoldMarkerTutorial(Action onCompleted)
    {
        var syncTaskList = new SyncTaskList(onCompleted);
        //説明
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_4_1}",null, onEnded, TUTORIAL_TITLE);
        });
        //説明
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_4_2}",null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            // Judge time is 3 s ahead of the clock when this task runs.
            HoldTrial(mNowTime + 3000, onEnded);
        });
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_TrainingStart}", null, onEnded, TUTORIAL_TITLE);
        });
        syncTaskList.AddTask((onEnded) => {
            holdTraining(onEnded);
        });
        syncTaskList.Start();
    }

    /// <summary>
    /// A guided hold runs in four steps: play to the start time and freeze; wait for the press
    /// judgment; play to the end time and freeze; wait for the release judgment.
    /// </summary>
    void HoldTrial(long judgeTime, Action onCompleted)
    {
        MusicMarkerData_Hold data = new MusicMarkerData_Hold();
        data.Dir = DIR_TYPE.RIGTH;
        data.Pos = 0;
        data.HoldBeat = 2;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);

        // The hold length in ms comes from the marker's 2 beats at the tempo in effect at
        // judgeTime; it places the second pause.
        int bpm = mRhythmGameMusicData.GetBPMFromTime(judgeTime);
        long holdTime = SoundCalcs.TimeCalc(data.HoldBeat, bpm);

        var syncTaskList = new SyncTaskList(onCompleted);
        // Forced pause at the hold start.
        syncTaskList.AddTask((onEnded) => {
            SetTutorialPause(judgeTime, onEnded, true);
            TutorialResume();
        });
        // Input is enabled only for the press; the first judgment hides the cursor, removes the
        // handler and disables input again before moving on.
        syncTaskList.AddTask((onEnded) => {
            mCursorLwfManager.ShowCursor(new Vector2(375, 60), CursorLwfManager.DIR_TYPE.DOWN);
            Action<JUDGE_TYPE> judgeEvent = null;
            judgeEvent = (judgeType) => {
                mCursorLwfManager.HideCursor();
                //スルーにしておく
                mLiveGameMgr.InputEnable = false;
                mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
                onEnded();
            };
            mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
            mLiveGameMgr.InputEnable = true;
        });
        // Resumes until the hold's end time, judgeTime plus holdTime, and freezes there.
        syncTaskList.AddTask((onEnded) => {
            SetTutorialPause(judgeTime + holdTime, onEnded, true);
            TutorialResume();
        });
        // Input is enabled for the release; its judgment resumes play and ends the trial 0.5 s
        // later.
        syncTaskList.AddTask((onEnded) => {
            mCursorLwfManager.ShowCursor(new Vector2(375, 60), CursorLwfManager.DIR_TYPE.DOWN);
            Action<JUDGE_TYPE> judgeEvent = null;
            judgeEvent = (holdJudgeType) => {
                mCursorLwfManager.HideCursor();
                // Input stays enabled after the release, unlike the press step.
                mLiveGameMgr.InputEnable = true;
                mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
                CoroutineUtils.CallWaitForSeconds(0.5f, onEnded);
                TutorialResume();
            };
            mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
            mLiveGameMgr.InputEnable = true;
        });
        syncTaskList.Start();
    }

    /// <summary>
    /// Practice for the hold marker: a new marker 3 s ahead; after a 0.5 s delay each judgment is
    /// checked, two non-MISS results finish practice, and a MISS restarts it.
    /// </summary>
    void holdTraining(Action onCompleted)
    {
        long judgeTime = mNowTime + 3000;
        MusicMarkerData_Hold data = new MusicMarkerData_Hold();
        data.Dir = DIR_TYPE.RIGTH;
        data.Pos = 0;
        data.HoldBeat = 2;
        mLiveGameMgr.CreateMarker(data, judgeTime, 1800);
        // The computed hold length is not used further in this method.
        int bpm = mRhythmGameMusicData.GetBPMFromTime(judgeTime);
        long holdTime = SoundCalcs.TimeCalc(data.HoldBeat, bpm);
        //本番
        int noMissCount = 0;

        Action<JUDGE_TYPE> judgeEvent = null;
        // Play resumes on every judgment; the check waits 0.5 s so the result is visible first.
        judgeEvent = (judgeType) => {
            TutorialResume();
            
            // Since the check is delayed, a second judgment arriving within 0.5 s is still handled
            // because the handler stays subscribed until a MISS or completion.
            CoroutineUtils.CallWaitForSeconds(0.5f, () => {
                if (judgeType == JUDGE_TYPE.MISS) {
                    mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
                    mLiveGameMgr.InputEnable = false;
                    MessageBoxManager.OpenOkMessageBox($"{Description_TrainingRetry}",null, () => {
                        holdTraining(onCompleted);
                    }, TUTORIAL_TITLE);
                }
                else {
                    // Counted inside the delayed callback, so the finishing pause happens without
                    // any additional delay.
                    noMissCount++;

                    if (noMissCount == 2) {
                        mLiveGameMgr.OnMarkerJudgeEvent -= judgeEvent;
                        mLiveGameMgr.InputEnable = false;

                        TutorialPause();
                        onCompleted.Call();
                    }
                }
            });
        };
        mLiveGameMgr.OnMarkerJudgeEvent += judgeEvent;
        TutorialResume();
        mLiveGameMgr.InputEnable = true;
    }

    /// <summary>
    /// Shows the item buttons with a cursor beside them during the second box, then hides both
    /// again.
    /// </summary>
    void ItemTutorial(Action onCompleted)
    {
        var syncTaskList = new SyncTaskList(onCompleted);

        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_5_1}",null, onEnded, TUTORIAL_TITLE);
        }
        );

        // The button UI is visible only during this box; the next task deactivates it.
        syncTaskList.AddTask((onEnded) => {
            mLiveButtonUIRoot.SetActive(true);
            mCursorLwfManager.ShowCursor(new Vector2(280, -200), CursorLwfManager.DIR_TYPE.LEFT);
            MessageBoxManager.OpenOkMessageBox($"{Description_5_2}",null, onEnded, TUTORIAL_TITLE);
        }
        );
        // Finishes synchronously, so the chain moves straight on to the end message.
        syncTaskList.AddTask((onEnded) => {
            mLiveButtonUIRoot.SetActive(false);
            mCursorLwfManager.HideCursor();
            onEnded();
        });
        syncTaskList.Start();
    }

    /// <summary>
    /// A single final message box; closing it completes the lesson chain, which calls
    /// LiveTutorialEnd.
    /// </summary>
    void TutorialEndMessage(Action onCompleted)
    {
        var syncTaskList = new SyncTaskList(onCompleted);
        syncTaskList.AddTask((onEnded) => {
            MessageBoxManager.OpenOkMessageBox($"{Description_6_1}",null, onEnded, TUTORIAL_TITLE);
        }
        );
        syncTaskList.Start();
    }

    /// <summary>
    /// 終了
    /// </summary>
    void LiveTutorialEnd()
    {
        // Leaving PLAY resets iTween to scaled time, and entering END opens the draw-setting
        // dialog.
        SetState(STATE_TYPE.END);
    }
    
    /// <summary>
    /// ステートクラス
    /// </summary>
    private class LiveScene_Load : IState<LiveTutorialScene> {
        /// <summary>
        /// Starts the load chain and then fires mStartedLoad.
        /// </summary>
        public void begin(LiveTutorialScene self) {
            self.LiveScene_Load_begin();
            LiveTutorialScene.mStartedLoad.Call();
        }

        public void update(LiveTutorialScene self) {
        }

        /// <summary>
        /// Runs on the switch to PLAY triggered by the live game's PLAY_START_WAIT event.
        /// </summary>
        public void end(LiveTutorialScene self) {
            LiveTutorialScene.mCompletedLoad.Call();
            //大を消す
            LoadingManager.DeactiveLarge();
        }
    }

    /// <summary>
    /// ステートクラス
    /// </summary>
    private class LiveScene_Play : IState<LiveTutorialScene> {
        public void begin(LiveTutorialScene self) {
            self.LiveScene_Game_Begin();
        }

        /// <summary>
        /// Polls the debug hook each frame during PLAY; it is null except during the two-sided
        /// marker trial.
        /// </summary>
        public void update(LiveTutorialScene self) {
            // This update runs inside mSceneState.update, before Update advances the clock.
            self.onDebugUpdate.Call();
        }

        public void end(LiveTutorialScene self) {
            self.LiveScene_Game_End();
        }
    }

    /// <summary>
    /// ステートクラス
    /// </summary>
    private class LiveScene_End : IState<LiveTutorialScene> {
        /// <summary>
        /// Shows the end dialog; the scene exits through OnEndTutorial after the fade-out.
        /// </summary>
        public void begin(LiveTutorialScene self) {
            self.LiveScene_End_Begin();
        }

        public void update(LiveTutorialScene self) {
        }

        public void end(LiveTutorialScene self) {
        }
    }
}
