/*
 * Turns the press and release callbacks of an NGUI UIButtonEvent on the same GameObject into
 * events. Each event carries this area's column direction and the touch point in this transform's
 * local space. Awake fetches the component and subscribes, and Destroy unsubscribes.
 */
using System;
using Common;
using NGUILibrary.Event;
using SydeRel;
using UnityEngine;


namespace UI.RhythmGame
{
    /// <summary>
    /// リズムゲームの入力エリア。
    /// </summary>
    public sealed class RhythmGameInputArea : CachableMonoBehaviour
    {
        /// <summary>
        /// Passed unchanged with every event, so a handler shared by several areas can tell them
        /// apart.
        /// </summary>
        public DIR_TYPE DirType;
        public event Action<DIR_TYPE, Vector2> OnTouchPress;
        public event Action<DIR_TYPE, Vector2> OnTouchRelease;

        private UIButtonEvent mTouchEvent;

        void Awake()
        {
            // A UIButtonEvent must sit on the same GameObject, because AttachEvent uses it
            // straight away.
            mTouchEvent = GetComponent<UIButtonEvent>();
            AttachEvent();
        }

        void Start()
        {
        }

        void Destroy()
        {
            DetachEvent();
        }

        /// <summary>
        /// イベント結び付け
        /// </summary>
        private void AttachEvent()
        {
            mTouchEvent.mOnPress += PressTrigger;
            mTouchEvent.mOnRelease += ReleaseTrigger;
        }

        /// <summary>
        /// イベント結び付け解除
        /// </summary>
        private void DetachEvent()
        {
            mTouchEvent.mOnPress -= PressTrigger;
            mTouchEvent.mOnRelease -= ReleaseTrigger;
        }

        /// <summary>
        /// タッチした瞬間の判定
        /// </summary>
        private void PressTrigger()
        {
            // Projects the current NGUI touch from screen space through the UI camera into world
            // space, then into this area's local coordinates.
            var localPos = transform.InverseTransformPoint(UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos));
            // Skipped when nothing is subscribed, since invoking a null event would throw.
            if (null != OnTouchPress)
            {
                OnTouchPress(DirType, localPos);
            }
        }

        /// <summary>
        /// はなした瞬間の判定
        /// </summary>
        private void ReleaseTrigger()
        {
            var localPos = transform.InverseTransformPoint(UICamera.currentCamera.ScreenToWorldPoint(UICamera.currentTouch.pos));
            if (null != OnTouchRelease)
            {
                OnTouchRelease(DirType, localPos);
            }
        }
    }
}
