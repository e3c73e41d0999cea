/*
 * Runs a timed two-lane rhythm minigame. A state machine, advanced by UpdateSelf, moves through
 * loading, waiting, start, play, pause and end, while the host supplies the clock through
 * UpdateTime. During play a MusicSequencePlayer raises a create callback per sequence step, and
 * random markers chosen from the current level's ratios and spacing rules are rented from object
 * pools into mMarkerList. Touch presses and releases judge markers by time difference, updating
 * score, combo and judge counts in RhythmGameStatus and playing pooled LWF effects, while unhit
 * markers are judged MISS each frame. Callers construct it, call Init, then call Play once the
 * state reaches PLAY_START_WAIT.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using NGUILibrary.Event;
using Common;
using LordaNia;
using MusicSequenceLib;
using UI.RhythmGame;
using Settings = Common.Settings;

namespace UI.WorkGame {
	using LWFBase = Common.LWFBase;
	//仕事のリズムゲームの管理
	public class WorkRhythmGame {

		///////////////////////////////////////////////////////////////
		///	変数
		/////////////////////////////////////////////////////////////// 

		//状態管理クラス
		private CStateManager<WorkRhythmGame> mGameState;

		//リズムゲームの音楽情報
		private RhythmGameMusicData mMusicData;

		//ミュージックシーケンスの再生
		private MusicSequencePlayer mPlayer;

		/// <summary>
		/// Countdown found in InitUI; its completion callback TimerCompleted ends the game, and
		/// retiring from the pause menu pauses it.
		/// </summary>
		private WorkGameTimer mWorkTimer;

		/// <summary>
		/// Parent of every pooled marker and LWF effect; it is found in InitUI, so InitUI must run
		/// before any pool is built.
		/// </summary>
		private GameObject mMarkerRoot;
		/// <summary>
		/// Lane X positions are where markers start their travel in _MakeNormalMarker and
		/// _MakeHoldMarker.
		/// </summary>
		private float mTouchAreaXPos_L;
		private float mTouchAreaXPos_R;
		/// <summary>
		/// Lane widths place the rating effect just inside each touch area in CreateMarkerResult.
		/// </summary>
		private float mTouchAreaWidth_L;
		private float mTouchAreaWidth_R;

		//コンボの数表示UIがあるやつ
		private GameObject mComboUI;
		/// <summary>
		/// Holds the UISpriteNumber and UITweener that SetComboNum drives.
		/// </summary>
		private GameObject mComboNum;

		//ポーズ画面の全体
		private GameObject mWorkPauseUIRoot = null;

		/// <summary>
		/// Hidden when the game ends and while pausing is disabled.
		/// </summary>
		private GameObject mPauseButton;

		/// <summary>
		/// Markers waiting for their first press: normal, both halves of a same-time pair, and
		/// holds not yet pressed. Loops may set slots to null and remove them afterwards.
		/// </summary>
		private List<RhythmMarkarData> mMarkerList = new List<RhythmMarkarData>();
		/// <summary>
		/// Hold markers after a successful press. They stay here until released, force-judged at
		/// their end time, or missed.
		/// </summary>
		private List<RhythmMarkarData> mHoldMarkerList = new List<RhythmMarkarData>();

		/// <summary>
		/// Level number looked up in mLevelDataTable; onLevelChange replaces it.
		/// </summary>
		private int mNowLevel = 1;
		/// <summary>
		/// Indexed by DIR_TYPE cast to int, one slot per lane. Holds the absolute time of the
		/// lane's last created marker, or the end time of a hold, and is used for the min and max
		/// spacing checks.
		/// </summary>
		private long[] mLastCreateTime = new long[2];

		/// <summary>
		/// Three LWF effect pools, for rating text, tap effect and additive tap effect, all built
		/// during load and all paused together by PauseProcess.
		/// </summary>
		private LiveRatingAllObjectPool mWorkRatingAllObjectPool;
		private LiveTapAllObjectPool mWorkTapAllObjectPool;
		private LiveTapAllAddObjectPool mWorkTapAllAddObjectPool;

		/// <summary>
		/// Marker object pools. A hold rents one object from each of the three hold pools.
		/// </summary>
		private UnityObjectPoolBase<GameObject> mNormalMarkerPool;
		private UnityObjectPoolBase<GameObject> mSameTimeMarkerPool;
		private UnityObjectPoolBase<GameObject> mHoldMarkerPool;
		private UnityObjectPoolBase<GameObject> mHoldBackMarkerPool;
		private UnityObjectPoolBase<GameObject> mHoldLineMarkerPool;

		/// <summary>
		/// Guards InitUI so scene lookups and event subscriptions happen only once.
		/// </summary>
		private bool mRefSettingFlag = false;

		/// <summary>
		/// Given to the timer, and compared after multiplying by 1000 against sequence times to
		/// drop holds that would end after play time.
		/// </summary>
		private float mGamePlayTime;

		/// <summary>
		/// Per-level rows giving spawn ratios, spacing limits and arrival time.
		/// </summary>
		private BusinessLevelMst[] mLevelDataTable;

		/// <summary>
		/// Counts created and dropped markers. IsSameRecreate also changes behavior: while it is
		/// set, the next marker built is forced to be a same-time pair.
		/// </summary>
		public class MarkerCounter { // このクラスもRhythmGameと重複
			public int	CreateNormalNum	= 0;
			public int	CreateSameNum	= 0;
			public int	CreateHoldNum	= 0;
			public int	DeleteNormalNum	= 0;
			public int	DeleteSameNum	= 0;
			public int	DeleteHoldNum	= 0;
			public bool	IsSameRecreate	= false;
			public override string ToString() {
				return string.Format("CreateNormalNum:{0}, CreateSameNum:{1}, CreateHoldNum:{2}, DeleteNormalNum:{3}, DeleteSameNum:{4}, DeleteHoldNum:{5}",
					CreateNormalNum, CreateSameNum, CreateHoldNum, DeleteNormalNum, DeleteSameNum, DeleteHoldNum);
			}
		}
		private MarkerCounter mMarkerCounter = new MarkerCounter();

///////////////////////////////////////////////////////////////
///	プロパティ
///////////////////////////////////////////////////////////////

		/// <summary>
		/// ステートタイプ
		/// </summary>
		public enum STATE_TYPE {
			LOAD_START_WAIT,
			LOAD,
			PLAY_START_WAIT,
			START,
			PLAY,
			PAUSE,
			END,
			GAME_END_AFTER_WAIT,
			GAMEOVER_AFTER_WAIT,
			/// <summary>
			/// SIZE_OF is not a state; it sizes the state manager in the constructor.
			/// </summary>
			SIZE_OF,
		}
		//現在のステートへのプロパティ
		public event Action<STATE_TYPE> OnStateChangeEvent;
		public event Action<JUDGE_TYPE> OnMarkerJudgeEvent;			//マーカー判定が発生したとき
		public event Action<RhythmGame.MARKER_TYPE> OnMarkerCreateEvent;//マーカーが生成したとき
		public event Action<bool> OnPauseEvent;						//ponpse時
		public event Action<int> OnLevelUpEvent;					//レベルアップしたとき

		/// <summary>
		/// When true, each play update judges every marker whose time has been reached as GREAT.
		/// </summary>
		public bool isForceJudgeGreat = false;	//GREATをする

		/// <summary>
		/// Set by InitRhythm and cleared by TimerCompleted; gates sequence playback and marker
		/// checks during play.
		/// </summary>
		private bool mIsPlay;

		/// <summary>
		/// Game clock pushed in by UpdateTime; every time comparison in this class reads it through
		/// GetNowTime.
		/// </summary>
		private long mNowTime;

		/// <summary>
		/// When set, OnAppPause does nothing and the pause button is hidden.
		/// </summary>
		private bool mIsPauseDisable = false;

///////////////////////////////////////////////////////////////
///	コンストラクタ
///////////////////////////////////////////////////////////////
		public WorkRhythmGame() {
			// Every state id is registered. The wait states get null handlers, so they only change
			// through outside calls or callbacks.
			mGameState = new CStateManager<WorkRhythmGame>(this, (int)STATE_TYPE.SIZE_OF);
			mGameState.add((int)STATE_TYPE.LOAD_START_WAIT, null);
			mGameState.add((int)STATE_TYPE.LOAD, new WorkRhythmGame_Load());
			mGameState.add((int)STATE_TYPE.PLAY_START_WAIT, null);
			mGameState.add((int)STATE_TYPE.START, new WorkRhythmGame_Start());
			mGameState.add((int)STATE_TYPE.PLAY, new WorkRhythmGame_Play());
			mGameState.add((int)STATE_TYPE.PAUSE, new WorkRhythmGame_Pause());
			mGameState.add((int)STATE_TYPE.END, new WorkRhythmGame_End());
			mGameState.add((int)STATE_TYPE.GAME_END_AFTER_WAIT, null);
			mGameState.add((int)STATE_TYPE.GAMEOVER_AFTER_WAIT, null);

			// Stays here until Init supplies data and moves on to LOAD.
			SetState(STATE_TYPE.LOAD_START_WAIT);
		}

///////////////////////////////////////////////////////////////
///	終了
///////////////////////////////////////////////////////////////
		private class WorkRhythmGame_End : IState<WorkRhythmGame> {
			/// <summary>
			/// END lasts a single update: begin hides the pause button and the first update moves
			/// to GAME_END_AFTER_WAIT.
			/// </summary>
			public	void	begin(WorkRhythmGame that) { that.WorkRhythmGame_End_begin(); }
			public	void	update(WorkRhythmGame that) { that.SetState(STATE_TYPE.GAME_END_AFTER_WAIT); }
			public	void	end(WorkRhythmGame that) {}
		}

		private void WorkRhythmGame_End_begin() {
			if (mPauseButton != null) {
				mPauseButton.SetActive(false);
			}
		}

///////////////////////////////////////////////////////////////
///	ロード
///////////////////////////////////////////////////////////////
		private class WorkRhythmGame_Load : IState<WorkRhythmGame> {
			/// <summary>
			/// All loading work happens in begin; the state is left from the task list's completion
			/// callback.
			/// </summary>
			public	void	begin(WorkRhythmGame that) { that.WorkRhythmGame_Load_begin(); }
			public	void	update(WorkRhythmGame that) {}
			public	void	end(WorkRhythmGame that) {}
		}

		/// <summary>
		/// Builds the sequence player, gathers UI references, then loads the pause UI and all pools
		/// in parallel. The state advances to PLAY_START_WAIT only after every task has called its
		/// end callback.
		/// </summary>
		private void WorkRhythmGame_Load_begin() {
			mPlayer = new MusicSequencePlayer();   
			mPlayer.SetSequenceManager(mMusicData.MusicSeqMgr);
			mPlayer.LookaheadCreateTime = mMusicData.GetMaxArrivalTime();
			mPlayer.Play();
			mPlayer.CreateSequenceEvent = new System.Action<MusicSequenceBase>(CreateMarkerEvent);
			mPlayer.PlaySequenceEvent = new System.Action<MusicSequenceBase>(PlayMarkerEvent);

			// Must come before the pool tasks, because they parent their objects to mMarkerRoot,
			// which is found here.
			InitUI();

			// 非同期読み込みで読み込み終了したかどうか判定するためのリスト
			AsyncTaskList taskList = new AsyncTaskList();
			// The pause UI scene is loaded additively and its buttons are wired; Return and Close
			// both resume play. It is then hidden, and the task ends only when its sub menu has
			// loaded.
			taskList.AddTask(end => {
				Common.LevelLoader.LoadAdditive("PauseUI", () => {
					mWorkPauseUIRoot = GameObjectUtils.FindWithLog("PauseUIRoot");
					PauseUIRoot pauseUIRoot = mWorkPauseUIRoot.SafeGetComponent<PauseUIRoot>();
					pauseUIRoot.OnReturn += OnBackButtonPress;
					pauseUIRoot.OnClose += OnBackButtonPress;
					pauseUIRoot.OnRetired += OnRetiredButtonPress;
					pauseUIRoot.OnHelp += OnHelpButtonPress;
					pauseUIRoot.OnOption += OnOptionButtonPress;
					mWorkPauseUIRoot.SetActive(false);
					pauseUIRoot.LoadSubMenu(end);
				});
			});
			taskList.AddTask(end => {
				// The three effect pools share one size and get z values -30, -31 and -32 to order
				// their layers.
				mWorkRatingAllObjectPool = new LiveRatingAllObjectPool(mMarkerRoot,
					Settings.RhythmGameSettings.LiveRatingAllObjectCount, -30,
					end);
			});
			taskList.AddTask(end => {
				mWorkTapAllObjectPool = new LiveTapAllObjectPool(mMarkerRoot,
					Settings.RhythmGameSettings.LiveRatingAllObjectCount, -31,
					end);
			});
			taskList.AddTask(end => {
				mWorkTapAllAddObjectPool = new LiveTapAllAddObjectPool(mMarkerRoot,
					Settings.RhythmGameSettings.LiveRatingAllObjectCount, -32,
					end);
			});
			taskList.AddTask(end => {
				// Each pooled marker is parented to the marker root, put on its layer, given unit
				// scale and hidden; the task ends when the pool is ready.
				UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
					Settings.RhythmGameSettings.NormalMarkerPoolNum,
					"2D/UI/LiveUI/Prefabs/RhythmMarker_Normal",
					instance => {
						instance.SetParent(mMarkerRoot);
						instance.SetLayerRecursively(mMarkerRoot.layer);
						instance.SetLocalScale(Vector2.one);
						instance.SetActive(false);
					}, pool => {
						mNormalMarkerPool = pool;
						end();
					}
				);
			});
			taskList.AddTask(end => { 
				UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
					Settings.RhythmGameSettings.SamTimeMarkerPoolNum,
					"2D/UI/LiveUI/Prefabs/RhythmMarker_SameTime",
					instance => {
						instance.SetParent(mMarkerRoot);
						instance.SetLayerRecursively(mMarkerRoot.layer);
						instance.SetLocalScale(Vector2.one);
						instance.SetActive(false);
					}, pool => {
						mSameTimeMarkerPool = pool;
						end();
					}
				);
			});
			taskList.AddTask(end => {
				// The hold front, back and line pools share HoldMarkerPoolNum because each hold
				// rents one object from each.
				UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
					Settings.RhythmGameSettings.HoldMarkerPoolNum,
					"2D/UI/LiveUI/Prefabs/RhythmMarker_Hold",
					instance => {
						instance.SetParent(mMarkerRoot);
						instance.SetLayerRecursively(mMarkerRoot.layer);
						instance.SetLocalScale(Vector2.one);
						instance.SetActive(false);
					}, pool=> {
						mHoldMarkerPool = pool;
						end();
					}
				);
			});
			taskList.AddTask(end => {
				UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
					Settings.RhythmGameSettings.HoldMarkerPoolNum,
					"2D/UI/LiveUI/Prefabs/RhythmMarker_HoldBack",
					instance => {
						instance.SetParent(mMarkerRoot);
						instance.SetLayerRecursively(mMarkerRoot.layer);
						instance.SetLocalScale(Vector2.one);
						instance.SetActive(false);
					}, pool=> {
						mHoldBackMarkerPool = pool;
						end();
					}
				);
			});
			taskList.AddTask(end => {
				UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
					Settings.RhythmGameSettings.HoldMarkerPoolNum,
					"2D/UI/LiveUI/Prefabs/RhythmHoldLine",
					instance => {
						instance.SetParent(mMarkerRoot);
						instance.SetLayerRecursively(mMarkerRoot.layer);
						instance.SetLocalScale(Vector2.one);
						instance.SetActive(false);
					}, pool=> {
						mHoldLineMarkerPool = pool;
						end();
					}
				);
			});


			// The switch to PLAY_START_WAIT is delayed by one frame after the last task finishes.
			taskList.OnCompleted = () => {
				CoroutineUtils.CallWaitForOneFrame(() => {
					SetState(STATE_TYPE.PLAY_START_WAIT); 
				});
			};

			taskList.Start();
		}

///////////////////////////////////////////////////////////////
///	プレイ
///////////////////////////////////////////////////////////////

		private class WorkRhythmGame_Start : IState<WorkRhythmGame> {
			/// <summary>
			/// The first update goes to PLAY. Leaving START runs InitRhythm, which resets the
			/// cursor and combo and starts the timer.
			/// </summary>
			public	void	begin(WorkRhythmGame that) {}
			public	void	update(WorkRhythmGame that) { that.SetState( STATE_TYPE.PLAY ); }
			public	void	end(WorkRhythmGame that) { that.InitRhythm(); }

		}

		/// <summary>
		/// 生成の場合
		/// </summary>
		private void CreateMarkerEvent(MusicSequenceBase data) {
			// Steps with StepTime 0 never produce a marker.
			if (data.StepTime == 0) { return; }
			CreateMarkerRandom(data);
		}
		/// <summary>
		/// Picks a random lane, enforces that lane's minimum spacing, builds a random marker and
		/// updates the per-lane last-create times. For example, with MinIntervalTime 300,
		/// MaxIntervalTime 1200 and the lane's last marker at 1000: a step at 1200 is skipped, one
		/// at 1500 gets a 50% roll, and one at 2200 is forced.
		/// </summary>
		private void CreateMarkerRandom(MusicSequenceBase data) {
			var levelData = mLevelDataTable.Find(levelItem => levelItem.Level == mNowLevel);
			if (levelData == null) { return; }

			// A level ArrivalTime of 0 falls back to the music data's DefaultArrivalTime.
			int arrivalTime = (levelData.ArrivalTime == 0) ? mMusicData.DefaultArrivalTime : levelData.ArrivalTime;

			// The integer overload of Random.Range excludes its max, so this yields 0 or 1, one of
			// the two lanes.
			DIR_TYPE nextType = (DIR_TYPE)(UnityEngine.Random.Range(0,2));
			DIR_TYPE otherType = nextType.GetOtherSide();

			if (data.AbsoluteTime < mLastCreateTime[(int)nextType] + levelData.MinIntervalTime) {
				return;
			}

			bool forceCreate = (data.AbsoluteTime >= mLastCreateTime[(int)nextType] + levelData.MaxIntervalTime);
			// Positions are drawn from -100 up to 99. The pending same-pair flag is passed on so a
			// dropped pair can be retried.
			MusicMarkerData markerData = CreateMarkerRandom(levelData, data.StepTime, nextType, -100, 100, forceCreate, mMarkerCounter.IsSameRecreate);
			if (markerData == null) {
				return;
			}

			switch (markerData.MarkerType) {
				case MARKER_TYPE.NORMAL:
					mMarkerCounter.CreateNormalNum ++;		// DEBUG
					mLastCreateTime[(int)nextType] = data.AbsoluteTime;
					break;
				// A same-time pair uses both lanes. If the other lane is still within its minimum
				// interval, the pair is dropped and IsSameRecreate is set so the next accepted
				// step forces a pair; DeleteSameNum counts only the first drop of such a run.
				case MARKER_TYPE.SAME:
					mMarkerCounter.CreateSameNum ++;		// DEBUG
					if (data.AbsoluteTime < mLastCreateTime[(int)otherType] + levelData.MinIntervalTime) {
						if (!mMarkerCounter.IsSameRecreate) {
							mMarkerCounter.DeleteSameNum ++;// DEBUG
							mMarkerCounter.IsSameRecreate = true;
						}
						return;
					}
					mLastCreateTime[(int)otherType] = data.AbsoluteTime;
					mLastCreateTime[(int)nextType] = data.AbsoluteTime;
					mMarkerCounter.IsSameRecreate = false;
					break;
				case MARKER_TYPE.HOLD:
					mMarkerCounter.CreateHoldNum ++;		// DEBUG
					var holdMarkerData = markerData as MusicMarkerData_Hold;
					// A hold blocks its lane until it ends: the absolute time plus HoldBeat
					// converted with DefaultBPM. A hold that would end after play time is not
					// created, though the lane stays blocked.
					mLastCreateTime[(int)nextType] = data.AbsoluteTime + SoundCalcs.TimeCalc(holdMarkerData.HoldBeat, mMusicData.DefaultBPM);
					if (mLastCreateTime[(int)nextType] > mGamePlayTime * 1000) {
						mMarkerCounter.CreateHoldNum ++;	// DEBUG
						return;
					}
					break;
			}

			// Reached only by a marker that passed the spacing checks.
			CreateMarker(markerData, data.AbsoluteTime, arrivalTime);
		}

		public void CreateMarker(MusicMarkerData markerData, long time, int arrivalTime) {
			// The just time shifted by JudgeTimeOffset; the builders receive it as the just time
			// and subtract arrivalTime to get the appear time.
			long createTime = time + RhythmGameParam.JudgeTimeOffset;

			switch (markerData.MarkerType) {
			case MARKER_TYPE.NORMAL:
				_CreateMarker_Normal(markerData as MusicMarkerData_Normal, createTime, arrivalTime);
				break;

			case MARKER_TYPE.SAME:
				_CreateMarker_Same(markerData as MusicMarkerData_Same, createTime, arrivalTime);
				break;

			case MARKER_TYPE.HOLD:
				_CreateMarker_Hold(markerData as MusicMarkerData_Hold, createTime, arrivalTime);
				break;
			}

			OnMarkerCreateEvent.Call(markerData.MarkerType);
		}

		/// <summary>
		/// 現在はマーカーの出現位置をランダムに決めてる
		/// </summary>
		private static MusicMarkerData CreateMarkerRandom(BusinessLevelMst levelData, int nowStepTime, DIR_TYPE dirTpe, int minPos, int maxPos, bool forceCreate, bool isForceSame = false) {

			// randNum in [0, total) chooses the type: below SameRatio gives a pair, below
			// SameRatio+HoldRatio a hold, otherwise a normal marker. With ratios 2, 3, 5: values
			// 0–1 give a pair, 2–4 a hold, 5–9 normal. When isForceSame is set, the 50% skip and
			// the roll are bypassed and a pair is always built.
			int totalRatio = (levelData.NormalRatio + levelData.SameRatio + levelData.HoldRatio);

			int randNum = 0;

			if (!isForceSame) {
				// 二分の一の確率で issame は作らない	// ForceするしForceしない場合は絶対何か作る
				if (!forceCreate && (UnityEngine.Random.Range(0, 2) == 0)) {
					return null;
				}
				randNum = UnityEngine.Random.Range(0, totalRatio);
			}

			MusicMarkerData markerData;

			if (randNum < levelData.SameRatio || isForceSame) {
				//同時
				var sameMarkerData = new MusicMarkerData_Same();
				sameMarkerData.SetPosition(nowStepTime);
				sameMarkerData.LeftPos = UnityEngine.Random.Range(minPos, maxPos);
				sameMarkerData.RightPos = UnityEngine.Random.Range(minPos, maxPos);
				markerData = sameMarkerData;
			} else if (randNum < (levelData.SameRatio + levelData.HoldRatio)) {
				//押しっぱ
				var holdMarkerData = new MusicMarkerData_Hold();
				holdMarkerData.SetPosition(nowStepTime);
				holdMarkerData.Dir = dirTpe;								//	親がdirType設定してるのに
				holdMarkerData.Pos = UnityEngine.Random.Range(minPos, maxPos);	//	子供がPos設定してる
																			//	何か分かれすぎてるな
				holdMarkerData.HoldBeat = UnityEngine.Random.Range(2, 6);
				markerData = holdMarkerData;
			} else {
				//通常
				var normalMarkerData = new MusicMarkerData_Normal();
				normalMarkerData.SetPosition(nowStepTime);
				normalMarkerData.Dir = dirTpe;
				normalMarkerData.Pos = UnityEngine.Random.Range(minPos, maxPos);
				markerData = normalMarkerData;
			}

			return markerData;
		}

		//通常
		private void _CreateMarker_Normal(MusicMarkerData_Normal data, long time, int arrivalTime) {
			// A null rental means the pool has nothing free, and the marker is skipped. The
			// callback hides the object and returns it to the pool when the marker is done.
			var marker = mNormalMarkerPool.Rental();
			if (marker == null) { return; }
			var markerData = _MakeNormalMarker(marker, RhythmGame.MARKER_TYPE.NORMAL, data.Dir, data.Pos, time, time - arrivalTime, () => {
				marker.SetActive(false);
				mNormalMarkerPool.Return(marker);
			});
			mMarkerList.Add(markerData);
		}

		//同時
		private void _CreateMarker_Same(MusicMarkerData_Same data, long time, int arrivalTime) {
			// Both halves must be rented. If either is missing, the other is returned at once so
			// no half pair ever shows.
			var marker_l = mSameTimeMarkerPool.Rental();
			var marker_r = mSameTimeMarkerPool.Rental();

			if (marker_l == null || marker_r == null) {
				if(marker_l != null) {
					mSameTimeMarkerPool.Return(marker_l);
				}
				if(marker_r != null) {
					mSameTimeMarkerPool.Return(marker_r);
				}
				return;
			}

			RhythmMarkarData markerData_l = _MakeNormalMarker(marker_l, RhythmGame.MARKER_TYPE.SAME, RhythmGame.DIR_TYPE.LEFT, data.LeftPos, time,
				time - arrivalTime, () => {
				marker_l.SetActive(false);
				mSameTimeMarkerPool.Return(marker_l);
			});

			RhythmMarkarData markerData_r = _MakeNormalMarker(marker_r, RhythmGame.MARKER_TYPE.SAME, RhythmGame.DIR_TYPE.RIGTH, data.RightPos, time,
				time - arrivalTime, () => {
				marker_r.SetActive(false);
				mSameTimeMarkerPool.Return(marker_r);
			});

			// Linking makes a press on one half wait for the other half to be judged as well; see
			// MarkerJudgePressExec.
			markerData_l.LinkMarker = markerData_r;
			markerData_r.LinkMarker = markerData_l;

			mMarkerList.Add(markerData_l);
			mMarkerList.Add(markerData_r);
		}

		//ホールド
		private void _CreateMarker_Hold(MusicMarkerData_Hold data, long time, int arrivalTime) {
			// A hold needs three objects: front, back and the stretched line between them.
			var front	= mHoldMarkerPool.Rental();
			var back	= mHoldBackMarkerPool.Rental();
			var line	= mHoldLineMarkerPool.Rental();

			// Defined before the null check, but it touches all three objects without null
			// checks, so it only runs once all three were rented.
			Action endAction = () => {
				// 画面外にハミ出している部分は消す
				front.SetLocalPositionY(9999);
				back.SetLocalPositionY(9999);
				line.SetLocalPositionY(9999);

				// DarwCallの方でなにもしないとTriangleが残るので情報抹消処理
				var holdLine = line.GetComponent<RhythmMarker_HoldLine>();
				holdLine.SetVertices(new UnityEngine.Vector3[6]);
				holdLine.ForceUpdate();

				front.SetActive(false);
				mHoldMarkerPool.Return(front);
				back.SetActive(false);
				mHoldBackMarkerPool.Return(back);
				line.SetActive(false);
				mHoldLineMarkerPool.Return(line);
			};






			// If any of the three rentals failed, the ones obtained are returned and no hold is
			// made; endAction is never handed out in that case.
			if (front == null || back == null || line == null) {
				if (front != null) { mHoldMarkerPool.Return(front); }
				if (back != null) { mHoldBackMarkerPool.Return(back); }
				if (line != null) { mHoldLineMarkerPool.Return(line); }
				return;
			}

			// The line sits at z 1, apart from the front and back at z 0.
			front.SetLocalPosition(0, 0, 0);
			back.SetLocalPosition(0, 0, 0);
			line.SetLocalPosition(0, 0, 1);

			// The hold length uses the BPM in effect at the marker's time, while the spacing check
			// in CreateMarkerRandom used DefaultBPM.
			int BPM = mMusicData.GetBPMFromTime(time);
			long holdTime = SoundCalcs.TimeCalc(data.HoldBeat, BPM);

			// ホールド体の生成
			var markerDataHold = _MakeHoldMarker(
				front, back, line,
				RhythmGame.MARKER_TYPE.HOLD, data.Dir, data.Pos, time, holdTime, time - arrivalTime, endAction);
			// Holds wait in mMarkerList like other markers until their first press.
			mMarkerList.Add(markerDataHold);

		}

		/// <summary>
		/// The marker travels from its lane's X at height pos toward the origin, appearing at
		/// createTime and reaching the origin at justTime. It is updated once with the current time
		/// so its first frame already shows the right position.
		/// </summary>
		private RhythmMarkarData _MakeNormalMarker(GameObject markerObj, RhythmGame.MARKER_TYPE markerType, RhythmGame.DIR_TYPE dir, float pos,
			long justTime, long createTime, Action onUseEnd) {

			markerObj.SetParent(mMarkerRoot);
			// Markers are returned to the pool hidden, not reset, so scale is set again on every
			// reuse.
			markerObj.SetLocalScale(Vector3.one);		// ポーズ中にResumeを連打するとmarkerObj-localScale:(0, 0, 0)になるので再設定

			Vector3 endPos	= new Vector3(0, 0, 0);
			Vector3 startPos;
			if (dir == RhythmGame.DIR_TYPE.RIGTH) {
				startPos = new Vector3(mTouchAreaXPos_R, pos, 0);
			} else {
				startPos = new Vector3(mTouchAreaXPos_L, pos, 0);
			}
			var normalMarker = markerObj.GetComponent<RhythmMarker_Normal>();
			normalMarker.Init(createTime, justTime, endPos, startPos, onUseEnd);
			normalMarker.UpdateMarker(GetNowTime());

			var markerData = new RhythmMarkarData(markerObj, markerType, justTime, dir, pos);
			return markerData;
		}

		/// <summary>
		/// Same layout as _MakeNormalMarker, but the front component also drives the back and line
		/// objects and the hold length. The returned hold data carries holdTime for release and
		/// forced judging.
		/// </summary>
		private RhythmMarkarData _MakeHoldMarker(GameObject frontObj, GameObject backObj, GameObject lineObj, RhythmGame.MARKER_TYPE markerType, RhythmGame.DIR_TYPE dir, float pos,
												  long justTime, long holdTime, long createTime, Action onUseEnd) {

			frontObj.SetParent(mMarkerRoot);
			frontObj.SetLocalScale(Vector3.one);		// ポーズ中にResumeを連打するとmarkerObj-localScale:(0, 0, 0)になるので再設定

			Vector3 endPos	= new Vector3(0, 0, 0);
			Vector3 startPos;
			if (dir == RhythmGame.DIR_TYPE.RIGTH) {
				startPos = new Vector3(mTouchAreaXPos_R, pos, 0);
			} else {
				startPos = new Vector3(mTouchAreaXPos_L, pos, 0);
			}
			var holdFront = frontObj.GetComponent<RhythmMarker_Hold>();

			holdFront.Init(backObj, lineObj, createTime, justTime, holdTime, endPos, startPos, onUseEnd);
			holdFront.UpdateMarker(GetNowTime());

			var markerData = new RhythmMarkarData_Hold(frontObj, markerType, justTime, dir, pos, holdTime);
			return markerData;
		}

		/// <summary>
		/// Destroys the objects of every marker still waiting for a press and empties the list;
		/// Stop calls this.
		/// </summary>
		private void DeleteMarkerAll() {
			if (mMarkerList == null) {
				return;
			}
			for (int i = 0; i < mMarkerList.Count; i++) {
				RhythmMarkarData markerData = mMarkerList[i];
				if (markerData == null || markerData.Obj == null) {
					continue;
				}
				UnityEngine.Object.DestroyObject(markerData.Obj);
			}
			mMarkerList.Clear();
		}


		/// <summary>
		/// Stops the two looping long-tap effects that were stored on the hold data when it was
		/// pressed.
		/// </summary>
		private void DeactiveHoldLWF(RhythmMarkarData_Hold data) {
			if (data == null) {
				return;
			}
			mWorkTapAllObjectPool.Deactive(data.BackLWF);
			mWorkTapAllAddObjectPool.Deactive(data.FrontLWF);
		}

		/// <summary>
		/// Resuming is just a return to PLAY; leaving PAUSE unpauses sound, time and effects.
		/// </summary>
		private void OnBackButtonPress() {
			SetState(STATE_TYPE.PLAY);
		}
		/// <summary>
		/// Retiring stops the timer and the music and moves to a wait state for the host to handle.
		/// </summary>
		private void OnRetiredButtonPress() {
			mWorkTimer.Pause();
			Common.SoundManager.StopBgm();
			SetState(STATE_TYPE.GAMEOVER_AFTER_WAIT);
		}
		private void OnHelpButtonPress() {

		}
		private void OnOptionButtonPress() {

		}

		/// <summary>
		/// Runs when START is left, just before PLAY begins.
		/// </summary>
		private void InitRhythm() {
			mPlayer.ResetCursor();

			ResetCombo();

			mWorkTimer.StartTimer();
			mIsPlay = true;
		}

		private class WorkRhythmGame_Play : IState<WorkRhythmGame> {
			/// <summary>
			/// App suspension is tracked only while in PLAY. The P key path is a keyboard shortcut
			/// to pause.
			/// </summary>
			public	void	begin(WorkRhythmGame that) { Common.Global.mSuspended += that.OnAppPause; }
			public	void	update(WorkRhythmGame that) {
				that.WorkRhythmGame_Play_update();

				if (Input.GetKeyDown(KeyCode.P)) { that.SetState(STATE_TYPE.PAUSE); }
			}
			public	void	end(WorkRhythmGame that) { Common.Global.mSuspended -= that.OnAppPause; }
		}

		/// <summary>
		/// プレイ時の更新処理
		/// </summary>
		private void WorkRhythmGame_Play_update() {
			// Nothing runs while the clock is negative or after the timer has finished.
			long nowTime = GetNowTime();
			if ( mIsPlay && nowTime >= 0 ) {
				mPlayer.UpdatePlayer(nowTime);

				// Force judging runs before the miss check, so markers that have reached their
				// time are judged GREAT before they can miss.
				if (isForceJudgeGreat) {
					MarkerAllForceJudge(nowTime, JUDGE_TYPE.GREAT);
				}
				_update_MarkerMissCheck(nowTime);
			}
		}

		private void _update_MarkerMissCheck(float bgmTime) {
			MarkerMissCheck(mMarkerList, bgmTime);
			MarkerMissCheck(mHoldMarkerList, bgmTime);
		}
		/// <summary>
		/// The count is taken once and each finished slot is set to null instead of being removed,
		/// so indices stay valid during the loop. Because the slot is already null, the two Remove
		/// calls only affect the other list. A missed marker gets a MISS effect, score, count and
		/// combo reset. A pressed hold is released as missed and its long-tap effects are stopped.
		/// </summary>
		private void MarkerMissCheck(List<RhythmMarkarData> list, float bgmTime) {
			if(list == null || list.Count <= 0) { return; }
			list.Count.Times((i) => {
				RhythmMarkarData playingData = list[i];
				if (playingData == null) {
					return;
				}
				RhythmMarkerBase marker = playingData.Marker;
				if (marker == null) {
					return;
				}
				marker.UpdateMarker(bgmTime);
				if (!marker.MissCheck(bgmTime)) {
					return;
				}
				// 判定場所にマーカーが見えなくなる場合あるので null をセット
				list[i] = null;
				Vector3 obj_pos = playingData.Obj.GetLocalPosition();
				CreateMarkerResult(obj_pos, JUDGE_TYPE.MISS, playingData.Dir);
				UpdateStatus(JUDGE_TYPE.MISS, RhythmGameCommon.MarkerTypeToTapType(playingData.MarkerType));
				JudgeCountUpdate(JUDGE_TYPE.MISS);
				switch (playingData.MarkerType) {
				case MARKER_TYPE.NORMAL:
				case MARKER_TYPE.SAME:
					playingData.Marker.JudgeExec(JUDGE_TYPE.MISS);
					break;
				case MARKER_TYPE.HOLD:
					var holdMarkerData = playingData as RhythmMarkarData_Hold;
					if (holdMarkerData == null) {
						break;
					}
					var holdMarker = holdMarkerData.Marker as RhythmMarker_Hold;
					if (holdMarker == null) {
						break;
					}
					if (holdMarkerData.IsHold) {
						holdMarker.JudgeReleaceExec(JUDGE_TYPE.MISS);
					} else {
						holdMarker.JudgeExec(JUDGE_TYPE.MISS);
					}
					DeactiveHoldLWF(holdMarkerData as RhythmMarkarData_Hold);
					break;
				}
				mMarkerList.Remove(playingData);
				mHoldMarkerList.Remove(playingData);
			});
			// Clears the slots nulled above.
			list.RemoveAll(m => m == null); // null になっているものを削除
		}

		/// <summary>
		/// Called on app suspension. Ignored while pausing is disabled, and pauses only from PLAY.
		/// </summary>
		private void OnAppPause () {
			if (mIsPauseDisable) {
				return;
			}
			if (GetState() == STATE_TYPE.PLAY) {
				SetState(STATE_TYPE.PAUSE);
			}
		}

		/// <summary>
		/// Waiting markers are judged once their just time is reached; held markers only once their
		/// hold end time is reached.
		/// </summary>
		private void MarkerAllForceJudge(float bgmTime, JUDGE_TYPE judgeType) {
			MarkerForceJudge(mMarkerList, bgmTime, judgeType);
			MarkerForceJudge_holdRelease(mHoldMarkerList, bgmTime, judgeType);
		}

		/// <summary>
		/// A hold judged here at a non-MISS result is moved into mHoldMarkerList by
		/// MarkerJudgeAfterExec. The hold-release pass then finishes it at its end time.
		/// </summary>
		private void MarkerForceJudge(List<RhythmMarkarData> list, float bgmTime, JUDGE_TYPE judgeType) {
			if(list == null || list.Count <= 0) { return; }
			list.Count.Times((i) => {
				RhythmMarkarData playingData = list[i];
				if (playingData == null) {
					return;
				}
				// StopAndHoldWaitCheck 判定場所にマーカーが見えなくなる場合あるので null をセット
				if (playingData.JustTime > bgmTime) {
					return;
				}
				MarkerJudgeAfterExec (playingData, judgeType);
				list[i] = null;
			});
			list.RemoveAll(m => m == null); // null になっているものを削除
		}

		/// <summary>
		/// Entries that are not hold data are skipped. Each finished hold has its looping effects
		/// stopped.
		/// </summary>
		private void MarkerForceJudge_holdRelease(List<RhythmMarkarData> list, float bgmTime, JUDGE_TYPE judgeType) {
			if(list == null || list.Count <= 0) { return; }
			list.Count.Times((i) => {
				RhythmMarkarData_Hold playingHoldData = list[i] as RhythmMarkarData_Hold;
				if (playingHoldData == null) {
					return;
				}
				// StopAndHoldWaitCheck 判定場所にマーカーが見えなくなる場合あるので null をセット
				if (playingHoldData.JustTime + playingHoldData.HoldTime > bgmTime) {
					return;
				}
				MarkerJudgeAfterExec (playingHoldData, judgeType);
				DeactiveHoldLWF(playingHoldData as RhythmMarkarData_Hold);
				list[i] = null;
			});
			list.RemoveAll(m => m == null); // null になっているものを削除
		}

///////////////////////////////////////////////////////////////
///	ポーズ
///////////////////////////////////////////////////////////////
		private class WorkRhythmGame_Pause : IState<WorkRhythmGame> {
			/// <summary>
			/// Pausing happens in begin and resuming in end, so any exit from PAUSE restores play.
			/// </summary>
			public	void	begin(WorkRhythmGame that) { that.SetPause(true); }
			public	void	update(WorkRhythmGame that) { if(Input.GetKeyDown(KeyCode.P)){ that.SetState(STATE_TYPE.PLAY);} }
			public	void	end(WorkRhythmGame that) { that.SetPause(false); }
		}

		/// <summary>
		/// Listeners hear the new state after the manager has switched. Nothing happens once
		/// Destroy has cleared the manager.
		/// </summary>
		private void SetState(STATE_TYPE state) {
			if(mGameState == null){return;}
			mGameState.setState((int)state);
			OnStateChangeEvent.Call(state);
		}

///////////////////////////////////////////////////////////////
///	引継ぎ
///////////////////////////////////////////////////////////////
		public void Init(RhythmGameMusicData musicData, float playTime, BusinessLevelMst[] tableData) {
			mMusicData = musicData;
			mGamePlayTime = playTime;
			mLevelDataTable = tableData;

			SetState(STATE_TYPE.LOAD);
		}

		/// <summary>
		/// Called by the host each frame; runs the current state's update.
		/// </summary>
		public void UpdateSelf() {
			mGameState.update();
		}
		/// <summary>
		/// 外でDateNow使われると、音楽と同期とれない
		/// </summary>
		public void UpdateTime(long nowTime) {
			// Must use the same time base as the sequence's AbsoluteTime, because every judgment
			// compares against it.
			mNowTime = nowTime;
		}


		public STATE_TYPE GetState() {
			return (STATE_TYPE)mGameState.getState();
		}

		/// <summary>
		/// Only valid once loading has finished; other states ignore it.
		/// </summary>
		public void Play() {
			if (GetState() != STATE_TYPE.PLAY_START_WAIT) {
				return;
			}
			SetState(STATE_TYPE.START);
		}

		/// <summary>
		/// Clears waiting markers and the music. The state is not changed.
		/// </summary>
		public void Stop() {
			DeleteMarkerAll();
			Common.SoundManager.PauseBgm(false);
			Common.SoundManager.StopBgm();
		}
		/// <summary>
		/// Clears the state manager so later SetState and UpdateSelf calls stop working on it.
		/// </summary>
		public void Destroy() {
			Stop();
			if(mGameState != null) {
				mGameState.destroy();
				mGameState = null;
			}
		}

///////////////////////////////////////////////////////////////
///	Logicとかそのへんまだ確定ではない
///////////////////////////////////////////////////////////////

		/// <summary>
		/// 現在の時刻を返してる
		/// </summary>
		private long GetNowTime() {
			return mNowTime;
		}

		/// <summary>
		/// Also blocks OnAppPause. Showing the button again takes a call with false.
		/// </summary>
		public void SetPauseDisable(bool flag) {
			mIsPauseDisable = flag;
			if (mPauseButton != null) {
				mPauseButton.SetActive(!flag);
			}
		}

		/// <summary>
		/// 一時停止
		/// 流れてくる音符の時間も止める
		/// </summary>
		private void PauseProcess(bool flag) {
			// Freezes music, TimeManager time and iTween, which switches to real time. The three
			// effect pools are paused too, so their looping animations stop with the game.
			Common.SoundManager.PauseBgm(flag);
			TimeManager.TimeScale = flag ? 0 : 1;

			iTween.Defaults.useRealTime = flag;

			// 	ループで再生してるLWFもPauseしないとゴミ表示されちゃう
			// 	普通にPause入れる場所作ってもいいんだけど影響範囲が広すぎるのよね
			mWorkRatingAllObjectPool.SetPause(flag);
			mWorkTapAllObjectPool.SetPause(flag);
			mWorkTapAllAddObjectPool.SetPause(flag);
		}

		/// <summary>
		/// The pause menu is shown or hidden along with the pause itself.
		/// </summary>
		private void SetPause(bool flag) {
			PauseProcess(flag);
			// メニューの表示
			mWorkPauseUIRoot.SetActive(flag);
			OnPauseEvent.Call(flag);
		}

		//レベルの変化

		private void onLevelChange(int level) {
			// The new level takes effect at the next create callback, when CreateMarkerRandom
			// looks up the level's row.
			mNowLevel = level;

			OnLevelUpEvent.Call(level);

			var nowLevelTable = mLevelDataTable.Find (levelItem => levelItem.Level == mNowLevel);
			if (nowLevelTable == null) { return; }

			// A level with ArrivalTime 0 keeps the current DefaultArrivalTime, which
			// CreateMarkerRandom then uses as its fallback.
			if (nowLevelTable.ArrivalTime != 0) {
				// Overwrites DefaultArrivalTime, so later levels with ArrivalTime 0 keep the last
				// non-zero value.
				mMusicData.DefaultArrivalTime = nowLevelTable.ArrivalTime;//到着時間は再設定
			}
		}

		/// <summary>
		/// The timer's completion callback. Play updates stop, the music stops, and END runs.
		/// </summary>
		private void TimerCompleted() {
			mIsPlay = false;
			Common.SoundManager.StopBgm();					//音楽を停止

			SetState(STATE_TYPE.END);
		}

		private void PlayMarkerEvent(MusicSequenceBase data) {
		}			

		private void InitUI() {
			if (mRefSettingFlag) {
				return;
			}

			mRefSettingFlag = true;

			//ここで参照を設定してる
			mComboUI = GameObjectUtils.FindWithLog("ComboUI");
			mComboNum = GameObjectUtils.FindWithLog("ComboNum");
            mMarkerRoot = GameObjectUtils.FindWithLog("MarkerRoot");

			var touchLeft = GameObjectUtils.FindWithLog("TouchArea_L");

			// The lane positions and widths are read once and are not refreshed later.
			mTouchAreaXPos_L = touchLeft.GetLocalPositionX();
			mTouchAreaWidth_L = touchLeft.GetComponent<UISprite>().localSize.x;

			var touchRight = GameObjectUtils.FindWithLog("TouchArea_R");
			mTouchAreaXPos_R = touchRight.GetLocalPositionX();
			mTouchAreaWidth_R = touchRight.GetComponent<UISprite>().localSize.x;

			// The timer gets the play time and calls TimerCompleted when it runs out.
			mWorkTimer = GameObjectUtils.FindComponentWithLog<WorkGameTimer>("LimitTimerUI");
			if(mWorkTimer != null) {
				mWorkTimer.InitTimer(mGamePlayTime, TimerCompleted);
			}

			WorkGameUI workGameUI = GameObjectUtils.FindWithLog("WorkGameUIRoot").SafeGetComponent<WorkGameUI>();
			workGameUI.Init(mLevelDataTable);
			// Level changes from the game UI drive the spawn parameters through onLevelChange.
			workGameUI.OnLevelChange += onLevelChange;

			mPauseButton = GameObjectUtils.FindWithLog("PauseButton");
			if (mPauseButton != null) {
				var uiButtonEvent = mPauseButton.GetComponentWithLog<UIButtonEvent>();
				if (uiButtonEvent != null) {
					// Clicks are ignored until play has started. After that, the button moves to
					// PAUSE from whatever state is current.
					uiButtonEvent.mOnClick += () => {
						if (GetState().ContainsAny(
							STATE_TYPE.LOAD, STATE_TYPE.LOAD_START_WAIT,
							STATE_TYPE.PLAY_START_WAIT, STATE_TYPE.START)) {
							return;
						}
						SetState(STATE_TYPE.PAUSE);
					};
				}
				if (mIsPauseDisable) {
					mPauseButton.SetActive(false);
				}
			}
		}

		/// <summary>
		/// Chooses, on the pressed lane, the waiting marker with the earliest just time that is no
		/// more than ToleranceTime_ms[3] in the future; past markers also qualify. The touch must
		/// then lie within half the sprite height of the marker's target height. For example, with
		/// height 80 and TargetPos 20, a touch at y 70 differs by 50 &gt; 40 and is ignored.
		/// </summary>
		public void TouchPress(DIR_TYPE dirType, Vector2 pos) {
			//最も近いタイプを判定する
			RhythmMarkarData decisionMarker = null;

			long bgmTime = GetNowTime();

			for(int i = 0;i< mMarkerList.Count;i++) {
				if (mMarkerList[i] == null) {
					continue;
				}
				//umdTypeをあわせないといけない
				if (mMarkerList[i].Dir != dirType)				{ continue; }
				//判定以前でないといけない
				if (mMarkerList[i].JustTime - bgmTime 
					> Settings.RhythmGameSettings.ToleranceTime_ms[3])	{ continue; }

				if (decisionMarker == null) {
					decisionMarker = mMarkerList[i];
				} else if(decisionMarker.JustTime > mMarkerList[i].JustTime) {
					decisionMarker = mMarkerList[i];
				}
			}

			//判定
			if (decisionMarker != null) {

				int markerHalfSize = decisionMarker.Obj.GetComponent<UISprite>().height / 2;
				//マーカーの位置がmarkerHalfSizeよりずれてたら判定させない
				if (Mathf.Abs(decisionMarker.TargetPos - pos.y) > markerHalfSize) {
					return;
				}

				MarkerJudgePressExec(decisionMarker, bgmTime);
			}
		}

		/// <summary>
		/// Scans the held markers on the released lane; the last matching entry in list order is
		/// the one judged. The time is truncated to int.
		/// </summary>
		public void TouchRelease(DIR_TYPE type, Vector2 pos) {
			RhythmMarkarData decisionMarker = null;

			int bgmTime = (int)GetNowTime();

			for (int i = 0; i < mHoldMarkerList.Count; i++) {
				RhythmMarkarData nowMarker = mHoldMarkerList[i];

				if (type != nowMarker.Dir) {
					continue;
				}
				decisionMarker = nowMarker;
			}

			var	holdMarkerData = decisionMarker as RhythmMarkarData_Hold;
			if (holdMarkerData != null) {
				//ホールドのマーカー
				MarkerJudgeReleaseExec(holdMarkerData, bgmTime);
			}
		}

		/// <summary>
		/// RhythmGameCommon.Judge turns the absolute time difference into a judgment, and SIZEOF
		/// means it falls outside every window, so the press does nothing. For a linked pair, the
		/// first press only records its judgment and returns. The second press judges both halves
		/// with the larger enum value of the two and removes both.
		/// </summary>
		private void MarkerJudgePressExec(RhythmMarkarData decisionMarker, long nowBgmTime) {
			long diffTime = (long)(Mathf.Abs(decisionMarker.JustTime - nowBgmTime));
			JUDGE_TYPE judgeType = RhythmGameCommon.Judge(diffTime);///(誤差)

			if (judgeType == JUDGE_TYPE.SIZEOF) {
				return;
			}

			decisionMarker.JudgeType = judgeType;

			if (decisionMarker.LinkMarker != null) {

				//dirが逆で判定が同じじゃないと駄目
				if (decisionMarker.LinkMarker.JudgeType == JUDGE_TYPE.SIZEOF) {
					return;
				}

				JUDGE_TYPE judgeTypeMax = (JUDGE_TYPE)Math.Max( (int)decisionMarker.JudgeType, (int)decisionMarker.LinkMarker.JudgeType);
				MarkerJudgeAfterExec(decisionMarker, judgeTypeMax);
				MarkerJudgeAfterExec(decisionMarker.LinkMarker, judgeTypeMax);

				mMarkerList.Remove(decisionMarker);
				mMarkerList.Remove(decisionMarker.LinkMarker);
			} else {
				MarkerJudgeAfterExec(decisionMarker, judgeType);
				mMarkerList.Remove(decisionMarker);
			}
		}

		/// <summary>
		/// ホールドマーカー判定
		/// </summary>
		private void MarkerJudgeReleaseExec(RhythmMarkarData_Hold holdMarker, long nowBgmTime) {
			// The release is timed against the hold's end, just time plus hold length. A release
			// outside every window changes nothing, and the hold keeps waiting.
			long toleranceHoldTime = holdMarker.HoldTime;

			long diffTime = (long)Mathf.Abs(holdMarker.JustTime + toleranceHoldTime - nowBgmTime);
			JUDGE_TYPE judgeType = RhythmGameCommon.Judge(diffTime);

			if (judgeType != JUDGE_TYPE.SIZEOF) {
				MarkerJudgeAfterExec(holdMarker, judgeType);
				DeactiveHoldLWF(holdMarker);

				mHoldMarkerList.Remove(holdMarker);
			}
		}

		/// <summary>
		/// Either finishes a marker or starts a hold. An unpressed hold with a non-MISS result
		/// becomes held: its looping effects start, the press judgment is stored, it joins
		/// mHoldMarkerList, and only the judge event fires, with no count, combo or score.
		/// Otherwise the marker is finished. A held one uses the release judge, combined with the
		/// press judgment by the larger enum value, for the count, combo and effect.
		/// </summary>
		private void MarkerJudgeAfterExec(RhythmMarkarData decisionMarker, JUDGE_TYPE judgeType) {
			RhythmMarkerBase marker = decisionMarker.Marker;
			Vector3 obj_pos = marker.GetLocalPosition();

			JUDGE_TYPE createJudgeType = judgeType;
			bool isHolderToBeContinue = true;

			Action<JUDGE_TYPE> judgeAction = marker.JudgeExec;

			if( decisionMarker.MarkerType == RhythmGame.MARKER_TYPE.HOLD) {
				var holdMarkerData = decisionMarker as RhythmMarkarData_Hold;
				if (holdMarkerData.IsHold) {
					var holdMarker = holdMarkerData.Obj.GetComponent<RhythmMarker_Hold>();
					judgeAction = holdMarker.JudgeReleaceExec;
					createJudgeType = (JUDGE_TYPE)Math.Max ((int)createJudgeType, (int)holdMarkerData.PressJudgeType);
				}
				if (createJudgeType != JUDGE_TYPE.MISS) {
					if (!holdMarkerData.IsHold){
						isHolderToBeContinue = false;
					}
				}
			}

			judgeAction(createJudgeType);


			bool render_tap = true;
			if (isHolderToBeContinue) {
				JudgeCountUpdate(createJudgeType);
				CreateMarkerResult(obj_pos, createJudgeType, decisionMarker.Dir);
				render_tap = true;

			} else {
				var holeMarkerData = decisionMarker as RhythmMarkarData_Hold;
				holeMarkerData.BackLWF = mWorkTapAllObjectPool.PlayLong(obj_pos);
				holeMarkerData.FrontLWF = mWorkTapAllAddObjectPool.PlayLong(obj_pos);
				holeMarkerData.IsHold = true;
				holeMarkerData.PressJudgeType = createJudgeType;
				mHoldMarkerList.Add(decisionMarker);
				OnMarkerJudgeEvent.Call( createJudgeType );
				render_tap = false;
			}

			var tap_type = RhythmGameCommon.MarkerTypeToTapType(decisionMarker.MarkerType);

			if (render_tap) {
				// Score uses the judgment passed in, not the combined one.
				UpdateStatus(judgeType, tap_type);
			}
		}

		/// <summary>
		/// Each judgment adds to the counts, then adds to or resets the combo according to
		/// IsAddCombo for that judgment.
		/// </summary>
		private void JudgeCountUpdate(JUDGE_TYPE type) {
			RhythmGameStatus.JudgeCount.AddCount(type, 1);
			AddOrResetCombo(Settings.RhythmGameSettings.IsAddCombo[(int)type]);

			OnMarkerJudgeEvent.Call(type);
		}


		private void AddOrResetCombo(bool flag) {
			if (flag) {
				AddCombo();
			} else {
				ResetCombo();
			}
		}

		/// <summary>
		/// 判定したときのLWF生成
		/// </summary>
		private void CreateMarkerResult(Vector3 marker_pos,  JUDGE_TYPE judgeType, DIR_TYPE dirType) {
			float posX;
			if (dirType == DIR_TYPE.LEFT) {
				posX = mTouchAreaXPos_L + (mTouchAreaWidth_L / 2f) + 50;
			} else {
				posX = mTouchAreaXPos_R - (mTouchAreaWidth_R / 2f) - 50;
			}
			mWorkRatingAllObjectPool.PlayJudge(judgeType, new Vector2(posX, marker_pos.y));
			mWorkTapAllObjectPool   .PlayJudge(judgeType, marker_pos);
			mWorkTapAllAddObjectPool.PlayJudge(judgeType, marker_pos);
		}

		private void CreateLongTapLwf(Vector3 marker_pos) {
			mWorkTapAllObjectPool.PlayLong(marker_pos);
			mWorkTapAllAddObjectPool.PlayLong(marker_pos);
		}

		/// <summary>
		/// The score is the tap type's base value scaled by the judgment's revision percentage and
		/// truncated. For example, 1000 at revision 80 adds 800.
		/// </summary>
		private void UpdateStatus(JUDGE_TYPE judgeType, TAP_TYPE tapType) {
			//稼いだスコアを判定に照らし合わせた値で計算
			int addTapScore = RhythmGameStatus.Score.ScoreAddValues[(int)tapType];
			float revivision = LiveJudgeRevisionTable.Find(judgeType).Revision / 100f;
			int totalScore = (int)(addTapScore * revivision);

			RhythmGameStatus.Score.Current += totalScore;
		}

		private void ResetCombo() {
			RhythmGameStatus.Combo.Current = 0;
			SetComboNum(RhythmGameStatus.Combo.Current);
		}
		private void AddCombo() {
			RhythmGameStatus.Combo.Current += 1;
			SetComboNum(RhythmGameStatus.Combo.Current);
		}

		/// <summary>
		/// The combo number is shown only above 1. The tween restarts on every change, including a
		/// reset.
		/// </summary>
		private void SetComboNum(int num) {
			if (mComboUI != null && mComboNum != null) {
				var comboNum = mComboNum.GetComponent<UISpriteNumber>();
				if (comboNum != null) {
					if (num > 1) {
						mComboUI.SetActive(true);
						comboNum.upDateNumber(num);
					} else {
						mComboUI.SetActive(false);
					}
				}

				var uiTweener = mComboNum.GetComponent<UITweener>();
				if (uiTweener != null) {
					uiTweener.ResetToBeginning();
					uiTweener.PlayForward();
				}
			}
		}


		/// <summary>
		/// 再利用可能のLWFを生成してくれる
		/// </summary>
		public abstract class LiveLwfObjectPoolBase {
			private readonly string mName;
			private readonly LWFBase[] mLWFArray;

			public LiveLwfObjectPoolBase(GameObject parent, int num, string path, float z, Action onCompleted) {
				mName = path;
				mLWFArray = new LWFBase[num];
				Action endcall = CoroutineUtils.CallOfCountsFromDelegate(num, onCompleted);

				num.Times((i) => {
					GameObject obj = new GameObject();
					obj.SafeSetParent(parent);
					obj.SetLocalPosition(9999, 9999, z);
					obj.AddComponent<LwfUI>();
					var lwfUi = obj.GetComponentInChildrenWithLog<LwfUI>();
					LWFBase luaObj = new LWFBase(lwfUi);
					luaObj.Load(path, () => {
						// A slot is filled only when its load finishes, so slots stay null until
						// loading completes.
						mLWFArray[i] = luaObj;
						luaObj.SetActive(false);
						endcall();
					});
				});
			}

			protected LWFBase[] LWFArray {
				get { return mLWFArray; }
			}

			/// <summary>
			/// Takes the first inactive effect. When all are busy it returns null and the effect is
			/// simply not shown.
			/// </summary>
			public LWFBase Play(string label, Vector2 pos) {
				LWFBase lwfObj = mLWFArray.Find(c => c.IsActive == false);
				if (lwfObj == null) {
					return null;
				}
				lwfObj.SetActive(true);
				lwfObj.GameObject.SetLocalPosition(pos);
				lwfObj.Play(label, false);
				return lwfObj;
			}

			/// <summary>
			/// A null reference or one that is not from this pool is ignored.
			/// </summary>
			public void Deactive(LWFBase lwf) {
				LWFBase luwfObj = mLWFArray.Find(c => c == lwf);
				if (luwfObj == null) {
					return;
				}
				var obj = mLWFArray.Find(c => c == lwf);
				obj.SetActive(false);
			}

			public void SetPause(bool isPause) {
				mLWFArray.ForEach(c => {
					c.Pause(isPause);
				});
			}
		}

		/// <summary>
		/// 再利用可能のLWFを生成してくれる
		/// </summary>
		public sealed class LiveRatingAllObjectPool : LiveLwfObjectPoolBase {
			public LiveRatingAllObjectPool(GameObject parent, int num, float z, Action onCompleted)
				: base(parent, num, "2D/LWF/Live/Live_Rating_All.lwfdata/Live_Rating_All", z, onCompleted) {

				// The animation's EndEvent hides the object, which frees it for the next Play.
				LWFArray.ForEach(c => {
					c.SetEvent("EndEvent", () => {
						c.SetActive(false);
					});
				});
			}
			public LWFBase PlayJudge(JUDGE_TYPE judge_type , Vector2 pos) {
				// The label is built from the judgment name in upper camel case.
				return Play("Label_{0}_Start".FormatWith(judge_type.ToUpperCamel()), pos);
			}
		}

		public sealed class LiveTapAllObjectPool : LiveLwfObjectPoolBase {
			public LiveTapAllObjectPool(GameObject parent, int num, float z, Action onCompleted) 
				: base(parent, num, "2D/LWF/Live/Live_Tap_All.lwfdata/Live_Tap_All", z, onCompleted){

				LWFArray.ForEach(c => {
					c.SetEvent("EndEvent", () => {
						c.SetActive(false);
					});
				});
			}
			/// <summary>
			/// The returned effect is kept on the hold data so DeactiveHoldLWF can stop it later.
			/// </summary>
			public LWFBase PlayLong(Vector2 pos) {
				return Play("Label_Long_Start", pos);
			}
			public  LWFBase PlayJudge(JUDGE_TYPE judge_type, Vector2 pos) {
				return Play("Label_{0}_Start".FormatWith(judge_type.ToUpperCamel()), pos);
			}
		}
		public sealed class LiveTapAllAddObjectPool : LiveLwfObjectPoolBase {
			public LiveTapAllAddObjectPool(GameObject parent, int num, float z, Action onCompleted) 
				: base(parent, num, "2D/LWF/Live/Live_Tap_All_add.lwfdata/Live_Tap_All_add", z, onCompleted) {

				LWFArray.ForEach(c => {
					c.SetEvent("EndEvent", () => {
						c.SetActive(false);
					});
				});
			}
			public LWFBase PlayLong(Vector2 pos) {
				return Play("Label_Long_Start", pos);
			}
			public  LWFBase PlayJudge(JUDGE_TYPE judge_type, Vector2 pos) {
				return Play("Label_{0}_Start".FormatWith(judge_type.ToUpperCamel()), pos);
			}
		}
	}
}
