/*
 * Slides an item from OffsetX to local x 0 after a per-item delay, so items in a list enter one
 * after another. Ready only parks the item at OffsetX and stops it. Play parks it, restarts the
 * clock and sets the delay from the item index.
 */
using SydeRel;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// 決められた時点からスライドエフェクトの処理を行う.
    /// </summary>
    public sealed class SlideScrollItemBehaviour : CachableMonoBehaviour
    {
        // 初期位置
        public float OffsetX;

        // スライドを行う時の速度計算に必要な変数
        private float mCurrentVelocity;

        // 経過時間
        private float mDuration;

        // 遅延時間
        private float mDelay;

        // 動作開始フラグ
        private bool mIsEnable;

        /// <summary>
        /// 動作開始するための状態を作る.
        /// </summary>
        public void Ready()
        {
            // ポジションを右側に置いておき待機
            transform.SetLocalPositionX(OffsetX);
            mIsEnable = false;
        }

        /// <summary>
        /// 動作開始.
        /// </summary>
        public void Play(int index)
        {
            // ポジションを右側に置いておき動作開始
            transform.SetLocalPositionX(OffsetX);
            mDuration = 0.0f;
            // The delay grows with the index: with an interval of 0.05, index 3 starts after 0.15
            // s and index 0 starts at once.
            mDelay = index * Common.Settings.GlobalSettings.SlideScrollItemInterval;
            mIsEnable = true;
        }

        /// <summary>
        /// 更新処理.
        /// </summary>
        private void Update()
        {
            if (!mIsEnable) return;

            // 経過時間
            mDuration += Time.deltaTime;
            // While waiting, the item stays at OffsetX. After the delay, SmoothDamp eases x toward
            // 0 using the global speed as smooth time, and it keeps running after the item
            // arrives.
            if (mDuration <= mDelay) return;

            // スライド
            transform.SetLocalPositionX(
                Mathf.SmoothDamp(
                    transform.localPosition.x,
                    0,
                    ref mCurrentVelocity,
                    Common.Settings.GlobalSettings.SlideScrollItemSpeed));
        }
    }
}
