/*
 * Wraps the top bar of a picture list screen: two page-number labels and eight buttons, each found
 * by child name under the given object. Owners assign the click callbacks and the shared
 * mCanClickButtonUI gate after construction. They then push state through SetDisp, which decides
 * which buttons are shown or grayed out. SetCurrentPage, SetMaxPage and SetIsSelecting update
 * single parts between full refreshes.
 */
using System;
using UnityEngine;
using LordaNia;
using Common;
using SydeRel;
using Common.UI;

namespace UI.MainMenu.PictureList {

public sealed class TopUI
{
	public TopUI(GameObject gameObject,string name)
	{
		mGameObject=gameObject.FindGameObjectWithLog(name);

		var listNumberObject=mGameObject.FindGameObjectWithLog("ListNumber");

		mCurrentPageNumberUI=new LabelUI(listNumberObject,"Current");
		mMaxPageNumberUI=new LabelUI(listNumberObject,"Max");

		mDecideButtonUI=new LabelButtonUI(mGameObject,"DecideButton");
		mSellAllButtonUI=new LabelButtonUI(mGameObject,"SellAllButton");
		mSortButtonUI=new LabelButtonUI(mGameObject,"SortButton");
		mFilterButtonUI=new LabelButtonUI(mGameObject,"FilterButton");
		mChangeDispButtonUI=new LabelButtonUI(mGameObject,"ChangeDispButton");
		mCancelSelectButtonUI=new LabelButtonUI(mGameObject,"CancelButton");
		mRemoveButtonUI=new LabelButtonUI(mGameObject,"RemoveButton");
		mCostumeListButtonUI=new WidgetUI(mGameObject,"CostumeListButton");

		// Each button's click gate reads mCanClickButtonUI when the click is checked, not when the
		// handler is added, so assigning a new gate later applies to all eight buttons at once.
		mDecideButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mSellAllButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mSortButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mFilterButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mChangeDispButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mCancelSelectButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mRemoveButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);
		mCostumeListButtonUI.mCanClick+=()=>mCanClickButtonUI.Call(false);

		// Assigned with =, replacing any existing handler; the lambdas read the callback
		// properties at click time, so callers may set them after construction.
		mDecideButtonUI.mClicked=()=>mClickedDecideButtonUI.Call();
		mSellAllButtonUI.mClicked=()=>mClickedSellAllButtonUI.Call();
		mSortButtonUI.mClicked=()=>mClickedSortButtonUI.Call();
		mFilterButtonUI.mClicked=()=>mClickedFilterButtonUI.Call();
		mChangeDispButtonUI.mClicked=()=>mClickedChangeDispButtonUI.Call();
		mCancelSelectButtonUI.mClicked=()=>mClickedCancelSelectButtonUI.Call();
		mRemoveButtonUI.mClicked=()=>mClickedRemoveButtonUI.Call();
		mCostumeListButtonUI.mClicked=()=>mClickedCostumeListButtonUI.Call();

		// The default gate lets every button be clicked until an owner replaces it.
		mCanClickButtonUI=()=>true;
	}

	/// <summary>
	/// The getter is private: outside code can only assign the gate and callbacks, and only the
	/// constructor's lambdas read them.
	/// </summary>
	public Func<bool> mCanClickButtonUI{private get;set;}

	public Action mClickedDecideButtonUI{private get;set;}
	public Action mClickedSellAllButtonUI{private get;set;}
	public Action mClickedSortButtonUI{private get;set;}
	public Action mClickedFilterButtonUI{private get;set;}
	public Action mClickedChangeDispButtonUI{private get;set;}
	public Action mClickedCancelSelectButtonUI{private get;set;}
	public Action mClickedRemoveButtonUI{private get;set;}
	public Action mClickedCostumeListButtonUI{private get;set;}


	public void SetDisp(TopUIData data)
	{
		var isMultipleSelectType=data.CanSelectMultiple;

		SetCurrentPage(data.mCurrentPictureCount);
		SetMaxPage(data.mMaxPictureCount);

		// Decide is shown only for multiple selection with ButtonType.DECIDE, while Sell All
		// depends on the button type alone; both gray out when mCanDecide is false. Example:
		// CanSelectMultiple true with SELL_ALL hides Decide, shows Sell All and shows Cancel.
		mDecideButtonUI.SetGrayOut(!data.mCanDecide);
		mDecideButtonUI.SetActive(isMultipleSelectType && data.mButtonType==ButtonType.DECIDE);
		mSellAllButtonUI.SetGrayOut(!data.mCanDecide);
		mSellAllButtonUI.SetActive(data.mButtonType==ButtonType.SELL_ALL);
		mRemoveButtonUI.SetActive(data.mCanRemove);
		mCancelSelectButtonUI.SetActive(isMultipleSelectType && data.mButtonType!=ButtonType.NONE);
		mSortButtonUI.SetText("並び替え：{0}",data.mSortType.ToName());
		mCostumeListButtonUI.SetActive(data.mIsDispCostumeListButton);
	}


	public void SetCurrentPage(int currentPage)
	{
		mCurrentPageNumberUI.SetText(currentPage);
	}


	public void SetMaxPage(int maxPage)
	{
		mMaxPageNumberUI.SetText(maxPage);
	}


	public void SetIsSelecting(bool isSelecting)
	{
		mCancelSelectButtonUI.SetGrayOut(!isSelecting);
	}


	private readonly GameObject mGameObject;

	private readonly LabelUI mCurrentPageNumberUI;
	private readonly LabelUI mMaxPageNumberUI;

	private readonly LabelButtonUI mDecideButtonUI;
	private readonly LabelButtonUI mSellAllButtonUI;
	private readonly LabelButtonUI mSortButtonUI;
	private readonly LabelButtonUI mFilterButtonUI;
	private readonly LabelButtonUI mChangeDispButtonUI;
	private readonly LabelButtonUI mCancelSelectButtonUI;
	private readonly LabelButtonUI mRemoveButtonUI;
	private readonly WidgetUI mCostumeListButtonUI;
}

}
