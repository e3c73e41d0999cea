/*
 * Runs one live rhythm-game session as a state machine: the constructor registers a handler object
 * per STATE_TYPE, Init stores the song data and enters LOAD, and each UpdateSelf call ticks the
 * current state using the millisecond clock last passed to UpdateTime. During LOAD a chain of
 * tasks builds the sequence player, looks up scene objects, loads the game-over scene and fills
 * the marker and LWF pools. In PLAY the sequence player spawns markers through CreateMarkerEvent,
 * and expired markers are judged as misses. TouchPress and TouchRelease pick a marker, turn the
 * timing error into a JUDGE_TYPE, apply running skill effects and update score, life and combo in
 * RhythmGameStatus. mMarkerList holds markers in flight, mHoldMarkerList holds pressed hold
 * markers until release, and mRunSkillList holds the continuous skills that the judge and score
 * code read, while life reaching zero moves to GAMEOVER, whose two callbacks either resume play or
 * stop the song.
 */
namespace UI.LiveGame
{
    using System;
    using System.Collections.Generic;
    using Common;
    using SydeRel;
    using LordaNia;
    using UI.RhythmGame;
    using UnityEngine;
    using Settings = Common.Settings;

    /// <summary>
    /// ライブ専用のリズムゲームクラス
    /// </summary>
    public class LiveRhythmGame
    {
        /// <summary>
        /// 内部ステートマネージャ
        /// </summary>
        private CStateManager<LiveRhythmGame> mGameState;

        /// <summary>
        /// ライブ楽曲処理用データ
        /// </summary>
        private RhythmGameMusicData mRhythmGameMusicData;

        /// <summary>
        /// マーカー更新に使われるプレイヤー
        /// </summary>
        private MusicSequenceLib.MusicSequencePlayer mPlayer;

        /// <summary>
        /// マーカーの生成親
        /// </summary>
        private GameObject mMarkerRoot;

        #region touch_area

        /// <summary>
        /// 左側のタッチエリアの座標
        /// </summary>
        private float mTouchAreaXPos_L;

        /// <summary>
        /// 右側のタッチエリアの座標
        /// </summary>
        private float mTouchAreaXPos_R;

        /// <summary>
        /// 左側のタッチエリの幅
        /// </summary>
        private float mTouchAreaWidth_L;

        /// <summary>
        /// 右側のタッチエリの幅
        /// </summary>
        private float mTouchAreaWidth_R;

        #endregion

        #region combo

        /// <summary>
        /// コンボ表示
        /// </summary>
        private GameObject mComboUI;

        /// <summary>
        /// コンボ表示の数値
        /// </summary>
        private GameObject mComboNum;

        #endregion

        #region appeal

        /// <summary>
        /// アピールタイムかどうか
        /// </summary>
        private bool mIsAppealTime;

        #endregion

        #region gameover一時停止用

        /// <summary>
        /// ゲームオーバー演出のルートクラス
        /// </summary>
        private LiveGameOverUIRoot mLiveGameover;

        #endregion

        #region object_pool

        /// <summary>
        /// 評価用オブジェクトプール
        /// </summary>
        private LiveRatingAllObjectPool mLiveRatingAllObjectPool;

        /// <summary>
        /// Tap用オブジェクトプール
        /// </summary>
        private LiveTapAllObjectPool mLiveTapAllObjectPool;

        /// <summary>
        /// Tap用加算オブジェクト
        /// </summary>
        private LiveTapAllAddObjectPool mLiveTapAllAddObjectPool;

        /// <summary>
        /// 通常マーカーのオブジェクトプール
        /// </summary>
        private UnityObjectPoolBase<GameObject> mNormalMarkerPool;

        /// <summary>
        /// 同時両押しのオブジェクトプール
        /// </summary>
        private UnityObjectPoolBase<GameObject> mSameTimeMarkerPool;

        /// <summary>
        /// ホールドマーカーのオブジェクトプール
        /// </summary>
        private UnityObjectPoolBase<GameObject> mHoldMarkerPool;

        /// <summary>
        /// ホールドバックマーカーのオブジュェクトプール
        /// </summary>
        private UnityObjectPoolBase<GameObject> mHoldBackMarkerPool;

        /// <summary>
        /// ホールドラインマーカーのオブジュェクトプール
        /// </summary>
        private UnityObjectPoolBase<GameObject> mHoldLineMarkerPool;

        #endregion

        /// <summary>
        /// ライブゲームが生成されたかどうか
        /// </summary>
        public bool mRefSettingFlag = false;

        /// <summary>
        /// 発生中のマーカー
        /// </summary>
        private List<RhythmMarkarData> mMarkerList = new List<RhythmMarkarData>();

        /// <summary>
        /// ホールド中のマーカー
        /// </summary>
        private List<RhythmMarkarData> mHoldMarkerList = new List<RhythmMarkarData>();

        /// <summary>
        /// 使用中のスキル
        /// </summary>
        private List<LiveSkillDataBase> mRunSkillList = new List<LiveSkillDataBase>();

        /// <summary>
        /// スキル管理クラス
        /// </summary>
        private LiveSkillManager mSkillMgr;

        /// <summary>
        /// 流れるメッセージ管理クラス
        /// </summary>
        private LiveMessageManager mMessageMgr;

        /// <summary>
        /// 演出でのテクスチャ
        /// </summary>
        private Dictionary<string, Texture> mPictureTexDict = new Dictionary<string, Texture>();

        /// <summary>
        /// アピールタイムを禁止するかどうか
        /// </summary>
        private bool mIsDisableAppeal;

        /// <summary>
        /// 現在の曲のランクテーブル
        /// </summary>
        private MusicRankMst mMusicRank;

        /// <summary>
        /// アピールタイムのLWF
        /// </summary>
        private LWFBase mAppealTimeLwf;

        /// <summary>
        /// アピールタイムのテキスト
        /// </summary>
        private UISprite mAppealTimeSprite;

        #region 演出テストUI

        /// <summary>
        /// 現在の時間(ms)
        /// </summary>
        private long mNowTime;

        #endregion

        /// <summary>
        /// 演出テストで一時停止するためのフラグ
        /// </summary>
        public bool DisableGameover;

        /// <summary>
        /// 楽曲が再生されていたかどうか
        /// </summary>
        private bool mIsPlay;

        #region state_type

        /// <summary>
        /// ライブリズムゲームの状態管理
        /// </summary>
        public enum STATE_TYPE
        {
            /// <summary>
            /// ロードスタートまでの待ち
            /// </summary>
            LOAD_START_WAIT,

            /// <summary>
            /// ロード
            /// </summary>
            LOAD,

            /// <summary>
            /// プレイスタートまでの待ち
            /// </summary>
            PLAY_START_WAIT,

            /// <summary>
            /// スタート
            /// </summary>
            START,

            /// <summary>
            /// プレイ
            /// </summary>
            PLAY,

            /// <summary>
            /// ゲームオーバー演出
            /// </summary>
            GAMEOVER,

            /// <summary>
            /// 終了
            /// </summary>
            END,

            /// <summary>
            /// 終了の演出までの待ち
            /// </summary>
            GAME_END_AFTER_WAIT,

            /// <summary>
            /// 失敗演出までの待ち
            /// </summary>
            GAMEOVER_AFTER_WAIT,

            /// <summary>
            /// 要素数
            /// </summary>
            SIZE_OF,
        }

        #endregion

        /// <summary>
        /// The manager is sized by SIZE_OF so every state value has a slot. The wait states get
        /// null handlers, so leaving them takes an explicit SetState from Init, Play, a load
        /// callback or a game-over callback.
        /// </summary>
        public LiveRhythmGame()
        {
            mGameState = new CStateManager<LiveRhythmGame>(this, (int)(STATE_TYPE.SIZE_OF));

            mGameState.add((int)(STATE_TYPE.LOAD_START_WAIT), null);
            mGameState.add((int)(STATE_TYPE.LOAD), new LiveRhythmGame_Load());
            mGameState.add((int)(STATE_TYPE.PLAY_START_WAIT), null);
            mGameState.add((int)(STATE_TYPE.START), new LiveRhythmGame_Start());
            mGameState.add((int)(STATE_TYPE.PLAY), new LiveRhythmGame_Play());
            mGameState.add((int)(STATE_TYPE.GAMEOVER), new LiveRhythmGame_GameOver());
            mGameState.add((int)(STATE_TYPE.END), new LiveRhythmGame_End());
            mGameState.add((int)(STATE_TYPE.GAME_END_AFTER_WAIT), null);
            mGameState.add((int)(STATE_TYPE.GAMEOVER_AFTER_WAIT), null);

            // Starting in LOAD_START_WAIT means nothing loads until Init supplies the music data
            // and moves the game to LOAD.
            this.SetState(STATE_TYPE.LOAD_START_WAIT);
        }

        #region onEvents

        /// <summary>
        /// ステートが変わったとき用
        /// </summary>
        public event System.Action<STATE_TYPE> OnStateChangeEvent;

        /// <summary>
        /// マーカーの判定を得た時用
        /// </summary>
        public event System.Action<JUDGE_TYPE> OnMarkerJudgeEvent;

        /// <summary>
        /// アピールタイムが発生したとき用
        /// </summary>
        public event System.Action onAppealStart;

        /// <summary>
        /// アピールタイムが終了するとき用
        /// </summary>
        public event System.Action onAppealTimeEnd;

        #endregion

        /// <summary>
        /// ステートの設定
        /// </summary>
        /// <param name="state">新しいステート</param>
        private void SetState(STATE_TYPE state)
        {
            this.mGameState.setState((int)state);

            // The change event fires after setState returns and carries the requested state, so
            // listeners learn of every transition made through this method, including the
            // automatic ones from START and END.
            ActionExtensions.Call<STATE_TYPE>(this.OnStateChangeEvent, state);
        }

        /// <summary>
        /// ステートの取得
        /// </summary>
        /// <returns>現在のステート</returns>
        public STATE_TYPE GetState()
        {
            return (STATE_TYPE)(this.mGameState.getState());
        }

