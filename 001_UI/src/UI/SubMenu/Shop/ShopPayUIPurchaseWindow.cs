/*
 * Shows a confirmation window for buying one real-money lineup entry and runs the store payment
 * when the player taps yes. Open fills the icon, name and price from an OpenParam and installs a
 * fresh yes action built by GetYesButtonAction. mIsOpen blocks a second Open until the window's
 * mClosed event clears it. The payment reply decides what follows, and every outcome ends with the
 * window closing. ShowErrorDialog is a separate check against the cumulative payment cap that
 * callers can run before opening.
 */
using SydeRel;
using Common;
using Common.UI;
using LordaNia;
using System;
using UI.MessageBox;
using UnityEngine;

namespace UI.SubMenu.Shop
{
    #region class

    /// <summary>
    /// 購入確認画面
    /// </summary>
    public sealed class ShopPayUIPurchaseWindow
    {
        /*パス類*/

        const string WINDOW_PATH = "Front/PurchaseConfirmationWindow" + "/Base";
        const string BLOCKER_PATH = "Front/PurchaseConfirmationWindow" + "/Fade";

        const string CLOSE_BUTTON = "CloseButton";
        const string NO_BUTTON = "NoButton";
        const string YES_BUTTON = "YesButton";

        const string CONTENT_TEXT = "Content";
        const string ITEM_ICON = "ItemCardUI";
        const string ITEM_NAME = "ItemName";
        const string ITEM_PRICE = "Price";

        /// <summary>
        /// Carries the lineup entry being bought and the caller's callbacks into Open.
        /// </summary>
        public sealed class OpenParam
        {
            public readonly GameObject mRoot;
            public readonly ShopLineupBillingMst mShopBillingMst;
            public readonly int mPurchaseNum;
            public readonly Action<bool> mPurchaseComplete;
            public readonly Action mWindowClose;
            public readonly Action mWindowOpen;

            public OpenParam(
                ShopLineupBillingMst shopLineupBillingMst,
                Action<bool> purchaseComplete = null,
                Action windowOpen = null,
                Action windowClose = null)
            {
                mShopBillingMst = shopLineupBillingMst;
                mPurchaseComplete = purchaseComplete;
                mWindowClose = windowClose;
                mWindowOpen = windowOpen;
            }

            //---------------

            public MONEY_TYPE MoneyType
            {
                // Purchases through this window are always real money.
                get { return MONEY_TYPE.REAL; }
            }

            public int Price
            {
                get { return mShopBillingMst.Price; }
            }

            /// 現在は1個まで
            public int PurchaseNum
            {
                // Fixed at one, whatever the master entry holds.
                get { return 1;  }
            }
        }


        /// <summary>
        /// True from Open until the window's mClosed event; while set, further Open calls are
        /// ignored.
        /// </summary>
        bool mIsOpen;

        readonly WindowOpenCloseBehaviour mWindowOpener;
        readonly LabelButtonUI mYesButton;

        readonly ItemIconUI mItemIcon;
        readonly LabelUI mItemName;
        readonly LabelUI mItemPrice;

        public ShopPayUIPurchaseWindow(GameObject gameObject)
        {
           

            var baseWindow = gameObject.FindGameObjectWithLog(WINDOW_PATH);
            {
                mWindowOpener = baseWindow.GetComponentWithLog<WindowOpenCloseBehaviour>();
                
                // The flag is cleared only when the close animation finishes, so Open is also
                // ignored while the window is closing.
                mWindowOpener.mClosed += () =>
                {
                    mIsOpen = false;
                };
            }

            // The yes button is kept so each Open can replace its click action; the close and no
            // buttons only close the window.
            mYesButton = new LabelButtonUI(baseWindow, YES_BUTTON);

            {
                var closeButton = new WidgetUI(baseWindow, CLOSE_BUTTON);
                var noButton = new LabelButtonUI(baseWindow, NO_BUTTON);

                // Assignment rather than += gives each of these buttons exactly one close action.
                closeButton.mClicked = () => mWindowOpener.Close();
                noButton.mClicked = () => mWindowOpener.Close();
            }

            mItemIcon = new ItemIconUI(baseWindow, ITEM_ICON);
            mItemName = new LabelUI(baseWindow, ITEM_NAME);
            mItemPrice = new LabelUI(baseWindow, ITEM_PRICE);
        }

        /// <summary>
        /// ウィンドウを開く
        /// </summary>
        public void Open(OpenParam openParam)
        {
            if (mIsOpen)
            {
                return;
            }
            // Set before the window is shown, so another buy tap during the opening animation does
            // nothing.
            mIsOpen = true;

            // ボタンのアクションを入れる
            mYesButton.mClicked = GetYesButtonAction(openParam);

            // 購入内容で表示を変更する
            SetupRemarks(openParam);

            mWindowOpener.Open();
        }

