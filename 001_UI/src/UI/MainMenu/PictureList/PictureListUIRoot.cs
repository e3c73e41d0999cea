/*
 * Drives a picture-selection screen: it fetches the player's pictures, shows a sorted and filtered
 * view of them in a recycled scroll list, and reports the chosen ones through callbacks held in
 * PictureListUIRootData. DoAwake binds the widgets and wires events once, and DoOnEnable runs a
 * chain of steps: fade in, server requests, one frame's wait, LoadContent, then the slide-in
 * animation. Sort, filter and selection live in Selectable fields whose mChanged handlers redraw
 * the top bar and the list. Leaving the screen always goes through Preend, whose completion
 * callback runs the decide, remove, cancel or switch-to-costume action. TopUIData is a read-only
 * snapshot of what the top bar shows.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Settings;
using Common.UI;
using SydeRel;
using SydeRel.UI;
using LordaNia;
using UnityEngine;

#endregion

namespace UI.MainMenu.PictureList
{
    public sealed partial class PictureListUIRoot : UI.SubMenu.SubMenuUIRootBase, IUIRoot<PictureListUIRootData>
    {
        /// <summary>
        /// Number of item widgets the scroll list is built with; ClearAndCreate takes it together
        /// with the number of entries to show.
        /// </summary>
        private const int SCROLL_ITEM_COUNT = 10;
        private const int PICTURE_COUNT_PER_PAGE = 16;

        private TopUI mTopUI;
        private PictureScrollListUI mPictureListUI;
        private LabelUI mTitleLabelUI;
        private WidgetUI mBackButtonUI;
        private SortDialogUI mSortDialogUI;
        private FilterDialogUI mFilterDialogUI;
        private NullableWidgetUI mBackgroundUI;
        private NullableWidgetUI mArcadeBackgroundUI;

        /// <summary>
        /// Every picture from PictureListManager, unfiltered; its Count is the owned total shown in
        /// the top bar, and selling looks up prices in it.
        /// </summary>
        private IList<PictureDataWithMst> mPictureList;
        /// <summary>
        /// Sorted and filtered view whose indexes match the scroll item indexes; each cell lookup
        /// and selection refresh indexes into this list, so it has to be rebuilt before
        /// ClearAndCreatePictureListUI sets the item count.
        /// </summary>
        private IList<PictureDataWithMst> mPictureListAtPictureType;

        /// <summary>
        /// Static, so the last sort chosen outlives this instance and is reused whenever the caller
        /// passes PictureSortType.SIZEOF as its sort.
        /// </summary>
        private static PictureSortType mSelectedPictureSortType;
        private readonly Selectable<PictureCardDrawType> mSelectedDrawType = new Selectable<PictureCardDrawType>();
        private readonly Selectable<PictureSortType> mSelectedSortType = new Selectable<PictureSortType>();
        private readonly SelectableList<CostumeOrPictureData> mSelectedItemList = new SelectableList<CostumeOrPictureData>();
        /// <summary>
        /// The SIZEOF values stand for "no condition" in each category; GetPictureListInPage only
        /// filters on attribute and rarity when they differ from SIZEOF.
        /// </summary>
        private FilterDialogUIData mSelectedFilterData =
            new FilterDialogUIData(
                COSTUME_TYPE.SIZEOF,
                ATTRIBUTE_TYPE.SIZEOF,
                RARITY_TYPE.SIZEOF);

        private SlideAnimator mSlideAnimator;
        /// <summary>
        /// Read by the click, long-press and top-bar guards, which accept input only while this is
        /// false; DoOnEnable sets it to false.
        /// </summary>
        private bool mIsEnded;

        /// <summary>
        /// Set by DoOnDestroy and checked by the enable chain, so its later steps do not run
        /// against a destroyed object.
        /// </summary>
        private bool mIsDestroyed;

        /// <summary>
        /// Serialized so the settings can also be set in the inspector; SetData replaces them at
        /// runtime.
        /// </summary>
        [SerializeField] private PictureListUIRootData mData;

        /// <summary>
        /// Keeps the back callback in the base class field and rebuilds the sort and list state
        /// from the new data right away; DoLoadContent runs InitData again once the server data has
        /// been fetched.
        /// </summary>
        public void SetData(PictureListUIRootData data)
        {
            mData = data;
            mBacked = mData.mBacked;
            InitData();
        }

        /// <summary>
        /// Widget paths are relative to this object, except the filter dialog, which is found under
        /// the "Front" object activated here. Every event is wired in this method only, so the
        /// handlers are attached once per instance and are not added again on each enable.
        /// </summary>
        protected override void DoAwake()
        {
            var frontObject = gameObject.FindGameObjectWithLog("Front");
            frontObject.SetActive(true);
            mSlideAnimator = new SlideAnimator(gameObject);
            mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
            mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

            mTopUI = new TopUI(gameObject, "Back/Base");
            mPictureListUI = new PictureScrollListUI(gameObject, "Back/Base/PictureList");
            mTitleLabelUI = new LabelUI(gameObject, "Back/Title/Text");
            mBackButtonUI = new WidgetUI(gameObject, "Back/Title/BackButton");
            mSortDialogUI = new SortDialogUI(gameObject, "Front/SortDialogUI");
            mFilterDialogUI = new FilterDialogUI(frontObject, "FilterDialogUI", false);
            mBackgroundUI = new NullableWidgetUI(gameObject, "Back/Background");
            mArcadeBackgroundUI = new NullableWidgetUI(gameObject, "Back/ArcadeBackground");

            // The property pattern is false when mData is null, which can happen if Awake runs
            // before SetData; only the ARCADE type swaps the two backgrounds, and any other type
            // leaves the defaults.
            if (mData is {mBackgroundTextureType: ListBackgroundTextureType.ARCADE})
            {
                mBackgroundUI.SetActive(false);
                mArcadeBackgroundUI.SetActive(true);
            }

            // The dialog lists names in PictureSortTypeUtils order, and the sort handler casts the
            // chosen index straight back to PictureSortType, so the two orders must match.
            mSortDialogUI.Create(PictureSortTypeUtils.GetNameList());

            mBackButtonUI.mClicked += () => { Preend(Back); };

            AddTopUIEvent();
            AddChangeDataEvent();

            mSlideAnimator.ReadyIn();
        }

        /// <summary>
        /// Each time the screen is shown the filter returns to "no condition" and escape is turned
        /// off until the slide-in has started. The steps are added in the order they run; the deck
        /// list request is added only when the caller asks for it.
        /// </summary>
        protected override void DoOnEnable()
        {
            mSelectedFilterData =
               new FilterDialogUIData(
                   COSTUME_TYPE.SIZEOF,
                   ATTRIBUTE_TYPE.SIZEOF,
                   RARITY_TYPE.SIZEOF);
            Common.SoundManager.PlayBgm(Common.BGMType.HOME);

            mIsEnded = false;
            CanEscape = false;
            mSlideAnimator.ReadyIn();

            var task = new SyncTaskList();
            task.AddTask(FadeManager.FadeIn);
            task.AddTask(GameClientProtocol.Prestart);
            task.AddTask(PictureListManager.SendGetPictureList);
            if (mData.mIsSendGetPictureDeckList)
            {
                task.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
            }
            task.AddTask(CoroutineUtils.CallWaitForOneFrame);
            // Does not report completion once the object has been destroyed, so the steps after it
            // (LoadContent, the slide-in and the hooks) are not told to continue.
            task.AddTask(onEnded =>
            {
                if (mIsDestroyed == false)
                {
                    onEnded.Invoke();
                }
            });
            task.AddFunc(LoadContent);
            task.AddTask(mSlideAnimator.StartIn);
            // Escape is turned back on only here, after content and the slide-in, so DoOnEscape
            // cannot fire while the list is still empty.
            task.AddFunc(() => { CanEscape = true; });
            // Replaces the shared menu-button hook so that pressing another main menu button first
            // runs this screen's Preend with true.
            task.AddFunc(() =>
            {
                PlayerTopUIRoot.mClickedAnyMenuButtonUI = (onEnded) =>
                {
                    Preend(true, onEnded);
                };
            });
            task.Start();
        }

        /// <summary>
        /// The parameterless exit used by buttons and escape; it passes false where the menu-button
        /// hook passes true.
        /// </summary>
        private void Preend(Action onCompleted = null)
        {
            Preend(false, onCompleted);
        }

        protected override void DoOnEscape()
        {
            Preend(Back);
        }

        /// <summary>
        /// Reloads the full list from the manager, rebuilds the view, and resets the selection to
        /// the caller's initial list, throwing away any choices made since.
        /// </summary>
        private void InitList()
        {
            mPictureList = PictureListManager.PictureList;
            mPictureListAtPictureType = GetPictureListInPage();
            
            mSelectedItemList.Set(mData.mSelectedList);
        }
        
        /// <summary>
        /// Draw type is set without firing mChanged, so no widget redraw happens before the list
        /// exists. Example: the caller passes SIZEOF and the static holds PRICE_DESC from the last
        /// visit, so the screen opens sorted by PRICE_DESC; any other value wins over the static.
        /// </summary>
        private void InitData()
        {
            mSelectedDrawType.SetValueWithoutCallback(PictureCardDrawType.COST);
            var sortType = (mData.mSortType == PictureSortType.SIZEOF) 
                ? mSelectedPictureSortType : mData.mSortType;
            mSelectedSortType.SetValueWithoutCallback(sortType);
            
            InitList();
        }

        /// <summary>
        /// Binds how each scroll cell is made and redrawn, then builds the list. The display
        /// callback runs for any cell that scrolls into view, so everything in it is looked up
        /// again by index each time.
        /// </summary>
        protected override void DoLoadContent()
        {
            InitData();
            
            SetTopUIDisp();

            mPictureListUI.mCreated = scrollItem => new PictureItemUI(scrollItem);

            // A cell is selectable when its id is not in mCannotSelectList, and it is marked
            // equipped only when mEquippingList is not null and holds the id.
            mPictureListUI.mChangedScrollItemDisp = (pictureItemUI, index) =>
            {
                var data = mPictureListAtPictureType[index];
                var uniqid = data.PictureUniqId;
                var equippingList = mData.mEquippingList;
                var disp = new PictureItemUIData(
                    data.PictureMst.Number,
                    data.DispFlag == DISP_FLAG.NON,
                    mData.mCannotSelectList.Any(c => c.mUniqId == uniqid) == false,
                    mSelectedItemList.ContainsPicture(uniqid),
                    uniqid,
                    mSelectedDrawType.Value,
                    equippingList?.Any(c => c.mUniqId == uniqid) ?? false,
                    mData.mIsCannotEvolutionLabelUIActive,
                    mData.mIsEquippingLabelUIActive);
                pictureItemUI.SetDisp(disp);
                pictureItemUI.SetDrawType(mSelectedDrawType.Value);
                pictureItemUI.mCanClickPictureCardUI = () => mIsEnded == false;
                // With more than one slot a click toggles the picture: for example, with
                // mCanSelectCount 3 and three chosen, clicking a fourth does nothing, while
                // clicking a chosen one removes it. With exactly one slot the click decides at
                // once. With zero or fewer slots a click has no effect.
                pictureItemUI.mClickedPictureCardUI = () =>
                {
                    if (mData.CanSelectMultiple)
                    {
                        var isSelected = mSelectedItemList.ContainsPicture(uniqid);
                        if (mSelectedItemList.Count < mData.mCanSelectCount || isSelected)
                        {
                            if (isSelected == false)
                            {
                                mSelectedItemList.AddPicture(uniqid);
                            }
                            else
                            {
                                mSelectedItemList.RemovePicture(uniqid);
                            }
                        }
                    }
                    else if (mData.CanSelectSingle)
                    {
                        // Skips the mChanged redraw, since OnDecided leaves the screen straight
                        // away.
                        mSelectedItemList.SetPictureWithoutCallback(uniqid);
                        OnDecided();
                    }
                };
                
                pictureItemUI.mCanLongPressPictureCardUI = () => mIsEnded == false;
                pictureItemUI.mLongPressedPictureCardUI = () =>
                {
                    // お気に入り状態変更前のキャッシュ
                    var isFavorite = data.IsFavorite;
                    // The closing callback compares the favorite flag from before the dialog with
                    // the flag afterwards, so the cell is updated only when the dialog changed it.
                    PictureDetailDialogManager.OpenFromUniqId(uniqid, mData.mCanChangeFavorite, () =>
                    {
                        if (data.IsFavorite == isFavorite)
                        {
                            return;
                        }
                        
                        // Equipped pictures stay grayed out whatever their favorite state; the
                        // others gray out when they become favorites and lose it when they stop
                        // being one.
                        if (mData.mEquippingList.Any(c => c.IsPicture && c.PictureUniqId == data.PictureUniqId))
                        {
                            pictureItemUI.SetGrayOut(true);
                        }
                        else
                        {
                            pictureItemUI.SetGrayOut(data.IsFavorite);
                        }
                                        
                        // Drops the picture from the selection after its favorite state changes,
                        // whether it became or stopped being a favorite.
                        mSelectedItemList.RemovePicture(uniqid);
                    });
                };
            };

            ClearAndCreatePictureListUI();
        }

        /// <summary>
        /// Rebuilds the filtered view before making the snapshot, so callers that change sort,
        /// filter or data get a view that matches the item count the next ClearAndCreate uses.
        /// Decide becomes active as soon as the selection has any valid entry.
        /// </summary>
        public void SetTopUIDisp()
        {
            mPictureListAtPictureType = GetPictureListInPage();
            var disp = new TopUIData(
                mPictureList.Count,
                PlayerDataManager.PictureMax,
                mSelectedItemList.AnyNotInvalid(),
                mData.mCanRemove,
                mData.mCanSelectCount,
                mSelectedSortType.Value,
                mData.mButtonType,
                mData.mIsDispCostumeListButton);
            mTopUI.SetDisp(disp);
            mTopUI.SetIsSelecting(mSelectedItemList.AnyNotInvalid());
        }

        /// <summary>
        /// Every top-bar button is gated by mCanClickButtonUI, which stops answering once mIsEnded
        /// is set.
        /// </summary>
        private void AddTopUIEvent()
        {
            mTopUI.mCanClickButtonUI = () => mIsEnded == false;

            // With a cancel callback the screen closes, runs it, then goes back; without one the
            // button only clears the current selection.
            mTopUI.mClickedCancelSelectButtonUI = () =>
            {
                if (mData.mCanceledSelect != null)
                {
                    Preend(() =>
                    {
                        mData.mCanceledSelect.Call();
                        Back();
                    });
                }
                else
                {
                    mSelectedItemList.Clear();
                }
            };

            mTopUI.mClickedDecideButtonUI = OnDecided;

            mTopUI.mClickedRemoveButtonUI = OnRemoved;

            mTopUI.mClickedSortButtonUI = () =>
            {
                // The close handler is set again on each open so it sees the current state. The
                // caller's sort callback runs on every close, even when the chosen sort equals the
                // current one and SetValueIfNotEqual makes no change.
                mSortDialogUI.mClosedFromSortButton = index =>
                {
                    var sortType = (PictureSortType) index;
                    mSelectedSortType.SetValueIfNotEqual(sortType);

                    if (mData.mChangedPictureSortType != null)
                    {
                        mData.mChangedPictureSortType.Call(sortType);
                    }
                };
                mSortDialogUI.Open(PictureSortTypeUtils.ToName(mSelectedSortType.Value));
            };

            // Works on the enum's int value; the result of Repeat(1, 2) is cast back to
            // PictureCardDrawType, and the mChanged handler redraws every cell.
            mTopUI.mClickedChangeDispButtonUI = () =>
            {
                var index = (int) mSelectedDrawType.Value;
                index = index.Repeat(1, 2);
                mSelectedDrawType.Value = (PictureCardDrawType) index;
            };

            mTopUI.mClickedFilterButtonUI = () =>
            {
                // A new filter resets the view: SetTopUIDisp rebuilds the filtered list before
                // ClearAndCreatePictureListUI uses its count.
                mFilterDialogUI.mClickedFilterButtonUI = n =>
                {
                    mSelectedFilterData = n;
                    SetTopUIDisp();
                    ClearAndCreatePictureListUI();
                };
                mFilterDialogUI.Open(mSelectedFilterData);
            };

            mTopUI.mClickedSellAllButtonUI = () =>
            {
                // Looks up the chosen ids in the full list, so the price covers chosen pictures
                // even if the current filter hides them. The total shown in the message is the one
                // sent, cast to uint.
                var sellPictureList = mPictureList.FindAllAtUniqIdList(mSelectedItemList.ToPictureUniqIdList());
                var totalSellingPrice = sellPictureList.GetTotalSellingPrice();
                Action onOk = () =>
                {
                    PictureListManager.SendActionSellPicture(
                        (uint) totalSellingPrice,
                        mSelectedItemList.ToPictureUniqIdList(),
                        resultCode =>
                        {
                            switch (resultCode)
                            {
                                // On success the data comes again from PictureListManager, and
                                // InitList puts the selection back to the caller's initial list
                                // before the top bar and the list are rebuilt.
                                case RESULT_CODE.CODE_0:
                                    InitList();
                                    SetTopUIDisp();
                                    ClearAndCreatePictureListUI();
                                    UI.MessageBox.MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.COMBINE_013);
                                    break;
                                default:
                                    UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
                                    break;
                            }
                        }
                    );
                };
                UI.MessageBox.MessageBoxManager.OpenOkCancelMessageBox(
                    CombineUISettings.GetSellPictureConfirmationMessage(sellPictureList, totalSellingPrice),
                    onClosedFromOkButton: onOk);
            };
            
            mTopUI.mClickedCostumeListButtonUI = () =>
            {
                Preend(() =>
                {
                    // The costume list receives the current selection, which already started from
                    // the one the screen was opened with, so the selection is kept across the switch.
                    var selectedList = mSelectedItemList.ToArray();
                    // Sort is passed as CostumeSortType.SIZEOF, the value this screen treats as
                    // "no choice", and the sort-change callback as null; the other settings and
                    // callbacks are handed on as they are.
                    var costumeListRootData = new UI.MainMenu.CostumeList.CostumeListUIRootData(
                        mData.mCanSelectCount,
                        selectedList,
                        mData.mCannotSelectList,
                        mData.mCanSelectCannotEvolution,
                        mData.mCanSelectCostumeType,
                        mData.mCanRemove,
                        mData.mButtonType,
                        CostumeSortType.SIZEOF,
                        mData.mEquippingList,
                        mData.mIsCannotEvolutionLabelUIActive,
                        mData.mIsEquippingLabelUIActive,
                        mData.mOwnershipCharId,
                        false, // CanEscape: falseじゃないとだめ
                        mData.mBacked,
                        mData.mCanceledSelect,
                        mData.mDecided,
                        mData.mRemoved,
                        mData.mIsSendGetPictureDeckList,
                        mData.mCanChangeFavorite,
                        null,
                        mData.mBackgroundTextureType,
                        mData.mPreended,
                        true);
                    UI.MainMenu.CostumeList.CostumeListUIRoot.FindOrInstantiateFromPictureList(costumeListRootData, gameObject);
                });
            };
        }

        /// <summary>
        /// Hands the live selection list to the caller after Preend completes, once for
        /// single-select and once per decide press.
        /// </summary>
        private void OnDecided()
        {
            Preend(() =>
            {
                mData.mDecided.Call(mSelectedItemList);
            });
        }

        /// <summary>
        /// Runs the caller's remove callback and then goes back, both after Preend has completed.
        /// </summary>
        private void OnRemoved()
        {
            Preend(() =>
            {
                mData.mRemoved.Call();
                Back();
            });
        }

        /// <summary>
        /// Binds the reactions to sort, selection and draw-type changes. Only a sort change
        /// rebuilds the list; the other two update the existing cells in place.
        /// </summary>
        private void AddChangeDataEvent()
        {
            mSelectedSortType.mChanged += () =>
            {
                // Stores the sort in the static so the next screen opened with SIZEOF starts from
                // it.
                mSelectedPictureSortType = mSelectedSortType.Value;
                SetTopUIDisp();
                ClearAndCreatePictureListUI();
            };

            mSelectedItemList.mChanged += () =>
            {
                SetTopUIDisp();
                mPictureListUI.List.ForEach(c =>
                {
                    // ElementAtOrDefault returns null for a cell index beyond the view, so cells
                    // past the end are skipped instead of throwing.
                    var data = mPictureListAtPictureType.ElementAtOrDefault(c.Index);
                    if (data != null)
                    {
                        c.SetIsSelected(mSelectedItemList.ContainsPicture(data.PictureUniqId));
                    }
                });
            };

            mSelectedDrawType.mChanged += () =>
            {
                mPictureListUI.List.ForEach(c =>
                {
                    c.SetDrawType(mSelectedDrawType.Value);
                });
            };
        }

        private void ClearAndCreatePictureListUI()
        {
            mPictureListUI.ClearAndCreate(SCROLL_ITEM_COUNT, mPictureListAtPictureType.Count);
        }

        /// <summary>
        /// Works on a copy, so sorting never reorders the manager's list. It sorts before
        /// filtering; the attribute and rarity filters pass everything when set to SIZEOF, and the
        /// rarity filter keeps a picture that matches any rarity in the condition's list.
        /// </summary>
        private List<PictureDataWithMst> GetPictureListInPage()
        {
            var condition = mSelectedFilterData;
            var charId = mData.mOwnershipCharId;
            var list = mPictureList
                .ToList();
                
            list.SortBySortType(mSelectedSortType.Value);

            var result = list.Where(c => charId == 0)
                .Where(c => condition.mAttributeType == ATTRIBUTE_TYPE.SIZEOF || c.AttributeType == condition.mAttributeType)
                .Where(c => condition.mRarityType == RARITY_TYPE.SIZEOF || c.RarityType.ContainsAny(condition.mRarityType.ToRarityTypeList()));

            return result.ToList();
        }

        /// <summary>
        /// Read by the enable chain's guard step, which stops the chain after the object is gone.
        /// </summary>
        protected override void DoOnDestroy()
        {
            mIsDestroyed = true;
        }
    }

    /// <summary>
    /// Serializable so Unity can store it in the root's inspector field. The field defaults let the
    /// parameterless constructor describe a plain single-list screen that decides with the DECIDE
    /// button and sorts by name.
    /// </summary>
    [Serializable]
    public sealed class PictureListUIRootData
    {
        /// <summary>
        /// Drives the click rules: above 1 clicks toggle, exactly 1 decides at once, and 0 or less
        /// turns selection off.
        /// </summary>
        public int mCanSelectCount;
        public IList<CostumeOrPictureData> mSelectedList = new List<CostumeOrPictureData>();
        public IList<CostumeOrPictureData> mCannotSelectList = new List<CostumeOrPictureData>();
        public bool mCanSelectCannotEvolution = true;
        public COSTUME_TYPE mCanSelectCostumeType = COSTUME_TYPE.SIZEOF;
        public bool mCanRemove;
        public ButtonType mButtonType = ButtonType.DECIDE;
        public PictureSortType mSortType = PictureSortType.NAME_ASC;
        public IList<CostumeOrPictureData> mEquippingList = new List<CostumeOrPictureData>();
        public bool mIsCannotEvolutionLabelUIActive;
        public bool mIsEquippingLabelUIActive = true;
        public int mOwnershipCharId;
        public bool mIsSendGetPictureDeckList = true;
        public bool mCanChangeFavorite = true;
        public bool mIsDispCostumeListButton = true;
        public Action mBacked;
        public Action mCanceledSelect;
        public Action<IList<CostumeOrPictureData>> mDecided;
        public Action mRemoved;
        public Action<PictureSortType> mChangedPictureSortType;
        public ListBackgroundTextureType mBackgroundTextureType;
        public Action<Action, Action> mPreended;

        public PictureListUIRootData()
        {
        }

        /// <summary>
        /// Stores every argument as given, so a null list replaces the empty default and is kept as
        /// null.
        /// </summary>
        public PictureListUIRootData(
            int canSelectCount,
            IList<CostumeOrPictureData> selectedList,
            IList<CostumeOrPictureData> cannotSelectList,
            bool canSelectCannotEvolution,
            COSTUME_TYPE canSelectCostumeType,
            bool canRemove,
            ButtonType buttonType,
            PictureSortType sortType,
            IList<CostumeOrPictureData> equippingList,
            bool isCannotEvolutionLabelUIActive,
            bool isEquippingLabelUIActive,
            int ownershipCharId,
            Action onBacked,
            Action onCanceledSelect,
            Action<IList<CostumeOrPictureData>> onDecided,
            Action onRemoved,
            bool isSendGetPictureDeckList,
            bool canChangeFavorite, 
            Action<PictureSortType> onChangedPictureSortType,
            ListBackgroundTextureType backgroundTextureType,
            Action<Action, Action> onPreended, bool isDispCostumeListButton)
        {
            mCanSelectCount = canSelectCount;
            mSelectedList = selectedList;
            mCannotSelectList = cannotSelectList;
            mCanSelectCannotEvolution = canSelectCannotEvolution;
            mCanSelectCostumeType = canSelectCostumeType;
            mCanRemove = canRemove;
            mButtonType = buttonType;
            mSortType = sortType;
            mEquippingList = equippingList;
            mIsCannotEvolutionLabelUIActive = isCannotEvolutionLabelUIActive;
            mIsEquippingLabelUIActive = isEquippingLabelUIActive;
            mOwnershipCharId = ownershipCharId;
            mBacked = onBacked;
            mCanceledSelect = onCanceledSelect;
            mDecided = onDecided;
            mRemoved = onRemoved;
            mIsSendGetPictureDeckList = isSendGetPictureDeckList;
            mCanChangeFavorite = canChangeFavorite;
            mChangedPictureSortType = onChangedPictureSortType;
            mBackgroundTextureType = backgroundTextureType;
            mPreended = onPreended;
            mIsDispCostumeListButton = isDispCostumeListButton;
        }

        /// <summary>
        /// Takes raw picture ids: the three id lists become CostumeOrPictureData entries, and the
        /// decide callback is wrapped so the caller gets back only the mUniqId values as an array.
        /// </summary>
        public PictureListUIRootData(
            int canSelectCount,
            IList<uint> selectedPictureUniqIdList,
            IList<uint> cannotSelectPictureUniqIdList,
            bool canSelectCannotEvolution,
            COSTUME_TYPE canSelectCostumeType,
            bool canRemove,
            ButtonType buttonType,
            PictureSortType sortType,
            IList<uint> equippingPictureUniqIdList,
            bool isCannotEvolutionLabelUIActive,
            bool isEquippingLabelUIActive,
            int ownershipCharId,
            Action onBacked,
            Action onCanceledSelect,
            Action<IList<uint>> onDecided,
            Action onRemoved,
            bool isSendGetPictureDeckList,
            bool canChangeFavorite, 
            Action<PictureSortType> onChangedPictureSortType,
            ListBackgroundTextureType backgroundTextureType,
            Action<Action, Action> onPreended, bool isDispCostumeListButton)
            : this(
                canSelectCount,
                selectedPictureUniqIdList.CreateFromPictureUniqIdList(),
                cannotSelectPictureUniqIdList.CreateFromPictureUniqIdList(),
                canSelectCannotEvolution,
                canSelectCostumeType,
                canRemove,
                buttonType,
                sortType,
                equippingPictureUniqIdList.CreateFromPictureUniqIdList(),
                isCannotEvolutionLabelUIActive,
                isEquippingLabelUIActive,
                ownershipCharId,
                onBacked,
                onCanceledSelect,
                (data) => onDecided.Call((from c in data select c.mUniqId).ToArray()),
                onRemoved,
                isSendGetPictureDeckList,
                canChangeFavorite,
                onChangedPictureSortType,
                backgroundTextureType,
                onPreended, isDispCostumeListButton)
        {
        }

        /// <summary>
        /// A single preselected id is wrapped in a one-element array and passed on to the id-list
        /// constructor, so it gets the same conversions.
        /// </summary>
        public PictureListUIRootData(
            int canSelectCount,
            uint selectedPictureUniqId,
            IList<uint> cannotSelectPictureUniqIdList,
            bool canSelectCannotEvolution,
            COSTUME_TYPE canSelectCostumeType,
            bool canRemove,
            ButtonType buttonType,
            PictureSortType sortType,
            IList<uint> equippingPictureUniqIdList,
            bool isCannotEvolutionLabelUIActive,
            bool isEquippingLabelUIActive,
            int ownershipCharId,
            Action onBacked,
            Action onCanceledSelect,
            Action<IList<uint>> onDecided,
            Action onRemoved,
            bool isSendGetPictureDeckList,
            bool canChangeFavorite,
            Action<PictureSortType> onChangedPictureSortType,
            ListBackgroundTextureType backgroundTextureType,
            Action<Action, Action> onPreended, bool isDispCostumeListButton)
            : this(
                canSelectCount,
                new[] {selectedPictureUniqId},
                cannotSelectPictureUniqIdList,
                canSelectCannotEvolution,
                canSelectCostumeType,
                canRemove,
                buttonType,
                sortType,
                equippingPictureUniqIdList,
                isCannotEvolutionLabelUIActive,
                isEquippingLabelUIActive,
                ownershipCharId,
                onBacked,
                onCanceledSelect,
                onDecided,
                onRemoved,
                isSendGetPictureDeckList,
                canChangeFavorite,
                onChangedPictureSortType,
                backgroundTextureType,
                onPreended, isDispCostumeListButton)
        {
        }

        /// <summary>
        /// Copied from the data class so the top bar can apply the same one-or-many rule to what it
        /// shows.
        /// </summary>
        public bool CanSelectMultiple => 1 < mCanSelectCount;
        public bool CanSelectSingle => 1 == mCanSelectCount;
    }

    /// <summary>
    /// Rebuilt on each SetTopUIDisp call; the fields are readonly, so the top bar gets a fixed
    /// snapshot instead of live state.
    /// </summary>
    public sealed class TopUIData
    {
        public readonly int mCurrentPictureCount;
        public readonly int mMaxPictureCount;
        public readonly bool mCanDecide;
        public readonly bool mCanRemove;
        public readonly int mCanSelectCount;
        public readonly PictureSortType mSortType;
        public readonly ButtonType mButtonType;
        public readonly bool mIsDispCostumeListButton;

        public TopUIData(
            int currentPictureCount,
            int maxPictureCount,
            bool canDecide,
            bool canRemove,
            int canSelectCount,
            PictureSortType sortType,
            ButtonType buttonType,
            bool isDispCostumeListButton)
        {
            mCurrentPictureCount = currentPictureCount;
            mMaxPictureCount = maxPictureCount;
            mCanDecide = canDecide;
            mCanRemove = canRemove;
            mCanSelectCount = canSelectCount;
            mSortType = sortType;
            mButtonType = buttonType;
            mIsDispCostumeListButton = isDispCostumeListButton;
        }

        public bool CanSelectMultiple => 1 < mCanSelectCount;
        public bool CanSelectSingle => 1 == mCanSelectCount;
    }
}
