/*
 * Runs the costume view screen: a 2D back button plus a 3D avatar whose camera the user can spin,
 * pan and zoom. DoAwake builds the avatar controller, fits the camera viewport to the screen
 * aspect and attaches the camera controller. Enabling the screen plays the home BGM and queues a
 * chain that fades in and sends the prestart and deck-list requests. The chain then loads content
 * and, only after that, allows escaping.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.MainMenu.Costume;
using UnityEngine;

namespace UI.MainMenu.CostumeView
{
    /// <summary>
    /// コスチュームビュー画面のUIルートクラス.
    /// </summary>
    public sealed class CostumeViewUIRoot : UIRootBase
    {
        /// <summary>
        /// Static, so a selection set before the screen opens survives across instances until it is
        /// replaced.
        /// </summary>
        public static CostumeViewUIData Data { private get; set; }

        public static Action mEnded { private get; set; }

        private WidgetUI mBackButtonUI;

        private Camera mCamera;

        private Rect mInitCameraRect;

        private CharaAvatarController mCharaAvatarController;

        private CostumeViewCameraController mCostumeViewCameraController;

        protected override void DoAwake()
        {
            var costume3DRoot = gameObject.FindGameObjectWithLog("Costume3DRoot");

            mCharaAvatarController = new CharaAvatarController(costume3DRoot);
            mBackButtonUI = new WidgetUI(gameObject, "Costume2DRoot/Back/Title/BackButton");
            mBackButtonUI.mClicked += () =>
            {
                mEnded.Call();
            };

            mCamera = gameObject.FindComponentWithLog<Camera>("Costume3DRoot/Parent/Camera");
            mInitCameraRect = mCamera.rect;
            // The aspect-adjusted rect is stored so DoLoadContent can reapply it.
            mInitCameraRect.y *= ScreenSize.INVERSE_ASPECT_OFFSET;
            mInitCameraRect.height *= ScreenSize.ASPECT_OFFSET;
            mCamera.rect = mInitCameraRect;
            mCharaAvatarController.SetIsMoveX(false);
            mCharaAvatarController.PinchEnable();

            mCostumeViewCameraController = gameObject.AddComponent<CostumeViewCameraController>();
            // The controller's handlers read TargetCamera, so it is assigned right after the
            // component is added, before any input reaches it.
            mCostumeViewCameraController.TargetCamera = mCamera;
        }

        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(BGMType.HOME);

            //コールバック関数を作らない場合は、
            //SyncTaskのAddTaskが以下のように別の書き方ができます。
            new SyncTaskList()
                .AddTask(FadeManager.FadeIn)

                // 200 プレスタート.
                .AddTask(GameClientProtocol.Prestart)

                // 201:コスチュームデッキ状態リストゲット
                .AddTask(CostumeDeckListManager.SendGetCostumeDeckList)

                //コールバックがなくて、Funcを作る必要があるものはAddFuncします。
                .AddFunc(LoadContent)
                .AddFunc(() => { CanEscape = true; }).Start();
        }

        /// <summary>
        /// Queued after the deck-list request, this passes CostumeDeckListManager.DeckList to the
        /// avatar. With no Data set, it falls back to the center position and deck 1.
        /// </summary>
        protected override void DoLoadContent()
        {
            if (null == Data)
            {
                Data = new CostumeViewUIData(POSITION_TYPE.CENTER, 1);
            }

            mCharaAvatarController.SetDisp(
                Data.mSelectedPositionType,
                Data.mSelectedDeckId,
                false,
                COSTUME_TYPE.SIZEOF,
                CostumeDeckListManager.DeckList
            );
            mCamera.rect = mInitCameraRect;
        }

        protected override void DoUpdate()
        {
            // 3Dアバターのアニメーションが再生されているかチェックする
            mCharaAvatarController.UpdateActive(true);
            // Activity is refreshed before the per-frame update, and LateUpdate is forwarded
            // separately.
            mCharaAvatarController.Update();
        }

        protected override void DoLateUpdate()
        {
            mCharaAvatarController.LateUpdate();
        }
    }
}
