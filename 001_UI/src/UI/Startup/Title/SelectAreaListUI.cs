/*
 * Builds a centring scroll list of player areas from PlayerAddressTable with a "-" entry first,
 * and reports the centred item's index and clicks on the decide button to handlers the owner sets.
 */
using System;
using System.Collections.Generic;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;
using System.Linq;

namespace UI.Startup.Title
{
	/// <summary>
	/// Wraps one created scroll item: the object is renamed to its index and its local scale is
	/// reset.
	/// </summary>
	public sealed class SelectAreaItemUI
	{
		private readonly GameObject mGameObject;

		private readonly LabelUI mLabelUI;

		public SelectAreaItemUI(GameObject gameObject, int index)
		{
			mGameObject = gameObject;
			mLabelUI = new LabelUI(mGameObject, "Text");

			mGameObject.name = index.ToString();
			mGameObject.ResetLocalScale();
		}

		public void SetDisp(PlayerAddressMst playerAddressMst)
		{
			mLabelUI.SetText(playerAddressMst.Name);
		}
	}

	public sealed class SelectAreaListUI
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mDecideButtonUI;
		private readonly ScrollUI mScrollUI;
		/// <summary>
		/// Hidden template object that the scroll view builds its items from.
		/// </summary>
		private readonly GameObject mScrollItem;
		private readonly List<SelectAreaItemUI> mScrollItemUIList = new List<SelectAreaItemUI>();

		public Action mClickedDecideButtonUI { private get; set; }
		public Action<int> mCentered { private get; set; }

		public SelectAreaListUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			mDecideButtonUI = new WidgetUI(mGameObject, "DecisionButton");
			mScrollUI = new ScrollUI(mGameObject, "ScrollView");
			mScrollItem = mGameObject.FindGameObjectWithLog("ScrollItem");
			mScrollItem.SetActive(false);

			// The index points into the list that has the placeholder first, so 0 is "-" and table
			// entry i arrives as i + 1.
			mScrollUI.mCentered = (scrollItem, index) => mCentered.Call(index);
			mDecideButtonUI.mClicked = () => { mClickedDecideButtonUI.Call(); };
			mDecideButtonUI.SetCanClickAndLongPressWhenSync(false);
		}

		public void Create()
		{
			mScrollItemUIList.Clear();
			List<PlayerAddressMst> playerAddressTable = PlayerAddressTable.Items.ToList();
			// Inserts a placeholder with id -1 at index 0, so a table of 3 areas yields 4 items
			// with indexes 0 to 3.
			playerAddressTable.InsertFirst(new PlayerAddressMst(-1, "-"));

			Action<GameObject, int> onCreatedItem = (scrollItem, index) =>
			{
				var ui = new SelectAreaItemUI(scrollItem, index);
				ui.SetDisp(playerAddressTable[index]);

				mScrollItemUIList.Add(ui);
			};

			// The template is active only while items are created from it, then hidden again so
			// that only the created items show.
			mScrollItem.SetActive(true);
			mScrollUI.CreateInCenterOnChild(mScrollItem, playerAddressTable.Count, onCreatedItem);
			mScrollUI.ResetPosition();
			mScrollItem.SetActive(false);
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
			// Each call also turns off auto-resize for the decide button's collider and fixes its
			// size at 1100 by 600.
			mDecideButtonUI.SetAutoResizeBoxCollider(false);
			mDecideButtonUI.SetBoxColliderSize(1100f, 600f);
		}
	}
}
