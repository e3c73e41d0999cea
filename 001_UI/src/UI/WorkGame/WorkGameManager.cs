/*
 * Wraps one WorkRhythmGame, created in Awake and destroyed in OnDestroy, and exposes it to scene
 * code. The manager has no Update of its own: callers drive it through UpdateSelf and UpdateTime,
 * set it up with Init, start and stop it with GamePlay and GameStop, and feed it touch input that
 * InputEnable can suppress. Its public events hold no handlers here; each add and remove is passed
 * straight to the wrapped game, so subscribers end up on that object.
 */
using UnityEngine;

namespace UI.WorkGame
{
    using UI.RhythmGame;

    /// <summary>
    /// お仕事ゲームマネージャー.
    /// </summary>
    public sealed class WorkGameManager : Common.CachableMonoBehaviour
    {
        // フラグの取得
        public bool IsInit {
            get { return mIsInit; }
        }

        // 強制グレートジャッジフラグ
        public bool isForceJudgeGreat
        {
            set { mWorkGame.isForceJudgeGreat = value; }
            get { return mWorkGame.isForceJudgeGreat; }
        }

        // 内部フラグ
        private bool     mIsInit = false;
        /// <summary>
        /// When false, TouchPress and TouchRelease drop input before it reaches the game; other
        /// calls are unaffected.
        /// </summary>
        public  bool     InputEnable = true;

        // お仕事ゲームオブジェクト
        private WorkRhythmGame    mWorkGame;

        /// <summary>
        /// ゲーム状態が変更された際に呼び出されるイベント.
        /// </summary>
        public event System.Action<WorkRhythmGame.STATE_TYPE> OnStateChangeEvent
        {
            // Subscribing forwards to mWorkGame, which exists only from Awake to OnDestroy, so
            // handlers must be attached inside that window.
            add { mWorkGame.OnStateChangeEvent += value; }
            remove { mWorkGame.OnStateChangeEvent -= value; }
        }

        /// <summary>
        /// マーカー判定時に呼ばれるイベント.
        /// </summary>
        public event System.Action<JUDGE_TYPE> OnMarkerJudgeEvent
        {
            add { mWorkGame.OnMarkerJudgeEvent += value; }
            remove { mWorkGame.OnMarkerJudgeEvent -= value; }
        }

        /// <summary>
        /// スレーブ側にマーカー出現を伝えるイベント.
        /// </summary>
        public event System.Action<MARKER_TYPE> OnMarkerCreateEvent
        {
            add { mWorkGame.OnMarkerCreateEvent += value; }
            remove { mWorkGame.OnMarkerCreateEvent -= value; }
        }

        /// <summary>
        /// ポーズが変更された際に呼び出されるイベント.
        /// </summary>
        public event System.Action<bool> OnPauseEvent
        {
            add { mWorkGame.OnPauseEvent += value; }
            remove { mWorkGame.OnPauseEvent -= value; }
        }

        /// <summary>
        /// レベルアップが変更された際に呼び出されるイベント.
        /// </summary>
        public event System.Action<int> OnLevelUpEvent
        {
            add { mWorkGame.OnLevelUpEvent += value; }
            remove { mWorkGame.OnLevelUpEvent -= value; }
        }

        /// <summary>
        /// 準備.
        /// </summary>
        private void Awake()
        {
            // お仕事管理クラスを新規生成
            mWorkGame = new WorkRhythmGame();
        }

        /// <summary>
        /// Start this instance.
        /// </summary>
        private void Start()
        {

        }

        /// <summary>
        /// メインの自己更新.
        /// </summary>
        public void UpdateSelf()
        {
            // The null check covers calls made after OnDestroy has released the game.
            if(mWorkGame == null) {
                return;
            }

            mWorkGame.UpdateSelf();
        }

        // 時間の更新
        public void UpdateTime(long nowTime)
        {
            if(mWorkGame == null) {
                return;
            }

            mWorkGame.UpdateTime(nowTime);
        }

        /// <summary>
        /// Raises the destroy event.
        /// </summary>
        private void OnDestroy()
        {
            if(mWorkGame != null) {
                mWorkGame.Destroy();
                mWorkGame = null;
            }

            // Clearing the flag makes WorkGameInputArea ignore touches once the game is gone.
            mIsInit = false;
        }

        // 初期化
        public void Init(RhythmGameMusicData musicData, float playTime, LordaNia.BusinessLevelMst[] tableData)
        {
            // IsInit only records that Init was called; it is what the input areas check before
            // forwarding touches.
            mIsInit = true;

            mWorkGame.Init(musicData, playTime, tableData);
        }

        // 再生
        public void GamePlay()
        {
            if(mWorkGame == null) {
                return;
            }

            mWorkGame.Play();
        }

        // 停止
        public void GameStop()
        {
            if(mWorkGame == null) {
                return;
            }

            mWorkGame.Stop();
        }

        /// <summary>
        /// Unlike the play and update methods, this and SetPauseDisable call the game without a
        /// null check, so they need the manager to be between Awake and OnDestroy.
        /// </summary>
        public void CreateMarker(MusicMarkerData markerData, long time, int arrivalTime)
        {
            mWorkGame.CreateMarker(markerData, time, arrivalTime);
        }

        // ポーズ禁止フラグの変更
        public void SetPauseDisable(bool flag)
        {
            mWorkGame.SetPauseDisable(flag);
        }

        public void TouchPress(DIR_TYPE type, Vector2 pos)
        {
            if(!InputEnable) {
                return;
            }

            // Input is checked against InputEnable first, then against a released game; either
            // case silently discards the touch.
            if(mWorkGame == null) {
                return;
            }

            mWorkGame.TouchPress(type, pos);
        }

        public void TouchRelease(DIR_TYPE type, Vector2 pos)
        {
            if(!InputEnable) {
                return;
            }

            if(mWorkGame == null) {
                return;
            }

            mWorkGame.TouchRelease(type, pos);
        }
    }

} // UI.WorkGame
