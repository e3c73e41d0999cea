using System;
using System.Collections.Generic;
using SydeRel;
using Common;
using UI;
using UI.RhythmGame;
using UI.WorkGame;
using UnityEngine;
using LordaNia;

/** @file   WorkScene.cs
	@brief  お仕事シーン
*/

///////////////////////////////////////////////////////////////////////////////
/// お仕事シーン: the root of the "Work" level. It loads the rendition and game UI levels,
/// plays one work game, hands the result to mLoadedResult, shows it on the result screen and then
/// calls OnEndScene.
///////////////////////////////////////////////////////////////////////////////
public class WorkScene : Common.CachableMonoBehaviour
{
	/// <summary>
	/// Static so the caller can set these before the level loads; -1 means unset, and the
	/// business ID then falls back to the debug ID.
	/// </summary>
	public static int BusinessID = -1;
	public static int SelectDeckID = -1;

	/// <summary>
	/// Called at the very end, after the result has been handled and the screen has faded out.
	/// </summary>
	public static Action OnEndScene;

	/// <summary>
	/// Called with the result of the work and a callback to run once it has been handled (sent to
	/// the server); the scene waits for that callback before it ends.
	/// </summary>
	public static Action<WorkResultData, Action> mLoadedResult;

	///////////////////////////////////////////////////////////////////////////////
	/// シーンの状態
	///////////////////////////////////////////////////////////////////////////////
	public enum STATE_TYPE
	{
		LOAD,
		START_PRODUCTION,	// 開始演出
		PLAY,
		END_PRODUCTION,		// 終了演出
		RESULT,
		END,

		SIZE_OF				// ステートの数
	}

	/// <summary>
	/// お仕事の結果
	/// </summary>
	public sealed class WorkResultData
	{
		public ScoreData[] Scores;
		public WORK_RESULT_TYPE ResultType;
		public int TotalScore;
		public int MaxCombo;
	}

	private CStateManager<WorkScene> mSceneState;

	private BusinessMst mBusinessData = null;
	private RhythmGameMusicData mMusicData;
	private WorkGameManager mGameMgr = null;
	private GameObject mWorkRenditionUIRoot = null;
	private GameObject mWorkGameUIRoot = null;
	private WorkRenditionUIRoot mRendUIRoot = null;
	private UITexture mWorkBackgroundTex = null;
	private bool mIsPlay = false;
	private long mNowTime = 0;
	/// <summary>
	/// Set once the game has ended (time up or retire), so the end is handled only once.
	/// </summary>
	private bool mIsGameEnded = false;
	/// <summary>
	/// The work's result screen data, made when the work ends: it keeps the player's data from before the result
	/// is handed over (which applies the rewards).
	/// </summary>
	private RhythmGameResult mRhythmGameResult = null;

	[Label("デバッグ用：お仕事ID")]
	[SerializeField]
	private int mDebugBusinessID = 16;

	private event Action<STATE_TYPE> OnStateChangeEvent;

	private void Awake()
	{
		mSceneState = new CStateManager<WorkScene>(this, (int)STATE_TYPE.SIZE_OF);

		mSceneState.add((int)STATE_TYPE.LOAD, new WorkScene_Load());
		mSceneState.add((int)STATE_TYPE.START_PRODUCTION, new WorkScene_StartProduction());
		mSceneState.add((int)STATE_TYPE.PLAY, null);
		mSceneState.add((int)STATE_TYPE.END_PRODUCTION, new WorkScene_EndProduction());
		mSceneState.add((int)STATE_TYPE.RESULT, new WorkScene_Result());
		mSceneState.add((int)STATE_TYPE.END, new WorkScene_End());

		// The load reads BusinessID, so the fallback is applied first.
		if (BusinessID == -1)
		{
			BusinessID = mDebugBusinessID;
		}
		SetState(STATE_TYPE.LOAD);
	}

