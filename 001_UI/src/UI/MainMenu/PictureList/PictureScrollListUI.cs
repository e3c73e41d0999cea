using System;
using System.Collections.Generic;
using UnityEngine;
using Common.UI;

namespace UI.MainMenu.PictureList
{
	/// <summary>
	/// The recycling list of picture cards: a ScrollListUI of PictureItemUIs that tells each item the data
	/// row it shows (SetIndex) before raising mChangedScrollItemDisp with the item and that row.
	/// </summary>
	public class PictureScrollListUI
	{
		readonly ScrollListUI<PictureItemUI> mScrollListUI;

		public Func<GameObject, PictureItemUI> mCreated;
		public Action<PictureItemUI, int> mChangedScrollItemDisp;

		public PictureScrollListUI(GameObject parent, string path)
		{
			mScrollListUI = new ScrollListUI<PictureItemUI>(parent, path);
			mScrollListUI.mCreated = data => mCreated(data.mGameObject);
			mScrollListUI.mChangedScrollItemDisp = data =>
			{
				data.mScrollItem.SetIndex(data.mRealIndex);
				if (mChangedScrollItemDisp != null)
				{
					mChangedScrollItemDisp(data.mScrollItem, data.mRealIndex);
				}
			};
		}

		public List<PictureItemUI> List
		{
			get { return mScrollListUI.List; }
		}

		/// <summary>
		/// Rebuilds the list with itemCount items over dataCount rows.
		/// </summary>
		public void ClearAndCreate(int itemCount, int dataCount)
		{
			mScrollListUI.ClearAndCreate(itemCount, dataCount);
		}
	}
}
