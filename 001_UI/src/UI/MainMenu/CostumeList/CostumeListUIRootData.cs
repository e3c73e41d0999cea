/*
 * Carries everything needed to open the costume list screen: the selection limit, the costumes
 * that are preselected, blocked or equipped, display flags, the sort order, and handlers for back,
 * cancel, decide, remove, sort change and mPreended. Field initializers give the parameterless
 * constructor its defaults, and the full constructor assigns all 23 fields. Two more constructors
 * take costume unique ids instead of CostumeOrPictureData. They convert the id lists and wrap the
 * decide handler so that it gets ids back. The single-id form wraps its id in an array and chains
 * through the id-list form.
 */
using SydeRel;
using System;
using System.Linq;

namespace UI.MainMenu.CostumeList
{
  [Serializable]
  public sealed class CostumeListUIRootData
  {
    public int mCanSelectCount;
    /// <summary>
    /// The default is an empty list, so a default-built instance can be iterated at once. The full
    /// constructor replaces it with whatever the caller passes, including null.
    /// </summary>
    public System.Collections.Generic.IList<Common.CostumeOrPictureData> mSelectedList = new System.Collections.Generic.List<Common.CostumeOrPictureData>();
    public System.Collections.Generic.IList<Common.CostumeOrPictureData> mCannotSelectList = new System.Collections.Generic.List<Common.CostumeOrPictureData>();
    public bool mCanSelectCannotEvolution = true;
    /// <summary>
    /// Defaults to SIZEOF, the same value FilterDialogUIData uses when it is not filtering by
    /// costume type.
    /// </summary>
    public COSTUME_TYPE mCanSelectCostumeType = COSTUME_TYPE.SIZEOF;
    public bool mCanRemove;
    /// <summary>
    /// Decide mode by default. TopUI shows the decide button only for this type and only when the
    /// selection count is more than 1.
    /// </summary>
    public ButtonType mButtonType = ButtonType.DECIDE;
    public LordaNia.CostumeSortType mSortType = LordaNia.CostumeSortType.NAME_ASC;
    public System.Collections.Generic.IList<Common.CostumeOrPictureData> mEquippingList = new System.Collections.Generic.List<Common.CostumeOrPictureData>();
    public bool mIsCannotEvolutionLabelUIActive;
    public bool mIsEquippingLabelUIActive = true;
    public int mOwnershipCharId;
    public bool mCanSelectHair;
    public System.Action mBacked;
    public System.Action mCanceledSelect;
    public System.Action<System.Collections.Generic.IList<Common.CostumeOrPictureData>> mDecided;
    public System.Action mRemoved;
    public bool mIsSendGetCostumeDeckList = true;
    public bool mCanChangeFavorite = true;
    public System.Action<LordaNia.CostumeSortType> mChangedCostumeSortType;
    public ListBackgroundTextureType mBackgroundTextureType;
    public System.Action<System.Action, System.Action> mPreended;
    public bool mIsDispPictureListButton = true;

    /// <summary>
    /// Keeps every initializer default: DECIDE buttons, NAME_ASC sort, empty lists, a selection
    /// count of 0, and the equipping label, favorite change, deck-list request and picture-list
    /// button all enabled.
    /// </summary>
    public CostumeListUIRootData()
    {
    }

    public CostumeListUIRootData(int canSelectCount, System.Collections.Generic.IList<Common.CostumeOrPictureData> selectedList, System.Collections.Generic.IList<Common.CostumeOrPictureData> cannotSelectList, bool canSelectCannotEvolution, COSTUME_TYPE canSelectCostumeType, bool canRemove, ButtonType buttonType, LordaNia.CostumeSortType sortType, System.Collections.Generic.IList<Common.CostumeOrPictureData> equippingList, bool isCannotEvolutionLabelUIActive, bool isEquippingLabelUIActive, int ownershipCharId, bool canSelectHair, System.Action onBacked, System.Action onCanceledSelect, System.Action<System.Collections.Generic.IList<Common.CostumeOrPictureData>> onDecided, System.Action onRemoved, bool isSendGetCostumeDeckList, bool canChangeFavorite, System.Action<LordaNia.CostumeSortType> onChangedCostumeSortType, ListBackgroundTextureType backgroundTextureType, System.Action<System.Action, System.Action> onPreended, bool isDispPictureListButton)
    {
      this.mCanSelectCount = canSelectCount;
      this.mSelectedList = selectedList;
      this.mCannotSelectList = cannotSelectList;
      this.mCanSelectCannotEvolution = canSelectCannotEvolution;
      this.mCanSelectCostumeType = canSelectCostumeType;
      this.mCanRemove = canRemove;
      this.mButtonType = buttonType;
      this.mSortType = sortType;
      this.mEquippingList = equippingList;
      this.mIsCannotEvolutionLabelUIActive = isCannotEvolutionLabelUIActive;
      this.mIsEquippingLabelUIActive = isEquippingLabelUIActive;
      this.mOwnershipCharId = ownershipCharId;
      this.mCanSelectHair = canSelectHair;
      this.mBacked = onBacked;
      this.mCanceledSelect = onCanceledSelect;
      this.mDecided = onDecided;
      this.mRemoved = onRemoved;
      this.mIsSendGetCostumeDeckList = isSendGetCostumeDeckList;
      this.mCanChangeFavorite = canChangeFavorite;
      this.mChangedCostumeSortType = onChangedCostumeSortType;
      this.mBackgroundTextureType = backgroundTextureType;
      this.mPreended = onPreended;
      this.mIsDispPictureListButton = isDispPictureListButton;
    }

