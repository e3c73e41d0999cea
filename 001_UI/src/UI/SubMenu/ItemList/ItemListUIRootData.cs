/*
 * Holds the settings an item list screen is opened with: how tapping an icon behaves, how many
 * items may be picked, which effect-type tab is allowed, which items start selected or are
 * blocked, callbacks for going back and for a decided selection, plus background, music and flags.
 * The full constructor normalizes its input: a multi-pick forces SelectOnly, and null lists become
 * empty lists, so readers can iterate them without null checks. The parameterless constructor
 * forwards a fixed set of defaults to it.
 */
using System;
using System.Collections.Generic;
using LordaNia;

namespace UI.SubMenu.ItemList
{
    [System.Serializable]
    public sealed class ItemListUIRootData
    {
        public enum eSelectIconEventType
        {
            OpenDetail,
            SelectOnly,
            SelectOne,
            Send,
        }
        public eSelectIconEventType mSelectIconEventType;
        public int mCanSelectCount;
        public ITEM_EFFECT_TYPE mCanSelectTabType;
        public bool mCanSelectSameItemId;
        public List<ItemDataWithMst> mSelectedItemDataList;
        public List<ItemDataWithMst> mCanNotSelectItemDataList;
        public Action mBackAction;
        public Action<List<ItemDataWithMst>> mDecidedAction;
        public UI.MainMenu.ListBackgroundTextureType mBackgroundTextureType;
        /// <summary>
        /// Both constructors end in the full one, which assigns this field and mBGMType, so these
        /// initial values are replaced on construction.
        /// </summary>
        public bool mIsSendGetItemList = true;
        public Common.BGMType mBGMType = Common.BGMType.HOME;
        public bool mIsOpenDetailDialog;
        
        public ItemListUIRootData(
            eSelectIconEventType selectIconEventType,
            int canSelectCount,
            ITEM_EFFECT_TYPE canSelectTabType,
            bool canSelectSameItemId,
            List<ItemDataWithMst> selectedItemDataList,
            List<ItemDataWithMst> canNotSelectItemDataList,
            Action backAction,
            Action<List<ItemDataWithMst>> decidedAction,
            UI.MainMenu.ListBackgroundTextureType backgroundTextureType,
            bool isSendGetItemList,
            Common.BGMType bgmType,
            bool isOpenDetailDialog
        ) {
            this.mCanSelectCount = canSelectCount;
            // When more than one item may be picked, the requested event type is replaced by
            // SelectOnly. For example, canSelectCount 3 with OpenDetail yields SelectOnly, while a
            // count of 1, 0 or below keeps the given type.
            this.mSelectIconEventType = (this.mCanSelectCount <= 1)
                ? selectIconEventType
                : eSelectIconEventType.SelectOnly;
            this.mCanSelectTabType = canSelectTabType;
            this.mCanSelectSameItemId = canSelectSameItemId;
            // A null list becomes a fresh empty list. A non-null list is stored by reference, so
            // later changes made by the caller or by the screen are seen by both.
            this.mSelectedItemDataList = (selectedItemDataList == null)
                ? new List<ItemDataWithMst>()
                : selectedItemDataList;
            this.mCanNotSelectItemDataList = (canNotSelectItemDataList == null)
                ? new List<ItemDataWithMst>()
                : canNotSelectItemDataList;
            this.mBackAction = backAction;
            this.mDecidedAction = decidedAction;
            this.mBackgroundTextureType = backgroundTextureType;
            this.mIsSendGetItemList = isSendGetItemList;
            this.mBGMType = bgmType;
            this.mIsOpenDetailDialog = isOpenDetailDialog;
        }
        
        /// <summary>
        /// The defaults give a single pick from every tab, opening the detail view on tap (Send), with
        /// no callbacks and HOME music.
        /// </summary>
        public ItemListUIRootData() : this(
            eSelectIconEventType.Send,
            1,
            ITEM_EFFECT_TYPE.NON,
            false,
            null,
            null,
            null,
            null,
            UI.MainMenu.ListBackgroundTextureType.DEFAULT,
            true,
            Common.BGMType.HOME,
            false
        ) { }

        /// <summary>
        /// True when the tab restriction is NON, which this check treats as allowing every tab
        /// rather than one effect type.
        /// </summary>
        public bool IsSelectAllTab
        {
            get
            {
                return (this.mCanSelectTabType == ITEM_EFFECT_TYPE.NON);
            }
        }
    }
}
