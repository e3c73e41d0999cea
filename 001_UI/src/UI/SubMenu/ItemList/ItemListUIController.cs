/*
 * Drives the item list screen. Tab buttons filter the player's items by effect type, a sort dialog
 * orders them, and a wrappable scroll view shows them two per row. Select, use and remove actions
 * report their result through the root data's callbacks. State changes fan out through multicast
 * Action fields, so a new tab, a new sort or a fresh item list reruns one restart closure that
 * rebuilds the scroll, plus a closure that refreshes the count labels. ReStartAsyncTask resets the
 * screen from the root data and holds back those rebuilds while it fetches player and item data.
 * It then rebuilds once, plays the slide-in, and only then allows going back.
 */
using Common;
using Common.Settings;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MainMenu;
using UI.SubMenu.ItemDetail;
using UI.SubMenu.ItemList;
using UnityEngine;

namespace UI.SubMenu.ItemList
{
    /// <summary>
    /// Created once by the root; later openings reuse it through ReStart with new root data.
    /// </summary>
    public sealed class ItemListUIController
    {
        private enum TabType
        {
            All,
            Energy,
            Pack,
            Ticket,
            Evolution,
            Live,
        }

        /// <summary>
        /// Holds the parts of one item cell inside a scroll container, found under the given cell
        /// object by the UI_ITEM_* child paths.
        /// </summary>
        private sealed class ScrollIcon
        {
            public GameObject root;
            public GameObject selectFrame;
            public GameObject newIcon;
            public ItemIconUI itemIcon;
            public LabelUI count;

            public ScrollIcon(GameObject gameObject)
            {
                root = gameObject;
                selectFrame = gameObject.FindGameObjectWithLog(UI_ITEM_SELECT_FRAME);
                newIcon = gameObject.FindGameObjectWithLog(UI_ITEM_IS_NEW);
                itemIcon = new ItemIconUI(gameObject, UI_ITEM_ICON);
                count = new LabelUI(gameObject, UI_ITEM_COUNT);
            }
        }

        private GameObject mRoot;

        private TabType mSelectTabType;

        private SortType mSelectSortType;

        /// <summary>
        /// Fired on a tab change; it runs, in the order added in the constructor, each tab's
        /// highlight update, then the restart closure, then the count refresh.
        /// </summary>
        private Action mSelectTabTypeChangeAct;

        private Action mSelectSortTypeChangeAct;

        /// <summary>
        /// Fired when a new item list arrives; reruns the restart closure and the count refresh,
        /// and is also handed to the detail window as its callback.
        /// </summary>
        private Action mItemListChangeAct;

        /// <summary>
        /// Fired after player data arrives, only to refresh the count labels, since the max count
        /// comes from player data.
        /// </summary>
        private Action mPlayerDataChangeAct;

        /// <summary>
        /// Reports the current selection through mDecidedAction and then goes back; used by the use
        /// and remove buttons and by SelectOne clicks.
        /// </summary>
        private Action mConfirmBack;

        /// <summary>
        /// Set by the last single-select click so the Send-mode path can mark that item as looked
        /// at after opening the detail window.
        /// </summary>
        private Action mSendCheckItem;

        /// <summary>
        /// Invoked at the end of the reload tasks, after mIsRestart is cleared, so the scroll is
        /// rebuilt once with the loaded data.
        /// </summary>
        private Action mRestartComplete;

        /// <summary>
        /// True while ReStartAsyncTask is running; the restart closure returns early then, so
        /// change events fired during loading don't rebuild the scroll before the loaded data is
        /// in.
        /// </summary>
        private bool mIsRestart = false;

        /// <summary>
        /// Returns true when it has handled the selection itself by opening the detail window (Send
        /// mode only), telling callers to skip their own follow-up.
        /// </summary>
        private Func<bool> mOpenSelectWindow;

        private ItemDetailUILoader mDetailWindowLoader;

        private WrappableScrollUI mScrollViewController;

        private ItemListUIRootData mUIRootData;

        private SlideAnimController mSlideAnimManager;

        /// <summary>
        /// Every cell created by the current scroll build, found again by root object when the
        /// scroll reuses a container for another row.
        /// </summary>
        private List<ItemListUIController.ScrollIcon> mScrollIconList = new List<ItemListUIController.ScrollIcon>();

