/*
 * Counts a time limit down each frame, shows it as whole seconds and hundredths on two sprite
 * numbers, and fires a completion callback once when it runs out. InitTimer must come first;
 * StartTimer, Pause and Resume only toggle whether time drains. While time drains, the timer also
 * asks the rendition UI root to start a countdown cue as the remaining time crosses each of the
 * last five whole seconds.
 */
using System;

using UnityEngine;

namespace UI.WorkGame
{
    using SydeRel;

    /// <summary>
    /// お仕事ゲームのタイマー.
    /// </summary>
    public class WorkGameTimer : Common.CachableMonoBehaviour
    {
        // 内部フラグ
        private bool            mIsInit = false;
        private bool            mIsPlay = false;
        private float           mLimitTime;

        // 内部コンポーネント
        private UISpriteNumber  mSec;
        private UISpriteNumber  mMsec;
        private Action          mOnTimerCompleted;

        // カウントダウン数値
        readonly float[] mCountTimes = new float[]{1f, 2f, 3f, 4f, 5f};
        /// <summary>
        /// Index of the next mCountTimes threshold to watch, counting down from 4; below 0 means no
        /// cues remain.
        /// </summary>
        private int mCurCount;
        private WorkRenditionUIRoot mUIRoot;

        // カウントダウン検出用、前回記憶値
        private float mBeforTime;

        /// Awake
        protected void Awake()
        {
            mSec = GameObjectUtils.FindWithLog("SecNum").GetComponent<UISpriteNumber>();
            mMsec = GameObjectUtils.FindWithLog("MilliNum").GetComponent<UISpriteNumber>();
        }

        /// Start
        protected void Start()
        {
        }

        protected void Update()
        {
            UpdateLimitTime();
        }

        // 残り時間の更新
        private void UpdateLimitTime()
        {
            if(!mIsInit) {
                return;
            }

            if(mIsPlay) {
                // カウントダウン判定用に現時点の時刻を記憶
                mBeforTime = mLimitTime;
                // 時間更新
                mLimitTime -= TimeManager.deltaTime;
            }

            // On expiry the timer clamps to zero, clears its flags so later frames return early,
            // and drops the callback after calling it so it fires only once.
            if(mLimitTime < 0.0f) {
                mLimitTime = 0.0f;
                mIsInit = false;
                mIsPlay = false;
                mOnTimerCompleted.Call();
                mOnTimerCompleted = null;
            }

            // カウントダウン判定チェック
            CheckRestTime();

            int sec = (int)mLimitTime;
            // Example: 12.25 seconds left shows 12 and 25.
            int msec = (int)((mLimitTime - sec) * 100);

            mSec.upDateNumber(sec);
            mMsec.upDateNumber(msec);
        }

        private void CheckRestTime()
        {
            // カウントダウンが終わっていれば処理なし
            if(mCurCount < 0)  return;

            int c = mCurCount;
            float restTime = mCountTimes[c];
            // A cue fires only on the frame where time moved from above the threshold to at or
            // below it; the index then moves to the next lower threshold.
            if(mLimitTime <= restTime && mBeforTime > restTime) {
                mUIRoot.StartCountDown(c);
                mCurCount--;
            }
        }

        // タイマーの初期化
        public void InitTimer(float time, Action timerCompleted = null)
        {
            mIsInit = true;
            mLimitTime = mBeforTime = time;
            mOnTimerCompleted = timerCompleted;

            // The countdown index is reset on every init, skipping thresholds at or above the
            // start time. The UI root is looked up only on the first init.
            mCurCount = 4;
            // Example: starting at 3.5 skips 5 and 4 and leaves the index at 2, so the first cue
            // is StartCountDown(2) when the time reaches 3.
            while(mCurCount >= 0 && mCountTimes[mCurCount] >= time) {
                mCurCount--;
            }
            if(mUIRoot == null) {
                mUIRoot = GameObjectUtils.FindWithLog("WorkRenditionUIRoot").GetComponentWithLog<WorkRenditionUIRoot>();
            }
        }

        // タイマーのスタート
        public void StartTimer()
        {
            mIsPlay = true;
        }

        // タイマーの一時停止
        public void Pause()
        {
            mIsPlay = false;
        }

        // タイマー再開
        public void Resume()
        {
            mIsPlay = true;
        }
    }

} // UI.WorkGame
