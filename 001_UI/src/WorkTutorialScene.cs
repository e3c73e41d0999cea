/*
 * Runs a scripted tutorial of the work rhythm game through a three-state machine: LOAD, PLAY and
 * END. LOAD chains loading steps in order: the master table, the selected record, the deck
 * request, two additive UI scenes, the background, the rendition, the scoring setup and the game
 * manager. The game manager's PLAY_START_WAIT state triggers a fade-in, which switches the scene
 * to PLAY. PLAY starts the game and plays a fixed sequence of message boxes and script-created
 * markers, pausing and resuming through Time.timeScale and mIsPlay. When the sequence ends, the
 * scene enters END, which resumes time and invokes OnEndTutorial. Callers set the static
 * BusinessID and SelectDeckID before the scene's Awake runs.
 */
using System;
using System.Collections.Generic;
using Avatar;
using SydeRel;
using Common;
using UI;
using UI.MessageBox;
using UI.RhythmGame;
using UI.WorkGame;
using UnityEngine;
using LordaNia;

/** @file   WorkTutorialScene.cs
    @brief  お仕事チュートリアルシーン
*/

///////////////////////////////////////////////////////////////////////////////
/// お仕事チュートリアルシーン
///////////////////////////////////////////////////////////////////////////////
public class WorkTutorialScene : Common.CachableMonoBehaviour {

    /// <summary>
    /// -1 means unset; in that case DebugDataSettings replaces it with mDebugBusinessID during
    /// Awake.
    /// </summary>
    public static int BusinessID = -1;
    /// <summary>
    /// Values below zero skip the deck request in InitProtocols. Only values above zero build
    /// avatars from the deck in InitScore, so 0 sends the request but still gets the fixed default
    /// avatars.
    /// </summary>
    public static int SelectDeckID = -1;
    /// <summary>
    /// Invoked when the END state begins, after TutorialResume has set timeScale back to 1.
    /// </summary>
    public static Action OnEndTutorial;

    ///////////////////////////////////////////////////////////////////////////////
    /// シーンの状態
    ///////////////////////////////////////////////////////////////////////////////
    public enum STATE_TYPE {
        LOAD,
        PLAY,
        END,
    
        /// <summary>
        /// Passed to CStateManager in Awake as the number of states.
        /// </summary>
        SIZE_OF     // ステートの数
    }

    // @brief 曲データ
    private RhythmGameMusicData mMusicData;

    /// <summary>
    /// Cue sheet passed with BgmCueName to SoundManager.PlayBgm when the game manager reports
    /// START.
    /// </summary>
    public string BgmCueSheetName;

    // @brief	Cue名
    public string BgmCueName;

    // @brief ステート管理
    private CStateManager<WorkTutorialScene> mSceneState;

    /// <summary>
    /// Title shown on every tutorial message box in WorkTutorialExec.
    /// </summary>
    [Label("説明タイトル")]
    [SerializeField]
    private string DescriptionTitle = "チュートリアル";

    /// <summary>
    /// These serialized description texts are overwritten from TutorialDialogTable when PLAY
    /// begins, so their inspector values do not reach the message boxes.
    /// </summary>
    [SerializeField]
    [Label("説明1-1")]
    private string Description_1_1 = string.Empty;

    [SerializeField]
    [Label("説明1-2")]
    private string Description_1_2 = string.Empty;

    [SerializeField]
    [Label("説明1-3")]
    private string Description_1_3 = string.Empty;

    [Label("説明2-1")]
    [SerializeField]
    private string Description_2_1 = string.Empty;

    [SerializeField]
    [Label("説明3-1")]
    private string Description_3_1 = string.Empty;

    [SerializeField]
    [Label("説明4-1")]
    private string Description_4_1 = string.Empty;

    [SerializeField]
    [Label("説明5-1")]
    private string Description_5_1 = string.Empty;