	private void Update()
	{
		mSceneState.update();

		if (mGameMgr != null)
		{
			// The game clock only runs while playing, and a pause (timeScale 0) stops it too; the
			// game's own states still advance every frame.
			if (mIsPlay)
			{
				mNowTime += (long)(Time.deltaTime * 1000);
				mGameMgr.UpdateTime(mNowTime);
			}
			mGameMgr.UpdateSelf();
		}
		if (mRendUIRoot != null)
		{
			mRendUIRoot.UpdateSelf();
		}
	}

	private void SetState(STATE_TYPE state)
	{
		mSceneState.setState((int)state);

		OnStateChangeEvent.Call(state);
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief お仕事ロード時
	///////////////////////////////////////////////////////////////////////////////
	private void WorkScene_Load_Begin()
	{
		var syncList = new SyncTaskList(null);

		// マスタをロードする
		syncList.AddTask(onEnded => BusinessTable.LoadFromAssetBundle(onEnded));
		syncList.AddTask(onEnded => BusinessLevelTable.LoadFromAssetBundle(onEnded));

		// データ選択
		syncList.AddTask(onEnded =>
		{
			mBusinessData = BusinessTable.FindAtBusinessId(BusinessID);
			onEnded();
		});

		syncList.AddTask(InitProtocols);
		syncList.AddTask(InitLoadScenes);
		syncList.AddTask(InitBG);
		syncList.AddTask(InitRendition);
		syncList.AddTask(InitScore);
		syncList.AddTask(InitGame);

		// Play starts when the game manager reports PLAY_START_WAIT.
		syncList.Start();
	}

	/// <summary>
	/// プロトコル初期化: the deck list is fetched only when a deck is chosen.
	/// </summary>
	private void InitProtocols(Action onLoadCompleted)
	{
		if (SelectDeckID < 0)
		{
			onLoadCompleted.Call();
			return;
		}

		CostumeDeckListManager.SendGetCostumeDeckList(onLoadCompleted);
	}

	/// <summary>
	/// シーン読み込み: the rendition and game UI levels are loaded side by side.
	/// </summary>
	private void InitLoadScenes(Action onLoadCompleted)
	{
		var loadList = new AsyncTaskList(onLoadCompleted);

		loadList.AddTask(end =>
		{
			LevelLoader.LoadAdditive(
				"WorkRenditionUI",
				() =>
				{
					mWorkRenditionUIRoot = GameObjectUtils.FindWithLog("WorkRenditionUIRoot");
					mWorkRenditionUIRoot.SetActive(true);
					end();
				});
		});

		loadList.AddTask(end =>
		{
			LevelLoader.LoadAdditive(
				"WorkGameUI",
				() =>
				{
					mWorkGameUIRoot = GameObjectUtils.FindWithLog("WorkGameUIRoot");
					mWorkGameUIRoot.SetActive(true);
					end();
				});
		});

		loadList.Start();
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief 背景を初期化する
	///////////////////////////////////////////////////////////////////////////////
	private void InitBG(Action onLoadCompleted)
	{
		string bgPath = IdolUtils.GetBackgroundPath(mBusinessData.BgId);

		mWorkBackgroundTex = GameObjectUtils.FindComponentWithLog<UITexture>("WorkRenditionUIRoot/Back/Background");

		Loader.LoadTexture(bgPath, tex =>
		{
			mWorkBackgroundTex.mainTexture = tex;
			onLoadCompleted();
		});
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief 描画初期化する
	///////////////////////////////////////////////////////////////////////////////
	private void InitRendition(Action onLoadCompleted)
	{
		mRendUIRoot = mWorkRenditionUIRoot.SafeGetComponent<WorkRenditionUIRoot>();
		OnStateChangeEvent += mRendUIRoot.OnWorkStateChangeEvent;
		mRendUIRoot.Load(mBusinessData, onLoadCompleted);
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief 判定情報初期化: the rank thresholds come from the business master.
	///////////////////////////////////////////////////////////////////////////////
	private void InitScore(Action onCompleted)
	{
		RhythmGameStatus.Reset();
		RhythmGameStatus.Score.ScoreS = mBusinessData.NeedGradeS;
		RhythmGameStatus.Score.ScoreA = mBusinessData.NeedGradeA;
		RhythmGameStatus.Score.ScoreB = mBusinessData.NeedGradeB;
		RhythmGameStatus.Score.ScoreC = mBusinessData.NeedGradeC;
		RhythmGameStatus.Combo.RiseAmount = mBusinessData.HeatScoreRiseAmount;

		onCompleted.Call();
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief ゲーム本体初期化
	///////////////////////////////////////////////////////////////////////////////
	private void InitGame(Action onLoadCompleted)
	{
		// The markers are made at random on the beats of the business BPM: one step a beat over the
		// work's time, each made as early as the longest arrival time of the levels.
		mMusicData = new RhythmGameMusicData();
		mMusicData.SetDefaultBPM(mBusinessData.Bpm);
		int beatCount = mBusinessData.WorkSec * mBusinessData.Bpm / 60;
		for (int beat = 1; beat <= beatCount; ++beat)
		{
			mMusicData.MusicSeqMgr.AddSequence(new MusicSequenceLib.MusicSequenceBase(), beat * (int)MusicSequenceLib.eNoteStepTime.ST_NOTE_4);
		}

		BusinessLevelMst[] levelTable = BusinessLevelTable.FindHashAllLevelData(mBusinessData.LevelPatternId);
		foreach (BusinessLevelMst level in levelTable)
		{
			mMusicData.DefaultArrivalTime = Mathf.Max(mMusicData.DefaultArrivalTime, level.ArrivalTime);
		}

		mGameMgr = GameObjectUtils.FindWithLog("GameManager").GetComponent<WorkGameManager>();
		mGameMgr.Init(mMusicData, mBusinessData.WorkSec, levelTable);

		mGameMgr.OnStateChangeEvent += OnWorkRhythmGameStateChange;

		// 演出
		mGameMgr.OnMarkerJudgeEvent += mRendUIRoot.OnJudgeEvent;
		mGameMgr.OnMarkerCreateEvent += mRendUIRoot.OnMarkerCreateEvent;
		mGameMgr.OnPauseEvent += mRendUIRoot.OnPauseEvent;
		mGameMgr.OnLevelUpEvent += mRendUIRoot.OnLevelUpEvent;

		// Each judged tap scores the score rate of the level reached.
		mGameMgr.OnLevelUpEvent += level =>
		{
			BusinessLevelMst levelMst = Array.Find(levelTable, c => c.Level == level);
			for (int i = 0; i < RhythmGameStatus.Score.ScoreAddValues.Length; ++i)
			{
				RhythmGameStatus.Score.ScoreAddValues[i] = levelMst.ScoreRete;
			}
		};

		onLoadCompleted.Call();
	}

	private void OnWorkRhythmGameStateChange(WorkRhythmGame.STATE_TYPE state)
	{
		switch (state)
		{
			case WorkRhythmGame.STATE_TYPE.START:
				SoundManager.StopBgm();
				SoundManager.PlayBgm(mBusinessData.BgmCueName, mBusinessData.BgmCuesheetName);
				break;

			case WorkRhythmGame.STATE_TYPE.PLAY_START_WAIT:
				// The start telop plays once the fade-in has finished.
				FadeManager.FadeIn(() => SetState(STATE_TYPE.START_PRODUCTION));
				break;

			case WorkRhythmGame.STATE_TYPE.END:
			case WorkRhythmGame.STATE_TYPE.GAMEOVER_AFTER_WAIT:
				// Time up and retire both end the work; the score so far is the result.
				if (!mIsGameEnded)
				{
					mIsGameEnded = true;
					mIsPlay = false;
					SetState(STATE_TYPE.END_PRODUCTION);
				}
				break;
		}
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief 開始演出: the start telop, then the game plays.
	///////////////////////////////////////////////////////////////////////////////
	private void WorkScene_StartProduction_Begin()
	{
		mRendUIRoot.FrameInStartTelop(() =>
		{
			SetState(STATE_TYPE.PLAY);
			mGameMgr.GamePlay();
			mIsPlay = true;
		});
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief 終了演出: the time-up telop, then the result.
	///////////////////////////////////////////////////////////////////////////////
	private void WorkScene_EndProduction_Begin()
	{
		mRendUIRoot.FrameInTimeupTelop(() => SetState(STATE_TYPE.RESULT));
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief 結果: hands the result over, then fades out and ends.
	///////////////////////////////////////////////////////////////////////////////
	private void WorkScene_Result_Begin()
	{
		WorkResultData data = CreateWorkResultData();
		mRhythmGameResult = new RhythmGameResult();

		var syncList = new SyncTaskList(() => SetState(STATE_TYPE.END));

		syncList.AddTask(onEnded =>
		{
			if (mLoadedResult != null)
			{
				mLoadedResult(data, onEnded);
			}
			else
			{
				onEnded();
			}
		});
		syncList.AddTask(onEnded => FadeManager.FadeOut(onEnded));

		syncList.Start();
	}

	/// <summary>
	/// The judge counts in JUDGE_TYPE order, the work rank from the score, the score and the best
	/// combo.
	/// </summary>
	private static WorkResultData CreateWorkResultData()
	{
		var scores = new List<ScoreData>();
		for (int i = 0; i < 4; ++i)
		{
			scores.Add(new ScoreData(i, (uint)RhythmGameStatus.JudgeCount[i]));
		}

		var data = new WorkResultData();
		data.Scores = scores.ToArray();
		data.ResultType = RhythmGameStatus.Score.GetWorkClearRank();
		data.TotalScore = RhythmGameStatus.Score.Current;
		data.MaxCombo = RhythmGameStatus.Combo.Max;
		return data;
	}

	///////////////////////////////////////////////////////////////////////////////
	/// @brief お仕事終了時: a schedule's work shows its result (the rewards it gave) on the result screen, whose end
	/// ends the scene; the tutorial's work goes straight on to the tutorial's next step.
	///////////////////////////////////////////////////////////////////////////////
	private void WorkScene_End_Begin()
	{
		if (mGameMgr != null)
		{
			mGameMgr.GameStop();
		}
		if (TutorialManager.IsPlayingTutorial)
		{
			OnEndScene.Call();
			return;
		}

		var deliveryData = new UI.LiveMenu.DeliveryData();
		mRhythmGameResult.SetResultData(ref deliveryData);
		UI.LiveMenu.LiveResultUIRoot.DeliveryData = deliveryData;
		LevelLoader.Load("LiveResultUI", () =>
		{
			var resultUIRoot = GameObjectUtils.FindWithLog("LiveResultUIRoot").SafeGetComponent<UI.LiveMenu.LiveResultUIRoot>();
			resultUIRoot.onEndSceneEvent = () => OnEndScene.Call();
		});
	}

	#region States
	private class WorkScene_Load : IState<WorkScene>
	{
		public void begin(WorkScene that) { that.WorkScene_Load_Begin(); }
		public void update(WorkScene that) { }
		public void end(WorkScene that) { }
	}

	private class WorkScene_StartProduction : IState<WorkScene>
	{
		public void begin(WorkScene that) { that.WorkScene_StartProduction_Begin(); }
		public void update(WorkScene that) { }
		public void end(WorkScene that) { }
	}

	private class WorkScene_EndProduction : IState<WorkScene>
	{
		public void begin(WorkScene that) { that.WorkScene_EndProduction_Begin(); }
		public void update(WorkScene that) { }
		public void end(WorkScene that) { }
	}

	private class WorkScene_Result : IState<WorkScene>
	{
		public void begin(WorkScene that) { that.WorkScene_Result_Begin(); }
		public void update(WorkScene that) { }
		public void end(WorkScene that) { }
	}

	private class WorkScene_End : IState<WorkScene>
	{
		public void begin(WorkScene that) { that.WorkScene_End_Begin(); }
		public void update(WorkScene that) { }
		public void end(WorkScene that) { }
	}
	#endregion
}
