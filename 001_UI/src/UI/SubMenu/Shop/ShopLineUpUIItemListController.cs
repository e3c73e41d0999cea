/*
 * Drives the shop lineup's wrapping scroll list. The constructor finds the scroll view, template
 * row, scroll bar and arrows, hides the template, and builds a closure that rebuilds or refreshes
 * rows from the manager's active lineup. Init must run first, because it supplies the manager and
 * shop data the closure reads, subscribes the closure to lineup changes and runs it once. Each row
 * shows one entry and keeps its own purchase quantity. Buying goes through
 * OpenPurchaseConfirmationWindow, which checks item capacity and funds first, and a successful
 * purchase reruns the closure so sold-out entries drop out.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using UnityEngine;
using Common.UI;
using LordaNia;

namespace UI.SubMenu.Shop
{
    /// <summary>
    /// UIItemから受け取り易いように、事前の整頓などを行うコントローラー.
    /// </summary>
    public sealed class ShopLineUpUIItemListController {
        #region Fields

        private const string SCROLL_VIEW = "ScrollView";
        private const string SCROLL_ITEM = "ShopLineupItem";
        private const string SCROLL_BAR = "ScrollBar";
        private const string SCROLL_ARROW_LEFT = "Arrows/Left";
        private const string SCROLL_ARROW_RIGHT = "Arrows/Right";

        private const string SPRITE_ICON = "IconRoot";
        private const string LABEL_NAME = "Name";
        private const string LABEL_DESCRIPTION = "Description";
        private const string LABEL_POSSESSIONS_NUM = "PossessionsNum";
        private const string LABEL_PRICE = "Price";
        private const string SPRITE_PRICE_ICON = "PriceIcon";
        private const string LABEL_BUY_NUM = "BuyNum";
        private const string BUTTON_BUY = "BuyButton";
        private const string BUTTON_LEFT_ARROW = "LeftArrowButton";
        private const string BUTTON_RIGHT_ARROW = "RightArrowButton";

        /// <summary>
        /// Number of row objects created; the wrapping scroll reuses them for every entry.
        /// </summary>
        private const int CREATE_LIST_NUM = 4;

        /// <summary>
        /// Built in the constructor and run by Init, by the manager's lineup-change event and after
        /// each successful purchase.
        /// </summary>
        private readonly Action mChangeActiveLineup;

        private ShopLineUpUIManager mUIManager;
        private ShopDataManager mShopDataManager;
        private WrappableScrollUI mWrappableScrollUI;

        /// <summary>
        /// Entry count from the last full rebuild. An equal count only re-sets up the existing
        /// rows. Init and Clear set it to 0, so the next run rebuilds unless the filtered list is
        /// also empty.
        /// </summary>
        private int mPrevShopLineupCount;

        /// <summary>
        /// Widgets for one row. The item type and master are kept so the long-press detail matches
        /// the last Setup.
        /// </summary>
        private sealed class ShopLineupUI {
            private readonly ComplexIconUI mIcon;
            private readonly LabelButtonUI mBuyButton;

            private readonly WidgetUI mLeftButton;
            private readonly WidgetUI mRightButton;

            private readonly LabelUI mName;
            private readonly LabelUI mDescription;
            private readonly LabelUI mPossessiosnNum;
            private readonly LabelUI mPrice;
            private readonly SpriteUI mPriceIcon;
            private readonly LabelUI mBuyNum;

            private ITEM_TYPE mItemType;
            private ItemMst mItemMst;
            private int mIndex;
            /// <summary>
            /// Lineup position of the entry last set up on this row; the refresh path reuses it.
            /// </summary>
            public int Index { get { return mIndex; } }

            public ShopLineupUI(GameObject root) {
                mIcon = new ComplexIconUI(root, SPRITE_ICON);
                mBuyButton = new LabelButtonUI(root, BUTTON_BUY);

                mLeftButton = new WidgetUI(root, BUTTON_LEFT_ARROW);
                mRightButton = new WidgetUI(root, BUTTON_RIGHT_ARROW);

                mName = new LabelUI(root, LABEL_NAME);
                mDescription = new LabelUI(root, LABEL_DESCRIPTION);
                mPossessiosnNum = new LabelUI(root, LABEL_POSSESSIONS_NUM);
                mPrice = new LabelUI(root, LABEL_PRICE);
                mPriceIcon = new SpriteUI(root, SPRITE_PRICE_ICON);
                mBuyNum = new LabelUI(root, LABEL_BUY_NUM);

                // Lets drags that start on the icon scroll the list.
                mIcon.AddUIDragScrollView();
                // The handler reads the fields at press time, so it follows whatever the latest
                // Setup stored.
                mIcon.mLongPressed += () => {
                    ItemDetailDialogManager.OpenFromMst(mItemType, mItemMst);
                };
            }

            /// <summary>
            /// Setup can run many times on the same row as the scroll wraps. Button handlers are
            /// replaced with =, so only the latest entry's handlers remain.
            /// </summary>
            public void Setup(GameObject uiRoot, ShopLineupMst mst, ShopDataManager shopDataManager, Action<int> buyButtonClicked, int index) {
                mIndex = index;
                ReadOnlyShopData shopData = shopDataManager.GetReadOnlyShopData(mst);
                ItemMst itemMst = ItemTable.Find(mst.ItemId);
                ShopLineupData lineupData = new ShopLineupData(mst);

                // アイコン
                if(mst.IconImg.IsNullOrWhiteSpace()) {
                    mIcon.SetupIcon(mst.ItemType, mst.ItemId, mst.ItemCount);
                } else {
                    mIcon.SetupIconString(mst.IconImg, mst.AtlasId);
                }

                // 名前
                mName.SetText(mst.LineupName);

                // 説明
                mDescription.SetTextJapaneseHyphenation(mst.Desc.Replace("<br>", "\n"));

                // 所持数
                mPossessiosnNum.SetText(lineupData.mPossessionNum);

                // 通貨アイコン
                mPriceIcon.SetSpriteName(ItemAtlasManager.GetSmallIconSpriteName(mst.MoneyType.ToItemType(), 0));

                // 購入数による制限
                int restNum = mst.LimitNum - (int)shopData.BuyCount;
                // Quantity range: LimitNum 5 with BuyCount 2 gives rest 3, so the maximum is 3.
                // LimitNum 0 means no limit, so the maximum stays 99999.
                int minBuyNum = 1;
                int maxBuyNum = 99999;
                if(mst.LimitNum != 0) {
                    maxBuyNum = Mathf.Min(99999, restNum);
                }
                // buyNum is a local shared by the arrow, price and buy closures, so each Setup
                // restarts the quantity at 1.
                int buyNum = minBuyNum;

                // The price label shows unit price times quantity, for example 150 × 3 = 450.
                Action changeBuyNum = () => {
                    mPrice.SetText(mst.Price * buyNum);
                    mBuyNum.SetText(buyNum);
                };
                changeBuyNum.Call();

                Action<int> AddBuyNum = (int addNum) => {
                    // For example, at buyNum 1 a left press stays at 1, and at the maximum a right
                    // press stays at the maximum.
                    buyNum = Mathf.Clamp(buyNum + addNum, minBuyNum, maxBuyNum);
                    changeBuyNum.Call();
                };

                mLeftButton.mClicked = () => {
                    AddBuyNum.Invoke(-1);
                };
                mRightButton.mClicked = () => {
                    AddBuyNum.Invoke(+1);
                };

                // 購入まわり
                mBuyButton.mClicked = () => {
                    // The current quantity is passed when buying.
                    buyButtonClicked.Call(buyNum);
                };

                mItemType = mst.ItemType;
                mItemMst = itemMst;
            }
        }

        #endregion // Fields

        #region Constructor

        public ShopLineUpUIItemListController(GameObject uiRoot) {
            // Every scroll part is found under "Back/Base".
            var root = uiRoot.FindGameObjectWithLog("Back/Base");
            var scrollViewRoot = root.FindGameObjectWithLog(SCROLL_VIEW);
            var scrollItem = root.FindGameObjectWithLog(SCROLL_ITEM);
            var scrollBar = root.FindGameObjectWithLog(SCROLL_BAR);
            var scrollArrowLeft = root.FindGameObjectWithLog(SCROLL_ARROW_LEFT);
            var scrollArrowRight = root.FindGameObjectWithLog(SCROLL_ARROW_RIGHT);
            mWrappableScrollUI = new WrappableScrollUI(scrollViewRoot);
            mWrappableScrollUI.SetScrollBar(scrollBar);
            mWrappableScrollUI.SetArrow(scrollArrowLeft, scrollArrowRight);

            // The template stays hidden; the scroll creates its rows from it.
            scrollItem.SetActive(false);

            var itemList = new List<ShopLineupUI>();
            List<ShopLineupData> activeLineup = null;

            // Keeps only entries still purchasable: a BuyCount below LimitNum, or LimitNum 0 for
            // no limit. LimitNum 3 with BuyCount 3 is dropped.
            mChangeActiveLineup = () => {
                // 最終列購入状態で画面復帰時に上限を超える不具合を修正
                activeLineup = new List<ShopLineupData>();
                mUIManager.ActiveLineup.ForEach(lineupData => {
                    ShopData shopData = mShopDataManager.GetShopData(lineupData.mMst);
                    if(
                        shopData.BuyCount < lineupData.mMst.LimitNum || lineupData.mMst.LimitNum == 0
                    ) {
                        activeLineup.Add(lineupData);
                    }
                });
                // With the same count as before, each existing row is set up again from its stored
                // Index with fresh shop data, and no rows are recreated.
                if(activeLineup.Count == mPrevShopLineupCount) {
                    itemList.ForEach(c => {
                        Action<int> onBuyButtonClicked = (int buyNum) => {
                            OpenPurchaseConfirmationWindow(uiRoot, activeLineup[c.Index].mMst, buyNum, mShopDataManager);
                        };

                        c.Setup(uiRoot, activeLineup[c.Index].mMst, mShopDataManager, onBuyButtonClicked, c.Index);
                    });
                    return;
                }

                mPrevShopLineupCount = activeLineup.Count;

                // Runs for each newly created row object. itemList is filled in creation order,
                // and mInitializedItem looks rows up by wrapIndex.
                mWrappableScrollUI.mCreatedItem = (GameObject item, int index) => {
                    ShopLineupUI c = new ShopLineupUI(item);
                    itemList.Add(c);

                    Action<int> onBuyButtonClicked = (int buyNum) => {
                        OpenPurchaseConfirmationWindow(uiRoot, activeLineup[index].mMst, buyNum, mShopDataManager);
                    };

                    c.Setup(uiRoot, activeLineup[index].mMst, mShopDataManager, onBuyButtonClicked, index);
                };
                // Runs when a row wraps to show another entry. realIndex picks the entry, and
                // wrapIndex picks the row wrapper.
                mWrappableScrollUI.mInitializedItem = (GameObject item, int wrapIndex, int realIndex) => {
                    Action<int> onBuyButtonClicked = (int buyNum) => {
                        OpenPurchaseConfirmationWindow(uiRoot, activeLineup[realIndex].mMst, buyNum, mShopDataManager);
                    };
                    itemList[wrapIndex].Setup(uiRoot, activeLineup[realIndex].mMst, mShopDataManager, onBuyButtonClicked, realIndex);
                };

                // 一度クリア
                itemList.Clear();
                // The scroll range is bounded by the filtered entry count.
                mWrappableScrollUI.SetLimit(activeLineup.Count);
                mWrappableScrollUI.ClearAndCreate(scrollItem, CREATE_LIST_NUM);

                mWrappableScrollUI.ResetPositionDelay();
            };
        }

        #endregion // Constructor

        #region Methods

        /// <summary>
        /// Sets the dependencies the closure reads, then runs the closure once to build the list.
        /// </summary>
        public void Init(ShopLineUpUIManager uiManager, ShopDataManager shopDataManager) {
            mUIManager = uiManager;
            mShopDataManager = shopDataManager;
            mPrevShopLineupCount = 0;
            mUIManager.mChangeActiveLineup += mChangeActiveLineup;
            mChangeActiveLineup.Call();
        }
        /// <summary>
        /// Empties the scroll and resets the count so the next lineup change rebuilds.
        /// </summary>
        public void Clear() {
            mWrappableScrollUI.Clear();
            mPrevShopLineupCount = 0;
        }

        private void OpenPurchaseConfirmationWindow(GameObject uiRoot, ShopLineupMst mst, int num, ShopDataManager manager) {
            // For example, ItemCount 10 bought 3 times checks room for 30 items.
            int totalItemCount = mst.ItemCount * num;

            // The capacity check comes first. On failure, a message for the item type is shown and
            // no purchase window opens.
            if(!ItemListManager.CalcItem(mst, totalItemCount, true)) {
                // アイテムが増やせなければ処理終了
                MessageBox.MessageBoxManager.OpenOkMessageBox(ShopPurchaseWindowUtil.GetErrorLogText(mst.ItemType));
                return;
            }

            // Total cost is unit price times quantity, compared against the balance of the
            // lineup's currency.
            int useMoney = mst.Price * num;
            int possessionMoney = PlayerDataManager.GetMoney(mst.MoneyType);

            // 所持数判定
            if(possessionMoney < useMoney) {
                string text = string.Empty;
                // The shortage message depends on the currency: PAY, FRIEND_POINT, or any other
                // type.
                switch(mst.MoneyType) {
                    case MONEY_TYPE.PAY:
                        text = ShopPurchaseWindowUtil.ErrorLogText(ErrorType.ShortPaid_Pay);
                        break;
                    case MONEY_TYPE.FRIEND_POINT:
                        text = ShopPurchaseWindowUtil.ErrorLogText(ErrorType.ShortPaid_Friend);
                        break;
                    default:
                        text = ShopPurchaseWindowUtil.ErrorLogText(ErrorType.ShortPaid_Free);
                        break;
                }

                // 所持金不足時はここでメッセージ処理を行う
                MessageBox.MessageBoxManager.OpenOkMessageBox(text);
                return;
            }

            // 購入完了時は商品リストを更新する
            Action<bool> onPurchaseFinished = (bool isSuccess) => {
                if(isSuccess)
                    mChangeActiveLineup.Call();
            };

            var param = new ShopLineUpUIPurchaseWindow.OpenParam(uiRoot, manager, mst, num, onPurchaseFinished);
            ShopLineUpUIPurchaseWindow.Open(param);
        }

        #endregion // Methods
    }
}
