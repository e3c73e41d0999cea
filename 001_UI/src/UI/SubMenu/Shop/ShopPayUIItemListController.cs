/*
 * Builds the real-money shop list: one scroll item per billing lineup entry, each showing an icon,
 * name, price, quantity and a buy button. Buying opens the purchase confirmation window. If the
 * player has no birth year/month on record, it goes through the birth registration popup first.
 * Init must run before Dispose, which clears the created items. A successful purchase rebuilds the
 * whole list by calling Dispose and then Init again.
 */
using System;
using UnityEngine;
using Common.UI;
using SydeRel;
using LordaNia;

namespace UI.SubMenu.Shop
{
    #region class

    /// <summary>
    /// ショップ課金内容表示Classs.
    /// </summary>
    public class ShopPayUIItemListController
    {
        // -PATH


        const string SCROLL_ROOT = "Back/Base" + "/ScrollUI";
        const string SCROLL_VIEW = "ScrollView";
        const string SCROLL_ITEM = "ShopPayItem";

        const string ITEM_ICON = "ItemCardUI";
        const string ITEM_NAME = "Name";
        const string ITEM_PRICE = "Price";
        const string ITEM_BUY_NUM = "BuyNum";
        const string ITEM_BUY_BUTTON = "BuyButton";
        const string ITEM_DOT = "Dot";

        Action mDisposeAct = null;

        ScrollUI mScrollView;
        GameObject mScrollItem;

        ShopPayUIBirthRegistrationWindowController mBirthRegistratioController;   //誕生日登録処理.
        ShopPayUIPurchaseWindow mPurchaseWindow;  //購入確認処理.

        public ShopPayUIItemListController(GameObject uiRoot)
        {
            // The scroll root is looked up by a fixed scene path, while the birth and purchase
            // windows are found under uiRoot.
            var scrollUiRoot = GameObjectUtils.FindWithLog(SCROLL_ROOT);
            mScrollView = new ScrollUI(scrollUiRoot, SCROLL_VIEW);
            mScrollItem = scrollUiRoot.FindGameObjectWithLog(SCROLL_ITEM);

            var frontRoot = uiRoot.FindGameObjectWithLog("Front");
            mBirthRegistratioController = new ShopPayUIBirthRegistrationWindowController(frontRoot);

            mPurchaseWindow = new ShopPayUIPurchaseWindow(uiRoot);
        }

        public void Init(ShopDataManager shopDataManager, ShopLineupManager shopLineupManager, Action back)
        {
            // Drops the clear action from any earlier Init before queuing a new one.
            mDisposeAct = null;


            var activeList = shopLineupManager.PayMonelyList;

            // アイテムの生成する
            mScrollView.mCreatedItem += (item, index) =>
            {
                // Items are created by index, so item n shows entry n of the lineup list captured
                // at this Init.
                InitItem(item, index, activeList[index], shopDataManager , shopLineupManager);
            };
            mScrollView.Create(mScrollItem, activeList.Count);

            mDisposeAct += () =>
            {
                mScrollView.Clear();
            };

            // 誕生日登録がされてないなら登録ウィンドウを表示.
            if (LoginDataManager.BirthYearMonth.IsNullOrWhiteSpace())
            {
                // With no birth data the popup opens at once; closing it without registering runs
                // back, which leaves the shop.
                mBirthRegistratioController.Open(null, back);
            }
        }

        public void Dispose()
        {
            mDisposeAct.Call();
        }

        private void InitItem(
            GameObject item,
            int index,
            ShopLineupBillingMst lineupMst,
            ShopDataManager shopDataManager,
            ShopLineupManager shopLineupManager)
        {
            // アイテムのアイコン
            item.SetActive(true);

            //アイコン
            new ItemIconUI(item, ITEM_ICON).SetupIcon(ITEM_TYPE.PAY_MONEY, 0);

            //名前
            new LabelUI(item, ITEM_NAME).SetText(lineupMst.LineupName);

            //値段
            new LabelUI(item, ITEM_PRICE).SetText(lineupMst.Price);

            //個数
            new LabelUI(item, ITEM_BUY_NUM).SetText(ShopLineupBillingMstUtils.GetPurchaseNum(lineupMst));

            var nullAbleDot = new NullableWidgetUI(item, ITEM_DOT);
            nullAbleDot.SetHeight(38);    // 高さ38

            // Rebuilds the list after a successful purchase and does nothing on failure. The
            // rebuild passes null for back, so a registration popup opened by that Init has no
            // leave action when closed.
            Action<bool> purchaseUpdate = (isSuccess) =>
            {
                if (!isSuccess)
                {
                    return;
                }
                Dispose();
                Init(shopDataManager, shopLineupManager, null);
            };

            //購入ボタン
            new LabelButtonUI(item, ITEM_BUY_BUTTON).mClicked += () =>
            {
                // 誕生日が登録されていないなら
                if (LoginDataManager.BirthYearMonth.IsNullOrWhiteSpace())
                {
                    // When birth data is missing, the purchase window opens only after
                    // registration succeeds. Closing the popup here just ends without buying,
                    // since onFailed is null.
                    var openParam = new ShopPayUIPurchaseWindow.OpenParam(lineupMst, purchaseUpdate);

                    // 誕生日登録ウィンドウを開く
                    mBirthRegistratioController.Open(() =>
                    {
                        mPurchaseWindow.Open(openParam);
                    },null);
                }
                else
                {
                    var openParam = new ShopPayUIPurchaseWindow.OpenParam(lineupMst, purchaseUpdate);
                    mPurchaseWindow.Open(openParam);
                }
            };
        }
    }
    #endregion // class
}
