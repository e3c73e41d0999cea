/*
 * Animates a UI window opening and closing by tweening its local scale between 0 and 1 with
 * iTween, using the time, delay, easing and per-axis flags from UISettings, and tracks a four-step
 * state. Open and Close start a tween that calls back into the private update and complete
 * handlers. CompleteOpen and CompleteClose jump straight to the end. Each handler raises events
 * that InitDelegate wires to set the state and forward to the fade events. A static list of the
 * awakened instances backs AnyOpen and AllIdle.
 */
namespace UI
{
    using UnityEngine;
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using SydeRel;
    using Common;
    using Common.Settings;

    public sealed class WindowOpenCloseBehaviour : CachableMonoBehaviour
    {
        #region enum

        public enum State
        {
            CloseIdle,
            OpenBusy,
            OpenIdle,
            CloseBusy,

            /// <summary>
            /// Another name for CloseIdle: the window is closed and not moving.
            /// </summary>
            CLOSE = CloseIdle
        }

        #endregion


        #region member data

        public event Action<float> mOpenUpdate;

        public event Action mOpened;

        public event Action mOpenStart;

        public event Action<float> mCloseUpdate;

        public event Action mClosed;

        public event Action mCloseStart;

        public event Action<float> mFadeUpdate;

        public event Action mFadeInStart;

        public event Action mFadeFadeInComplete;

        public event Action mFadeFadeOutComplete;

        /// <summary>
        /// Shared by all instances: Awake adds, OnDestroy removes, and Init empties it.
        /// </summary>
        private static readonly List<WindowOpenCloseBehaviour> mList = new List<WindowOpenCloseBehaviour>();

        #endregion


        #region property

        /// <summary>
        /// CloseBusy counts as open, so a window stays open here until its close tween completes.
        /// </summary>
        public static bool AnyOpen { get { return mList.Any((c) => { return c.IsOpen; }); } }

        /// <summary>
        /// With no registered windows this is true, since All over an empty list returns true.
        /// </summary>
        public static bool AllIdle { get { return mList.All((c) => { return c.IsIdle; }); } }

        public State NowState { get { return mNowState; } }

        private State mNowState = State.CloseIdle;

        public bool IsIdle { get { return mNowState.ContainsAny(State.CloseIdle, State.OpenIdle); } }

        public bool IsOpen { get { return mNowState.ContainsAny(State.OpenBusy, State.OpenIdle, State.CloseBusy); } }

        public bool IsOpenIdle { get { return mNowState == State.OpenIdle; } }

        public float FadeValue { get; private set; }

        #endregion


        #region function

        /// <summary>
        /// InitDelegate assigns the events with =, so calling it again drops any handlers added
        /// from outside with +=.
        /// </summary>
        public WindowOpenCloseBehaviour() { InitDelegate(); }

        #region manager control

        public void Open()
        {
            // Before the window starts opening, each scroll view in the scene with no
            // UICenterOnChild among its children gets Press(false).
            UIScrollView[] scrollViews = UnityEngine.Object.FindObjectsOfType<UIScrollView>().Where(
                (c) => { return c.GetComponentInChildren<UICenterOnChild>()==null; }).ToArray();
            scrollViews.ForEach((c) => { c.Press(false); });

            float f_OpenTime = UISettings.OpenData.Time;
            float f_OpenDelay = UISettings.OpenData.Delay;
            iTween.EaseType easetype = UISettings.OpenData.EaseType;
            // iTween invokes the onupdate and oncomplete handlers by name on this gameObject, so
            // renaming OnUpdateOpen or OnCompleteOpen breaks the animation without a compile
            // error.
            iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", f_OpenTime, "delay", f_OpenDelay,
                      "easetype", easetype, "onupdate", "OnUpdateOpen", "oncomplete", "OnCompleteOpen"));

