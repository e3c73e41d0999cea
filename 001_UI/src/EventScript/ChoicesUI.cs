/*
 * Shows up to four choice buttons for a select-text command and reports the pressed one by its
 * index. Each button slides in horizontally from alternating sides while fading in, staggered by
 * index. A button accepts clicks only after its tween finishes. Pressing any button raises the
 * index and hides the whole panel, so Init must be called again to show the next set.
 */
using System;
using Common;
using Common.UI;
using NGUILibrary;
using SydeRel;
using UnityEngine;
using Settings = Common.Settings;

namespace EventScript
{
    public sealed class ChoicesUI : ObjectBase
    {
        private sealed class ButtonUI
        {
            public event Action mReleased;

            private readonly GameObject mGameObject;
            private readonly SpriteUI mBaseUI;
            private readonly LabelUI mLabelUI;
            private readonly TweenValue mTweenValue;
            private bool mIsFinished;

            public ButtonUI(GameObject gameObject, int index)
            {
                // The child object's name comes from the one-based index passed through
                // ZeroFill(4).
                mGameObject = gameObject.FindGameObject((index + 1).ZeroFill(4));
                mBaseUI = new SpriteUI(mGameObject);
                mLabelUI = new LabelUI(mGameObject, "Text");
                // Clicks are refused until this button's slide-in tween has finished.
                mBaseUI.mCanClick += () => mIsFinished;
                mBaseUI.mClicked += () => mReleased.Call();
                var OFFSET_X = Settings.EventScriptSettings.ChoiceButtonUIOffsetX;
                var to = mGameObject.GetLocalPositionX();
                // Even indices start left of their resting X and odd ones start right, e.g. index
                // 1 starts at to + OFFSET_X.
                var from = to + (index.IsEven() ? -OFFSET_X : OFFSET_X);
                mTweenValue = mGameObject.SafeGetComponent<TweenValue>();
                mTweenValue.mUpdated += (value) =>
                {
                    mGameObject.SetLocalPositionX(Mathf.Lerp(from, to, value));
                    mBaseUI.SetAlpha(value);
                };
                mTweenValue.mFinished += () => mIsFinished = true;
                mTweenValue.duration = Settings.EventScriptSettings.ChoiceButtonUIDuration;
                // The delay grows with the index, e.g. index 3 waits three intervals, so the
                // buttons appear one after another.
                mTweenValue.delay = index * Settings.EventScriptSettings.ChoiceButtonUIInterval;
                mTweenValue.animationCurve = Settings.EventScriptSettings.ChoiceButtonUIAnimationCurve;
                // The button starts hidden at its offset position until a replay animates it in.
                mGameObject.SetLocalPositionX(from);
                mBaseUI.SetAlpha(0);
            }

            public void SetText(string text)
            {
                // Blank text hides the button without replaying. Otherwise clicks are locked again
                // and the slide-in restarts.
                if (text.IsNotNullOrWhiteSpace())
                {
                    mIsFinished = false;
                    mTweenValue.Replay();
                }
                mGameObject.SetActive(text.IsNotNullOrWhiteSpace());
                mLabelUI.SetText(text);
            }
        }

        private readonly ButtonUI[] mButtonUI;
        private readonly UIGrid mUIGrid;

        public event Action<int> mReleased;

        public ChoicesUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public ChoicesUI(GameObject gameObject)
            : base(gameObject)
        {
            mButtonUI = new[]
            {
                new ButtonUI(mGameObject, 0),
                new ButtonUI(mGameObject, 1),
                new ButtonUI(mGameObject, 2),
                new ButtonUI(mGameObject, 3)
            };
            // Each handler captures its own index, then hides the panel after reporting.
            mButtonUI.ForEach((buttonUI, index) =>
            {
                buttonUI.mReleased += () =>
                {
                    mReleased.Call(index);
                    mGameObject.SetActive(false);
                };
            });
            mUIGrid = mGameObject.GetComponentWithLog<UIGrid>();
            mGameObject.SetActive(false);
        }

        public ChoicesUI Init(SelectTextCommandData data)
        {
            mGameObject.SetActive(true);
            // data.Texts must hold at least four entries, one per button.
            mButtonUI.Length.Times(i => mButtonUI[i].SetText(data.Texts[i]));
            // The grid is laid out again after buttons were shown or hidden.
            mUIGrid.Reposition();
            return this;
        }
    }
}