    /// <summary>
    /// Converts each uint list with CreateFromCostumeUniqIdList. It also adapts onDecided: the
    /// inner handler receives CostumeOrPictureData, takes mUniqId from each item and passes the ids
    /// on as an array. Example: deciding entries with ids 5 and 9 calls onDecided with {5, 9} in
    /// the same order.
    /// </summary>
    public CostumeListUIRootData(int canSelectCount, System.Collections.Generic.IList<uint> selectedCostumeUniqIdList, System.Collections.Generic.IList<uint> cannotSelectCostumeUniqIdList, bool canSelectCannotEvolution, COSTUME_TYPE canSelectCostumeType, bool canRemove, ButtonType buttonType, LordaNia.CostumeSortType sortType, System.Collections.Generic.IList<uint> equippingCostumeUniqIdList, bool isCannotEvolutionLabelUIActive, bool isEquippingLabelUIActive, int ownershipCharId, bool canSelectHair, System.Action onBacked, System.Action onCanceledSelect, System.Action<System.Collections.Generic.IList<uint>> onDecided, System.Action onRemoved, bool isSendGetCostumeDeckList, bool canChangeFavorite, System.Action<LordaNia.CostumeSortType> onChangedCostumeSortType, ListBackgroundTextureType backgroundTextureType, System.Action<System.Action, System.Action> onPreended, bool isDispPictureListButton) :
      this(canSelectCount, Common.CostumeOrPictureDataExtensions.CreateFromCostumeUniqIdList(selectedCostumeUniqIdList), Common.CostumeOrPictureDataExtensions.CreateFromCostumeUniqIdList(cannotSelectCostumeUniqIdList), canSelectCannotEvolution, canSelectCostumeType, canRemove, buttonType, sortType, Common.CostumeOrPictureDataExtensions.CreateFromCostumeUniqIdList(equippingCostumeUniqIdList), isCannotEvolutionLabelUIActive, isEquippingLabelUIActive, ownershipCharId, canSelectHair, onBacked, onCanceledSelect, data => onDecided.Call(data.Select(c => c.mUniqId).ToArray()), onRemoved, isSendGetCostumeDeckList, canChangeFavorite, onChangedCostumeSortType, backgroundTextureType, onPreended, isDispPictureListButton)
    {
    }

    /// <summary>
    /// The one preselected id becomes a one-element array, and the id-list constructor above does
    /// the conversion. As a result, this form always starts with exactly one entry in
    /// mSelectedList.
    /// </summary>
    public CostumeListUIRootData(int canSelectCount, uint selectedCostumeUniqId, System.Collections.Generic.IList<uint> cannotSelectCostumeUniqIdList, bool canSelectCannotEvolution, COSTUME_TYPE canSelectCostumeType, bool canRemove, ButtonType buttonType, LordaNia.CostumeSortType sortType, System.Collections.Generic.IList<uint> equippingCostumeUniqIdList, bool isCannotEvolutionLabelUIActive, bool isEquippingLabelUIActive, int ownershipCharId, bool canSelectHair, System.Action onBacked, System.Action onCanceledSelect, System.Action<System.Collections.Generic.IList<uint>> onDecided, System.Action onRemoved, bool isSendGetCostumeDeckList, bool canChangeFavorite, System.Action<LordaNia.CostumeSortType> onChangedCostumeSortType, ListBackgroundTextureType backgroundTextureType, System.Action<System.Action, System.Action> onPreended, bool isDispPictureListButton) :
      this(canSelectCount, new uint[] { selectedCostumeUniqId }, cannotSelectCostumeUniqIdList, canSelectCannotEvolution, canSelectCostumeType, canRemove, buttonType, sortType, equippingCostumeUniqIdList, isCannotEvolutionLabelUIActive, isEquippingLabelUIActive, ownershipCharId, canSelectHair, onBacked, onCanceledSelect, onDecided, onRemoved, isSendGetCostumeDeckList, canChangeFavorite, onChangedCostumeSortType, backgroundTextureType, onPreended, isDispPictureListButton)
    {
    }

    /// <summary>
    /// Uses the same thresholds as TopUIData: more than one allows multiple selection, exactly one
    /// allows a single selection, and zero or less allows neither.
    /// </summary>
    public bool CanSelectMultiple => 1 < this.mCanSelectCount;

    public bool CanSelectSingle => 1 == this.mCanSelectCount;
  }
}