            // Runs right after the tween is queued: it scales the window to 0 and sets OpenBusy,
            // so the window stays at scale 0 through the delay.
            mOpenStart.Call();
        }

        /// <summary>
        /// Ends at scale 1 and OpenIdle; OnCompleteOpen removes the iTween components, which also
        /// stops a tween still running.
        /// </summary>
        public void CompleteOpen()
        {
            OnUpdateOpen(1);
            OnCompleteOpen();
        }

        public void Close()
        {
            float time = UISettings.CloseData.Time;
            float delay = UISettings.CloseData.Delay;
            iTween.EaseType easetype = UISettings.CloseData.EaseType;
            // This tween also runs 0 to 1; OnUpdateClose inverts it, so a tween value of 0.25
            // gives scale 0.75.
            iTween.ValueTo(gameObject, iTween.Hash("from", 0, "to", 1, "time", time, "delay", delay,
                "easetype", easetype, "onupdate", "OnUpdateClose", "oncomplete", "OnCompleteClose"));

            mCloseStart.Call();
        }

        public void CompleteClose()
        {
            OnUpdateClose(1);
            OnCompleteClose();
        }

        #endregion

        #region call

        public void InitDelegate()
        {
            mOpenStart = () =>
            {
                OnUpdateOpen(0);
                mNowState = State.OpenBusy;
                mFadeInStart.Call();
            };
            mCloseStart = () =>
            {
                // OnUpdateClose(0) sets the scale to 1 before the state becomes CloseBusy.
                OnUpdateClose(0);
                mNowState = State.CloseBusy;
            };
            mOpenUpdate = (value) => { mFadeUpdate.Call(value); };
            mCloseUpdate = (value) => { mFadeUpdate.Call(value); };
            mOpened = () =>
            {
                mNowState = State.OpenIdle;
                mFadeFadeInComplete.Call();
            };
            mClosed = () =>
            {
                mNowState = State.CloseIdle;
                mFadeFadeOutComplete.Call();
            };
        }

        #endregion


        #region function

        private void Awake()
        {
            gameObject.SetLocalScale(0, 0);
            mList.Add(this);
        }

        /// <summary>
        /// Both axes get the same value; an axis whose flag is false keeps its current scale.
        /// </summary>
        private void UpdateOpenAndClose(float value, bool enableScaleX, bool enableScaleY)
        {
            Vector2 localScale = Vector2.one * value;
            if (enableScaleX) gameObject.SetLocalScaleX(localScale.x);
            if (enableScaleY) gameObject.SetLocalScaleY(localScale.y);
        }

        private void OnUpdateOpen(float value)
        {
            UpdateOpenAndClose(value, UISettings.OpenData.EnableScaleX, UISettings.OpenData.EnableScaleY);

            FadeValue = value;
            mOpenUpdate.Call(value);
        }

        private void OnCompleteOpen()
        {
            mOpened.Call();
            gameObject.RemoveComponents<iTween>();
        }

        private void OnUpdateClose(float value)
        {
            // Inverts the tween value, so FadeValue and mCloseUpdate receive values falling from 1
            // to 0.
            float t_value = 1 - value;
            UpdateOpenAndClose(t_value, UISettings.CloseData.EnableScaleX, UISettings.CloseData.EnableScaleY);

            FadeValue = t_value;
            mCloseUpdate.Call(t_value);
        }

        /// <summary>
        /// The scale is zeroed and the tweens are removed before mClosed, so listeners see the
        /// window already shrunk and in CloseIdle.
        /// </summary>
        private void OnCompleteClose()
        {
            gameObject.SetLocalScale(0, 0);
            gameObject.RemoveComponents<iTween>();
            mClosed.Call();
        }

        private void OnDestroy()
        {
            mList.Remove(this);
        }

        /// <summary>
        /// Windows that are still alive are not added back, because Awake runs only once, so
        /// AnyOpen and AllIdle ignore them afterwards.
        /// </summary>
        public static void Init()
        {
            mList.Clear();
        }
        #endregion

        #endregion
    }
}
