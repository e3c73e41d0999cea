/*
 * Builds the top panel of the deck item screen from a fixed child hierarchy and turns its widget
 * clicks into public events. The constructor looks up the total appeal label, the change and OK
 * buttons, the deck arrows and five item slots, each made of an icon and an empty frame; both
 * pieces of a slot raise mClickItemIcon with that slot's index. The owning screen pushes state in
 * through the SetItemDisp overloads, RemoveSelectItem, UpdateTotalAppeal and SetArrowDisp. A shown
 * slot also gets a long-press handler that opens the item detail dialog for its item.
 */
using System;
using UnityEngine;
using System.Linq;
using Common.UI;
using SydeRel;
using LordaNia;


namespace UI.LiveMenu.DeckItemCheck
{
    /// <summary>
    /// アイテム選択シーンにあるTopUIに関する定義
    /// </summary>
    public sealed class TopUI
    {
        private readonly GameObject mGameObject;

        private readonly LabelUI mTotalAppealLabelUI;

        private readonly WidgetUI mLeftArrowUI;   
        private readonly WidgetUI mRightArrowUI;

        private readonly WidgetUI mChangeLiveItemButtonUI;
        private readonly WidgetUI mOkButtonUI;

        // 選択したライブアイテムアイコンUI
        private readonly LiveItemIconUI[] mLiveItemIconUIList = new LiveItemIconUI[5u];
        // ライブアイテム未選択時の枠UI
        private readonly WidgetUI[] mLiveItemEmptyIconUIList= new WidgetUI[5u];

        /// <summary>
        /// Looks up the named child first, then builds everything from it through the main
        /// constructor.
        /// </summary>
        public TopUI(GameObject gameObject, string name):this(gameObject.FindGameObjectWithLog(name))
        {
        }

        /// <summary>
        /// TopUIに関する定義
        /// </summary>
        public TopUI(GameObject gameObject)
        {
            mGameObject = gameObject;

            var backParent = mGameObject.FindGameObjectWithLog("Back/Base");
            var frontParent = mGameObject.FindGameObjectWithLog("Front/Base");

            var liveItemBaseObj = backParent.FindGameObjectWithLog("LiveItemBase");

            // 総合力関連
            mTotalAppealLabelUI = new LabelUI(backParent, "TotalAppealBase/Label");

            ///ライブアイテムUI関連
            mChangeLiveItemButtonUI = new WidgetUI(liveItemBaseObj, "ChangeButton");
            mOkButtonUI = new WidgetUI(backParent, "OkButton");

            mLeftArrowUI = new WidgetUI(frontParent, "LeftArrow"); // 左矢印
            mRightArrowUI = new WidgetUI(frontParent, "RightArrow"); // 右矢印

            var liveItemIconUIParent = liveItemBaseObj.FindGameObjectWithLog("LiveItemList");
            
            5u.Times((i) => // ライブアイテムを最大選択可能数分ループ
            {
                // The icon of each slot starts hidden and only becomes active through a
                // SetItemDisp call.
                var tempLiveItemIconUI = new LiveItemIconUI(liveItemIconUIParent, (int)i);
                var tempLiveItemEmptyIconUI = new WidgetUI(liveItemBaseObj, "LiveItemOutIcon/OutFrame_" + ((int)i + 1).ZeroFill());

                // 初期化
                tempLiveItemIconUI.SetActive(false);

                // イベントの登録
                tempLiveItemEmptyIconUI.mClicked += () => mClickItemIcon.Call((int)i);
                // Icon and empty frame report the same zero-based slot index, so listeners need
                // not know which of the two was tapped.
                tempLiveItemIconUI.mClicked += () => mClickItemIcon.Call((int)i);
                mLiveItemIconUIList[i] = tempLiveItemIconUI;
                mLiveItemEmptyIconUIList[i] = tempLiveItemEmptyIconUI;
            });

            // イベントの登録
            mLeftArrowUI.mClicked += () => mClickedLeftArrow.Call();
            mRightArrowUI.mClicked += () => mClickedRightArrow.Call();
            mChangeLiveItemButtonUI.mClicked += () => mClickedChangeLiveItemButton.Call();
            mOkButtonUI.mClicked += () => mClickedOkButton.Call();
        }

        /// <summary>
        /// Raised from the widget click handlers wired in the constructor; subscribers attach after
        /// construction.
        /// </summary>
        public event Action mClickedLeftArrow;
        public event Action mClickedRightArrow;
        public event Action mClickedChangeLiveItemButton;
        public event Action mClickedOkButton;
        public event Action<int> mClickItemIcon;

        /// <summary>
        /// 総合力の表示を反映させる
        /// </summary>
        public void UpdateTotalAppeal(int totalAppeal)
        {
            mTotalAppealLabelUI.SetText(totalAppeal);
        }

        /// <summary>
        /// アイテム表示を反映させる
        /// </summary>
        public void SetItemDisp(System.Collections.Generic.List<ItemDataWithMst> items)
        {
            // Walks all five slots: slot i shows items[i] when i is below items.Count and is
            // hidden otherwise, e.g. three items fill slots 0 to 2 and hide 3 and 4; entries past
            // the fifth are not shown.
            mLiveItemIconUIList.ForEach((c, i) =>
            {
                var data = i < items.Count;
                c.SetActive(data);

                if (data)
                {
                    c.SetupIcon(items[i].ItemType, items[i].ItemId);
                    // The long-press opens the detail dialog for this slot's entry of the captured
                    // list.
                    c.mLongPressd = () => { ItemDetailDialogManager.OpenFromDataWithMst(items[i]); };
                }
            });
        }

        /// <summary>
        /// アイテム表示を反映させる
        /// </summary>
        public void SetItemDisp(int itemIconNumber, ItemDataWithMst item)
        {
            // The index must be 0 to 4; the icon uses the item's own type.
            mLiveItemIconUIList[itemIconNumber].SetActive(true);
            mLiveItemIconUIList[itemIconNumber].SetupIcon(item.ItemType, item.ItemId);
            mLiveItemIconUIList[itemIconNumber].mLongPressd = () => { ItemDetailDialogManager.OpenFromDataWithMst(item); };
        }

        public void SetItemDisp(int itemIconNumber, int itemId)
        {
            // An id missing from ItemTable clears the slot instead of showing it.
            if (ItemTable.Items.Any((c) => c.ItemId == itemId))
            {
                mLiveItemIconUIList[itemIconNumber].SetActive(true);
                // An id given alone is always shown as a consumable item.
                mLiveItemIconUIList[itemIconNumber].SetupIcon(ITEM_TYPE.CONSUMABLE, itemId);
                mLiveItemIconUIList[itemIconNumber].mLongPressd = () => { ItemDetailDialogManager.OpenFromId(itemId); };
            }
            else
            {
                RemoveSelectItem(itemIconNumber);
            }
        }

        /// <summary>
        /// 未選択状態にする
        /// </summary>
        public void RemoveSelectItem(int itemIconNumber)
        {
            mLiveItemIconUIList[itemIconNumber].SetActive(false);
            // Replaces the long-press handler with a no-op so a hidden slot opens no dialog.
            mLiveItemIconUIList[itemIconNumber].mLongPressd = () => { };
        }

        /// <summary>
        /// デッキ切り替え用の矢印の表示非表示を反映させる
        /// </summary>
        public void SetArrowDisp(bool isLeftArrowActive, bool isRightArrowActive)
        {
            mLeftArrowUI.SetActive(isLeftArrowActive);
            mRightArrowUI.SetActive(isRightArrowActive);
        }
    }
}