        /// <summary>
        /// The same list object as the root data's mSelectedItemDataList, so additions and removals
        /// here are seen by the caller.
        /// </summary>
        private List<ItemDataWithMst> mSelectItemList = new List<ItemDataWithMst>();

        private WidgetUI mUseButton;

        private WidgetUI mRemoveButton;

        private NullableWidgetUI mBackgroundUI;

        private NullableWidgetUI mArcadeBackgroundUI;

        private Dictionary<TabType, SpriteUI> mTabObjectList = new Dictionary<TabType, SpriteUI>();

        private const string UI_FRONT = "Front";

        private const string UI_BASE = "Back/Base";

        private const string UI_TABS = "Back/Base/Tabs";

        private const string UI_TAB_TEXT = "/Text";

        private const string UI_SORT_BUTTON = "Back/Base/SortButton";

        private const string UI_SORT_TEXT = "Back/Base/SortButton/Text";

        private const string UI_COUNT_CURRENT = "Back/Base/ItemFrameCount/Current";

        private const string UI_COUNT_MAX = "Back/Base/ItemFrameCount/Max";

        private const string UI_SCROLL_VIEW = "Back/Base/ItemScroll/ScrollView";

        private const string UI_SCROLL_BAR = "Back/Base/ItemScroll/ScrollBar";

        private const string UI_SCROLL_ARROW_LEFT = "Back/Base/ItemScroll/Arrows/Left";

        private const string UI_SCROLL_ARROW_RIGHT = "Back/Base/ItemScroll/Arrows/Right";

        private const string UI_SCROLL_ITEM = "Back/Base/ItemScroll/ScrollItem";

        private const string CONTAINER_ITEM = "Item{0}";

        /// <summary>
        /// Items per scroll container (Item0 and Item1); scroll indices count containers, not
        /// items.
        /// </summary>
        private const int CONTAINER_COUNT = 2;

        /// <summary>
        /// Passed to ClearAndCreate as the number of container copies to build from the template
        /// row.
        /// </summary>
        private const int CREATE_CONTAINER_NUM = 8;

        private const string UI_ITEM_ICON = "ItemCardUI";

        private const string UI_ITEM_COUNT = "Count";

        private const string UI_ITEM_SELECT_FRAME = "SelectedFrame";

        private const string UI_ITEM_IS_NEW = "NewIcon";

        private const string UI_USE_BUTTON = "Back/Base/UseButton";

        private const string UI_REMOVE_BUTTON = "Back/Base/RemoveButton";

        /// <summary>
        /// Set only after the slide-in finishes; Back does nothing until then.
        /// </summary>
        private bool mCanEscape;