    private LordaNia.BusinessMst	mBusinessData		= null;
    private WorkGameManager	mGameMgr		= null;
    private GameObject mWorkRenditionUIRoot  = null;
    private GameObject mWorkGameUIRoot       = null;
    private WorkRenditionUIRoot mRendUIRoot  = null;
    private WorkTutorialSprite mTutorialUI = null;
    private UITexture	mWorkBackgroundTex	= null;
    /// <summary>
    /// Gates the clock advance and game manager updates in Update. TutorialPause clears it;
    /// TutorialResume and the fade-in callback set it.
    /// </summary>
    private bool mIsPlay = false;
    /// <summary>
    /// Scene clock in milliseconds, advanced only while mIsPlay is set. Every tutorial marker is
    /// scheduled relative to it.
    /// </summary>
    private long mNowTime = 0;

    /// <summary>
    /// Indexed by (int)POSITION_TYPE and filled in InitScore.
    /// </summary>
    private CharaAvatarParam[] mAvatarParam = new CharaAvatarParam[4];

    [Label("デバッグ用：お仕事ID")]
    [SerializeField]
    private int mDebugBusinessID = 16;

    /// <summary>
    /// Copied to WorkGameUIRoot.debug_Cohesion in DebugDataSettings.
    /// </summary>
    [SerializeField]
    [Label("デバッグ用：団結力")]
    private int mDebugCohesion = 200;

    [Label("デバッグ用：表現力")]
    [SerializeField]
    private int mDebugExpressive = 1500;

    /// <summary>
    /// Raised by SetState with the new state after each switch.
    /// </summary>
    private event Action<STATE_TYPE> OnStateChangeEvent;


