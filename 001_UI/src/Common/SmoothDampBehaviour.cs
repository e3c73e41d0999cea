using System;
using SydeRel;
using UnityEngine;

namespace Common
{
    /// <summary>
    /// ダイナミック移動を行うビヘイビア.
    /// </summary>
    public sealed class SmoothDampBehaviour : CachableMonoBehaviour
    {
        /// <summary>
        /// 現状値.
        /// </summary>
        public float mCurrent;

        /// <summary>
        /// 目標値.
        /// </summary>
        public float mTarget;

        /// <summary>
        /// 現状速度.
        /// </summary>
        public float mCurrentVelocity;

        /// <summary>
        /// 掛ける時間.
        /// </summary>
        public float mSmoothTime;

        /// <summary>
        /// 値の変化された時に呼ばれるイベント.
        /// </summary>
        public event Action<float> mUpdated;

        /// <summary>
        /// 更新処理.
        /// </summary>
        private void Update()
        {
            // Runs every frame, even at the target, and mUpdated fires each time, not only when
            // the value changes.
            mCurrent = Mathf.SmoothDamp(
                mCurrent, mTarget, ref mCurrentVelocity, mSmoothTime);

            mUpdated.Call(mCurrent);
        }
    }
}
