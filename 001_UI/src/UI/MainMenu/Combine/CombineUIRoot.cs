/*
 * Runs the composition menu screen. On enable it plays the home music, slides its panels in and
 * then allows escape. Back and escape slide the panels out and then load the home UI. The
 * enhancement and evolution buttons slide out and then open their sub-screens under this object.
 * While the screen is loaded, menu buttons on the player top UI are routed through the same
 * slide-out, and disabling the screen resets those menu handlers.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.MainMenu.Combine
{
    /// <summary>
    /// 画面合成画面のUIの管理
    /// </summary>
    public sealed class CombineUIRoot : UIRootBase
    {
        public bool IsDebugMode = false;

        private WidgetUI mEnhancementButtonUI;
        private WidgetUI mEvolutionButtonUI;
        private WidgetUI mBackButtonUI;

        private SlideAnimator mSlideAnimator;

        protected override void DoAwake()
        {
            this.mSlideAnimator = new SlideAnimator(this.gameObject);
            // The title bar slides from the left, while the base panel and the background slide
            // from the right.
            this.mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
            this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");
            this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Background/Base");

            GameObject backGameObject = this.gameObject.FindGameObjectWithLog("Back");
            GameObject baseGameObject = backGameObject.FindGameObjectWithLog("Base");
            this.mEnhancementButtonUI = new WidgetUI(baseGameObject, "EnhancementButton");
            this.mEvolutionButtonUI = new WidgetUI(baseGameObject, "EvolutionButton");

            this.mBackButtonUI = new WidgetUI(backGameObject, "Title/BackButton");
            this.mBackButtonUI.mClicked += () =>
            {
                this.Preend(LevelLoader.LoadHomeUI);
            };
        }

        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(BGMType.HOME);

            // Cleared on every enable so debug state does not carry over between visits.
            this.IsDebugMode = false;

            this.mSlideAnimator.ReadyIn();

            SyncTaskList tasks = new SyncTaskList();
            tasks.AddTask(FadeManager.FadeIn);
            tasks.AddTask(GameClientProtocol.Prestart);
            tasks.AddFunc(LoadContent);
            tasks.AddTask(this.mSlideAnimator.StartIn);
            // Queued last so that escape is accepted only after the panels have slid in.
            tasks.AddFunc(() => this.CanEscape = true
            );
            tasks.Start();
        }

        /// <summary>
        /// 閉じるアニメーションを流してから処理を開始する
        /// </summary>
        /// <param name="onCompleted">閉じるアニメーションを流した後の処理</param>
        private void Preend(System.Action onCompleted = null)
        {
            // onCompleted may be null, as it is when used as a menu-button handler.
            var task = new SyncTaskList(onCompleted);
            task.AddTask(this.mSlideAnimator.StartOut);
            task.Start();
        }

        private void AddTransitEvent()
        {
            // Any menu button on the player top UI now triggers this screen's slide-out through
            // Preend.
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
        }

        protected override void DoLoadContent()
        {
            this.AddTransitEvent();
            this.mEnhancementButtonUI.mClicked += delegate
            {
                this.mSlideAnimator.StartOut(() => IdolUtils.FindOrInstantiate<Enhancement.EnhancementUIRoot>(this.gameObject));
            };
            this.mEvolutionButtonUI.mClicked += delegate
            {
                this.mSlideAnimator.StartOut(() => IdolUtils.FindOrInstantiate<Evolution.EvolutionUIRoot>(this.gameObject));
            };
        }

        protected override void DoOnDisable()
        {
            // Resets the menu button handlers so they no longer point at this screen once it is
            // disabled.
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }

        protected override void DoOnEscape()
        {
            this.Preend(LevelLoader.LoadHomeUI);
        }
    }
}