        /// <summary>
        /// チュートリアル再生中かどうか
        /// </summary>
        /// <returns>チュートリアル再生中</returns>
        private bool IsTutorial()
        {
            return LordaNia.TutorialManager.IsPlayingTutorial;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void Init(RhythmGameMusicData rhythmGameMusicData, LiveSkillManager skillMgr, LordaNia.MusicRankMst musicRank, Dictionary<string, Texture> pictureTexDict, bool isDisableAppeal)
        {
            // Every reference stored here is read later by the LOAD tasks and by judging, so Init
            // has to run before loading starts; the state change at the end is what starts the
            // loading chain.
            this.mRhythmGameMusicData = rhythmGameMusicData;

            this.mSkillMgr = skillMgr;

            // mSkillMgr may be null. Every later use is guarded, so a session without a skill
            // manager still plays, only without skill hooks, and its score multiplier from skills
            // stays at 1.0.
            if (this.mSkillMgr != null)
            {
                // The handlers are attached before StartAccsentSkillAll runs, so any start event
                // that call raises reaches OnSkillStart and can register continuous effects in
                // mRunSkillList.
                this.mSkillMgr.onSkillStartEvent += this.OnSkillStart;
                this.mSkillMgr.onSkillEndEvent += this.OnSkillEnd;

                // スキルセットまで内部でしてくれるっぽい
                this.mSkillMgr.StartAccsentSkillAll();
            }

            // A null rank table leaves the appeal probability at 0 outside tutorials and makes the
            // appeal score bonus 0.
            this.mMusicRank = musicRank;

            this.mPictureTexDict = pictureTexDict;

            // When true, AppealStart returns at once, so APPEAL_START markers have no effect and
            // mIsAppealTime stays false.
            this.mIsDisableAppeal = isDisableAppeal;

            // Entering LOAD runs LiveRhythmGame_Load_begin through the LOAD handler's begin, which
            // queues all loading tasks.
            this.SetState(STATE_TYPE.LOAD);
        }

        /// <summary>
        /// 再生
        /// </summary>
        public void Play()
        {
            // START fades the screen in and its first update moves to PLAY; the START handler's
            // end calls InitRhythm, which rewinds the sequence cursor and zeroes the combo before
            // play begins.
            this.SetState(STATE_TYPE.START);
        }

        /// <summary>
        /// 終了
        /// </summary>
        public void Stop()
        {
            // マーカーを全消し
            this.DeleteMarkerAll();

            // 楽曲の停止とアンロードを行っていないものは止める
            SoundManager.PauseBgm(false);
            // The BGM is unpaused before being stopped. DeleteMarkerAll only clears mMarkerList,
            // so pressed holds in mHoldMarkerList are left as they are.
            SoundManager.StopBgm();
        }

        /// <summary>
        /// 一時停止と復帰
        /// </summary>
        /// <param name="flag">一時停止するかどうか</param>
        public void SetPause(bool flag)
        {
            // LWF
            if (this.mLiveRatingAllObjectPool != null)
            {
                // Only the three LWF effect pools are paused here; marker movement follows
                // mNowTime, so markers stay still only while the caller stops advancing
                // UpdateTime.
                this.mLiveRatingAllObjectPool.SetPause(flag);
            }

            if (this.mLiveTapAllObjectPool != null)
            {
                this.mLiveTapAllObjectPool.SetPause(flag);
            }

            if (this.mLiveTapAllAddObjectPool != null)
            {
                this.mLiveTapAllAddObjectPool.SetPause(flag);
            }
        }

        /// <summary>
        /// 削除
        /// </summary>
        public void Destroy()
        {
            // Stop runs first, so markers and BGM are gone before the state manager is destroyed.
            // mGameState is null afterwards, so UpdateSelf must not be called again on this
            // instance.
            this.Stop();

            if (this.mGameState != null)
            {
                this.mGameState.destroy();
                this.mGameState = null;
            }
        }

        /// <summary>
        /// 現在の時間の取得
        /// </summary>
        /// <returns>ミリ秒</returns>
        private long GetNowTime()
        {
            // mNowTime is the single clock for spawning, judging and miss checks. It only changes
            // through UpdateTime, so the caller has to feed the current song time in milliseconds
            // before each UpdateSelf and before forwarding touches.
            return this.mNowTime;
        }

        /// <summary>
        /// 更新
        /// </summary>
        public void UpdateSelf()
        {
            // Runs the update of whichever IState is registered for the current state; in the wait
            // states the registered handler is null.
            this.mGameState.update();
        }

        /// <summary>
        /// 更新に使う時間の取得
        /// </summary>
        /// <param name="nowTime">現在のミリ秒数</param>
        public void UpdateTime(long nowTime)
        {
            this.mNowTime = nowTime;
        }

        #region マーカー関連
        #region 生成

        /// <summary>
        /// マーカーの作成（外部コールバック用）
        /// </summary>
        /// <param name="data">マーカーデータ</param>
        private void CreateMarkerEvent(MusicSequenceLib.MusicSequenceBase data)
        {
            // Assigned to the sequence player in InitMusicPlayer as its creation callback, so it
            // fires ahead of each event by the player's lookahead. Entries that are not
            // MusicMarkerData are ignored.
            MusicMarkerData marker_data = data as MusicMarkerData;

            if (marker_data == null)
            {
                return;
            }

            // An ArrivalTime of 0 means the song default; for example ArrivalTime 0 with
            // DefaultArrivalTime 1500 makes the marker travel for 1500 ms before its just time.
            int time = (marker_data.ArrivalTime == 0) ? this.mRhythmGameMusicData.DefaultArrivalTime : marker_data.ArrivalTime;

            // In live-only mode no marker objects are created at all, which matches the LOAD task
            // that hides the game UI.
            if (!LiveScene.CommonSettings.IsLiveOnly)
            {
                // AbsoluteTime is passed as the base time, and CreateMarker adds the timing
                // offsets to it.
                this.CreateMarker(marker_data, marker_data.AbsoluteTime, time);
            }
        }

        /// <summary>
        /// マーカーの作成
        /// </summary>
        /// <param name="markerData">生成するマークのデータ</param>
        /// <param name="time">生成時間</param>
        /// <param name="arrivalTime">ジャスト時間まで何ミリ秒かけるか</param>
        public void CreateMarker(MusicMarkerData markerData, long time, int arrivalTime)
        {
            // Example: time 10000, JustTimeOffset 50 and JudgeTimeOffset 20 give just_time 10070.
            // The creators start the marker at just_time minus arrivalTime, so 10070 − 1500 =
            // 8570, and touches are judged against 10070.
            long just_time = time + this.mRhythmGameMusicData.JustTimeOffset + RhythmGameParam.JudgeTimeOffset;

            // Types other than NORMAL, SAME and HOLD create nothing here, but the depth pass below
            // still runs.
            switch (markerData.MarkerType)
            {
                case MARKER_TYPE.NORMAL:
                    this._CreateMarker_Normal(markerData as MusicMarkerData_Normal, just_time, arrivalTime);
                    break;
                case MARKER_TYPE.SAME:
                    this._CreateMarker_Same(markerData as MusicMarkerData_Same, just_time, arrivalTime);
                    break;
                case MARKER_TYPE.HOLD:
                    this._CreateMarker_Hold(markerData as MusicMarkerData_Hold, just_time, arrivalTime);
                    break;
            }

            // マーカーを再整頓
            this.MarkerDepthSort();
        }

        /// <summary>
        /// マーカーイベント再生
        /// </summary>
        /// <param name="data">マーカーデータ</param>
        private void PlayMarkerEvent(MusicSequenceLib.MusicSequenceBase data)
        {
            // Assigned as the player's play callback, so it fires at an event's own time rather
            // than ahead of it; only the two appeal marker types act here.
            MusicMarkerData marker_data = data as MusicMarkerData;

            if (marker_data == null)
            {
                return;
            }

            switch (marker_data.MarkerType)
            {
                case MARKER_TYPE.APPEAL_START:
                    this.AppealStart();
                    break;
                case MARKER_TYPE.APPEAL_END:
                    this.AppealTimeEnd();
                    break;
            }
        }

        #region マーカー_奥行

        /// <summary>
        /// マーカーの奥行の調整
        /// </summary>
        private void MarkerDepthSort()
        {
            // Depth is assigned from the end of mMarkerList backwards, so newer markers get lower
            // values. With three markers, the last added gets 1 and the first gets 3, and null
            // slots are skipped without using up a value.
            int depth = 1;

            for (int i = this.mMarkerList.Count - 1; i >= 0; i--)
            {
                RhythmMarkarData marker_data = this.mMarkerList[i];

                if (marker_data == null)
                {
                    continue;
                }

                marker_data.Marker.SetDepth(depth);

                ++depth;
            }
        }

        #endregion

        #region マーカー_生成

        /// <summary>
        /// ノーマルマーカーの生成
        /// </summary>
        /// <param name="data">生成するマークのデータ</param>
        /// <param name="time">生成時間</param>
        /// <param name="arrival_time">ジャスト時間まで何ミリ秒かけるか</param>
        private void _CreateMarker_Normal(MusicMarkerData_Normal data, long time, int arrival_time)
        {
            // Rental can return null when the pool has nothing to lend. The note is then dropped
            // with no judgement, score or life change.
            GameObject marker = this.mNormalMarkerPool.Rental();

            if (marker == null)
            {
                return;
            }

            // The release lambda hides the object and returns it to the same pool it came from; it
            // is handed to RhythmMarker_Normal.Init as onUseEnd.
            RhythmMarkarData marker_data = this._MakeNormalMarker(marker, MARKER_TYPE.NORMAL, data.Dir, data.Pos, time, time - arrival_time,
                () =>
                {
                    marker.SetActive(false);
                    this.mNormalMarkerPool.Return(marker);
                }
            );

            // Only the data wrapper enters mMarkerList; the GameObject stays parented under
            // mMarkerRoot.
            this.mMarkerList.Add(marker_data);
        }

        /// <summary>
        /// 同時押しマーカーの生成
        /// </summary>
        /// <param name="data">生成するマークのデータ</param>
        /// <param name="time">生成時間</param>
        /// <param name="arrival_time">ジャスト時間まで何ミリ秒かけるか</param>
        private void _CreateMarker_Same(MusicMarkerData_Same data, long time, int arrival_time)
        {
            // A same-time note needs two objects from one pool. If either rental fails, the one
            // that succeeded goes back to the pool and no note is created.
            GameObject marker_l = this.mSameTimeMarkerPool.Rental();
            GameObject marker_r = this.mSameTimeMarkerPool.Rental();

            if (marker_l == null || marker_r == null)
            {
                if (marker_l != null)
                {
                    this.mSameTimeMarkerPool.Return(marker_l);
                }

                if (marker_r != null)
                {
                    this.mSameTimeMarkerPool.Return(marker_r);
                }

                return;
            }

            // Both halves share the same just and start times. The left half targets LeftPos on
            // the left touch area and the right half targets RightPos on the right one.
            RhythmMarkarData marker_data_l = this._MakeNormalMarker(marker_l, MARKER_TYPE.SAME, DIR_TYPE.LEFT, data.LeftPos, time, time - arrival_time,
                () =>
                {
                    marker_l.SetActive(false);
                    this.mSameTimeMarkerPool.Return(marker_l);
                }
            );

            RhythmMarkarData marker_data_r = this._MakeNormalMarker(marker_r, MARKER_TYPE.SAME, DIR_TYPE.RIGTH, data.RightPos, time, time - arrival_time,
                () =>
                {
                    marker_r.SetActive(false);
                    this.mSameTimeMarkerPool.Return(marker_r);
                }
            );

            // The two-way link lets _MarkerJudgePressExec hold back whichever half is judged first
            // until its partner also has a judgement, and then finish both with one result.
            marker_data_l.LinkMarker = marker_data_r;
            marker_data_r.LinkMarker = marker_data_l;

            // Both halves are separate entries, so TouchPress finds each one by its own direction.
            this.mMarkerList.Add(marker_data_l);
            this.mMarkerList.Add(marker_data_r);
        }

        /// <summary>
        /// ホールドマーカーの生成
        /// </summary>
        /// <param name="data">生成するマークのデータ</param>
        /// <param name="time">生成時間</param>
        /// <param name="arrival_time">ジャスト時間まで何ミリ秒かけるか</param>
        private void _CreateMarker_Hold(MusicMarkerData_Hold data, long time, int arrival_time)
        {
            // A hold note takes one object from each of three pools; any partial rental is rolled
            // back in the same way as for same-time notes.
            GameObject front = this.mHoldMarkerPool.Rental();
            GameObject back = this.mHoldBackMarkerPool.Rental();
            GameObject line = this.mHoldLineMarkerPool.Rental();

            if (front == null || back == null || line == null)
            {
                if (front != null)
                {
                    this.mHoldMarkerPool.Return(front);
                }

                if (back != null)
                {
                    this.mHoldBackMarkerPool.Return(back);
                }

                if (line != null)
                {
                    this.mHoldLineMarkerPool.Return(line);
                }

                return;
            }

            front.SetLocalPosition(0, 0, 0);
            back.SetLocalPosition(0, 0, 0);
            line.SetLocalPosition(0, 0, 1);

            // 共通処理の関数化
            Action unUse = () =>
            {
                front.SetLocalPositionY(9999);
                back.SetLocalPositionY(9999);
                line.SetLocalPositionY(9999);

                // The line mesh is given six zero vertices and refreshed before it is returned, so
                // a reused line does not start with the previous hold's shape.
                RhythmMarker_HoldLine holdLine = line.GetComponent<RhythmMarker_HoldLine>();
                holdLine.SetVertices(new Vector3[6]);
                holdLine.ForceUpdate();

                // Each object is deactivated before Return and goes back to the pool it was rented
                // from.
                front.SetActive(false);
                this.mHoldMarkerPool.Return(front);

                back.SetActive(false);
                this.mHoldBackMarkerPool.Return(back);

                line.SetActive(false);
                this.mHoldLineMarkerPool.Return(line);
            };

            // The hold length in ms comes from the beat count at the BPM in effect at just time;
            // only this one BPM value is used for the whole hold.
            int bpm = this.mRhythmGameMusicData.GetBPMFromTime(time);
            // All three objects go to _MakeHoldMarker, which passes back and line to
            // RhythmMarker_Hold.Init; only front becomes the wrapper's object.
            RhythmMarkarData marker_data = this._MakeHoldMarker(front, back, line, MARKER_TYPE.HOLD, data.Dir, data.Pos, time, SoundCalcs.TimeCalc(data.HoldBeat, bpm), time - arrival_time, unUse);
            this.mMarkerList.Add(marker_data);
        }

        #region 共通処理クラス化

        /// <summary>
        /// 通常マーカーの作成
        /// </summary>
        /// <param name="markerObj">マーカーに使うオブジェクト</param>
        /// <param name="dir">入力方向</param>
        /// <param name="pos">
        /// 入力座標
        /// 0以下のときは中心に近付いてしまう
        /// </param>
        /// <param name="justTime">ジャストのSound時間</param>
        /// <param name="createTime">
        /// 生成時間
        /// ジャストより入力座標のズレを計算するためにも使用
        /// </param>
        /// <param name="onUseEnd">マーカーの作成元が使用終了を通知する</param>
        /// <returns>作成したマーカー</returns>
        private RhythmMarkarData _MakeNormalMarker(GameObject markerObj, MARKER_TYPE markerType, DIR_TYPE dir, float pos, long justTime, long createTime, System.Action onUseEnd)
        {
            // Pooled objects are re-parented and their scale reset on every use. The path runs
            // from the local origin to the touch area's x at the note's y.
            GameObject marker = markerObj;
            marker.SetParent(this.mMarkerRoot);
            marker.SetLocalScale(Vector3.one);

            // 開始地点
            Vector3 from = Vector3.zero;

            // 到達地点
            Vector3 to = Vector3.zero;
            if (dir == DIR_TYPE.RIGTH)
            {
                to = new Vector3(this.mTouchAreaXPos_R, pos, 0.0f);
            }
            else
            {
                to = new Vector3(this.mTouchAreaXPos_L, pos, 0.0f);
            }

            // マーカーのセットアップ
            RhythmMarker_Normal marker_normal = marker.GetComponent<RhythmMarker_Normal>();
            marker_normal.Init(createTime, justTime, from, to, onUseEnd);
            // Updating right after Init places the marker for the current time, so its first drawn
            // position does not wait for the next MarkerMissCheck pass.
            marker_normal.UpdateMarker(this.GetNowTime());

            // マーカーデータ
            RhythmMarkarData markerData = new RhythmMarkarData(marker, markerType, justTime, dir, pos);

            // TouchPress compares the wrapper's TargetPos with the touch y, so pos serves both as
            // the draw target and as the row that must be hit.
            return markerData;
        }

        /// <summary>
        /// ホールドマーカーの作成
        /// </summary>
        /// <param name="frontObj">マーカーに使うオブジェクト</param>
        /// <param name="dir">入力方向</param>
        /// <param name="pos">
        /// 入力座標
        /// 0以下のときは中心に近付いてしまう
        /// </param>
        /// <param name="justTime">ジャストのSound時間</param>
        /// <param name="holdTime">ホールド時間(ms)</param>
        /// <param name="createTime">
        /// 生成時間
        /// ジャストより入力座標のズレを計算するためにも使用
        /// </param>
        /// <param name="onUseEnd">マーカーの作成元が使用終了を通知する</param>
        /// <returns>作成したマーカー</returns>
        private RhythmMarkarData_Hold _MakeHoldMarker(GameObject frontObj, GameObject backObj, GameObject lineObj, MARKER_TYPE markerType, DIR_TYPE dir, float pos, long justTime, long holdTime, long createTime, System.Action onUseEnd)
        {
            // The front object is set up the same way as a normal marker; back and line are not
            // re-parented here and are passed on to the component instead.
            GameObject marker = frontObj;
            marker.SetParent(this.mMarkerRoot);
            marker.SetLocalScale(Vector3.one);

            // 開始地点
            Vector3 from = Vector3.zero;

            // 到達地点
            Vector3 to = Vector3.zero;
            if (dir == DIR_TYPE.RIGTH)
            {
                to = new Vector3(this.mTouchAreaXPos_R, pos, 0.0f);
            }
            else
            {
                to = new Vector3(this.mTouchAreaXPos_L, pos, 0.0f);
            }

            // マーカーのセットアップ
            RhythmMarker_Hold front = marker.GetComponent<RhythmMarker_Hold>();
            front.Init(backObj, lineObj, createTime, justTime, holdTime, from, to, onUseEnd);
            front.UpdateMarker(this.GetNowTime());

            // マーカーデータ
            RhythmMarkarData_Hold markerData = new RhythmMarkarData_Hold(marker, markerType, justTime, dir, pos, holdTime);

            // The returned wrapper carries HoldTime, which release judging and the miss check add
            // to JustTime to get the expected release moment.
            return markerData;
        }
        #endregion

        #endregion

        #endregion

        #region アピール
        /// <summary>
        /// アピール開始
        /// </summary>
        private void AppealStart()
        {
            // With appeal disabled the start marker is ignored and mIsAppealTime stays false, so
            // the matching end marker does nothing either.
            if (this.mIsDisableAppeal)
            {
                return;
            }

            // Without a rank table the chance stays 0, so appeal cannot trigger outside tutorials.
            int prob = 0;

            if (this.mMusicRank != null)
            {
                prob = this.mMusicRank.AppealProbability;
            }

            // Tutorials force 100 so that the appeal sequence always triggers there.
            if (this.IsTutorial())
            {
                prob = 100;
            }

            // The roll from RandomTable.Use is tested against prob; a failed roll leaves appeal
            // off until the next start marker.
            int rand = RandomTable.Use();

            // 確率でなかったとき
            if (!RandomTable.GetRandomRate(rand, prob))
            {
                return;
            }

            if (this.mSkillMgr != null)
            {
                // The skill manager is told before the listeners run, so skill reactions to the
                // appeal are already in place when the event fires.
                this.mSkillMgr.onAppeal(true);
            }

            this.onAppealStart.Call();
            // onAppealStart is invoked and then cleared, so its subscribers run at most once per
            // instance even if several appeal sections succeed.
            this.onAppealStart = null;

            // While this flag is true, every non-MISS judgement becomes GREAT and UpdateStatus
            // adds the rank's ScoreUpPer to the score multiplier.
            this.mIsAppealTime = true;

            // ストーリーモードのとき用処理
            if (LiveScene.CommonSettings.IsStoryMode)
            {
                // Only story mode shows the appeal LWF and sprite; in other modes appeal only
                // affects scoring and events.
                this.mAppealTimeLwf.SetActive(true);
                this.mAppealTimeLwf.Play();

                this.mAppealTimeSprite.SetActive(true);
            }
        }

        /// <summary>
        /// アピールタイムの終了を通知
        /// </summary>
        private void AppealTimeEnd()
        {
            // Returns early when appeal never started, so an end marker after a failed roll or a
            // disabled appeal has no effect.
            if (!this.mIsAppealTime)
            {
                return;
            }

            if (this.mSkillMgr != null)
            {
                this.mSkillMgr.onAppeal(false);
            }

            this.mIsAppealTime = false;

            this.onAppealTimeEnd.Call();
            // Like the start event, the end event is cleared after its first call.
            this.onAppealTimeEnd = null;

            // The close label and the sprite hide run in every mode, including modes where they
            // were never shown.
            this.mAppealTimeLwf.Play("Label_Close", false);

            this.mAppealTimeSprite.SetActive(false);
        }

        #endregion

        #region マーカー全削除
        /// <summary>
        /// マーカーの全削除
        /// </summary>
        public void DeleteMarkerAll()
        {
            // 何も発生させていなかったらは飛ばす
            if (this.mMarkerList == null)
            {
                return;
            }

            // 全削除
            for (int i = 0; i < this.mMarkerList.Count; i++)
            {
                RhythmMarkarData markerData = this.mMarkerList[i];

                // 中身が無いと飛ばす
                if (markerData == null || markerData.Obj == null)
                {
                    continue;
                }

                // Marker objects are destroyed here rather than returned to their pools; null
                // entries and entries without an object are skipped.
                UnityEngine.Object.DestroyObject(markerData.Obj);
            }

            // Only mMarkerList is emptied; pressed holds in mHoldMarkerList keep their entries.
            this.mMarkerList.Clear();
        }
        #endregion
        #endregion

        #region タッチ処理
        /// <summary>
        /// タッチが始まった時の処理
        /// </summary>
        /// <param name="dirType">触られた方向</param>
        /// <param name="pos">
        /// 触られた座標
        /// ラインに合わせて押しているため、ラインに近付けないように条件を絞っている
        /// </param>
        public void TouchPress(DIR_TYPE dirType, Vector2 pos)
        {
            // The choice is the candidate with the earliest JustTime on the touched side that lies
            // no further ahead than the MISS tolerance. Markers already past their just time also
            // qualify, because their difference is negative.
            RhythmMarkarData decisionMarker = null;
            long nowBgmTime = this.GetNowTime();

            // マーカーを走らせる
            for (int i = 0; i < this.mMarkerList.Count; i++)
            {
                RhythmMarkarData marker = this.mMarkerList[i];

                // 以下の時は残す
                // ・空
                // ・タッチ方向が違う
                // ・判定時間よりまだ先のもの
                if (marker == null)
                {
                    continue;
                }

                if (marker.Dir != dirType)
                {
                    continue;
                }

                // Example: with a MISS tolerance of 200 ms and the clock at 5000, a marker due at
                // 5150 (150 ahead) is a candidate, while one due at 5250 (250 ahead) is skipped.
                if (marker.JustTime - nowBgmTime > Settings.RhythmGameSettings.ToleranceTime_ms[(int)(JUDGE_TYPE.MISS)])
                {
                    continue;
                }

                // 1つも選択されていなかったら設定
                if (decisionMarker == null)
                {
                    decisionMarker = marker;
                }
                else if (decisionMarker.JustTime > marker.JustTime)
                {
                    // Only a strictly earlier JustTime replaces the choice, so on a tie the first
                    // match in the list wins.
                    decisionMarker = marker;
                }
            }

            // 判定用が決定していたら判定を行う
            if (decisionMarker != null)
            {
                // マーカーの大きさを取得
                int markerSize = decisionMarker.Obj.GetComponent<UISprite>().height / 2;

                // 判定マーカー座標とタッチ方向のずれが大きすぎるとタッチ無効
                float posDif = Mathf.Abs(decisionMarker.TargetPos - pos.y);

                // Example: a marker sprite 80 high gives a limit of 40. TargetPos 100 and touch y
                // 150 differ by 50, so the touch is ignored and the marker stays for a later touch
                // or the miss check.
                if (posDif > markerSize)
                {
                    return;
                }

                // 対象マーカーをジャッジ
                this.MarkerJudgePressExec(decisionMarker, nowBgmTime);

                // Game over is checked right after judging, because a MISS from this press can
                // drop life to zero.
                this.CheckGameOver();
            }
        }

        /// <summary>
        /// タッチが終わった時の処理
        /// </summary>
        /// <param name="type">触られた方向</param>
        /// <param name="pos">
        /// 触られた座標
        /// ラインに合わせて押しているため、ラインに近付けないように条件を絞っている
        /// </param>
        public void TouchRelease(DIR_TYPE type, Vector2 pos)
        {
            // Only held hold markers are considered. When several on the touched side are held,
            // the last one in mHoldMarkerList is released, because each later match overwrites the
            // choice.
            RhythmMarkarData releaseMarker = null;
            int nowBgmTime = (int)(this.GetNowTime());

            // マーカーを走らせる
            for (int i = 0; i < this.mHoldMarkerList.Count; i++)
            {
                RhythmMarkarData marker = this.mHoldMarkerList[i];

                // 以下の時は残す
                // ・タッチ方向が違う
                if (type != marker.Dir)
                {
                    continue;
                }

                releaseMarker = marker;
            }

            // If nothing matched, the cast gives null and the release does nothing.
            RhythmMarkarData_Hold markerData = releaseMarker as RhythmMarkarData_Hold;

            // 判定用が決定していたら判定を行う
            if (markerData != null)
            {
                // 対象マーカーをジャッジ
                this.MarkerJudgeReleaseExec(markerData, nowBgmTime);

                this.CheckGameOver();
            }
        }
        #endregion

        #region 判定
        #region 単一判定処理
        /// <summary>
        /// マーカーの判定をする
        /// </summary>
        /// <param name="decisionMarker">判定に使うマーカー</param>
        /// <param name="nowBgmTime">現在の楽曲再生時間</param>
        private void MarkerJudgePressExec(RhythmMarkarData decisionMarker, long nowBgmTime)
        {
            // タイム判定のUP分を算出
            float judgeUp = 100;

            // judgeUp starts at 100 percent and adds every running JUDGE_TIME_UP effect; for
            // example effects of 20 and 10 give 130, passed to RhythmGameCommon.Judge as 1.3.
            LiveEffectMst[] effectMst = this.GetRunEffectList(LIVE_EFFECT_TYPE.JUDGE_TIME_UP);
            if (effectMst != null && effectMst.Length > 0)
            {
                for (int i = 0; i < effectMst.Length; i++)
                {
                    judgeUp += effectMst[i].EffectNum;
                }
            }

            // The absolute difference gives early and late presses of the same size the same
            // judgement; for example just 10070 and press 10040 give 30.
            long signaDef = Mathf.Abs((int)(decisionMarker.JustTime - nowBgmTime));

            // 判定の算出
            JUDGE_TYPE type = RhythmGameCommon.Judge(signaDef, judgeUp / 100);

            // 判定値の変更
            JUDGE_TYPE judgeType = this.ChangeJudgeTypeBySkill(type);

            // Skill changes are applied before the appeal override, so during appeal a
            // skill-raised hit still ends as GREAT.
            this._MarkerJudgePressExec(decisionMarker, judgeType);
        }

        /// <summary>
        /// 判定作業込みのマーカーの判定
        /// ゲームから呼ぶ分には汎用性を持たせて触らせない
        /// </summary>
        /// <param name="decisionMarker">判定に使うマーカー</param>
        /// <param name="judgeType">判定</param>
        private void _MarkerJudgePressExec(RhythmMarkarData decisionMarker, JUDGE_TYPE judgeType)
        {
            // 判定が設定されていなかったら欠損状態。
            // なにもしない
            if (judgeType == JUDGE_TYPE.SIZEOF)
            {
                // SIZEOF serves as "no judgement": nothing changes and the marker stays in its
                // list.
                return;
            }

            // During appeal any hit that is not a MISS counts as GREAT, overriding both the timing
            // result and any skill change.
            if (this.mIsAppealTime && judgeType != JUDGE_TYPE.MISS)
            {
                judgeType = JUDGE_TYPE.GREAT;
            }

            // ジャッジ値の反映
            decisionMarker.JudgeType = judgeType;

            // 判定されたマーカーに連結したマーカーが有る場合は片方が判定の対象になるまで待つ
            if (decisionMarker.LinkMarker != null)
            {
                // パートナーの判定が出ていなかったら待機
                if (decisionMarker.LinkMarker.JudgeType == JUDGE_TYPE.SIZEOF)
                {
                    // The first half of a linked pair only records its JudgeType and stays in
                    // mMarkerList; the partner's judgement completes the pair.
                    return;
                }

                // より酷い方の判定を適応させる
                JUDGE_TYPE judge = (JUDGE_TYPE)(Math.Max((int)decisionMarker.JudgeType, (int)decisionMarker.LinkMarker.JudgeType));

                // Both halves get the larger JUDGE_TYPE value, which this code treats as the worse
                // one; for example a GREAT half and a MISS half both end as MISS. Each half then
                // counts and scores on its own.
                this.MarkerJudgeAfterExec(decisionMarker, judge);
                this.MarkerJudgeAfterExec(decisionMarker.LinkMarker, judge);

                // Both halves leave mMarkerList here. When this runs from MarkerMissCheck, the
                // judged entry's slot is already null, so Remove does not find it.
                this.mMarkerList.Remove(decisionMarker);
                this.mMarkerList.Remove(decisionMarker.LinkMarker);
            }
            else
            {
                this.MarkerJudgeAfterExec(decisionMarker, judgeType);
                this.mMarkerList.Remove(decisionMarker);
            }
        }
        #endregion

        #region 単一判定処理_ホールド
        /// <summary>
        /// マーカーの判定をする
        /// </summary>
        /// <param name="holdMarker">判定に使うマーカー</param>
        /// <param name="nowBgmTime">現在の楽曲再生時間</param>
        private void MarkerJudgeReleaseExec(RhythmMarkarData_Hold holdMarker, long nowBgmTime)
        {
            // タイム判定のUP分を算出
            float judgeUp = 100;

            // The release uses the same JUDGE_TIME_UP widening as a press.
            LiveEffectMst[] effectMst = this.GetRunEffectList(LIVE_EFFECT_TYPE.JUDGE_TIME_UP);
            if (effectMst != null && effectMst.Length > 0)
            {
                for (int i = 0; i < effectMst.Length; i++)
                {
                    judgeUp += effectMst[i].EffectNum;
                }
            }

            // Release timing is measured against the end of the hold: JustTime 10070 with HoldTime
            // 2000 expects a release at 12070, so letting go at 12000 gives a difference of 70.
            long signaDef = Mathf.Abs((int)(holdMarker.JustTime + holdMarker.HoldTime - nowBgmTime));

            // 判定の算出
            JUDGE_TYPE type = RhythmGameCommon.Judge(signaDef, judgeUp / 100);

            // 判定値の変更
            JUDGE_TYPE judgeType = this.ChangeJudgeTypeBySkill(type);

            this._MarkerJudgeReleaseExec(holdMarker, judgeType);
        }

        /// <summary>
        /// 判定作業込みのマーカーの判定
        /// ゲームから呼ぶ分には汎用性を持たせて触らせない
        /// </summary>
        /// <param name="holdMarker">判定に使うマーカー</param>
        /// <param name="judgeType">判定</param>
        private void _MarkerJudgeReleaseExec(RhythmMarkarData_Hold holdMarker, JUDGE_TYPE judgeType)
        {
            // 判定が設定されていなかったら欠損状態。
            // なにもしない
            if (judgeType == JUDGE_TYPE.SIZEOF)
            {
                return;
            }

            // Appeal applies to releases by the same rule as to presses.
            if (this.mIsAppealTime && judgeType != JUDGE_TYPE.MISS)
            {
                judgeType = JUDGE_TYPE.GREAT;
            }

            // After the final judgement the hold's long LWFs go back to their pools and the marker
            // leaves mHoldMarkerList.
            this.MarkerJudgeAfterExec(holdMarker, judgeType);
            this.DeactiveHoldLWF(holdMarker);
            this.mHoldMarkerList.Remove(holdMarker);
        }
        #endregion

        #region 判定後実行処理
        /// <summary>
        /// 判定後の処理
        /// </summary>
        /// <param name="decisionMarker">判定に使用したマーカーデータ</param>
        /// <param name="judgeType">判定</param>
        private void MarkerJudgeAfterExec(RhythmMarkarData decisionMarker, JUDGE_TYPE judgeType)
        {
            // Applies a judgement to one marker and decides between finishing it and starting a
            // hold. The effects spawned below appear at the local position read here.
            RhythmMarkerBase judgeMarker = decisionMarker.Marker;
            Vector3 markerPos = judgeMarker.GetLocalPosition();

            JUDGE_TYPE markerJudge = judgeType;
            bool isBreak = true;
            // The marker's JudgeExec is the default; a hold that is already being held switches to
            // JudgeReleaceExec instead.
            Action<JUDGE_TYPE> judgeExtension = judgeMarker.JudgeExec;

            if (decisionMarker.MarkerType == MARKER_TYPE.HOLD)
            {
                RhythmMarkarData_Hold holdMarker = decisionMarker as RhythmMarkarData_Hold;

                // 押している途中か調べる
                if (holdMarker.IsHold)
                {
                    RhythmMarker_Hold holdJudgeMarker = holdMarker.Obj.GetComponent<RhythmMarker_Hold>();
                    judgeExtension = holdJudgeMarker.JudgeReleaceExec;
                    // For a held hold, the final judgement is the worse of the release and the
                    // stored press judgement; for example a COOL press followed by a GREAT release
                    // counts as COOL.
                    markerJudge = (JUDGE_TYPE)(System.Math.Max((int)(markerJudge), (int)(holdMarker.PressJudgeType)));
                }

                // A hold press that is not a MISS only starts the hold (isBreak false); a MISS on
                // the press, or any release, finishes the marker.
                if (markerJudge != JUDGE_TYPE.MISS && !holdMarker.IsHold)
                {
                    isBreak = false;
                }
            }

            // The component receives the final judgement, including the worse-of-two result for
            // holds.
            judgeExtension(markerJudge);

            bool isDeleteMarker = false;

            // 所定の処理の実行
            {
                // ホールド開始でない時は判定を確定して削除する
                if (isBreak)
                {
                    // スコアとライフのための判定のカウント
                    this.JudgeCountUpdate(markerJudge);

                    // マーカーの横に表示するLWFの演出
                    this.CreateMarkerResult(markerPos, markerJudge, decisionMarker.Dir);

                    // Finished markers update counts, combo and skill hooks through
                    // JudgeCountUpdate, and show the rating and tap effects.
                    isDeleteMarker = true;
                }
                else
                {
                    RhythmMarkarData_Hold holdMarker = decisionMarker as RhythmMarkarData_Hold;

                    // The long effects are kept on the wrapper so DeactiveHoldLWF can return them
                    // at release; PlayLong gives null if its pool has no idle LWF.
                    holdMarker.BackLWF = this.mLiveTapAllObjectPool.PlayLong(markerPos);
                    holdMarker.FrontLWF = this.mLiveTapAllAddObjectPool.PlayLong(markerPos);
                    holdMarker.IsHold = true;
                    holdMarker.PressJudgeType = markerJudge;
                    // The wrapper now sits in mHoldMarkerList, and _MarkerJudgePressExec then
                    // removes it from mMarkerList, so from here only a release or the miss check
                    // can reach it.
                    this.mHoldMarkerList.Add(decisionMarker);

                    // The press judgement is announced to listeners but not counted;
                    // JudgeCountUpdate runs once for the hold, at release.
                    ActionExtensions.Call<JUDGE_TYPE>(this.OnMarkerJudgeEvent, markerJudge);
                    isDeleteMarker = false;
                }
            }

            // With isDeleteMarker false, a started hold adds no score, and its non-MISS judgement
            // costs no life, so the hold scores only at release.
            TAP_TYPE tapType = RhythmGameCommon.MarkerTypeToTapType(decisionMarker.MarkerType);

            // スコアの計算とかもろもろ
            this.UpdateStatus(markerJudge, tapType, isDeleteMarker);
        }
        #endregion

        /// <summary>
        /// 判定カウントの更新とスコアとライフの反映
        /// </summary>
        /// <param name="type">判定</param>
        private void JudgeCountUpdate(JUDGE_TYPE type)
        {
            // Each call counts one judgement of the given type, keeps or breaks the combo
            // according to IsAddCombo for that type, and then notifies listeners and the skill
            // manager, in that order.
            RhythmGameStatus.JudgeCount.AddCount(type, 1);

            // コンボの判定
            AddOrResetCombo(Settings.RhythmGameSettings.IsAddCombo[(int)type]);

            // 判定値のデリゲート
            ActionExtensions.Call<JUDGE_TYPE>(this.OnMarkerJudgeEvent, type);

            // スキル用
            if (this.mSkillMgr != null)
            {
                this.mSkillMgr.onJudge(type);
            }
        }

        /// <summary>
        /// コンボの計算
        /// </summary>
        /// <param name="flag">コンボのフラグ</param>
        private void AddOrResetCombo(bool flag)
        {
            if (flag)
            {
                this.AddCombo(1);
            }
            else
            {
                this.ResetCombo();
            }
        }

        /// <summary>
        /// 判定表記用のLWFを生成する
        /// </summary>
        /// <param name="marker_pos">マーカーの位置</param>
        /// <param name="judge_type">判定</param>
        /// <param name="dir_type">マーカーが扱う操作方向</param>
        private void CreateMarkerResult(Vector3 marker_pos, JUDGE_TYPE judge_type, DIR_TYPE dir_type)
        {
            // 評価更新
            {
                // 評価を返すため、判定時の評価文字を出すマーカーを指定の判定座標設定を行う
                float judgePosX = 0;
                if (dir_type == DIR_TYPE.LEFT)
                {
                    // Example: a left area at x -400 with width 200 puts the rating at -400 + 100
                    // + 50 = -250; a right area at x 400 with width 200 gives 400 − 100 − 50 =
                    // 250. The y value follows the marker.
                    judgePosX = this.mTouchAreaXPos_L + (this.mTouchAreaWidth_L / 2.0f) + 50;
                }
                else
                {
                    judgePosX = this.mTouchAreaXPos_R - (this.mTouchAreaWidth_R / 2.0f) - 50;
                }

                // The rating LWF sits beside the touch area, while the star and ripple effects
                // play at the marker itself.
                this.mLiveRatingAllObjectPool.PlayJudge(judge_type, new Vector2(judgePosX, marker_pos.y));
            }

            // はじける星の描き
            {
                this.mLiveTapAllObjectPool.PlayJudge(judge_type, marker_pos);
            }

            // 波紋の描き
            {
                this.mLiveTapAllAddObjectPool.PlayJudge(judge_type, marker_pos);
            }
        }

        /// <summary>
        /// ホールドマーカーの押しっぱ演出用LWF
        /// </summary>
        /// <param name="marker_pos">マーカーの座標</param>
        private void CreateLongTapLwf(Vector3 marker_pos)
        {
            // long演出用の波紋（緑色の波紋のことを指してると思われ）のLWF
            {
                this.mLiveTapAllObjectPool.PlayLong(marker_pos);
            }

            // long演出の光演出用（水彩画みたいなやつ？）のLWF
            {
                this.mLiveTapAllAddObjectPool.PlayLong(marker_pos);
            }
        }
        #endregion

        #region ステータス
        /// <summary>
        /// ライブ用のステータス更新
        /// </summary>
        /// <param name="judgeType">判定</param>
        /// <param name="tapType">タップの方法</param>
        /// <param name="isAddScore">スコアを加算するかどうか</param>
        private void UpdateStatus(JUDGE_TYPE judgeType, TAP_TYPE tapType, bool isAddScore = true)
        {
            JUDGE_TYPE type = judgeType;

            #region スコアの更新

            // スコアのUPのために使う変数
            int score = 0;

            // With isAddScore false the score stays unchanged, but a MISS still costs life below.
            if (isAddScore)
            {
                int baseScore = RhythmGameStatus.Score.ScoreAddValues[(int)(tapType)];
                // The judge revision is a percentage from the table, so 100 means a factor of 1.0.
                float judgeMagnification = LordaNia.LiveJudgeRevisionTable.Find(type).Revision / 100.0f;
                float skillMagnification = MagnificationCalcBySkill(type, tapType);
                float appealMagnification = 0.0f;

                if (this.mIsAppealTime)
                {
                    appealMagnification = (this.mMusicRank != null) ? (this.mMusicRank.ScoreUpPer / 100.0f) : 0.0f;
                }

                // 誤差でスコアが下がるのを防ぐ
                float magniOffset = 0.0001f;

                // Example: baseScore 300, revision 1.0, skill factor 1.2 and appeal ScoreUpPer 50
                // give 300 × 1.0 × (1.2 + 0.5) + 0.0001 = 510.0001, stored as 510. Skill and
                // appeal factors are summed, and the small offset keeps a product such as
                // 509.99997 from truncating to 509.
                float magnification = (baseScore * judgeMagnification) * (skillMagnification + appealMagnification) + magniOffset;

                // 計算式 「加算値 × 判定倍率 × 全体倍率」
                score = (int)magnification;
            }

            RhythmGameStatus.Score.Current += score;

            #endregion

            // Only a MISS costs life.
            if (type == JUDGE_TYPE.MISS)
            {
                #region ライフの更新

                int damageBase = RhythmGameStatus.Score.MissDamageValues[(int)(tapType)];
                float suppressPer = 0;

                LiveEffectMst[] effectMst = this.GetRunEffectList(LIVE_EFFECT_TYPE.HP_DOWN_SUPPRESS);
                if (effectMst != null && effectMst.Length > 0)
                {
                    for (int i = 0; i < effectMst.Length; i++)
                    {
                        suppressPer += effectMst[i].EffectNum;
                    }
                }

                // Example: MissDamageValues 100 with HP_DOWN_SUPPRESS effects totalling 30 gives
                // 100 × 70 / 100 = 70 damage.
                int damage = (int)((damageBase * (100 - suppressPer)) / 100);

                RhythmGameStatus.Life.Current -= damage;

                // 体力の変更を通知（オーダリーメモリー用）
                if (this.mSkillMgr != null)
                {
                    this.mSkillMgr.onHpChange(RhythmGameStatus.Life.Current, RhythmGameStatus.Life.Max);
                }

                // Life is floored at 0 here, and IsGameOver treats 0 as game over.
                if (RhythmGameStatus.Life.Current < 0)
                {
                    RhythmGameStatus.Life.Current = 0;
                }
                #endregion
            }
        }

        /// <summary>
        /// スキルによるスコア倍率を算出
        /// </summary>
        /// <param name="judgeType">判定</param>
        /// <param name="tapType">タップの方法</param>
        private float MagnificationCalcBySkill(JUDGE_TYPE judgeType, TAP_TYPE tapType)
        {
            // Starts at 100 percent, and every matching effect of every running skill adds its
            // EffectNum.
            float totalPer = 100f;

            // 所有スキル
            foreach (LiveSkillDataBase skill in this.mRunSkillList)
            {
                // エフェクト
                foreach (LiveEffectMst effectMst in skill.EffectMsts)
                {
                    switch (effectMst.LiveEffectType)
                    {
                        // グレート以上（スコア上昇）
                        case LIVE_EFFECT_TYPE.SCORE_UP_PER_GREAT:
                            // A continue inside this switch moves on to the next effect, so a
                            // judgement worse than GREAT adds nothing from this effect.
                            if (judgeType > JUDGE_TYPE.GREAT)
                            {
                                continue;
                            }

                            totalPer += effectMst.EffectNum;
                            break;

                        // クール以上（スコア上昇）
                        case LIVE_EFFECT_TYPE.SCORE_UP_PER_COOL:
                            if (judgeType > JUDGE_TYPE.COOL)
                            {
                                continue;
                            }

                            totalPer += effectMst.EffectNum;
                            break;

                        // グッド以上（スコア上昇）
                        case LIVE_EFFECT_TYPE.SCORE_UP_PER_GOOD:
                            if (judgeType > JUDGE_TYPE.GOOD)
                            {
                                continue;
                            }

                            totalPer += effectMst.EffectNum;
                            break;

                        // タップ系（スコア上昇）
                        case LIVE_EFFECT_TYPE.SCORE_UP_PER_TAP:
                            // The tap-type effects ignore the judgement and only check the tap
                            // type.
                            if (tapType != TAP_TYPE.NORMAL) // 通常のみ
                            {
                                continue;
                            }

                            totalPer += effectMst.EffectNum;
                            break;

                        // 同時押し系（スコア上昇）
                        case LIVE_EFFECT_TYPE.SCORE_UP_PER_SAME:
                            if (tapType != TAP_TYPE.SAME) // 同時押しのみ
                            {
                                continue;
                            }

                            totalPer += effectMst.EffectNum;
                            break;

                        // ホールド系（スコア上昇）
                        case LIVE_EFFECT_TYPE.SCORE_UP_PER_HOLD:
                            if (tapType != TAP_TYPE.HOLD) // ホールドのみ
                            {
                                continue;
                            }

                            totalPer += effectMst.EffectNum;
                            break;

                        default:
                            break;
                    }
                }
            }

            // Example: a GREAT on a normal tap with SCORE_UP_PER_GREAT 20 and SCORE_UP_PER_TAP 10
            // running gives 130, returned as 1.3; with no running skill the result is 1.0.
            return totalPer / 100.0f;
        }

        /// <summary>
        /// スキルによる判定変更
        /// </summary>
        /// <param name="judgeType">判定</param>
        private JUDGE_TYPE ChangeJudgeTypeBySkill(JUDGE_TYPE judgeType)
        {
            Func<LIVE_EFFECT_TYPE, bool> anyEffect = (type) =>
            {
                // True when any running skill has at least one effect of the given type.
                return this.mRunSkillList.Any(skill => skill.EffectMsts.Any(effect => effect.LiveEffectType == type));
            };

            // Only one change applies per judgement: for hits, JUDGE_CHANGE_GREAT takes priority
            // over JUDGE_ONE_UP; for misses, GREAT takes priority over COOL, which takes priority
            // over GOOD.
            if (judgeType != JUDGE_TYPE.MISS)
            {
                if (anyEffect(LIVE_EFFECT_TYPE.JUDGE_CHANGE_GREAT))
                {
                    return JUDGE_TYPE.GREAT;
                }

                if (anyEffect(LIVE_EFFECT_TYPE.JUDGE_ONE_UP))
                {
                    // Moves one step toward enum value 0, the better end, and clamps at 0 so the
                    // best value stays unchanged.
                    return (JUDGE_TYPE)(Math.Max(0, (int)judgeType - 1));
                }
            }
            else
            {
                if (anyEffect(LIVE_EFFECT_TYPE.MISS_CHANGE_GREAT))
                {
                    return JUDGE_TYPE.GREAT;
                }

                if (anyEffect(LIVE_EFFECT_TYPE.MISS_CHANGE_COOL))
                {
                    return JUDGE_TYPE.COOL;
                }

                if (anyEffect(LIVE_EFFECT_TYPE.MISS_CHANGE_GOOD))
                {
                    return JUDGE_TYPE.GOOD;
                }
            }

            return judgeType;
        }

        /// <summary>
        /// ゲームオーバーのチェック
        /// </summary>
        private void CheckGameOver()
        {
            // Runs after each touch judgement and after each miss-check pass.
            if (this.IsGameOver())
            {
                this.SetState(STATE_TYPE.GAMEOVER);
            }
        }

        /// <summary>
        /// ゲームオーバーかどうか
        /// </summary>
        /// <returns>ゲームオーバー</returns>
        private bool IsGameOver()
        {
            // オーダリーメモリーで復活した場合はゲームオーバーさせない
            if (this.DisableGameover)
            {
                // DisableGameover prevents game over whatever the life value is.
                return false;
            }

            if (RhythmGameStatus.Life.Current <= 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// コンボ数のリセットと表示設定
        /// </summary>
        private void ResetCombo()
        {
            RhythmGameStatus.Combo.Current = 0;

            // The display and the skill manager both see the zeroed combo.
            this.SetComboNum(RhythmGameStatus.Combo.Current);

            // スキル用
            if (this.mSkillMgr != null)
            {
                this.mSkillMgr.onCombo(RhythmGameStatus.Combo.Current);
            }
        }

        /// <summary>
        /// コンボ数の追加と表示設定
        /// </summary>
        /// <param name="addCount">追加するコンボ数</param>
        private void AddCombo(int addCount = 1)
        {
            RhythmGameStatus.Combo.Current += addCount;

            this.SetComboNum(RhythmGameStatus.Combo.Current);

            // スキル用
            if (this.mSkillMgr != null)
            {
                this.mSkillMgr.onCombo(RhythmGameStatus.Combo.Current);
            }
        }

        /// <summary>
        /// コンボ数の設定し、表示する
        /// </summary>
        private void SetComboNum(int num)
        {
            // Both objects are found in InitUI. A count of 0 or 1 hides the combo UI, and 2 or
            // more shows it with the number.
            if (this.mComboUI != null && this.mComboNum != null)
            {
                // テキストの更新
                UISpriteNumber sprNum = this.mComboNum.GetComponent<UISpriteNumber>();
                if (sprNum != null)
                {
                    if (num > 1)
                    {
                        this.mComboUI.SetActive(true);

                        sprNum.upDateNumber(num);
                    }
                    else
                    {
                        this.mComboUI.SetActive(false);
                    }
                }

                // TweenScaleを再生させる
                UITweener tween = this.mComboNum.GetComponent<UITweener>();
                if (tween != null)
                {
                    // The scale tween restarts on every call, including calls that hide the combo.
                    tween.ResetToBeginning();               // 念のために最初から再生
                    tween.PlayForward();                    // 順方向に再生する
                }
            }
        }
        #endregion

        #region スキル

        /// <summary>
        /// スキル発動イベント
        /// </summary>
        /// <param name="data">発動したスキル</param>
        private void OnSkillStart(LiveSkillDataBase data)
        {
            // Burst and item skills push a message first; the effect loop below then runs for
            // every skill type.
            switch (data.SkillType)
            {
                case LIVE_SKILL_TYPE.BURST:
                    {
                        var burstData = data as LiveBurstSkillData;

                        // メッセージ再生？
                        {
                            var text = burstData.BurstSkill.GetSkillDiscription(burstData.Level);
                            Texture pictureTex = null;

                            // A picture-registered burst looks up its texture by ImageFilename in
                            // mPictureTexDict; a missing dictionary or entry leaves pictureTex
                            // null.
                            if (data.RegistrationType == REGISTRATION_TYPE.PICTURE)
                            {
                                var dObj = burstData as LivePictureBurstSkillData;
                                if (dObj != null
                                    && this.mPictureTexDict != null
                                    && this.mPictureTexDict.ContainsKey(dObj.ImageFilename))
                                {
                                    // ファインダー指定の落書きテクスチャを貼る
                                    pictureTex = this.mPictureTexDict[dObj.ImageFilename];
                                }
                            }

                            this.mMessageMgr.PushSkillMessage(burstData.BurstSkill.Name, text, pictureTex, null);
                        }
                    }
                    break;
                case LIVE_SKILL_TYPE.ACCENT:
                    break;
                case LIVE_SKILL_TYPE.ITEM:
                    {
                        var itemData = data as LiveItemSkillData;

                        // The item message text comes from the first effect only.
                        string itemText = itemData.EffectMsts[0].LiveText;

                        this.mMessageMgr.PushUseItemMessage(itemText, null);
                    }
                    break;
                default:
                    break;
            }

            // スキルの演算
            bool isContinue = false;
            // Instant effects change the status here, once. Continuous ones are read later by
            // GetRunEffectList, MagnificationCalcBySkill and ChangeJudgeTypeBySkill for as long as
            // the skill stays listed.
            for (int i = 0; i < data.EffectMsts.Length; i++)
            {
                LiveEffectMst effectMst = data.EffectMsts[i];
                this.EffectApplyPrompt(effectMst);

                isContinue = isContinue || LiveSkillManager.IsContinueEffect(effectMst);
            }

            // スキルの保持。継続スキルの時は保持しておく
            if (isContinue)
            {
                // A skill with only instant effects is not stored, so OnSkillEnd's Remove finds
                // nothing for it.
                this.mRunSkillList.Add(data);
            }
        }

        /// <summary>
        /// スキル終了イベント
        /// </summary>
        /// <param name="data">終了したスキル</param>
        private void OnSkillEnd(LiveSkillDataBase data)
        {
            // リストから削除
            this.mRunSkillList.Remove(data);
        }

        /// <summary>
        /// スキルの発生内容の適用
        /// </summary>
        /// <param name="data">スキルの効果オブジェクト</param>
        private bool EffectApplyPrompt(LiveEffectMst data)
        {
            // Returns whether the effect type was handled here; OnSkillStart does not use the
            // result.
            switch (data.LiveEffectType)
            {
                case LIVE_EFFECT_TYPE.NOW_SCORE_UP_PER: // 今のスコアを加算（％）
                    // Example: a score of 5000 with EffectNum 10 adds 500.
                    RhythmGameStatus.Score.Current += (int)(RhythmGameStatus.Score.Current * (data.EffectNum / 100f));
                    return true;
                case LIVE_EFFECT_TYPE.NOW_SCORE_UP_ADD: // 今のスコアを加算（加算値）
                    RhythmGameStatus.Score.Current += (int)(data.EffectNum);
                    return true;
                case LIVE_EFFECT_TYPE.COMBO_UP: // コンボ増加
                    {
                        var num = (int)(data.EffectNum);

                        // The bonus combo is also tracked separately in OtherCount.
                        this.AddCombo(num);

                        RhythmGameStatus.Combo.OtherCount += num;
                    }
                    return true;
                case LIVE_EFFECT_TYPE.HP_HEAL_PER: // HPを回復
                    // Example: Max 1000 with EffectNum 25 adds 250; this method does not cap life
                    // at Max.
                    RhythmGameStatus.Life.Current += (int)(RhythmGameStatus.Life.Max * (data.EffectNum / 100f));
                    return true;
                case LIVE_EFFECT_TYPE.TAP_SCORE_UP:
                    // Example: ScoreAddValues[0] 300 and SeqCountAmount 250 give floor(300 × 2.5)
                    // = 750.
                    RhythmGameStatus.Score.Current += Mathf.FloorToInt(RhythmGameStatus.Score.ScoreAddValues[0] * (RhythmGameStatus.SeqCountAmount / 100f));
                    return true;

                case LIVE_EFFECT_TYPE.COMBO_BONUS_UP_PER: // コンボボーナスの加算
                    RhythmGameStatus.Combo.ComboBonusAddPercent += data.EffectNum;
                    return true;

                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// 使用中のスキルでエフェクトの取得
        /// </summary>
        /// <param name="type">エフェクトの種類</param>
        private LiveEffectMst[] GetRunEffectList(LIVE_EFFECT_TYPE type)
        {
            // Returns null when no skill is running and otherwise an array that can be empty,
            // which is why callers test both null and Length.
            if (this.mRunSkillList == null || this.mRunSkillList.Count <= 0)
            {
                return null;
            }

            List<LiveEffectMst> intaruptEffectList = new List<LiveEffectMst>();

            foreach (LiveSkillDataBase skill in this.mRunSkillList)
            {
                LiveEffectMst[] effectMsts = skill.EffectMsts.FindAll(effect => effect.LiveEffectType == type);

                if (effectMsts == null || effectMsts.Length <= 0)
                {
                    continue;
                }

                // Effects of the same type from several skills are all collected, so callers sum
                // them.
                intaruptEffectList.AddRange(effectMsts);
            }

            return intaruptEffectList.ToArray();
        }

        #endregion

        #region ゲームオーバー演出関連

        /// <summary>
        /// ゲームオーバー演出開始時の処理
        /// </summary>
        private void LiveRhythmGame_GameOver_begin()
        {
            // The game-over UI gets ContinueOK and ContinueNG as its two outcomes; the game stays
            // in GAMEOVER, whose update does nothing, until one of them runs.
            this.mLiveGameover.Init(this.ContinueOK, this.ContinueNG);
        }

        private void LiveRhythmGame_GameOver_end()
        {
        }

        #region スキル使用後の処理

        /// <summary>
        /// スキル使用でゲージ回復
        /// </summary>
        private void ContinueOK()
        {
            // Life is refilled to Max before the markers are flushed, and the flush never costs
            // life, so play resumes at full life.
            RhythmGameStatus.Life.Current = RhythmGameStatus.Life.Max;

            // 演算と演出停止中のフリックは削除
            this.MarkerAllUseEnd();

            // UIの体力バーを倍率無しでセットする
            GameObject liveUI = GameObject.Find("LiveGameUIRoot/global/SystemUiRoot/LiveGameUI");
            // The life bar is refreshed only if this path exists in the scene.
            if (liveUI != null)
            {
                LiveUIRoot liveUIRoot = liveUI.GetComponent<LiveUIRoot>();
                if (liveUIRoot != null)
                {
                    liveUIRoot.LifeUpdateImmediate();
                }
            }

            // Goes straight back to PLAY without START, so InitRhythm does not run again and the
            // sequence cursor keeps its position.
            this.SetState(STATE_TYPE.PLAY);
        }

        /// <summary>
        /// 復活しなかったときの処理
        /// </summary>
        private void ContinueNG()
        {
            // The BGM stops and the state parks in GAMEOVER_AFTER_WAIT; PLAY is not re-entered, so
            // END and onLiveEnd are not reached on this path.
            SoundManager.StopBgm();
            this.SetState(STATE_TYPE.GAMEOVER_AFTER_WAIT);
        }

        /// <summary>
        /// マーカーを全て判定出来てしまう状態にしてから判定を実行する
        /// </summary>
        private void MarkerAllUseEnd()
        {
            // MISS判定にしてから弾いていく
            this.MarkerListAllUseEnd(this.mMarkerList);
            // Both the flying markers and the held holds are flushed.
            this.MarkerListAllUseEnd(this.mHoldMarkerList);

            // The combo is reset after both lists are flushed.
            this.ResetCombo();
        }

        /// <summary>
        /// マーカーを全て最速判定になるまで飛ばしてから判定を通す
        /// </summary>
        /// <param name="list">判定を進めるデータリスト</param>
        private void MarkerListAllUseEnd(List<RhythmMarkarData> list)
        {
            // Each non-null marker with a component plays its MISS visuals, but the status is
            // updated as GREAT. Each flushed marker therefore adds GREAT score for its tap type
            // and costs no life, while no judgement count or combo change happens per marker.
            list.Count.Times(i =>
            {
                RhythmMarkarData marker = list[i];

                if (marker == null)
                {
                    return;
                }

                RhythmMarkerBase lwfMarker = marker.Marker;

                if (lwfMarker == null)
                {
                    return;
                }

                // The slot is nulled before the component is judged, and the whole list is cleared
                // afterwards.
                list[i] = null;

                lwfMarker.JudgeExec(JUDGE_TYPE.MISS);

                this.UpdateStatus(JUDGE_TYPE.GREAT, RhythmGameCommon.MarkerTypeToTapType(marker.MarkerType));
            });

            list.Clear();
        }

        #endregion

        #endregion

        #region ステートのbegin/updateメソッド
        /// <summary>
        /// ロードステートの初期化
        /// </summary>
        private void LiveRhythmGame_Load_begin()
        {
            // Each task receives onEnded to call when it is done. mMessageMgr and mMarkerRoot are
            // only assigned in InitUI, so the message task and the pool task rely on InitUI having
            // run before them.
            SyncTaskList taskList = new SyncTaskList();

            // ミュージックプレイヤーの初期化
            taskList.AddTask(onEnded => this.InitMusicPlayer(onEnded));

            // UIの参照取得
            taskList.AddTask(onEnded => this.InitUI(onEnded));

            // シーン準備
            taskList.AddTask(onEnded => this.InitScene(onEnded));

            // Markerプールの生成。一番最初に表示したとき重いのを避けるための処理
            taskList.AddTask(onEnded => this.InitMarkerPool(onEnded));

            // Message描画管理クラスの初期化
            taskList.AddTask(onEnded => this.mMessageMgr.Init(onEnded));

            // アピールタイム
            taskList.AddTask(onEnded => this.InitAppeal(onEnded));

            // ライブのみのときはゲームUIを隠す
            if (LiveScene.CommonSettings.IsLiveOnly)
            {
                // In live-only mode the game UI is hidden, and CreateMarkerEvent spawns nothing.
                taskList.AddTask(onEnded =>
                {
                    GameObject liveGameUI = GameObjectUtils.FindWithLog("LiveGameUI");
                    liveGameUI.SetActive(false);
                    onEnded.Call();
                });
            }

            // Once every task has finished, PLAY_START_WAIT is set one frame later rather than at
            // once.
            taskList.OnCompleted = () =>
            {
                // 描画やゲームのメインループ開始の前に動作を挟んで1フレーム待ってあげる必要があるのでその設定
                // （描画内容が乱れる？というか初期化時の演出を動作不良起こさないようにする特別処理）
                CoroutineUtils.CallWaitForOneFrame(() =>
                {
                    this.SetState(STATE_TYPE.PLAY_START_WAIT);
                });
            };

            taskList.Start();
        }

        /// <summary>
        /// ミュージックプレイヤーの初期化
        /// </summary>
        /// <param name="onCompleted">終了通知</param>
        private void InitMusicPlayer(Action onCompleted)
        {
            // プレイヤーの生成
            this.mPlayer = new MusicSequenceLib.MusicSequencePlayer();
            // The player reads the song's sequence data from MusicSeqMgr.
            this.mPlayer.SetSequenceManager(this.mRhythmGameMusicData.MusicSeqMgr);
            // Example: a longest arrival of 2000 ms and JustTimeOffset 50 give a lookahead of 1950
            // ms, so creation callbacks fire early enough for the slowest marker.
            this.mPlayer.LookaheadCreateTime = this.mRhythmGameMusicData.GetMaxArrivalTime() - this.mRhythmGameMusicData.JustTimeOffset;

            this.mPlayer.Play();
            // The callbacks are assigned after Play; creation itself happens in the UpdatePlayer
            // calls made from the PLAY update.
            this.mPlayer.CreateSequenceEvent = this.CreateMarkerEvent;
            this.mPlayer.PlaySequenceEvent = this.PlayMarkerEvent;

            onCompleted.Call();
        }

        /// <summary>
        /// UIの初期化
        /// </summary>
        /// <param name="onCompleted">終了通知</param>
        private void InitUI(Action onCompleted)
        {
            // mRefSettingFlag makes the lookups below run once per instance.
            if (this.mRefSettingFlag)
            {
                return;
            }

            this.mRefSettingFlag = true;

            GameObject liveGameUIRoot = GameObjectUtils.FindWithLog("LiveGameUIRoot");

            if (liveGameUIRoot != null)
            {
                // The combo objects are looked up only if they are not already set.
                if (this.mComboUI == null)
                {
                    this.mComboUI = liveGameUIRoot.FindDeepWithLog("ComboUI");
                }

                if (this.mComboNum == null)
                {
                    this.mComboNum = liveGameUIRoot.FindDeepWithLog("ComboNum");
                }
            }

            // マーカーを生成する親
            this.mMarkerRoot = GameObjectUtils.FindWithLog("MarkerRoot");

            // タッチエリアマーカー
            GameObject touchArea_L = GameObjectUtils.FindWithLog("TouchArea_L");
            // The touch area x and width feed the marker targets and the rating positions; the
            // results are used without null checks, so the scene must contain both touch areas.
            this.mTouchAreaXPos_L = touchArea_L.GetLocalPosition().x;
            this.mTouchAreaWidth_L = touchArea_L.GetComponent<UISprite>().localSize.x;

            GameObject touchArea_R = GameObjectUtils.FindWithLog("TouchArea_R");
            this.mTouchAreaXPos_R = touchArea_R.GetLocalPosition().x;
            this.mTouchAreaWidth_R = touchArea_R.GetComponent<UISprite>().localSize.x;

            // 流れるテキスト
            GameObject messageRoot = GameObjectUtils.FindWithLog("MessageUIRoot");
            // The message manager found here is initialized by a later LOAD task.
            this.mMessageMgr = messageRoot.GetComponent<LiveMessageManager>();

            onCompleted.Call();
        }

        /// <summary>
        /// シーンの準備
        /// </summary>
        /// <param name="onCompleted">終了通知</param>
        private void InitScene(Action onCompleted)
        {
            AsyncTaskList taskList = new AsyncTaskList();

            taskList.OnCompleted = onCompleted;

            // ゲームオーバー演出
            taskList.AddTask(end =>
            {
                // The game-over scene is loaded additively, and its root is loaded, then
                // deactivated until GAMEOVER needs it; end reports completion to the task list.
                LevelLoader.LoadAdditive("LiveGameOverUI", () =>
                {
                    GameObject gameOverRoot = GameObjectUtils.FindWithLog("LiveGameOverUIRoot");
                    this.mLiveGameover = gameOverRoot.GetComponent<LiveGameOverUIRoot>();
                    this.mLiveGameover.Load(() =>
                    {
                        this.mLiveGameover.gameObject.SetActive(false);
                        end();
                    });
                });
            });

            taskList.Start();
        }

        /// <summary>
        /// マーカーとLWFのオブジェクトプールの初期化
        /// 毎回Loadさせると負荷がやばい
        /// （BasePは解釈が合ってるか不明だけど。）
        /// </summary>
        /// <param name="onCompleted">終了通知</param>
        private void InitMarkerPool(Action onCompleted)
        {
            // LWFオブジェクトの数はマーカー用を基準に生成することを推奨する

            // タッチ時に取得判定を切る系
            {
                // AsyncTaskは同時進行で処理をさばいてくれる。
                // 全てのタスクが終わったらこのタスクを終了させる。

                AsyncTaskList taskList = new AsyncTaskList();

                // All eight pools load at the same time, and onCompleted runs once every pool has
                // reported.
                taskList.OnCompleted = onCompleted;

                // 評価LWF
                taskList.AddTask(end =>
                {
                    // The three LWF pools share one size and get z values of -30, -31 and -32, one
                    // per pool.
                    this.mLiveRatingAllObjectPool = new LiveRatingAllObjectPool(this.mMarkerRoot, Settings.RhythmGameSettings.LiveRatingAllObjectCount, -30, end);
                });

                // タップ活性LWF
                taskList.AddTask(end =>
                {
                    this.mLiveTapAllObjectPool = new LiveTapAllObjectPool(this.mMarkerRoot, Settings.RhythmGameSettings.LiveRatingAllObjectCount, -31, end);
                });

                // タップ活性加算LWF
                taskList.AddTask(end =>
                {
                    this.mLiveTapAllAddObjectPool = new LiveTapAllAddObjectPool(this.mMarkerRoot, Settings.RhythmGameSettings.LiveRatingAllObjectCount, -32, end);
                });

                // 通常マーカー
                taskList.AddTask(end =>
                {
                    // Each new instance is re-parented under mMarkerRoot, takes its layer, has its
                    // scale reset and is deactivated; if mMarkerRoot is null, the instance is left
                    // as created.
                    UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
                    Settings.RhythmGameSettings.NormalMarkerPoolNum,
                    "2D/UI/LiveUI/Prefabs/RhythmMarker_Normal",
                    instance =>
                    {
                        if (this.mMarkerRoot == null)
                        {
                            return;
                        }

                        instance.SetParent(this.mMarkerRoot);

                        instance.SetLayerRecursively(this.mMarkerRoot.layer);
                        instance.SetLocalScale(Vector2.one);
                        instance.SetActive(false);
                    },
                    pool => { this.mNormalMarkerPool = pool; end.Call(); }
                    );
                }
                               );

                // 同時押しマーカー
                taskList.AddTask(end =>
                {
                    UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
                    Settings.RhythmGameSettings.SamTimeMarkerPoolNum,
                    "2D/UI/LiveUI/Prefabs/RhythmMarker_SameTime",
                    instance =>
                    {
                        if (this.mMarkerRoot == null)
                        {
                            return;
                        }

                        instance.SetParent(this.mMarkerRoot);
                        instance.SetLayerRecursively(this.mMarkerRoot.layer);
                        instance.SetLocalScale(Vector2.one);

                        instance.SetActive(false);
                    },
                    pool => { this.mSameTimeMarkerPool = pool; end.Call(); }
                    );
                }
                               );

                // ホールドマーカー
                taskList.AddTask(end =>
                {
                    // The three hold pools share HoldMarkerPoolNum, matching the three rentals
                    // that each hold note makes.
                    UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
                    Settings.RhythmGameSettings.HoldMarkerPoolNum,
                    "2D/UI/LiveUI/Prefabs/RhythmMarker_Hold",
                    instance =>
                    {
                        if (this.mMarkerRoot == null)
                        {
                            return;
                        }

                        instance.SetParent(this.mMarkerRoot);
                        instance.SetLayerRecursively(this.mMarkerRoot.layer);
                        instance.SetLocalScale(Vector2.one);

                        instance.SetActive(false);
                    },
                    pool => { this.mHoldMarkerPool = pool; end.Call(); }
                    );
                }
                               );

                // ホールド背景マーカー
                taskList.AddTask(end =>
                {
                    UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
                    Settings.RhythmGameSettings.HoldMarkerPoolNum,
                    "2D/UI/LiveUI/Prefabs/RhythmMarker_HoldBack",
                    instance =>
                    {
                        if (this.mMarkerRoot == null)
                        {
                            return;
                        }

                        instance.SetParent(this.mMarkerRoot);
                        instance.SetLayerRecursively(this.mMarkerRoot.layer);
                        instance.SetLocalScale(Vector2.one);

                        instance.SetActive(false);
                    },
                    pool => { this.mHoldBackMarkerPool = pool; end.Call(); }
                    );
                });

                // ホールド線マーカー
                taskList.AddTask(end =>
                {
                    UnityObjectPoolBase<GameObject>.CreateFromResourcePath(
                    Settings.RhythmGameSettings.HoldMarkerPoolNum,
                    "2D/UI/LiveUI/Prefabs/RhythmHoldLine",
                    instance =>
                    {
                        if (this.mMarkerRoot == null)
                        {
                            return;
                        }

                        instance.SetParent(this.mMarkerRoot);
                        instance.SetLayerRecursively(this.mMarkerRoot.layer);
                        instance.SetLocalScale(Vector2.one);

                        instance.SetActive(false);
                    },
                    pool => { this.mHoldLineMarkerPool = pool; end.Call(); }
                    );
                });
                taskList.Start();
            }

        }

        /// <summary>
        /// アピールタイム演出の初期化
        /// </summary>
        /// <param name="onCompleted">終了通知</param>
        private void InitAppeal(Action onCompleted)
        {
            // Both appeal tasks search under this object.
            GameObject liveGameUI = GameObject.Find("LiveGameUI");

            AsyncTaskList taskList = new AsyncTaskList();

            taskList.OnCompleted = onCompleted;

            // アピールタイムのLWF
            taskList.AddTask(onEnded =>
            {
                // The first callback stores the LWF; the second positions it at the origin and
                // ends the task.
                Live_AppealTime.Load(liveGameUI, "AppealTimeLwf",
                    result =>
                    {
                        this.mAppealTimeLwf = result;
                    },
                    () =>
                    {
                        this.mAppealTimeLwf.GameObject.SetLocalPosition(LWFBase.ToLwfPosition(Vector2.zero));
                        onEnded();
                    });
            });

            // アピールタイムの発生テキスト
            taskList.AddTask(onEnded =>
            {
                // The sprite is optional; if it is not found, mAppealTimeSprite stays null.
                GameObject obj = GameObjectExtensions.FindDeep(liveGameUI, "AppealTimeSprite", true);

                if (obj != null)
                {
                    this.mAppealTimeSprite = obj.GetComponent<UISprite>();
                    this.mAppealTimeSprite.SetActive(false);
                }

                onEnded();
            });

            taskList.Start();
        }

        /// <summary>
        /// ホールドマーカー用LWFの停止処理
        /// </summary>
        /// <param name="data">ホールドマーカーデータ</param>
        private void DeactiveHoldLWF(RhythmMarkarData_Hold data)
        {
            // Null data is ignored, and each pool ignores an LWF not found in its array, such as a
            // null from a PlayLong that found no idle entry.
            if (data == null)
            {
                return;
            }

            this.mLiveTapAllObjectPool.Deactive(data.BackLWF);
            this.mLiveTapAllAddObjectPool.Deactive(data.FrontLWF);
        }

        /// <summary>
        /// 初期化の時に使うコールバック
        /// </summary>
        private void InitRhythm()
        {
            // Runs from START's end: it rewinds the sequence player and zeroes the combo before
            // PLAY.
            this.mPlayer.ResetCursor();

            this.ResetCombo();
        }

        /// <summary>
        /// プレイ中のアップデート
        /// </summary>
        private void LiveRhythmGame_Play_update()
        {
            // 現在の時間を取得
            long nowBgmTime = this.GetNowTime();

            // マーカーの生成
            if (this.mPlayer != null)
            {
                // Spawning and appeal events both come from UpdatePlayer with the current time.
                this.mPlayer.UpdatePlayer(nowBgmTime);
            }

            // ゲーム終了判定
            if (SoundManager.IsPlayingBgm)
            {
                // END needs the BGM to be seen playing first: before the song starts nothing
                // happens, and on the first tick after it stops the state moves to END.
                this.mIsPlay = true;
            }
            else
            {
                if (this.mIsPlay)
                {
                    this.mIsPlay = false;
                    this.SetState(STATE_TYPE.END);
                }
            }

            // スキルの更新
            if (this.mSkillMgr != null)
            {
                // 秒に変換
                this.mSkillMgr.onTime((float)(nowBgmTime) / 1000.0f);
            }

            // The skill manager has just received the time in seconds (12345 ms becomes 12.345);
            // miss checks run last in each tick.
            this._update_MarkerMissCheck(nowBgmTime);
        }

        /// <summary>
        /// ミス判定の更新
        /// </summary>
        /// <param name="bgm_time">現在の曲時間</param>
        private void _update_MarkerMissCheck(float bgm_time)
        {
            // Flying markers are checked first, then the held holds.
            this.MarkerMissCheck(this.mMarkerList, bgm_time);
            this.MarkerMissCheck(this.mHoldMarkerList, bgm_time);
        }

        /// <summary>
        /// マーカーのミス判定データの更新
        /// </summary>
        /// <param name="list">判定を進めるデータリスト</param>
        /// <param name="bgmTime">現在の楽曲再生時間</param>
        private void MarkerMissCheck(List<RhythmMarkarData> list, float bgmTime)
        {
            // 空なら判定は終わり
            if (list == null || list.Count <= 0)
            {
                return;
            }

            // 判定を更新する

            list.Count.TimesReverse(i =>
            {
                // Walks the list from the end; each marker is moved to the current time and then
                // asked whether it has expired.
                RhythmMarkarData marker = list[i];

                if (marker == null)
                {
                    return;
                }

                RhythmMarkerBase lwfMarker = marker.Marker;

                if (lwfMarker == null)
                {
                    return;
                }

                // This call is what moves markers each tick during PLAY.
                lwfMarker.UpdateMarker(bgmTime);

                // 以下の時は残す
                // ・まだ判定の範囲外であるもの
                // ・実行に成功していない時
                if (!lwfMarker.MissCheck(bgmTime))
                {
                    return;
                }

                // The slot is nulled before judging so the Remove calls inside judging do not find
                // this entry, and RemoveAll clears the nulls afterwards.
                list[i] = null;

                // Skills can turn a timed-out marker into a GREAT, COOL or GOOD.
                JUDGE_TYPE judge = this.ChangeJudgeTypeBySkill(JUDGE_TYPE.MISS);

                #region 単一判定処理
                RhythmMarkarData_Hold holdMarker = marker as RhythmMarkarData_Hold;
                // A held hold that expires goes through the release path; anything else, including
                // an unpressed hold, goes through the press path.
                if (holdMarker != null && holdMarker.IsHold)
                {
                    this._MarkerJudgeReleaseExec(holdMarker, judge);
                }
                else
                {
                    this._MarkerJudgePressExec(marker, judge);
                }
                #endregion
            });

            // nullを消去する
            list.RemoveAll(m => { return m == null; });

            // ゲームオーバー判定
            this.CheckGameOver();
        }

        /// <summary>
        /// マーカー判定をすべて第二引数の結果にする
        /// </summary>
        /// <param name="bgmTime">現在の楽曲再生時間</param>
        /// <param name="judgeType">判定結果</param>
        private void _debug_update_MarkerAllJudge(float bgmTime, JUDGE_TYPE judgeType)
        {
            // Forces every marker whose time has passed to the given judgement.
            this._debug_MarkerJudge(this.mMarkerList, bgmTime, judgeType);
            this._debug_MarkerJudge_holdRelease(this.mHoldMarkerList, bgmTime, judgeType);
        }

        /// <summary>
        /// マーカーの判定
        /// </summary>
        /// <param name="list">判定を進めるデータリスト</param>
        /// <param name="bgmTime">現在の楽曲再生時間</param>
        private void _debug_MarkerJudge(List<RhythmMarkarData> list, float bgmTime, JUDGE_TYPE judgeType)
        {
            // 空なら判定は終わり
            if (list == null || list.Count <= 0)
            {
                return;
            }

            // 判定を更新する

            list.Count.Times(i =>
            {
                RhythmMarkarData marker = list[i];

                if (marker == null)
                {
                    return;
                }

                // 以下の時は残す
                // ・まだ判定の範囲外であるもの
                if (marker.JustTime > bgmTime)
                {
                    return;
                }

                // The marker goes straight to MarkerJudgeAfterExec, skipping skill changes, appeal
                // and the link pairing.
                this.MarkerJudgeAfterExec(marker, judgeType);

                list[i] = null;
            });

            // nullを消去する
            list.RemoveAll(m => { return m == null; });
        }

        /// <summary>
        /// マーカーの判定
        /// </summary>
        /// <param name="list">判定を進めるデータリスト</param>
        /// <param name="bgmTime">現在の楽曲再生時間</param>
        private void _debug_MarkerJudge_holdRelease(List<RhythmMarkarData> list, float bgmTime, JUDGE_TYPE judgeType)
        {
            // 空なら判定は終わり
            if (list == null || list.Count <= 0)
            {
                return;
            }

            // 判定を更新する

            list.Count.Times(i =>
            {
                RhythmMarkarData_Hold marker = list[i] as RhythmMarkarData_Hold;

                if (marker == null)
                {
                    return;
                }

                // 以下の時は残す
                // ・まだ判定の範囲外であるもの
                if (marker.JustTime + marker.HoldTime > bgmTime)
                {
                    return;
                }

                // Held holds are forced only once their end time, JustTime + HoldTime, has passed.
                this.MarkerJudgeAfterExec(marker, judgeType);
                this.DeactiveHoldLWF(marker);

                list[i] = null;
            });

            // nullを消去する
            list.RemoveAll(m => { return m == null; });
        }

        /// <summary>
        /// ミス判定の更新
        /// </summary>
        /// <param name="nowBgmTime">現在の楽曲再生時間</param>
        private void _debug_MarkerJudgeExec(long nowBgmTime)
        {
        }

        /// <summary>
        /// ロード中ステート
        /// </summary>
        private class LiveRhythmGame_Load : IState<LiveRhythmGame>
        {
            /// <summary>
            /// ロード処理の開始時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void begin(LiveRhythmGame that)
            {
                // Starts the whole loading chain; the LOAD update does nothing while the tasks
                // run.
                that.LiveRhythmGame_Load_begin();
            }

            /// <summary>
            /// ロード中のアップデート
            /// １ロード１UIのような管理になるはず
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void update(LiveRhythmGame that)
            {
            }

            /// <summary>
            /// ロード処理の終了時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void end(LiveRhythmGame that)
            {
            }
        }

        /// <summary>
        /// LWFオブジェクトプール初期化クラスの提供。
        /// （方法はもしかしたら別の方があったりなかったりするかも）
        /// </summary>
        public abstract class LiveLwfObjectPoolBase
        {
            /// <summary>
            /// 管理に役立つパス名
            /// </summary>
            private readonly string mName;

            /// <summary>
            /// 使用するLWFの管理データ
            /// </summary>
            private readonly LWFBase[] mLWFArray;

            /// <summary>
            /// 初期化処理
            /// </summary>
            /// <param name="parent">親オブジェクト</param>
            /// <param name="num">LWF数</param>
            /// <param name="path">LWFのパス</param>
            /// <param name="z">LWFのZ値</param>
            /// <param name="onCompleted">このオブジェクトの初期化終了通知</param>
            public LiveLwfObjectPoolBase(GameObject parent, int num, string path, float z, Action onCompleted)
            {
                // Builds num LWF objects under parent and reports through onCompleted once all of
                // them have loaded.
                this.mName = path;
                this.mLWFArray = new LWFBase[num];

                // endcall is built from num and onCompleted, and each of the num loads calls it
                // once when it finishes.
                Action endcall = CoroutineUtils.CallOfCountsFromDelegate(num, onCompleted);

                num.Times(i =>
                {
                    // LWFの生成
                    GameObject lwfUI = new GameObject();
                    lwfUI.SafeSetParent(parent);
                    // Each object starts at x and y 9999 with the given z.
                    lwfUI.SetLocalPosition(9999, 9999, z);
                    lwfUI.AddComponent<LwfUI>();

                    LWFBase lwf = new LWFBase(lwfUI.GetComponentInChildrenWithLog<LwfUI>());

                    lwf.Load(path, () =>
                    {
                        // Entries fill in as their loads finish; each lambda captures its own i,
                        // so each load writes its own slot.
                        this.mLWFArray[i] = lwf;
                        lwf.SetActive(false);
                        endcall.Call();
                    });
                }

                );
            }

            /// <summary>
            /// LWFの管理オブジェクトの取得
            /// </summary>
            protected LWFBase[] LWFArray
            {
                get
                {
                    return this.mLWFArray;
                }
            }

            /// <summary>
            /// LWFの再生用メソッド
            /// </summary>
            /// <param name="label">LWFのラベル</param>
            /// <param name="pos">LWFの座標</param>
            /// <returns>取得したLWFの管理オブジェクト</returns>
            public LWFBase Play(string label, Vector2 pos)
            {
                // Takes the first inactive entry; when all are active, Play returns null and
                // callers pass that null on.
                LWFBase obj = this.mLWFArray.Find(c => { return !c.IsActive; });

                if (obj == null)
                {
                    return null;
                }

                obj.SetActive(true);
                obj.GameObject.SetLocalPosition(pos);
                // The label plays once, since the loop flag is false.
                obj.Play(label, false);

                return obj;
            }

            /// <summary>
            /// LWFを停止させて管理下に戻す
            /// </summary>
            /// <param name="lwf">範囲のLWF</param>
            public void Deactive(LWFBase lwf)
            {
                // An LWF not found in this pool's array is ignored.
                LWFBase obj = this.mLWFArray.Find(c => { return c == lwf; });

                if (obj == null)
                {
                    return;
                }

                this.mLWFArray.Find(c => { return c == lwf; }).SetActive(false);
            }

            /// <summary>
            /// オブジェクトプールの一時停止と復帰
            /// </summary>
            /// <param name="isPause">一時停止するかどうか</param>
            public void SetPause(bool isPause)
            {
                // Pausing applies to every entry in the pool, active or not.
                this.mLWFArray.ForEach(c =>
                {
                    c.Pause(isPause);
                });
            }
        }

        /// <summary>
        /// 評価LWFのオブジェクトプールを行うためのクラス
        /// </summary>
        public sealed class LiveRatingAllObjectPool : LiveLwfObjectPoolBase
        {
            public LiveRatingAllObjectPool(GameObject parent, int num, float z, Action onCompleted) : base(parent, num, "2D/LWF/Live/Live_Rating_All.lwfdata/Live_Rating_All", z, onCompleted)
            {
                this.LWFArray.ForEach(
                    c =>
                    {
                        // The end event deactivates the LWF, which makes it available to Play
                        // again.
                        c.SetEvent("EndEvent", () => c.SetActive(false));
                    }
                );
            }

            /// <summary>
            /// 判定を流すだけ
            /// </summary>
            public LWFBase PlayJudge(JUDGE_TYPE judge_type, Vector2 pos)
            {
                // The label is built from the judgement name in upper camel case.
                return this.Play(StringExtensions.FormatWith("Label_{0}_Start", judge_type.ToUpperCamel()), pos);
            }
        }

        /// <summary>
        /// Tap活性LWFのオブジェクトプールを行うためのクラス
        /// </summary>
        public sealed class LiveTapAllObjectPool : LiveLwfObjectPoolBase
        {
            public LiveTapAllObjectPool(GameObject parent, int num, float z, Action onCompleted) : base(parent, num, "2D/LWF/Live/Live_Tap_All.lwfdata/Live_Tap_All", z, onCompleted)
            {
                this.LWFArray.ForEach(
                    c =>
                    {
                        // Finished tap effects deactivate themselves and return to the pool.
                        c.SetEvent("EndEvent", () => c.SetActive(false));
                    }
                );
            }

            /// <summary>
            /// 判定のLongを流す
            /// </summary>
            public LWFBase PlayLong(Vector2 pos)
            {
                // The long label is the effect held on screen while a hold is pressed.
                return this.Play("Label_Long_Start", pos);
            }

            /// <summary>
            /// 判定を流すだけ
            /// </summary>
            public LWFBase PlayJudge(JUDGE_TYPE judgeType, Vector2 pos)
            {
                return this.Play(StringExtensions.FormatWith("Label_{0}_Start", judgeType.ToUpperCamel()), pos);
            }
        }

        /// <summary>
        /// Tap活性加算LWFのオブジェクトプールを行うためのクラス
        /// </summary>
        public sealed class LiveTapAllAddObjectPool : LiveLwfObjectPoolBase
        {
            public LiveTapAllAddObjectPool(GameObject parent, int num, float z, Action onCompleted) : base(parent, num, "2D/LWF/Live/Live_Tap_All_add.lwfdata/Live_Tap_All_add", z, onCompleted)
            {
                this.LWFArray.ForEach(
                    c =>
                    {
                        // Finished add effects deactivate themselves and return to the pool.
                        c.SetEvent("EndEvent", () => c.SetActive(false));
                    }
                );
            }

            /// <summary>
            /// 判定のLongを流す
            /// </summary>
            public LWFBase PlayLong(Vector2 pos)
            {
                return this.Play("Label_Long_Start", pos);
            }

            /// <summary>
            /// 判定を流すだけ
            /// </summary>
            public LWFBase PlayJudge(JUDGE_TYPE judgeType, Vector2 pos)
            {
                return this.Play(StringExtensions.FormatWith("Label_{0}_Start", judgeType.ToUpperCamel()), pos);
            }
        }

        /// <summary>
        /// プレイ中ステート
        /// </summary>
        private class LiveRhythmGame_Play : IState<LiveRhythmGame>
        {
            /// <summary>
            /// プレイ開始時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void begin(LiveRhythmGame that)
            {
                // 処理はない
            }

            /// <summary>
            /// プレイ中のアップデート
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void update(LiveRhythmGame that)
            {
                // All play-time work happens in LiveRhythmGame_Play_update on each tick.
                that.LiveRhythmGame_Play_update();
            }

            /// <summary>
            /// プレイ終了時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void end(LiveRhythmGame that)
            {
                // 処理はない
            }
        }

        /// <summary>
        /// スタート待機ステート
        /// </summary>
        private class LiveRhythmGame_Start : IState<LiveRhythmGame>
        {
            /// <summary>
            /// スタート待機開始時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void begin(LiveRhythmGame that)
            {
                // リソースが用意できているのでアニメさせる
                FadeManager.FadeIn();
            }

            /// <summary>
            /// スタート待機中のアップデート
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void update(LiveRhythmGame that)
            {
                // ステートの遷移を行わせる
                that.SetState(STATE_TYPE.PLAY);
            }

            /// <summary>
            /// スタート待機終了時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void end(LiveRhythmGame that)
            {
                // The cursor and combo reset happens on leaving START, just before PLAY begins.
                that.InitRhythm();
            }
        }

        /// <summary>
        /// ゲームオーバー状態
        /// </summary>
        private class LiveRhythmGame_GameOver : IState<LiveRhythmGame>
        {
            /// <summary>
            /// ゲームオーバー開始時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void begin(LiveRhythmGame that)
            {
                // Hands the continue and give-up callbacks to the game-over UI.
                that.LiveRhythmGame_GameOver_begin();
            }

            /// <summary>
            /// ゲームオーバー状態中のアップデート
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void update(LiveRhythmGame that)
            {
            }

            /// <summary>
            /// ゲームオーバー終了時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void end(LiveRhythmGame that)
            {
                that.LiveRhythmGame_GameOver_end();
            }
        }

        /// <summary>
        /// 終了状態
        /// </summary>
        private class LiveRhythmGame_End : IState<LiveRhythmGame>
        {
            /// <summary>
            /// 終了開始時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void begin(LiveRhythmGame that)
            {
                // The skill manager learns that the live has ended before the state moves on.
                if (that.mSkillMgr != null)
                {
                    that.mSkillMgr.onLiveEnd();
                }
            }

            /// <summary>
            /// 終了状態中のアップデート
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void update(LiveRhythmGame that)
            {
                // END lasts a single tick and then parks in GAME_END_AFTER_WAIT.
                that.SetState(STATE_TYPE.GAME_END_AFTER_WAIT);
            }

            /// <summary>
            /// 終了終了時メソッド
            /// </summary>
            /// <param name="that">親インスタンス</param>
            public void end(LiveRhythmGame that)
            {
            }
        }

        #endregion
    }
}