        /// <summary>
        /// Static, so the last chosen sort outlives this controller and is reapplied by
        /// ReStartAsyncTask on each reload.
        /// </summary>
        private static SortType mSelectedLastSortType = SortType.NameAsc;

        
        public ItemListUIController(GameObject root, ItemListUIRootData uiRootData)
        {
            mRoot = root;
            mUIRootData = uiRootData;
            mSelectItemList = mUIRootData.mSelectedItemDataList;
            mDetailWindowLoader = new ItemDetailUILoader();

            mBackgroundUI = new NullableWidgetUI(mRoot, "Background");
            mArcadeBackgroundUI = new NullableWidgetUI(mRoot, "ArcadeBackground");
            if (mUIRootData != null)
            {
                // Arcade lists swap the normal background for the arcade one; otherwise both keep
                // their scene state.
                if (mUIRootData.mBackgroundTextureType == ListBackgroundTextureType.ARCADE)
                {
                    mBackgroundUI.SetActive(false);
                    mArcadeBackgroundUI.SetActive(true);
                }
            }

            // Starts on the tab matching the allowed effect type, e.g. RECOVER_ARCADE opens on
            // Energy; unlisted types fall to All.
            mSelectTabType = GetConverTabType(uiRootData.mCanSelectTabType);
            mSelectSortType = SortType.NameAsc;

            mSlideAnimManager = new SlideAnimController(mRoot, "Back/Title", UI_BASE);
            mConfirmBack = () =>
            {
                mUIRootData.mDecidedAction?.Call(mSelectItemList);
                Back();
            };

            var backButton = new SpriteUI(mRoot, "Back/Title/BackButton");
            backButton.mClicked += Back;

            // Tabs are built by index, so TabType values must run 0, 1, 2 and on; each button is
            // found by its enum name, e.g. Back/Base/Tabs/Energy.
            Enum.GetNames(typeof(TabType)).Length.Times((i) =>
            {
                TabType type = (TabType)i;
                string name = UI_TABS + "/" + type;
                var tabObject = new LabelButtonUI(mRoot, name);
                tabObject.mClicked += () => { SelectTabType = type; };
                // Every tab resets to the off look and only the current tab switches to the on
                // look, so exactly one tab is highlighted after each change.
                mSelectTabTypeChangeAct += () =>
                {
                    tabObject.SetSpriteName("button_list_off");
                    tabObject.SetTextColor(UISettings.White);
                    if (type == SelectTabType)
                    {
                        tabObject.SetSpriteName("button_list_on");
                        tabObject.SetTextColor(UISettings.Pink);
                    }
                };

                mTabObjectList[type] = tabObject;
            });

            // Labels are added in EnumUtils.GetValues order and the dialog's chosen index is cast
            // straight back to SortType, so that order must match the enum's numeric values.
            var sortList = new List<string>();
            EnumUtils.GetValues<SortType>().ForEach(type =>
            {
                sortList.Add(GetSortText(type));
            });

            var sortDialog = new SortDialogUI(mRoot, "Front/SortDialogUI");
            sortDialog.Create(sortList.ToArray());

            var sortButton = new WidgetUI(mRoot, UI_SORT_BUTTON);
            sortButton.mClicked += () =>
            {
                sortDialog.Open(GetSortText(mSelectSortType));
                // The close callback is reassigned on each open; picking the sort already in use
                // changes nothing, any other pick goes through the setter and rebuilds the list.
                sortDialog.mClosedFromSortButton = (index) =>
                {
                    var type = (SortType)index;
                    if (SelectSortType == type){ return; }
                    SelectSortType = type;
                };
            };

            var sortText = new LabelUI(mRoot, UI_SORT_TEXT);
            mSelectSortTypeChangeAct += () => { sortText.SetText(GetSortText(mSelectSortType)); };

            GameObject scrollItem = mRoot.FindGameObjectWithLog(UI_SCROLL_ITEM);
            GameObject scrollView = mRoot.FindGameObjectWithLog(UI_SCROLL_VIEW);
            mScrollViewController = new WrappableScrollUI(scrollView);
            mScrollViewController.SetScrollBar(mRoot.FindGameObjectWithLog(UI_SCROLL_BAR));
            mScrollViewController.SetArrow(mRoot.FindGameObjectWithLog(UI_SCROLL_ARROW_LEFT), mRoot.FindGameObjectWithLog(UI_SCROLL_ARROW_RIGHT));
            // Rebuilds the scroll from a freshly filtered and sorted list, which both item
            // callbacks below capture for this build.
            Action restart = () =>
            {
                if (mIsRestart) { return; }
                var itemList = GetActiveItemList();
                ItemListSort.Sort(ref itemList, SelectSortType);
                mScrollViewController.mCreatedItem = (itemContainer, index) =>
                {
                    // Fills a newly made container: each of its two cells is registered, hidden,
                    // and shown only if an item exists for it; container 2 holds items 4 and 5.
                    CONTAINER_COUNT.Times((itemIndex) =>
                    {
                        GameObject itemObject = itemContainer.FindGameObjectWithLog(string.Format(CONTAINER_ITEM, itemIndex));
                        ScrollIcon item = CreateItem(itemObject);
                        item.root.SetActive(false);
                        var itemListIndex = index * CONTAINER_COUNT + itemIndex;
                        if (itemListIndex < itemList.Count)
                        {
                            SetupItem(item, itemList[itemListIndex]);
                        }
                    });
                };

                // Refills a recycled container for row realIndex; its cells are looked up in
                // mScrollIconList by root object instead of being created again.
                mScrollViewController.mInitializedItem = (itemContainer, wrapIndex, realIndex) =>
                {
                    CONTAINER_COUNT.Times((itemIndex) =>
                    {
                        GameObject itemObject = itemContainer.FindGameObjectWithLog(string.Format(CONTAINER_ITEM, itemIndex));
                        itemObject.SetActive(false);
                        var itemListIndex = realIndex * CONTAINER_COUNT + itemIndex;
                        if (itemListIndex < itemList.Count)
                        {
                            SetupItem(mScrollIconList.Find((temp) => { return temp.root == itemObject; }), itemList[itemListIndex]);
                        }
                    });
                };

                // Rows needed, rounding up: 5 items give 5 / 2 = 2 plus 1 for the leftover, so 3
                // rows; 4 items give 2.
                int limit = itemList.Count / CONTAINER_COUNT + ((0 < itemList.Count % CONTAINER_COUNT) ? 1 : 0);
                // Cleared before ClearAndCreate, so only the new copies' icons, registered through
                // mCreatedItem, are left.
                mScrollIconList.Clear();
                mScrollViewController.SetLimit(limit);
                mScrollViewController.ClearAndCreate(scrollItem, CREATE_CONTAINER_NUM);
                mScrollViewController.ResetPositionDelay();
            };
            // The same closure rebuilds on tab, list and sort changes and at the end of a reload.
            mSelectTabTypeChangeAct += restart;
            mItemListChangeAct += restart;
            mSelectSortTypeChangeAct += restart;
            mRestartComplete += restart;
            // The template row is hidden so only its created copies show.
            scrollItem.SetActive(false);

            var itemCountCurrent = new LabelUI(mRoot, UI_COUNT_CURRENT);
            var itemCountMax = new LabelUI(mRoot, UI_COUNT_MAX);
            itemCountCurrent.SetOverflowMethod(UILabel.Overflow.ShrinkContent);
            itemCountMax.SetOverflowMethod(UILabel.Overflow.ShrinkContent);

            Action updateItemCount = () =>
            {
                var itemMax = 0;
                // Max shows 0 until player data has been loaded at least once.
                if (PlayerDataManager.IsLoadedOnce)
                {
                    itemMax = PlayerDataManager.ItemMax;
                }

                // Current count is the filtered list for the active tab, not the whole inventory.
                var currentCount = GetActiveItemList().Count;
                itemCountCurrent.SetText(currentCount);
                itemCountMax.SetText(itemMax);
            };
            mItemListChangeAct += updateItemCount;
            mPlayerDataChangeAct += updateItemCount;

            mSelectTabTypeChangeAct += updateItemCount;

            mOpenSelectWindow = () =>
            {
                // Opens the detail window for the first selected item; the use button's mCanClick
                // keeps this from running with an empty selection in Send mode.
                if (mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.Send)
                {
                    mDetailWindowLoader.Open(
                        mSelectItemList[0],
                        null,
                        mItemListChangeAct
                    );
                    mSendCheckItem?.Call();
                    return true;
                }
                return false;
            };

            mUseButton = new LabelButtonUI(mRoot, UI_USE_BUTTON);
            mUseButton.mClicked += () =>
            {
                // In Send mode the detail window takes over; otherwise the selection is reported
                // and the screen goes back.
                if(mOpenSelectWindow.Call(false)){return;}
                mConfirmBack.Call();
            };

            mUseButton.mCanClick += () =>
            {
                if (mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.Send)
                {
                    return 0 < mSelectItemList.Count;
                }
                return true;
            };

            mRemoveButton = new LabelButtonUI(mRoot, UI_REMOVE_BUTTON);
            mRemoveButton.mClicked += () =>
            {
                // Clears the shared selection before confirming, so mDecidedAction receives an
                // empty list.
                mSelectItemList.Clear();
                mConfirmBack();
            };

            // The first reload is handed to GameClientProtocol.Prestart instead of being run here.
            GameClientProtocol.Prestart(() => 
            {
                ReStartAsyncTask();
            });
        }

