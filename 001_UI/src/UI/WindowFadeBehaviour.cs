/*
 * Makes the object's UIWidget a fixed-size backdrop that follows a WindowOpenCloseBehaviour's
 * fade. Its alpha tracks the fade value; it is enabled on fade-in and disabled when fade-out
 * completes. Everything is wired once in Awake, after which the current open state and fade value
 * are applied, so the backdrop matches a window that is already open or closed.
 */
using Common;
using Common.Settings;
using SydeRel;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// ウィンドウが開いた時と閉じた時のウィンドウがフェードするビヘイビア.
    /// </summary>
    public sealed class WindowFadeBehaviour : CachableMonoBehaviour
    {
        /// <summary>
        /// ウィンドウ開閉ビヘイビア.
        /// </summary>
        public WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        /// <summary>
        /// 起動時処理.
        /// </summary>
        private void Awake()
        {
            var uiWidget = GetComponent<UIWidget>();

            // Without a UIWidget, nothing is resized, subscribed or given a sprite.
            if (uiWidget == null) return;

            // 固定サイズを設定
            uiWidget.width = 1100;
            uiWidget.height = 600;

            // コライダーがアタッチされていたらそのサイズを変更
            var boxCollider = GetComponent<BoxCollider>();
            if (boxCollider != null)
            {
                // The collider takes the same size as the widget and keeps its depth.
                boxCollider.size = new Vector3(1100, 600, boxCollider.size.z);
            }

            var changeAlpha = new System.Action<float>(value =>
            {
                uiWidget.alpha = GlobalSettings.LerpFadeAlpha(value);
            });

            var changeActive = new System.Action<bool>(value =>
            {
                uiWidget.enabled = value;
            });

            // mWindowOpenCloseBehaviour must be assigned before Awake, because it is used here
            // without a check.
            mWindowOpenCloseBehaviour.mFadeUpdate += value =>
            {
                // 線形補間させたアルファ値を適応.
                changeAlpha(value);
            };

            mWindowOpenCloseBehaviour.mFadeInStart += () =>
            {
                // アクティブにしておく.
                changeActive(true);
            };

            mWindowOpenCloseBehaviour.mFadeFadeInComplete += () =>
            {
                // アクティブにしておく.
                changeActive(true);
            };

            mWindowOpenCloseBehaviour.mFadeFadeOutComplete += () =>
            {
                // 非アクティブにしておく.
                changeActive(false);
            };

            // 初期状態でアクティブ状態にする.
            changeActive(mWindowOpenCloseBehaviour.IsOpen);

            // 初期の透明度値を代入.
            changeAlpha(mWindowOpenCloseBehaviour.FadeValue);

            var uiSprite = GetComponent<UISprite>();

            if (uiSprite == null) return;

            // A UISprite, if present, becomes a sliced sprite from the common atlas.
            uiSprite.atlas = ResourcesUtils.LoadWithLog<UIAtlas>("LocalData/2D/UI/CommonUI/Atlases/CommonUI");
            uiSprite.spriteName = "white";
            uiSprite.type = UIBasicSprite.Type.Sliced;
        }
    }
}
