/*
 * Scene root of the real-money shop. DoAwake wires the back button, slide animation and item list
 * once. Each enable loads the shop data, plays the slide-in and then builds the list. Disabling
 * disposes the list and drops the data managers, so every enable starts from handed-over or newly
 * created managers.
 */
using System;
using UnityEngine;

using Common;
using Common.UI;
using SydeRel;
using LordaNia;

namespace UI.SubMenu.Shop
{
    /// <summary>
    /// ショップ課金画面のシーン処理.
    /// </summary>
    public sealed class ShopPayUIRoot : ShopUIRootBase
    {
        /* -PATH-*/

        /// ROOT
        public const string UI_ROOT = "ShopPayUIRoot";

        /// Front
        public const string UI_FRONT = UI_ROOT + "/Front";

        /// Back
        public const string UI_BACK = UI_ROOT + "/Back";

        /// Base
        public const string UI_BASE = UI_BACK + "/Base";



        SlideAnimController mSlideAnimManager;

        ShopDataManager mShopDataManager;
        ShopLineupManager mShopLineupManager;
        Action mBackAct;

        ShopPayUIItemListController mListController;

        /// <summary>
        /// Defaults to true; EnablePlayBGM can turn off the home BGM for later enables.
        /// </summary>
        bool mPlayBGM = true;

        /// <summary>
        /// コンストラクタ.
        /// </summary>
        public ShopPayUIRoot()
        {
           
        }

        public void EnablePlayBGM(bool enable)
        {
            mPlayBGM = enable;
        }

        // ---ShopUIRootBase

        /// <summary>
        /// シーン処理.
        /// </summary>
        protected override void DoAwake()
        {
            // 戻るボタンのアクションを定義.
            var backButton = new SpriteUI(gameObject, "Back/Title/BackButton");

            // Back and Escape both play the slide-out animation and leave the scene only when it
            // ends.
            mBackAct = () =>
            {
                // 戻る
                mSlideAnimManager.StartOutAnim(() =>
                {
                    Back();
                });
            };

            backButton.mClicked += mBackAct;
            // mBackAct reads mSlideAnimManager only when it runs, so creating the controller after
            // defining the action is enough.
            mSlideAnimManager = new SlideAnimController(gameObject, "Back/Title", "Back/Base");

            mListController = new ShopPayUIItemListController(gameObject);

           ShopPayUITabController.Init(gameObject);

            // シーン遷移時に後処理.
            SceneChangeManager.mChangeScene += () =>
            {
                mSlideAnimManager.StartOutAnim(null);
            };
        }
        protected override void DoStart()
        {
           
        }
        
        protected override  void DoOnEnable()
        {
            if (mPlayBGM)
            {
                // BGM
                SoundManager.PlayBgm(BGMType.HOME);
            }

            // タスク生成のときにタップしても、すぐにシーンが切り替わり、表示されないことへの対応.
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;

            // Managers handed over through ShopCommonDataStorage are reused; any missing one is
            // created new.
            var storageContainer = ShopCommonDataStorage.Pop();
            mShopLineupManager = storageContainer.mShopLineupManager ?? new ShopLineupManager();
            mShopDataManager = storageContainer.mShopDataManager ?? new ShopDataManager();

           
         
            
            // 有効期限切れ等で処理が止まることがないように保険.
            IdolUtils.mIsLoadingShopPay = true;

            // The list is built in this completion callback, which also clears the loading flag
            // set just above.
            var syncTaskList = new SyncTaskList(() =>
            {
                IdolUtils.mIsLoadingShopPay = false;
               
                // ローカル定義データの読み込み完了したらセットアップ.
                InitUI();
            });

            syncTaskList.AddTask(GameClientProtocol.Prestart);
            syncTaskList.AddTask((end) => { mShopLineupManager.CheckLoad(end); });
            syncTaskList.AddTask((end) => { mShopDataManager.SendGetPurchaseInfomation(end); });
            syncTaskList.AddTask((end) => { ItemListManager.SendGetItemListForce(end); });

            // アニメーションの完了待ち.
            mSlideAnimManager.ReadyInAnim();
            // ReadyInAnim prepares the slide before the task list starts, and StartInAnim reports
            // its end through end, like the data tasks.
            syncTaskList.AddTask((end) => { mSlideAnimManager.StartInAnim(end); });

            // エスケープキーによるBackで破綻しないように
            syncTaskList.AddFunc(() => { CanEscape = true; });

            syncTaskList.Start();
        }

        protected override void DoOnEscape()
        {
            // Escape does the same as the back button.
            mBackAct.Call();
        }

        protected override void DoOnDisable()
        {
            FinalizeUI();

            // Dropped so the next enable pops or creates new managers.
            mShopDataManager = null;
            mShopLineupManager = null;
        }

        /// <summary>
        /// UIの初期化.
        /// </summary>
        void InitUI()
        {
            mListController.Init(mShopDataManager , mShopLineupManager, mBackAct);
        }

        /// <summary>
        /// UIの後処理.
        /// </summary>
        void FinalizeUI()
        {
            mListController.Dispose();
        }
    }
}
