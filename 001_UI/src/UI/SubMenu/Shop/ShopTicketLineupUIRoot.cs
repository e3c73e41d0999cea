/*
 * Shows the ticket shop's lineups in a wrapping horizontal scroll, filtered by tab, and lets the
 * player exchange tickets for items. On enable, three requests run in sequence: the item list, the
 * costume list, then the ticket shop list. Their handlers fill mLineupList and the ticket count,
 * and when all three finish the scroll is built and the screen slides in. mScrollUICreate is the
 * single rebuild path, used on enable, on tab change and after a purchase. It either rebinds the
 * existing views in place or recreates them when the filtered count changes. A purchase checks
 * tickets and capacity, asks for confirmation, sends the request, and on success updates local
 * state and rebuilds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.MessageBox;
using UI.SubMenu.Shop.Ticket;
using UnityEngine;
using ShopLineupTicketMstWithData = UI.SubMenu.Shop.Ticket.ShopLineupTicketMstWithData;

namespace UI.SubMenu.Shop {
    public sealed class ShopTicketLineUpUIRoot : ShopUIRootBase {
        /// <summary>
        /// Number of item views the wrapping scroll creates and recycles: a view's wrap index stays
        /// within 0..3, while its real index can reach any row of the active list.
        /// </summary>
        const int SCROLL_ITEM_CREATE_NUM = 4;

        /// <summary>
        /// Every master row paired with the server's shop data, unfiltered; replaced on each shop
        /// list notification and sorted in place by GetActiveLineupList.
        /// </summary>
        readonly List<ShopLineupTicketMstWithData> mLineupList = new List<ShopLineupTicketMstWithData>();
        /// <summary>
        /// Views in creation order, so the position of each view equals its wrap index;
        /// mInitializedItem depends on this when it looks up mScrollItemList[wrapIndex].
        /// </summary>
        readonly List<TicketLineupItemUI> mScrollItemList = new List<TicketLineupItemUI>();

        int mHaveTicketCount;

        SlideAnimController mSlideAnimManager;

        LabelUI mHaveTicketCountLabel;

        NullableTabListUI<TabType> mTabList;
        readonly Selectable<TabType> mSelectedTabType = new Selectable<TabType>();

        WrappableScrollUI mScrollUI;
        Action mScrollUICreate;

        /// <summary>
        /// Count of the active list that the views were last built for; with its initial 0, an
        /// empty first list takes the in-place path and binds nothing.
        /// </summary>
        int mPrevLineupCount;

        enum TabType {
            ALL,COSTUME,PICTURE,TICKET,ITEM,
        }

        /// <summary>
        /// The setter fires mChangeHaveTicketCount, which refreshes the label, so updates must go
        /// through the property rather than the field.
        /// </summary>
        int HaveTicketCount {
            get => mHaveTicketCount;
            set { mHaveTicketCount = value; mChangeHaveTicketCount.Call(); }
        }
        Action mChangeHaveTicketCount;

        protected override void DoAwake() {
            new WidgetUI(gameObject, "Back/Title/BackButton").With(it => it.mClicked = () => { mSlideAnimManager.StartOutAnim(Back); });
            mSlideAnimManager = new SlideAnimController(gameObject, "Back/Title/", "Back/Base");
            SceneChangeManager.mChangeScene += () => mSlideAnimManager.StartOutAnim();

            var scrollItem = gameObject.FindGameObjectWithLog("Back/Base/TicketLineupItem").With(it => it.SetActive(false));
            var scrollBar = gameObject.FindGameObjectWithLog("Back/Base/ScrollBar");
            var leftArrow = gameObject.FindGameObjectWithLog("Back/Base/Arrows/Left");
            var rightArrow = gameObject.FindGameObjectWithLog("Back/Base/Arrows/Right");

            mScrollUI = new WrappableScrollUI(gameObject, "Back/Base/ScrollView");
            mScrollUI.SetScrollBar(scrollBar);
            mScrollUI.SetArrow(leftArrow, rightArrow);
            // Captured by the scroll callbacks and reassigned by mScrollUICreate, so the callbacks
            // always index the latest filtered list.
            var activeLineupList = new List<ShopLineupTicketMstWithData>();
            // A new view starts with equal wrap and real indices, for example view 2 shows row 2.
            mScrollUI.mCreatedItem = (item, index) => {
                var ui = new TicketLineupItemUI(item);
                mScrollItemList.Add(ui);
                SetupItem(ui, activeLineupList[index], index, index);
            };
            mScrollUI.mInitializedItem = (item, wrapIndex, realIndex) => {
                var ui = mScrollItemList[wrapIndex];
                var mst = activeLineupList[realIndex];
                SetupItem(ui, mst, wrapIndex, realIndex);
            };
            mScrollUICreate = () => {
                activeLineupList = GetActiveLineupList();
                // With the same count, each view is rebound to the row at its current real index,
                // keeping the scroll position; this covers a tab switch with an equal count or a
                // purchase that leaves the row buyable.
                if (activeLineupList.Count == mPrevLineupCount) {
                    mScrollItemList.ForEach(it => {
                            var ui = mScrollItemList[it.WrapIndex];
                            var mst = activeLineupList[it.RealIndex];
                            SetupItem(ui, mst, it.WrapIndex, it.RealIndex);
                    });
                    return;
                }
                mPrevLineupCount = activeLineupList.Count;
                // The list is cleared before ClearAndCreate so that the recreated views get
                // indices starting again at 0.
                mScrollItemList.Clear();
                mScrollUI.SetLimit(activeLineupList.Count);
                mScrollUI.ClearAndCreate(scrollItem, SCROLL_ITEM_CREATE_NUM);
                mScrollUI.ResetPositionDelay();
            };

            mHaveTicketCountLabel = new LabelUI(gameObject, "Back/Base/TicketCount/Count");
            mChangeHaveTicketCount += () => mHaveTicketCountLabel.SetText(mHaveTicketCount);
            mHaveTicketCountLabel.SetText(mHaveTicketCount);

            // Starts on ALL without firing mChanged; the first list build waits for the data
            // loaded in DoOnEnable.
            mSelectedTabType.SetValueWithoutCallbackAndFlag(TabType.ALL);
            mTabList = new NullableTabListUI<TabType>(gameObject, "Back/Base/TabButton");
            mTabList.mClicked = tabType => mSelectedTabType.SetValueIfNotEqual(tabType);
            // Every tab change redraws the tab buttons and rebuilds the list, because IsVisible
            // reads the selected tab.
            mSelectedTabType.mChanged = () => {
                mTabList.SetDisp(mSelectedTabType.Value);
                mScrollUICreate.Call();
            };
            mTabList.SetDisp(mSelectedTabType.Value);
        }

        protected override void DoOnEnable() {
            SoundManager.PlayBgm(BGMType.HOME);
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;

            mSlideAnimManager.ReadyInAnim();

            // The tasks run in order, and each must call its completion to advance; the scroll is
            // built from the fetched data before the slide-in, and escape is enabled only once the
            // slide-in ends.
            var taskList = new SyncTaskList();
            taskList.AddTask(ItemListManager.SendGetItemListForce);
            taskList.AddTask(CostumeListManager.SendGetCostumeList);
            taskList.AddTask(SendGetTicketShopList);
            taskList.OnCompleted += () => {
                mScrollUICreate.Call();
                mSlideAnimManager.StartInAnim(() => {
                    CanEscape = true;
                    mScrollUI.ResetPosition();
                    mScrollUI.ResetPositionDelay();
                });
            };

            GameClientProtocol.Prestart(taskList.Start);
        }

        protected override void DoOnDisable() {}

        protected override void DoOnEscape() {
            mSlideAnimManager.StartOutAnim(() => Back());
        }

        /// <summary>
        /// Registers the handlers before sending. The ticket and lineup notifications update state,
        /// and the final result calls onComplete only on success, so on failure the task list stops
        /// after an error box.
        /// </summary>
        void SendGetTicketShopList(Action onComplete) {
            GameClientProtocol.recv_notify_player_ticket_data_r += result => HaveTicketCount = result.player_ticket_data.Ticket;
            GameClientProtocol.recv_notify_user_ticket_shop_list_r += result => {
                var shopDataList = result.user_ticket_shop_list.ToList();

                mLineupList.Clear();
                // Wraps every master row whatever its state; buyability and tab filtering happen
                // later in GetActiveLineupList.
                ShopLineupTicketTable.Items.ForEach(mst => mLineupList.Add(new ShopLineupTicketMstWithData(mst, shopDataList)));
            };

            GameClientProtocol.recv_get_ticket_shop_list_r += result => {
                if (result.getResult() != RESULT_CODE.SUCCESS) {
                    ErrorMessageBoxManager.OpenNoHandlingRpc();
                } else {
                    onComplete.Call();
                }
            };

            GameClientProtocol.send_get_ticket_shop_list();
        }

        void SendActionBuyTicketShop(ShopLineupTicketMstWithData mst) {
            // The post-purchase balance is computed up front, sent as the new amount, and applied
            // locally on success; for example, 10 tickets and a price of 3 give 7.
            var afterTicket = HaveTicketCount - mst.Mst.Price;
            var useItem = new UseItemData(7, 0, (uint)afterTicket);

            var getItem = new GetItemData((int)mst.Mst.ItemType, (uint)mst.Mst.ItemId, (uint)mst.Mst.ItemCount, 0);
            var itemCount = mst.Mst.ItemCount;
            var lineupName = mst.Mst.LineupName;

            GameClientProtocol.recv_action_buy_ticket_shop_r += result => {
                if (result.getResult() != RESULT_CODE.SUCCESS) {
                    ErrorMessageBoxManager.OpenNoHandlingRpc();
                } else {
                    HaveTicketCount = afterTicket;
                    // Records the purchase, so IsPossibleBuy(1) can drop this lineup and change
                    // the count at the rebuild below.
                    mst.Buy(1);
                    ShopUtils.AddItem(mst.Mst.ItemType, mst.Mst.ItemId, mst.Mst.ItemCount);
                    mScrollUICreate.Call();

                    var message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_141, lineupName, itemCount);
                    MessageBoxManager.OpenOkMessageBox(message);
                }
            };

            const int buyNum = 1;
            GameClientProtocol.send_action_buy_ticket_shop((uint)mst.Mst.LineupId, (uint)buyNum, useItem, getItem);
        }

        List<ShopLineupTicketMstWithData> GetActiveLineupList() {
            // Descending by SortNum, since rhs minus lhs is positive when lhs is lower; for
            // example, rows with 2 and 5 come out as 5 then 2.
            mLineupList.Sort((lhs, rhs) => rhs.Mst.SortNum - lhs.Mst.SortNum);
            // Keeps rows that can still be bought once and that match the current tab.
            return mLineupList.Where(mst => mst.IsPossibleBuy(1) && IsVisible(mst.Mst)).ToList();
        }

        /// <summary>
        /// The ITEM and TICKET tabs both take consumables and split them on whether the matching
        /// ItemTable entry has the GACHA effect; a consumable with no ItemTable entry shows only
        /// under ALL.
        /// </summary>
        bool IsVisible(ShopLineupTicketMst mst) {
            switch (mSelectedTabType.Value) {
                case TabType.ALL:
                    return true;
                case TabType.COSTUME:
                    return mst.ItemType == ITEM_TYPE.COSTUME;
                case TabType.PICTURE:
                    return mst.ItemType == ITEM_TYPE.PICTURE;
                case TabType.ITEM: {
                    var itemMst = ItemTable.Items.Find(it => it.ItemId == mst.ItemId);
                    var isItem = itemMst != null && itemMst.ItemEffectType != ITEM_EFFECT_TYPE.GACHA;

                    return mst.ItemType == ITEM_TYPE.CONSUMABLE && isItem;
                }
                case TabType.TICKET: {
                    var itemMst = ItemTable.Items.Find(it => it.ItemId == mst.ItemId);
                    var isTicket = itemMst != null && itemMst.ItemEffectType == ITEM_EFFECT_TYPE.GACHA;

                    return mst.ItemType == ITEM_TYPE.CONSUMABLE && isTicket;
                }
                default:
                    return false;
            }
        }

        /// <summary>
        /// The exchange callback is reassigned on every bind, so a recycled view always buys the
        /// lineup it currently shows.
        /// </summary>
        void SetupItem(TicketLineupItemUI itemUI, ShopLineupTicketMstWithData mst, int wrapIndex, int realIndex) {
            itemUI.Setup(mst.Mst, wrapIndex, realIndex);

            itemUI.mExchangeButtonClicked = () => {
                // The checks run in order: enough tickets, then room for the item, then a
                // confirmation; the request is sent only from the OK button.
                if (HaveTicketCount < mst.Mst.Price) {
                    MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_110);
                    return;
                }

                if (!ShopUtils.CheckAddItem(mst.Mst.ItemType, mst.Mst.ItemId, mst.Mst.ItemCount)) {
                    MessageBoxManager.OpenOkMessageBox(ShopPurchaseWindowUtil.GetErrorLogText(mst.Mst.ItemType));
                    return;
                }

                var message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_112, mst.Mst.LineupName);
                Action onClickedYes = () => SendActionBuyTicketShop(mst);
                MessageBoxManager.OpenOkCancelMessageBox(message, onClosedFromOkButton: onClickedYes);
            };
        }
    }
}