        /// <summary>
        /// Takes the root data for a reopening and reruns the full reload with it.
        /// </summary>
        public void ReStart(ItemListUIRootData uiRootData)
        {
            mUIRootData = uiRootData;
            ReStartAsyncTask();
        }

        public void Back()
        {
            // Ignored until the reload has finished its slide-in; the back action runs only after
            // the out animation ends.
            if (!mCanEscape){return;}
            mSlideAnimManager.StartOutAnim(() => 
            {
                mUIRootData.mBackAction.Call();
            });
        }

        private TabType SelectTabType
        {
            get { return mSelectTabType; }
            set
            {
                // Setting the same tab fires nothing, so no rebuild happens.
                if (value == mSelectTabType) { return; }
                mSelectTabType = value;
                mSelectTabTypeChangeAct.Call();
            }
        }

        private SortType SelectSortType
        {
            get { return mSelectSortType; }
            set
            {
                // Unlike the tab setter this always fires, so callers that want to skip a rebuild
                // compare first, as the sort dialog does.
                mSelectedLastSortType = value;
                mSelectSortType = value;
                mSelectSortTypeChangeAct.Call();
            }
        }

        /// <summary>
        /// Maps a tab to the effect types it shows; All maps to ALL, which tab visibility compares
        /// against, while GetActiveItemList does not filter on the All tab.
        /// </summary>
        private static ITEM_EFFECT_TYPE[] GetConvertItemEffectType(TabType type)
        {
            switch(type)
            {
                case TabType.Energy:
                    return new ITEM_EFFECT_TYPE[] { ITEM_EFFECT_TYPE.RECOVER, ITEM_EFFECT_TYPE.RECOVER_ARCADE, ITEM_EFFECT_TYPE.RECOVER_CHOICE };
                case TabType.Pack:
                    return new ITEM_EFFECT_TYPE[] { ITEM_EFFECT_TYPE.PACK };
                case TabType.Ticket:
                    return new ITEM_EFFECT_TYPE[] { ITEM_EFFECT_TYPE.GACHA };
                case TabType.Evolution:
                    return new ITEM_EFFECT_TYPE[] { ITEM_EFFECT_TYPE.EVOLUTION };
                case TabType.Live:
                    return new ITEM_EFFECT_TYPE[] { ITEM_EFFECT_TYPE.LIVE };
                default:
                    return new ITEM_EFFECT_TYPE[] { ITEM_EFFECT_TYPE.ALL };
            }
        }