    ///////////////////////////////////////////////////////////////////////////////
    /// @brief お仕事終了時
    ///////////////////////////////////////////////////////////////////////////////
    private void WorkScene_End_Begin() {
        // The tutorial sequence leaves the game paused during its last two message boxes, so time
        // is resumed here before handing control back.
        TutorialResume();

        OnEndTutorial.Call();
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief お仕事ロード時
    ///////////////////////////////////////////////////////////////////////////////
    private void WorkScene_Load_begin()
    {
        // ロード順序のための同期タスク
        var syncList = new SyncTaskList(null);

        // マスタをロードする
        syncList.AddTask((onEnded) =>
        {
            BusinessTable.LoadFromAssetBundle(onEnded);
        });

        // データ選択
        syncList.AddTask((onEnded) => {
                // Runs only after the master table has loaded, because the sequential list starts
                // each task after the previous one calls onEnded. The record found here supplies
                // the background, the rendition data, the work length and the heat rise amount
                // used by later steps.
                mBusinessData = BusinessTable.Find(BusinessID);
                onEnded();
            });

        // Protocol初期化
        syncList.AddTask((onEnded) => { InitProtocols(onEnded); });

        // シーン読込
        syncList.AddTask((onEnded) => { InitLoadScenes(onEnded); });

        // 背景初期化
        syncList.AddTask((onEnded) => { InitBG(onEnded); });

        // 演出初期化
        syncList.AddTask((onEnded) => { InitRendition(onEnded); });

        // 判定初期化
        syncList.AddTask((onEnded) => { InitScore(onEnded); });

        // 本体部分初期化
        syncList.AddTask((onEnded) => { InitGame(onEnded); });

        // Left empty because entering PLAY is driven by the game manager's PLAY_START_WAIT state
        // change, not by the end of this list.
        syncList.OnCompleted = () =>
        {
        };

        syncList.Start();
    }

    /// <summary>
    /// プロトコル初期化
    /// </summary>
    private void InitProtocols(System.Action onLoadCompleted)
    {
        // Only a selected deck needs the costume deck list; otherwise this step completes at once.
        if (SelectDeckID < 0) {
            onLoadCompleted.Call();
            return;
        }

        var syncList = new SyncTaskList(onLoadCompleted);

        syncList.AddTask(onEnded => {
            CostumeDeckListManager.SendGetCostumeDeckList(onEnded);
        });

        syncList.Start();
    }

    /// <summary>
    /// シーン読み込み
    /// </summary>
    private void InitLoadScenes(System.Action onLoadCompleted)
    {
        // シーン読み込みのための並行タスク
        var loadList = new AsyncTaskList(onLoadCompleted);

        // 演出用読み込み
        loadList.AddTask(end => {
            // The two UI scenes load in parallel. Each task ends only after its root object has
            // been found and activated.
            LevelLoader.LoadAdditive(
                "WorkRenditionUI",
                () => {
                    mWorkRenditionUIRoot = GameObjectUtils.FindWithLog("WorkRenditionUIRoot");
                    mWorkRenditionUIRoot.SetActive(true);
                    end();
                });
        });

        // ゲーム用読み込み
        loadList.AddTask(end => {
            LevelLoader.LoadAdditive(
                "WorkGameUI",
                () => {
                    mWorkGameUIRoot = GameObjectUtils.FindWithLog("WorkGameUIRoot");
                    mWorkGameUIRoot.SetActive(true);
                    mTutorialUI = mWorkGameUIRoot.SafeGetComponent<WorkGameUI>().TutorialUI;
                    // This task's end is handed to the tutorial sprite, so loading waits until
                    // Create finishes.
                    mTutorialUI.Create(end);
                });
        });

        // 読込開始
        loadList.Start();
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief 背景を初期化する
    ///////////////////////////////////////////////////////////////////////////////
    private void InitBG(System.Action onLoadCompleted)
    {
        // お仕事データから背景を取得
        string bgPath = IdolUtils.GetBackgroundPath(mBusinessData.BgId);

        // お仕事背景テクスチャ
        mWorkBackgroundTex = GameObjectUtils.FindComponentWithLog<UITexture>("WorkRenditionUIRoot/Back/Background");

        var loadList = new AsyncTaskList(onLoadCompleted);

        loadList.AddTask((end) => {
            // The path comes from the selected record's BgId, so this step depends on the data
            // selection step having run before it.
            Loader.LoadTexture( bgPath, tex => {
                mWorkBackgroundTex.mainTexture = tex;
                end();
            } );
        });

        loadList.Start();
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief 描画初期化する
    ///////////////////////////////////////////////////////////////////////////////
    private void InitRendition(System.Action onLoadCompleted)
    {
        // InitGame later hooks the game manager's events to this component.
        mRendUIRoot = mWorkRenditionUIRoot.SafeGetComponent<WorkRenditionUIRoot>();
        mRendUIRoot.Load(mBusinessData, onLoadCompleted);
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief 判定情報初期化
    ///////////////////////////////////////////////////////////////////////////////
    private void InitScore( System.Action onCompleted )
    {
        // A positive deck id builds one avatar per deck position. Otherwise three fixed
        // characters, ids 1, 2 and 3, fill the singer slot and the two dancer slots.
        if( SelectDeckID > 0 ) {
            // Walks positions from DANCER_L up to SIZE_OF, the same range used to index
            // mAvatarParam below.
            for (int i = (int)POSITION_TYPE.DANCER_L; i < (int)POSITION_TYPE.SIZE_OF; ++i) {
                var pos = (POSITION_TYPE)i;
                var deckList = CostumeDeckListManager.DeckList.List;
                var costumeList = CostumeListManager.CostumeList;

                var deckData = deckList.GetDeckCharData(SelectDeckID, pos);

                // @NOTE: デッキ数以上のキャラ（ミニキャラ）の可能性があるのこの判定が必要。
                if (deckData == null) {
                    continue;
                }

                // Each costume type in CostumeTypeUtils.List is looked up among the character's
                // costumes and converted to PartsData. The avatar then takes its top, bottom, hair
                // and shoe parts from that map, plus one fixed PartsData.
                var costumeDataArray = deckData.GetCostumeList();
                int charId = deckData.CharId;
                var COSTUME_LIST = CostumeTypeUtils.List;


                var costumeMstList = new Dictionary<COSTUME_TYPE, LordaNia.CostumeMst>();
                var partsDeta = new Dictionary<COSTUME_TYPE, PartsData>();
                foreach (var costumeType in COSTUME_LIST) {
                    var costume = costumeDataArray.FindAtCostumeType(costumeType);
                    var costumeMst = costume.CostumeMst;
                    costumeMstList[costumeType] = costumeMst;
                    partsDeta[costumeType] = costumeMst.ToPartsData();
                }

                // The attribute type comes from the deck's accent costume, so every position in
                // the loop gets the same value.
                var accentCostumeData = deckList[SelectDeckID].FindAccentCostumeData(costumeList);

                mAvatarParam[i]
                    = new CharaAvatarParam(
                            charId,
                            accentCostumeData.AttributeType,
                            partsDeta[COSTUME_TYPE.TOP],
                            partsDeta[COSTUME_TYPE.BOTTOM],
                            new PartsData(10000100, 0),
                            partsDeta[COSTUME_TYPE.HAIR],
                            partsDeta[COSTUME_TYPE.SHOE],
                            null,
                            null,
                            null
                            );
            }
        } else {
            mAvatarParam[(int)POSITION_TYPE.SINGER] = new CharaAvatarParam(-1);
            mAvatarParam[(int)POSITION_TYPE.SINGER].CharaID = 1;
            mAvatarParam[(int)POSITION_TYPE.DANCER_L] = new CharaAvatarParam(-1);
            mAvatarParam[(int)POSITION_TYPE.DANCER_L].CharaID = 2;
            mAvatarParam[(int)POSITION_TYPE.DANCER_R] = new CharaAvatarParam(-1);
            mAvatarParam[(int)POSITION_TYPE.DANCER_R].CharaID = 3;
        }

        // Resets the shared rhythm game status first, so only the values below apply. The rank
        // thresholds are S 2000, A 1500, B 1000 and C 500, with 100 points for each GREAT, GOOD
        // and FAIL.
        RhythmGameStatus.Reset();
        RhythmGameStatus.Score.ScoreS		= 2000;
        RhythmGameStatus.Score.ScoreA		= 1500;
        RhythmGameStatus.Score.ScoreB		= 1000;
        RhythmGameStatus.Score.ScoreC		= 500;
        RhythmGameStatus.Score.ScoreAddValues[(int)JUDGE_TYPE.GREAT]	= 100;
        RhythmGameStatus.Score.ScoreAddValues[(int)JUDGE_TYPE.GOOD]	= 100;
        RhythmGameStatus.Score.ScoreAddValues[(int)JUDGE_TYPE.FAIL]	= 100;
        RhythmGameStatus.Combo.RiseAmount					= this.mBusinessData.HeatScoreRiseAmount;

        onCompleted.Call();
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief ゲーム本体初期化
    ///////////////////////////////////////////////////////////////////////////////
    private void InitGame(System.Action onLoadCompleted)
    {
        // レベルアッフ会話データが空だと正しく動かないので作ってしまう
        var CONVERSATIOn_CENTER_LEVELUP	=
            new [] { new BusinessLevelMst(0, 1, 0, 0, 100, 0, 0, 0, 0, 0, 0),
                        new BusinessLevelMst(0, 2, 250, 0, 100, 0, 0, 0, 0, 0, 0), };
        // 音楽データ
        mMusicData = new RhythmGameMusicData();

        // 本体初期化
        mGameMgr    = GameObjectUtils.FindWithLog("GameManager").GetComponent<WorkGameManager>();
        // mRendUIRoot is set by InitRendition during the load steps, before the hookups below.
        mGameMgr.Init(mMusicData, mBusinessData.WorkSec, CONVERSATIOn_CENTER_LEVELUP);
        // Pausing is disabled on the game manager; the tutorial stops and restarts play itself
        // through TutorialPause and TutorialResume.
        mGameMgr.SetPauseDisable(true);

        // コールバック登録
        mGameMgr.OnStateChangeEvent			+= OnWorkRhythmGameStateChange;

        // 演出
        if(mRendUIRoot != null) {
            // The rendition hooks are connected only if InitRendition found the component. State
            // changes are routed to OnWorkRhythmGameStateChange in either case.
            mGameMgr.OnMarkerJudgeEvent			+= mRendUIRoot.OnJudgeEvent;
            mGameMgr.OnMarkerCreateEvent		+= mRendUIRoot.OnMarkerCreateEvent;
            mGameMgr.OnPauseEvent				+= mRendUIRoot.OnPauseEvent;
            mGameMgr.OnLevelUpEvent				+= mRendUIRoot.OnLevelUpEvent;
        }

        onLoadCompleted.Call();
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief お仕事再生状態
    ///////////////////////////////////////////////////////////////////////////////
    private void WorkScene_Game_Begin()
    {
        // テキスト初期化
        Description_1_1 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_001);
        Description_1_2 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_002);
        Description_1_3 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_003);
        Description_2_1 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_004);
        Description_3_1 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_005);
        Description_4_1 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_006);
        Description_5_1 = TutorialDialogTable.GetMessage(TUTORIAL_DIALOG_ID.WORK_007);

        // iTweenの時間をリアルタイムに
        iTween.Defaults.useRealTime = true;

        mGameMgr.InputEnable = false;

        // ゲームを再生する
        mGameMgr.GamePlay();

        // チュートリアル処理
        WorkTutorialExec();
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// @brief お仕事再生状態
    ///////////////////////////////////////////////////////////////////////////////
    private void WorkScene_Game_End()
    {
        // iTweenの時間を戻す
        iTween.Defaults.useRealTime = false;
    }

    /// <summary>
    /// チュートリアル
    /// </summary>
    private void WorkTutorialExec()
    {
        // ポーズ
        TutorialPause();

        // Ten tasks run one after another, each waiting for the previous one's onEnded, and
        // WorkTutorialEnd switches to END after the last message box closes. The game is paused
        // first, so the opening messages show over a stopped game.
        var syncList = new SyncTaskList(WorkTutorialEnd);

        // 説明1
        syncList.AddTask(onEnded => {
            MessageBoxManager.OpenOkMessageBox(
                Description_1_1,
                null,
                onEnded,
                DescriptionTitle);
        });

        // 説明2
        syncList.AddTask(onEnded => {
            MessageBoxManager.OpenOkMessageBox(
                Description_1_2,
                null,
                onEnded,
                DescriptionTitle);
        });

        // 説明3
        syncList.AddTask(onEnded => {
            // The arrow animation appears with the third message and stays up until the last step
            // calls ShowOffArrowLwf.
            mTutorialUI.ShowArrowLwf();

            MessageBoxManager.OpenOkMessageBox(
                Description_1_3,
                null,
                onEnded,
                DescriptionTitle);
        });

        // 判定（GREAT）
        syncList.AddTask(onEnded => {

            // 再開
            TutorialResume();

            // Forces GREAT until the first marker is judged; the handler clears the flag again.
            mGameMgr.isForceJudgeGreat = true;

            System.Action<JUDGE_TYPE> judgeEvent = null;
            // judgeEvent is declared before it is assigned so that the lambda can unsubscribe
            // itself. Because it unsubscribes on the first judgement, a later judgement cannot
            // complete this step a second time.
            judgeEvent = (judgeType) => {
                mGameMgr.OnMarkerJudgeEvent -= judgeEvent;

                mGameMgr.isForceJudgeGreat = false;

                // Waits half a second before pausing and moving on to the next task.
                CoroutineUtils.CallWaitForSeconds(0.5f, () => {
                    // ポーズ
                    TutorialPause();

                    onEnded.Call();
                });
            };

            mGameMgr.OnMarkerJudgeEvent += judgeEvent;

            var musicMarkerData_Normal = new MusicMarkerData_Normal();
            musicMarkerData_Normal.Dir = DIR_TYPE.RIGTH;
            musicMarkerData_Normal.Pos = -40;

            // The second argument is mNowTime plus 3000 in the same millisecond units that Update
            // adds, e.g. 15000 when mNowTime is 12000.
            mGameMgr.CreateMarker(musicMarkerData_Normal, mNowTime + 3000, 1800);
        });

        // 説明4
        syncList.AddTask(onEnded => {
            MessageBoxManager.OpenOkMessageBox(
                Description_2_1,
                null,
                onEnded,
                DescriptionTitle);
        });

        // ヒートアップ
        syncList.AddTask(onEnded => {

            // 再開
            TutorialResume();

            // GREAT is forced on the markers below. This step completes on the first level-up
            // event, not on a judgement, so it depends on these markers raising the level.
            mGameMgr.isForceJudgeGreat = true;

            System.Action<int> levelupEvent = null;
            levelupEvent = (level) => {
                // Unsubscribes and clears the forced GREAT on the first level-up, so later
                // level-ups do not complete the step again.
                mGameMgr.OnLevelUpEvent -= levelupEvent;

                mGameMgr.isForceJudgeGreat = false;

                CoroutineUtils.CallWaitForSeconds(0.5f, () => {
                    // ポーズ
                    TutorialPause();

                    onEnded.Call();
                });
            };

            mGameMgr.OnLevelUpEvent += levelupEvent;

            var musicMarkerData_Normal = new MusicMarkerData_Normal();
            musicMarkerData_Normal.Dir = DIR_TYPE.LEFT;
            musicMarkerData_Normal.Pos = -40;

            // Two markers follow: LEFT at mNowTime plus 2000, then RIGTH at plus 3000, e.g. 14000
            // and 15000 when mNowTime is 12000.
            mGameMgr.CreateMarker(musicMarkerData_Normal, mNowTime + 2000, 1800);

            var musicMarkerData_Normal2 = new MusicMarkerData_Normal();
            musicMarkerData_Normal2.Dir = DIR_TYPE.RIGTH;
            musicMarkerData_Normal2.Pos = -40;

            mGameMgr.CreateMarker(musicMarkerData_Normal2, mNowTime + 3000, 1800);
        });

        // 説明5
        syncList.AddTask(onEnded => {
            MessageBoxManager.OpenOkMessageBox(
                Description_3_1,
                null,
                onEnded,
                DescriptionTitle);
        });

        // ヒートビート
        syncList.AddTask(onEnded => {

            // 再開
            TutorialResume();

            // Unlike the earlier judged steps, GREAT is not forced here, so whatever judgement the
            // marker receives ends the step.
            System.Action<JUDGE_TYPE> judgeEvent = null;
            judgeEvent = (judgeType) => {
                mGameMgr.OnMarkerJudgeEvent -= judgeEvent;

                CoroutineUtils.CallWaitForSeconds(0.5f, () => {
                    // ポーズ
                    TutorialPause();

                    onEnded.Call();
                });
            };

            mGameMgr.OnMarkerJudgeEvent += judgeEvent;

            var musicMarkerData_Normal = new MusicMarkerData_Normal();
            musicMarkerData_Normal.Dir = DIR_TYPE.RIGTH;
            musicMarkerData_Normal.Pos = -40;

            mGameMgr.CreateMarker(musicMarkerData_Normal, mNowTime + 3000, 1800);
        });

        // 説明6
        syncList.AddTask(onEnded => {
            MessageBoxManager.OpenOkMessageBox(
                Description_4_1,
                null,
                onEnded,
                DescriptionTitle);
        });

        // 説明
        syncList.AddTask(onEnded => {
            // Hides the arrow animation shown since the third step before the final message.
            mTutorialUI.ShowOffArrowLwf();

            MessageBoxManager.OpenOkMessageBox(
                Description_5_1,
                null,
                onEnded,
                DescriptionTitle);
        });

        syncList.Start();
    }

    /// <summary>
    /// チュート終了時
    /// </summary>
    private void WorkTutorialEnd()
    {
        SetState(STATE_TYPE.END);
    }


    private void Awake()
    {
        // The state manager is sized by SIZE_OF, and each state object forwards its callbacks to
        // this scene's private methods.
        mSceneState = new CStateManager<WorkTutorialScene>(this, (int)STATE_TYPE.SIZE_OF);

        mSceneState.add((int)STATE_TYPE.LOAD,	new WorkTutorialScene_Load());
        mSceneState.add((int)STATE_TYPE.PLAY,	new WorkTutorialScene_Play());
        mSceneState.add((int)STATE_TYPE.END,	new WorkTutorialScene_End());

        // Runs before LOAD is entered, so BusinessID is already filled when the load steps look it
        // up.
        DebugDataSettings();
        SetState(STATE_TYPE.LOAD);
    }

    private void Start()
    {
    }

    private void Update()
    {
        // お仕事のステートを更新する
        mSceneState.update();

        // 更新
        if (mGameMgr != null && mIsPlay) {
            // Adds the frame time in milliseconds, truncated by the cast, e.g. a 0.0167 s frame
            // adds 16. The clock stops while mIsPlay is false, and Unity's deltaTime is 0 at
            // timeScale 0 in any case.
            mNowTime += (long)(Time.deltaTime * 1000);
            mGameMgr.UpdateSelf();
            mGameMgr.UpdateTime(mNowTime);
        }
        // The rendition UI keeps updating even while the tutorial is paused.
        if (mRendUIRoot != null) {
            mRendUIRoot.UpdateSelf();
        }
    }

    private void SetState(STATE_TYPE state)
    {
        mSceneState.setState( (int)state );

        OnStateChangeEvent.Call(state);
    }

    // @brief チュートリアルポーズ
    private void TutorialPause()
    {
        // Freezes scaled time and the scene clock together. PLAY switches iTween to real time on
        // entry, so its tweens keep running during the pause.
        Time.timeScale = 0;
        this.mIsPlay = false;
    }

    // @brief チュートリアル再開
    private void TutorialResume()
    {
        Time.timeScale = 1;
        this.mIsPlay = true;
    }

    // @brief デバッグ用データ
    private void DebugDataSettings()
    {
        // お仕事ID
        if( BusinessID == -1 ) {
            // Fills BusinessID only when no caller has set it.
            BusinessID = this.mDebugBusinessID;
        }

        // 団結力
        WorkGameUIRoot.debug_Cohesion = this.mDebugCohesion;
    }

    /// <summary>
    /// START restarts the BGM. PLAY_START_WAIT fades in, and only after the fade does it enter PLAY
    /// and start the scene clock. Other states are ignored.
    /// </summary>
    private void OnWorkRhythmGameStateChange(WorkRhythmGame.STATE_TYPE state)
    {
        switch(state)
        {
            case WorkRhythmGame.STATE_TYPE.START:
                {
                    SoundManager.StopBgm();
                    SoundManager.PlayBgm(
                        BgmCueName,
                        BgmCueSheetName);
                }
                break;
            case WorkRhythmGame.STATE_TYPE.PLAY_START_WAIT:
                {
                    FadeManager.FadeIn(() => {
                        SetState(STATE_TYPE.PLAY);  // 演出再生
                        this.mIsPlay = true;
                    });
                }
                break;
        }
    }

    #region States
    ///////////////////////////////////////////////////////////////////////////////
    /// END状態
    ///////////////////////////////////////////////////////////////////////////////
    private class WorkTutorialScene_End : IState<WorkTutorialScene> {
        /// <summary>
        /// Each state class forwards its callbacks to the scene. Only PLAY has end work, which
        /// switches iTween back from real time.
        /// </summary>
        public void begin(WorkTutorialScene that) { that.WorkScene_End_Begin(); }
        public void update(WorkTutorialScene that) { }
        public void end(WorkTutorialScene that) { }
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// LOAD状態
    ///////////////////////////////////////////////////////////////////////////////
    private class WorkTutorialScene_Load : IState<WorkTutorialScene> {
        public void begin(WorkTutorialScene that) { that.WorkScene_Load_begin(); }
        public void update(WorkTutorialScene that) { }
        public void end(WorkTutorialScene that) { }
    }

    ///////////////////////////////////////////////////////////////////////////////
    /// PLAY状態
    ///////////////////////////////////////////////////////////////////////////////
    private class WorkTutorialScene_Play : IState<WorkTutorialScene> {
        public void begin(WorkTutorialScene that) { that.WorkScene_Game_Begin(); }
        public void update(WorkTutorialScene that) { }
        public void end(WorkTutorialScene that) { that.WorkScene_Game_End(); }
    }
    #endregion
}
