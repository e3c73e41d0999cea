using System;
using System.Collections.Generic;
using UnityEngine;
using Common.UI;

namespace UI.SubMenu.CostumeBook
{
	/// <summary>
	/// The recycling list of the costume book: a ScrollListUI of CostumeItemUIs that tells each item the data
	/// row it shows (SetIndex) before raising mChangedScrollItemDisp with the item and that row.
	/// </summary>
	public class CostumeScrollListUI
	{
		readonly ScrollListUI<CostumeItemUI> mScrollListUI;

		public Func<GameObject, CostumeItemUI> mCreated;
		public Action<CostumeItemUI, int> mChangedScrollItemDisp;

		public CostumeScrollListUI(GameObject parent, string path)
		{
			mScrollListUI = new ScrollListUI<CostumeItemUI>(parent, path);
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

		/// <summary>
		/// Rebuilds the list with itemCount items over dataCount rows.
		/// </summary>
		public void ClearAndCreate(int itemCount, int dataCount)
		{
			mScrollListUI.ClearAndCreate(itemCount, dataCount);
		}
	}
}
