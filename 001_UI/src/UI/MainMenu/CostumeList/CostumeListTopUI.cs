/*
 * Drives the header of the costume list screen. The header holds the type tabs, a current/max
 * counter and the decide, sell-all, sort, filter, display, cancel, remove and picture-list
 * buttons. The constructor finds each widget by child name and forwards each click to a matching
 * callback that the owner sets, so the owner decides what every click does. SetDisp applies a
 * TopUIData snapshot, which shows, hides or grays out buttons based on the selection count and
 * button type. The buttons ask a single shared delegate whether they may be clicked, and that
 * delegate allows clicks until the owner replaces it.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.MainMenu.CostumeList
{
  /// <summary>
  /// A read-only snapshot of header state passed to SetDisp. mCanSelectCount decides between single
  /// and multiple selection.
  /// </summary>
  public sealed class TopUIData
  {
    public readonly CostumeTabType mSelectedCostumeType;
    public readonly int mCurrentCostumeCount;
    public readonly int mMaxCostumeCount;
    public readonly bool mCanDecide;
    public readonly bool mCanRemove;
    public readonly int mCanSelectCount;
    public readonly CostumeSortType mSortType;
    public readonly bool mCanFilter;
    public readonly ButtonType mButtonType;
    public readonly bool mIsDispPictureListButton;

    public TopUIData(CostumeTabType selectedCostumeType, int currentCostumeCount, int maxCostumeCount, bool canDecide, bool canRemove, int canSelectCount, CostumeSortType sortType, bool canFilter, ButtonType buttonType, bool isDispPictureListButton)
    {
      this.mSelectedCostumeType = selectedCostumeType;
      this.mCurrentCostumeCount = currentCostumeCount;
      this.mMaxCostumeCount = maxCostumeCount;
      this.mCanDecide = canDecide;
      this.mCanRemove = canRemove;
      this.mCanSelectCount = canSelectCount;
      this.mSortType = sortType;
      this.mCanFilter = canFilter;
      this.mButtonType = buttonType;
      this.mIsDispPictureListButton = isDispPictureListButton;
    }

    /// <summary>
    /// Example: a count of 3 gives CanSelectMultiple true, and a count of 1 gives CanSelectSingle
    /// true. A count of 0 or less makes both false.
    /// </summary>
    public bool CanSelectMultiple => 1 < this.mCanSelectCount;
    public bool CanSelectSingle => 1 == this.mCanSelectCount;
  }

  public sealed class TopUI
  {
    private readonly GameObject mGameObject;
    private readonly TabListUI<CostumeTabType> mTabListUI;
    private readonly LabelUI mCurrentPageNumberUI;
    private readonly LabelUI mMaxPageNumberUI;
    private readonly LabelButtonUI mDecideButtonUI;
    private readonly LabelButtonUI mSellAllButtonUI;
    private readonly LabelButtonUI mSortButtonUI;
    private readonly LabelButtonUI mFilterButtonUI;
    private readonly LabelButtonUI mChangeDispButtonUI;
    private readonly LabelButtonUI mCancelSelectButtonUI;
    private readonly LabelButtonUI mRemoveButtonUI;
    private readonly WidgetUI mPictureListButtonUI;

    public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
    {
    }

    public TopUI(GameObject gameObject)
    {
      this.mGameObject = gameObject;
      var pagerObj = gameObject.FindGameObjectWithLog("ListNumber");
      this.mCurrentPageNumberUI = new LabelUI(pagerObj, "Current");
      this.mMaxPageNumberUI = new LabelUI(pagerObj, "Max");
      this.mTabListUI = new TabListUI<CostumeTabType>(this.mGameObject, "TabButton");
      this.mDecideButtonUI = new LabelButtonUI(this.mGameObject, "DecideButton");
      this.mSellAllButtonUI = new LabelButtonUI(this.mGameObject, "SellAllButton");
      this.mSortButtonUI = new LabelButtonUI(this.mGameObject, "SortButton");
      this.mFilterButtonUI = new LabelButtonUI(this.mGameObject, "FilterButton");
      this.mChangeDispButtonUI = new LabelButtonUI(this.mGameObject, "ChangeDispButton");
      this.mCancelSelectButtonUI = new LabelButtonUI(this.mGameObject, "CancelButton");
      this.mRemoveButtonUI = new LabelButtonUI(this.mGameObject, "RemoveButton");
      this.mPictureListButtonUI = new WidgetUI(mGameObject, "PictureListButton");

      // All eight buttons route their click check through mCanClickButtonUI, so replacing that one
      // delegate blocks or allows them together. The tabs are not gated by it.
      this.mDecideButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mSellAllButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mSortButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mFilterButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mChangeDispButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mCancelSelectButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mRemoveButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
      this.mPictureListButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);

      // Tab clicks pass the chosen CostumeTabType straight to the owner.
      this.mTabListUI.mClicked = (costumeType) =>
      {
        this.mClickedTabButtonUI.Call(costumeType);
      };

      this.mDecideButtonUI.mClicked = () =>
      {
        this.mClickedDecideButtonUI.Call();
      };

      this.mSellAllButtonUI.mClicked = () =>
      {
        this.mClickedSellAllButtonUI.Call();
      };

      this.mSortButtonUI.mClicked = () =>
      {
        this.mClickedSortButtonUI.Call();
      };

      this.mFilterButtonUI.mClicked = () =>
      {
        this.mClickedFilterButtonUI.Call();
      };

      this.mChangeDispButtonUI.mClicked = () =>
      {
        this.mClickedChangeDispButtonUI.Call();
      };

      this.mCancelSelectButtonUI.mClicked = () =>
      {
        this.mClickedCancelSelectButtonUI.Call();
      };

      this.mRemoveButtonUI.mClicked = () =>
      {
        this.mClickedRemoveButtonUI.Call();
      };

      this.mPictureListButtonUI.mClicked = () =>
      {
        this.mClickedPictureListButtonUI.Call();
      };

      // This is assigned after the lambdas above, which works because they read the property when
      // a click is checked, not when they are wired.
      this.mCanClickButtonUI = () => true;
    }

    public Func<bool> mCanClickButtonUI { private get; set; }
    public Action<CostumeTabType> mClickedTabButtonUI { private get; set; }
    public Action mClickedDecideButtonUI { private get; set; }
    public Action mClickedSellAllButtonUI { private get; set; }
    public Action mClickedSortButtonUI { private get; set; }
    public Action mClickedFilterButtonUI { private get; set; }
    public Action mClickedChangeDispButtonUI { private get; set; }
    public Action mClickedCancelSelectButtonUI { private get; set; }
    public Action mClickedRemoveButtonUI { private get; set; }
    public Action mClickedPictureListButtonUI { private get; set; }

    public void SetDisp(TopUIData data)
    {
      var canSelectMultiple = data.CanSelectMultiple;

      this.SetSelectedCostumeType(data.mSelectedCostumeType);
      // SetDisp passes costume counts into the page setters, so the counter shows current and
      // maximum costume counts.
      this.SetCurrentPage(data.mCurrentCostumeCount);
      this.SetMaxPage(data.mMaxCostumeCount);
      this.mDecideButtonUI.SetGrayOut(!data.mCanDecide);
      // Decide appears only when several costumes can be selected and the button type is DECIDE.
      // Sell-all depends only on the button type, but both buttons gray out from the same
      // mCanDecide.
      this.mDecideButtonUI.SetActive(canSelectMultiple && data.mButtonType == ButtonType.DECIDE);
      this.mSellAllButtonUI.SetGrayOut(!data.mCanDecide);
      this.mSellAllButtonUI.SetActive(data.mButtonType == ButtonType.SELL_ALL);
      this.mRemoveButtonUI.SetActive(data.mCanRemove);
      // Cancel is shown in multi-select mode unless the button type is NONE. SetIsSelecting sets
      // its gray-out separately.
      this.mCancelSelectButtonUI.SetActive(canSelectMultiple && (data.mButtonType != ButtonType.NONE));
      // The sort label is a format string filled with the display name of the sort type.
      this.mSortButtonUI.SetText("並び替え：{0}", data.mSortType.ToName());
      this.mFilterButtonUI.SetActive(data.mCanFilter);
      this.mPictureListButtonUI.SetActive(data.mIsDispPictureListButton);
    }

    public void SetSelectedCostumeType(CostumeTabType selectedCostumeType)
    {
      this.mTabListUI.SetDisp(selectedCostumeType);
    }

    public void SetTabListUIActive(bool isActive)
    {
      this.mTabListUI.SetActive(isActive);
    }

    public void SetCurrentPage(int currentPage)
    {
      this.mCurrentPageNumberUI.SetText(currentPage);
    }

    public void SetMaxPage(int maxPage)
    {
      this.mMaxPageNumberUI.SetText(maxPage);
    }

    /// <summary>
    /// Cancel is grayed out whenever nothing is being selected.
    /// </summary>
    public void SetIsSelecting(bool isSelecting)
    {
      this.mCancelSelectButtonUI.SetGrayOut(!isSelecting);
    }
  }
}
