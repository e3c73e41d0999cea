/*
 * Opens the popup that shows the player's birth year and month and the amount charged this month.
 * The monthly amount is requested from the server first. The window is looked up, filled and
 * opened only in the reply callback, so nothing shows until that reply arrives.
 */
using System;
using UnityEngine;
using Common;
using SydeRel;
using Common.UI;
using LordaNia;

using UI.SubMenu.Shop;

namespace UI.SubMenu.Shop
{
    #region class

    /// <summary>
    /// 課金額詳細ポップアップ処理
    /// </summary>
    public static class ShopPayUIPayMoneyDetailWindowController
    {
        /// <summary>
        /// 誕生年月と今月の課金額を表示するウィンドウを開く.
        /// </summary>
        public static void Open(Action onComplete = null )
        {
            PaymentManager.SendGetBillingChargeMoneyMonth((chargeMoneyOfMonth) =>
            {
                // ウィンドウを取得
                var targetRoot = GameObjectUtils.FindWithLog("ShopPayUIRoot/Front");
                var detailWindowRoot = targetRoot.FindGameObjectWithLog("PayMoneyDetail");
                var windowRoot = detailWindowRoot.FindGameObjectWithLog("Base");

                var windowOpener = windowRoot.GetComponentWithLog<WindowOpenCloseBehaviour>();
                var closeButton = new WidgetUI(windowRoot, "Panel/CloseButton");
                var billingAmountPanel = new LabelUI(windowRoot, "Panel/BillingAmount");
                var birthPanel = new LabelUI(windowRoot, "Panel/Birth");

                // 誕生年月表示
                birthPanel.SetText(SYSTEM_DIALOG_ID.SUB_MENU_089, LoginDataManager.BirthYear , LoginDataManager.BirthMonth);

                // 月上限金額表示
                billingAmountPanel.SetText(SYSTEM_DIALOG_ID.SUB_MENU_090, chargeMoneyOfMonth);

                // Collects cleanup to run on close. Here it removes the close-button handler added
                // for this opening, so repeated opens do not stack click handlers.
                Action onClose = null;

                // 消すボタンタップ（SEなし）
                Action closeButtonClicked = () =>
                {
                    windowOpener.Close();
                };
                closeButton.mClicked += closeButtonClicked;

                // 閉じた後クリアする
                onClose += () =>
                {
                    closeButton.mClicked -= closeButtonClicked;
                };


                // On close, the cleanup runs before onComplete, and InitDelegate is called last on
                // the opener.
                windowOpener.mClosed += () =>
                {
                    onClose.Call();
                    onComplete.Call();

                    // ウィンドウの終了時クリア.
                    windowOpener.InitDelegate();
                };

                // ウィンドウを開く.
                windowOpener.Open();
            });
        }
    }
    #endregion // class
}
