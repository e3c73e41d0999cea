/*
 * Builds a submenu screen with a sliding title and button list, a back button, and two buttons
 * that open Lobi play and profile views through the SDK bridges. Awake creates the slide animator
 * and widget bindings once. Each enable plays HOME music, resets the slides, then queues fade-in,
 * protocol prestart and slide-in before allowing escape. The back button and escape both slide the
 * screen out first and then call Back.
 */
using System;
using UI.MainMenu.Event;
using Common.UI;
using Kayac.Lobi.SDK;
using SydeRel;

namespace UI.SubMenu
{
    public sealed class LobiRecManageUIRoot : SubMenuUIRootBase
    {
        private SlideAnimator mSlideAnimator;
        private WidgetUI mBackButtonUI;
        private WidgetUI mPresentLobiPlayButtonUI;
        private WidgetUI mPresentProfileButtonUI;

        protected override void DoAwake()
        {
            // スライドアニメータ生成
            this.mSlideAnimator = new SlideAnimator(this.gameObject);

            // 上下左右スライドオブジェクト設定
            this.mSlideAnimator.Add(SlideAnimType.LEFT, "Title");
            this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");

            // ボタンリストオブジェクト
            var buttonListObject = SydeRel.GameObjectExtensions.FindGameObjectWithLog(this.gameObject, "Base/ButtonList");

            // ボタン、テキスト設定
            this.mBackButtonUI = new WidgetUI(this.gameObject, "Title/BackButton");
            // These two buttons are looked up under Base/ButtonList, not under the screen root
            // like the back button.
            this.mPresentLobiPlayButtonUI = new WidgetUI(buttonListObject, "PresentLobiPlayButton");
            this.mPresentProfileButtonUI = new WidgetUI(buttonListObject, "PresentProfileButton");

            // 各ボタン押下イベント設定
            this.mBackButtonUI.mClicked = () => this.Preend(this.Back);
            this.mPresentLobiPlayButtonUI.mClicked = () => LobiRecBridge.PresentLobiPlay();
            this.mPresentProfileButtonUI.mClicked = () => LobiCoreBridge.PresentProfile();
        }

        /// <summary>
        /// Queues the slide-out in a SyncTaskList that is given onCompleted, so the caller's action
        /// such as Back is handed over to run after the exit animation. A null value adds no
        /// follow-up.
        /// </summary>
        private void Preend(Action onCompleted = null)
        {
            var list = new SyncTaskList(onCompleted);
            list.AddTask(this.mSlideAnimator.StartOut);
            list.Start();
        }

        protected override void DoOnEnable()
        {
            // BGMをHOMEに設定
            Common.SoundManager.PlayBgm(Common.BGMType.HOME);

            // スライド初期位置へ
            this.mSlideAnimator.ReadyIn();

            // Tasks are added as fade in, protocol prestart, slide in, then a step setting
            // CanEscape, so escape is enabled only after the intro tasks.
            var list = new SyncTaskList(null);
            list.AddTask(FadeManager.FadeIn);
            list.AddTask(LordaNia.GameClientProtocol.Prestart);
            list.AddTask(this.mSlideAnimator.StartIn);
            list.AddFunc(() =>
            {
                // UI有効
                this.CanEscape = true;
            });
            list.Start();
        }

        protected override void DoOnEscape()
        {
            // Takes the same path as the back button, sliding out before Back.
            this.Preend(this.Back);
        }
    }
}