        /// <summary>
        /// エラーのダイアログを表示する
        /// </summary>
        /// <returns></returns>
        public bool ShowErrorDialog(OpenParam openParam, ShopDataManager manager, Action onClosed = null)
        {
            // Returns true only when a purchase error was found and its message box opened, with
            // onClosed handed to that box; when there is no error, nothing is shown.
            var error = CheckPurchaseError(openParam, manager);
            if (error == ErrorType.None)
            {
                return false;
            }

            MessageBoxManager.OpenOkMessageBox(ShopPurchaseWindowUtil.ErrorLogText(error), null, onClosed);

            return true;
        }

        /// <summary>
        /// 購入エラーの判定を行う
        /// </summary>
        /// <param name="openParam"></param>
        /// <param name="manger"></param>
        /// <returns></returns>
        private ErrorType CheckPurchaseError(OpenParam openParam, ShopDataManager manger)
        {
            //「支払い金額の上限」<「現在の合計金額」＋「購入商品の金額」.
            if (PlayerDataManager.PayMoney + ShopLineupBillingMstUtils.GetTotalPayMoney(openParam.mShopBillingMst) > 99999999L)
            {
                // The cap of 99999999 applies to the running total plus this item's total. For
                // example, a running total of 99999000 plus an item totalling 1200 gives
                // 100000200, which is over the cap; a sum exactly at the cap passes.
                return ErrorType.LimitOver_PayMoney;
            }
            return ErrorType.None;
        }

        /// <summary>
        /// 説明文の変更
        /// </summary>
        /// <param name="openParam"></param>
        private void SetupRemarks(OpenParam openParam)
        {
            // アイテムのアイコン
            mItemIcon.SetupIcon(ITEM_TYPE.PAY_MONEY, 0);

            //名前
            mItemName.SetText(openParam.mShopBillingMst.LineupName);

            //値段
            mItemPrice.SetText(SYSTEM_DIALOG_ID.SUB_MENU_069, openParam.Price);
        }

        /// <summary>
        /// YESボタンに登録するアクションの設定
        /// </summary>
        /// <returns></returns>
        private Action GetYesButtonAction(OpenParam openParam)
        {
            // The master entry is captured once per Open, so the product id belongs to the item
            // shown.
            var mst = openParam.mShopBillingMst;

            // 課金の処理が連続で呼ばれないためのフラグ
            var inPayment = false;

            // 購入
            Action onYesButtonClicked = () =>
            {
                Action action = () =>
                {
                    // inPayment is local to this Open's action, so it only guards repeat taps
                    // within one showing. It is cleared as soon as the payment reply arrives,
                    // before the outcome is handled.
                    if (inPayment)
                    {
                        return;
                    }
                    inPayment = true;

                    PaymentManager.Payment(mst.ProductId, (paymentStatus) =>
                    {

                        inPayment = false;

                        switch (paymentStatus)
                        {
                            case PaymentManager.PaymentStatus.Success:
                                // Only a successful payment adds the item's total to the player's
                                // running paid amount, the figure CheckPurchaseError compares
                                // against the cap.
                                PlayerDataManager.CalcPayMoney(ShopLineupBillingMstUtils.GetTotalPayMoney(mst));
                                Action closeFunc = () =>
                                {
                                    mWindowOpener.Close();
                                };
                                // The close action is handed to the message box rather than run
                                // here, the same pattern as in the cancel, unregistered-product
                                // and failure cases.
                                MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_085, null, closeFunc);
                                break;

                            // アプリ内課金中のキャンセル
                            case PaymentManager.PaymentStatus.Cancell:
                                Action cancellFunc = () =>
                                {
                                    mWindowOpener.Close();
                                };
                                MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_086, null, cancellFunc);
                                break;

                            // 未登録商品
                            case PaymentManager.PaymentStatus.Failure_UnregisteredProducts:
                                Action productFailureFunc = () =>
                                {
                                    mWindowOpener.Close();
                                };
                                MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_088, null, productFailureFunc);
                                break;

                            // 年齢制限による課金エラー
                            case PaymentManager.PaymentStatus.Failure_AgeLimit:
                                // No message box here: a handler added to mClosed opens the
                                // age-limit error window once this window has finished closing.
                                mWindowOpener.mClosed += () =>
                                {
                                    ShopPayUIAgeLimitErrorWindowController.Open();
                                };
                                mWindowOpener.Close();
                                break;

                            // 購入失敗
                            case PaymentManager.PaymentStatus.Failure:
                            // Any status not listed is handled like Failure.
                            default:
                                Action failureFunc = () =>
                                {
                                    mWindowOpener.Close();
                                };
                                MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_087, null, failureFunc);
                                break;
                        }
                    });
                };

                action.Call();
            };
            return onYesButtonClicked;
        }
    }

    #endregion // class
}
