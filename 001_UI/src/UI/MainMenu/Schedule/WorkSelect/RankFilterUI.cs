/*
 * Drives one rank filter button, swapping a Base widget and a SelectSprite widget to show whether
 * its rank is the current choice; clicks on either widget invoke the single mClicked callback.
 */
using System;
using UnityEngine;
using SydeRel;
using Common.UI;

namespace UI.MainMenu.Schedule.WorkSelect {

public sealed class RankFilterUI
{
	public RankFilterUI(GameObject gameObject,int rank)
	{
		mGameObject=gameObject;
		mGameObject.ResetLocalScale();
		mRankLabel=new NullableLabelUI(mGameObject,"Rank");
		mButton=new NullableWidgetUI(mGameObject,"Base");
		mButtonSprite=new NullableWidgetUI(mGameObject,"SelectSprite");

		mButton.mCanClick+=()=>true;
		mButton.mClicked+=()=>mClicked.Call();
		mButtonSprite.mClicked+=()=>mClicked.Call();

		mRankLabel.SetText(rank);
		mButtonSprite.SetActive(false);
	}

	public Action mClicked;


	public void SetDisp(int rank,int nowSelectRank)
	{
		mRankLabel.SetText(rank);

		var isSelected=rank==nowSelectRank;
		SetSelected(isSelected);
	}


	public void SetSelected(bool selected)
	{
		// mIsSelected starts false with the sprite hidden, so the guard skips repeated calls;
		// SetDisp(3,3) activates the sprite and hides Base.
		if(mIsSelected!=selected)
		{
			mIsSelected=selected;
			mButtonSprite.SetActive(selected);
			mButton.SetActive(!selected);
		}
	}



	private readonly GameObject mGameObject;
	private readonly NullableLabelUI mRankLabel;

	private readonly NullableWidgetUI mButton;
	private readonly NullableWidgetUI mButtonSprite;

	private bool mIsSelected;
}

}
