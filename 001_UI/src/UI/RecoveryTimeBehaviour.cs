/*
 * Shows on a label, every frame, the time left until the next periodic recovery. Init supplies the
 * last recovery time, the interval, a format and an optional per-frame callback. Until Init is
 * called, the label stays as Start left it, blank. The remaining time is the interval minus the
 * time elapsed since the last recovery, taken modulo the interval.
 */
using System;
using Common;
using Common.UI;
using SydeRel;

namespace UI
{
    /// <summary>
    /// UIのテキストに回復時間を表示する.
    /// </summary>
    public sealed class RecoveryTimeBehaviour : CachableMonoBehaviour
    {
        private const string UNIX_TIME_TO_STRING_FORMAT = "mm:ss";

        // 回復時刻の最終更新日時
        private uint mRecoveryLastTime;

        // 回復時間
        private uint mRecoveryUpdateTime;

        // フォーマット
        private string mFormat;

        // 初期化フラグ
        private bool mIsInitialize;

        private LabelUI mLabelUI;

        /// <summary>
        /// 更新の度に実行されるイベント.
        /// (最大HP・現在HP)のようなパラメータを表示する時に便利.
        /// </summary>
        public event Action mUpdateAct;

        /// <summary>
        /// 初期化処理.
        /// </summary>
        /// <param name="recoveryLastTime">回復時刻の最終更新日</param>
        /// <param name="recoveryUpdateTime">回復時間</param>
        /// <param name="format">フォーマット</param>
        /// <param name="updateAct">更新の度に実行されるイベント</param>
        public void Init(uint recoveryLastTime, uint recoveryUpdateTime, string format = UNIX_TIME_TO_STRING_FORMAT, Action updateAct = null)
        {
            mRecoveryLastTime = recoveryLastTime;
            mRecoveryUpdateTime = recoveryUpdateTime;
            mFormat = format;

            // The callback is assigned rather than added, so handlers attached to mUpdateAct
            // before Init are dropped.
            mUpdateAct = updateAct;

            mIsInitialize = true;
        }

        /// <summary>
        /// フォーマットを後付けで変更する.
        /// テキストがフォーマットによって変化するような条件による記述が必要な時に使用する.
        /// </summary>
        /// <param name="format">フォーマット</param>
        public void SetFormat(string format)
        {
            mFormat = format;
        }

        /// <summary>
        /// 起動時処理.
        /// </summary>
        private void Start()
        {
            mLabelUI = new LabelUI(gameObject);
            mLabelUI.SetEmpty();
        }

        /// <summary>
        /// 更新処理.
        /// </summary>
        private void Update()
        {
            // 未初期化時は処理しない
            if (!mIsInitialize) return;

            mUpdateAct.Call();

            // 次の回復までの残り秒数を求める
            uint result = UnixTime.NowTimeUtc - mRecoveryLastTime;
            // With an interval of 300 and 1000 seconds elapsed, 1000 % 300 = 100, which leaves
            // 200; an exact multiple shows the full interval, not zero. The interval must not be
            // zero, or the modulo throws.
            uint totalSec = mRecoveryUpdateTime - result % mRecoveryUpdateTime;

            mLabelUI.SetText(UnixTime.FromUnixTime(totalSec).ToString(mFormat));
        }
    }
}