        /// <summary>
        /// Builds the list to show: items with a positive count, narrowed to the current tab's
        /// effect types unless the tab is All, then in SelectOne mode minus items whose copies are
        /// all already selected.
        /// </summary>
        private List<ItemDataWithMst> GetActiveItemList()
        {
            List<ItemDataWithMst> itemList =
                ItemListManager.ItemList.Where(delegate (ItemDataWithMst itemData)
                {
                    return 0 < itemData.ItemCount;
                }).ToList();

            if (SelectTabType != TabType.All)
            {
                // The tab filter queries ItemListManager again rather than narrowing the list
                // above, so it repeats the positive-count check.
                itemList = ItemListManager.GetItemListSpecifyingWhere(itemData =>
                {
                    return Contains(GetConvertItemEffectType(SelectTabType), itemData.ItemEffectType) && 0 < itemData.ItemCount;
                });
            }

            if (mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.SelectOne)
            {
                // 選択済みのアイテムを除外
                int[] ids = mUIRootData.mSelectedItemDataList.Select(itemData => itemData.ItemId).Distinct().ToArray();
                // For each distinct selected id, the first item with that id whose count is at
                // most the number of times the id is selected is dropped: id 5 selected twice
                // removes an id 5 item holding 2 but keeps one holding 3.
                ids.ForEach(id =>
                {
                    var count = mUIRootData.mSelectedItemDataList.Count(itemData => itemData.ItemId == id);
                    var item = itemList.Find(itemData => itemData.ItemId == id && itemData.ItemCount <= count);
                    if (item != null)
                    {
                        itemList.Remove(item);
                    }
                });
            }

            return itemList;
        }

