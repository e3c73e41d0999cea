/*
 * Shows the place-name caption: the first non-blank text slides it in horizontally while fading it
 * in, and later texts only replace the label. A TweenValue drives the motion, mapping its value to
 * both x position and alpha.
 */
using UnityEngine;
using SydeRel;
using NGUILibrary;
using Common.UI;
using Settings = Common.Settings;

namespace EventScript
{
    /// <summary>
    /// 地の文
    /// </summary>
    public sealed class PlaceNameWindowUI : ObjectBase
    {
        private readonly WidgetUI mBaseUI;
        private readonly LabelUI mLabelUI;

        private readonly TweenValue mTweenValue;

        private bool mIsStart;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PlaceNameWindowUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) { }

        /// <summary>
        /// コンストラクタ(生成された時点でオフ)
        /// </summary>
        public PlaceNameWindowUI(GameObject gameObject) : base(gameObject)
        {
            mBaseUI = new WidgetUI(mGameObject);
            mLabelUI = new LabelUI(mGameObject, "Text");
            mLabelUI.SetText(string.Empty);

            var mOffsetX = Settings.EventScriptSettings.PlaceNameWindowUIOffsetX;
            var to = mGameObject.GetLocalPositionX();
            // The window starts the configured offset before its laid-out x; with x 300 and offset
            // 100 it starts at 200, and tween value 0.5 puts it at 250 with alpha 0.5.
            var from = to - mOffsetX;
            mTweenValue = mGameObject.SafeGetComponent<TweenValue>();
            mTweenValue.mUpdated += (value) =>
            {
                mGameObject.SetLocalPositionX(Mathf.Lerp(from, to, value));
                mBaseUI.SetAlpha(value);
            };
            mTweenValue.duration = Settings.EventScriptSettings.PlaceNameWindowUIDuration;
            mTweenValue.animationCurve = Settings.EventScriptSettings.PlaceNameWindowUIAnimationCurve;
            mGameObject.SetLocalPositionX(from);
            mBaseUI.SetAlpha(0f);
        }

        /// <summary>
        /// テキスト代入
        /// </summary>
        public void SetText(string text)
        {
            // mIsStart is never reset, so the slide-in plays only for the first non-blank text in
            // this object's life; blank text afterwards just hides the widget.
            if (!mIsStart && text.IsNotNullOrWhiteSpace())
            {
                mTweenValue.Replay();
                mIsStart = true;
            }

            mLabelUI.SetText(text);
            mBaseUI.SetActive(text.IsNotNullOrWhiteSpace());
        }
    }
}