        /// <summary>
        /// Reverse of GetConvertItemEffectType: all three recover types map to Energy, and any
        /// other type opens on All.
        /// </summary>
        private static TabType GetConverTabType(ITEM_EFFECT_TYPE type)
        {
            switch (type)
            {
                case ITEM_EFFECT_TYPE.RECOVER:
                    return TabType.Energy;
                case ITEM_EFFECT_TYPE.RECOVER_ARCADE:
                    return TabType.Energy;
                case ITEM_EFFECT_TYPE.RECOVER_CHOICE:
                    return TabType.Energy;
                case ITEM_EFFECT_TYPE.PACK:
                    return TabType.Pack;
                case ITEM_EFFECT_TYPE.GACHA:
                    return TabType.Ticket;
                case ITEM_EFFECT_TYPE.EVOLUTION:
                    return TabType.Evolution;
                case ITEM_EFFECT_TYPE.LIVE:
                    return TabType.Live;
                default:
                    return TabType.All;
            }
        }
        
        /// <summary>
        /// Returns the localized label for a sort type from SystemDialogTable; an unlisted type
        /// gives an empty string.
        /// </summary>
        private string GetSortText(SortType type)
        {
            switch(type)
            {
                case SortType.NameAsc:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_097);
                case SortType.NameDesc:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_098);
                case SortType.GetOrderAsc:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_099);
                case SortType.GetOrderDesc:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_100);
                default:
                    break;
            }
            return string.Empty;
        }

        /// <summary>
        /// Resets the screen from mUIRootData and reloads it; onComplete, if given, runs when the
        /// task list completes, just before the scroll position is reset.
        /// </summary>
        private void ReStartAsyncTask(Action onComplete = null)
        {
            mIsRestart = true;

            // Written to the field, bypassing the setter's equality check, so tab highlights and
            // the count refresh always run; the rebuild in that event is skipped because
            // mIsRestart is already set.
            mSelectTabType = GetConverTabType(mUIRootData.mCanSelectTabType);
            mSelectTabTypeChangeAct.Call();
            // Reapplies the last chosen sort; its rebuild is likewise skipped while mIsRestart is
            // true.
            SelectSortType = mSelectedLastSortType;
            mScrollViewController.Clear();

            bool canSelectAll = mUIRootData.IsSelectAllTab;
            Enum.GetNames(typeof(TabType)).Length.Times((i) =>
            {
                TabType tabType = (TabType)i;
                SpriteUI tabUi = mTabObjectList[tabType];
                ITEM_EFFECT_TYPE[] types = GetConvertItemEffectType(tabType);
                // A tab shows if all tabs are allowed or its effect types include the allowed
                // type; the All tab maps to ALL, so it shows only then or when ALL is the allowed
                // type.
                tabUi.SetActive(canSelectAll || Contains(types, mUIRootData.mCanSelectTabType));
            });

            var isSelectOne = mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.SelectOne;
            var isSelectOnly = mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.SelectOnly;
            // The use button appears only in SelectOnly mode and the remove button only in
            // SelectOne mode; other modes hide both.
            mUseButton.SetActive(isSelectOnly);
            mRemoveButton.SetActive(isSelectOne);

            mSlideAnimManager.ReadyInAnim();

            var task = new SyncTaskList(() =>
            {
                onComplete?.Call();
                mScrollViewController.ResetPositionDelay();
            });

            task.AddTask((end) =>
            {
                // The combined delegate refreshes the counts and then reports this task done.
                PlayerDataManager.SendGetPlayerData(mPlayerDataChangeAct + end);
            });

            if (mUIRootData.mIsSendGetItemList)
            {
                // Fetched only when the root data asks; the mItemListChangeAct rebuild is still
                // held back by mIsRestart.
                task.AddTask((end) =>
                {
                    ItemListManager.SendGetItemListForce(mItemListChangeAct + end);
                });
            }

            task.AddTask((end) =>
            {
                // Clears the guard first, then runs the single rebuild with the loaded data,
                // waiting one frame before ending the task.
                mIsRestart = false;
                mRestartComplete.Call();

                CoroutineUtils.CallWaitForOneFrame(end);
            });

            // The slide-in plays after the rebuild, and escape is enabled only once it has
            // finished.
            task.AddTask((end) =>
            {
                mSlideAnimManager.StartInAnim(end);
            });

            task.AddFunc(() =>
            {
                mCanEscape = true;
            });

            task.Start();
        }

        /// <summary>
        /// Registers the new cell so mInitializedItem can find it again by root object.
        /// </summary>
        private ScrollIcon CreateItem(GameObject item)
        {
            var temp = new ItemListUIController.ScrollIcon(item);
            mScrollIconList.Add(temp);
            return temp;
        }
        

        /// <summary>
        /// Fills one cell for itemData; called for new and recycled cells alike, so the click
        /// handler is assigned with = to replace the previous item's.
        /// </summary>
        private void SetupItem(ScrollIcon item, ItemDataWithMst itemData)
        {
            item.root.SetActive(true);
            // Shown count excludes copies already selected, except in Send mode: owning 5 of an id
            // selected twice shows 3.
            var currentItemCount = mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.Send ? 0 : mUIRootData.mSelectedItemDataList.Count(c => c.ItemId == itemData.ItemId);
            item.count.SetText(itemData.ItemCount - currentItemCount);
            // The frame shows whether this entry is in the current selection.
            item.selectFrame.SetActive(mSelectItemList.Exists(temp => temp == itemData));
            item.newIcon.SetActive(itemData.IsNew);
            item.itemIcon.SetupIcon(itemData.ItemType, itemData.ItemId);
            item.itemIcon.SetGrayOut(mUIRootData.mCanNotSelectItemDataList.Exists(temp => temp == itemData));

            // Sends the check for this item's unique id, marks it LOOK locally and refreshes the
            // new badge.
            Action sendCheckItem = () =>
            {
                ItemListManager.SendCheckItem(itemData.ItemUniqId);
                itemData.SetDispFlag(DISP_FLAG.LOOK);
                item.newIcon.SetActive(itemData.IsNew);
            };

            // Long press opens the detail dialog only when the root data allows it; otherwise the
            // long-press sound is turned off.
            if (mUIRootData.mIsOpenDetailDialog)
            {
                item.itemIcon.SetLongPressedSE(IdolButtonType.TAP);
                item.itemIcon.mLongPressed = () =>
                {
                    ItemDetailDialogManager.OpenFromDataWithMst(itemData, null);
                    sendCheckItem.Call();
                };
            }
            else
            {
                item.itemIcon.SetLongPressedSE(IdolButtonType.NONE);
            }

            item.itemIcon.mClicked = () =>
            {
                
                // SelectOne replaces the selection with this item and finishes at once.
                if(mUIRootData.mSelectIconEventType == ItemListUIRootData.eSelectIconEventType.SelectOne)
                {
                    mSelectItemList.Clear();
                    mSelectItemList.Add(itemData);
                    mConfirmBack();
                    return;
                }

                // Multi-select toggles: a selected item is removed, an unselected one is added
                // only below mCanSelectCount and, unless same ids are allowed, when its id is not
                // chosen yet; with a limit of 3 and 3 chosen, new clicks do nothing.
                if (1 < mUIRootData.mCanSelectCount)
                { 
                    var isFind = mSelectItemList.Exists(temp => temp == itemData);
                    if (isFind)
                    {
                        mSelectItemList.Remove(itemData);
                        item.selectFrame.SetActive(false);
                    }
                    else
                    {
                        if (mSelectItemList.Count < mUIRootData.mCanSelectCount)
                        {
                            if (!mUIRootData.mCanSelectSameItemId)
                            {
                                var isContainsSameId = mSelectItemList.Exists(temp => temp.ItemId == itemData.ItemId);
                                if (isContainsSameId)
                                {
                                    return;
                                }
                            }

                            mSelectItemList.Add(itemData);
                            item.selectFrame.SetActive(true);
                        }
                    }
                }
                else
                {
                    // Single select: the clicked item becomes the only selection; in Send mode the
                    // detail window opens and frames are left alone, otherwise every frame is
                    // cleared and this one marked.
                    mSendCheckItem = sendCheckItem;
                    mSelectItemList.Clear();
                    mSelectItemList.Add(itemData);
                    if (mOpenSelectWindow.Call(false)) { return; }
                    mScrollIconList.ForEach(scrollIcon => 
                    {
                        scrollIcon.selectFrame.SetActive(false);
                    });
                    item.selectFrame.SetActive(true);
                }
            };
        }

        private static bool Contains(ITEM_EFFECT_TYPE[] list, ITEM_EFFECT_TYPE value)
        {
            // Contains(arr) -> GC発生
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == value) { return true; }
            }
            return false;
        }
    }
}
