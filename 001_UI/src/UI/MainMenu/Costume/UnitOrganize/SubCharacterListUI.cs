/*
 * Drives the scrollable list of candidate characters. Create instantiates the items once from a
 * hidden template through ScrollUI, wraps each item in a SubCharacterIconUI, and forwards its
 * events together with the item's index. SetDisp then fills the items by index, hides items that
 * have no data, and scrolls back to the start. SetDisp touches only items that already exist, so
 * Create must run first. The data class builds one entry per character and marks the deck slot's
 * current character as selected.
 */
using System.Linq;
using LordaNia;
using System.Collections.Generic;
using System;
using SydeRel;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Costume.UnitOrganize
{
	/// <summary>
	/// サブキャラクター一覧UIのデータです
	/// </summary>
	public sealed class SubCharacterListUIData
	{
		public readonly SubCharacterIconUIData[] mSubCharacterIconUIDataArray;

		public SubCharacterListUIData(SubCharacterIconUIData[] subCharacterIconUIDataArray)
		{
			this.mSubCharacterIconUIDataArray = subCharacterIconUIDataArray;
		}

		/// <summary>
		/// The order of charList sets the item indexes, so the index the list reports for a click
		/// or long press is a position in charList.
		/// </summary>
		public SubCharacterListUIData(DeckCharData deckCharData, IList<CharacterData> charList) : this(charList.Select(c => new SubCharacterIconUIData(c, deckCharData)).ToArray())
		{ }

		/// <summary>
		/// idxでデータを取得できるようにしたプロパティです
		/// </summary>
		public SubCharacterIconUIData this[int index]
		{
			get { return this.mSubCharacterIconUIDataArray[index]; }
		}
	}

	/// <summary>
	/// サブキャラクター一覧UIです
	/// </summary>
	public sealed class SubCharacterListUI
	{
		private readonly GameObject mGameObject;
		private readonly GameObject mScrollItemObject;
		private readonly ScrollUI mScrollUI;
		private readonly List<SubCharacterIconUI> mScrollItemUIList;
		private bool mIsCreated;

		public SubCharacterListUI(GameObject gameObject, string name)
		{
			this.mGameObject = gameObject.FindGameObjectWithLog(name);
			this.mScrollItemObject = this.mGameObject.FindGameObjectWithLog("ScrollItem");
			this.mScrollUI = new ScrollUI(this.mGameObject, "ScrollView");
			this.mScrollItemUIList = new List<SubCharacterIconUI>();

			this.mScrollItemObject.SetActive(false);

			this.mCanClick = () => true;
		}

		public event Func<bool> mCanClick;
		public event Action<int> mClickedWithoutLongPress;
		public event Action<int> mLongPressed;

		public void Create(int count)
		{
			// Repeated calls are ignored even when the count differs. For example, Create(10)
			// followed by Create(20) still leaves 10 items.
			if (this.mIsCreated)
			{
				return;
			}

			// The template is active only while ScrollUI.Create builds the items and is hidden
			// again right afterwards.
			this.mScrollItemObject.SetActive(true);
			Action<GameObject, int> createAction = (scrollItem, index) =>
			{
				var scrollItemUI = new SubCharacterIconUI(scrollItem);
				scrollItemUI.mCanClick += () => this.mCanClick.Call(false);
				// index is this lambda's parameter for the item being built, so each item reports
				// its own position.
				scrollItemUI.mClickedWithoutLongPress += () => this.mClickedWithoutLongPress.Call(index);
				scrollItemUI.mLongPressed += () => this.mLongPressed.Call(index);
				this.mScrollItemUIList.Add(scrollItemUI);
			};
			this.mScrollUI.Create(this.mScrollItemObject, count, createAction);
			this.mScrollItemObject.SetActive(false);

			this.mIsCreated = true;
		}

		public void SetDisp(SubCharacterListUIData data)
		{
			var list = data.mSubCharacterIconUIDataArray;
			// Data is matched to items by index. For example, with 10 items and 7 characters the
			// last 3 items get null and hide themselves. Data entries beyond the item count are
			// not shown.
			this.mScrollItemUIList.ForEach((val, index) =>
			{
				var subData = list.ElementAtOrDefault(index);
				val.SetDisp(subData);
			});
			// After a refill the scroll returns to its starting position.
			this.mScrollUI.ResetPosition();
		}

		public void ResetPosition()
		{
			this.mScrollUI.ResetPosition();
		}

		public void SetExpressiveLabelActive(bool isActive)
		{
			// This reaches only the items that Create has already built.
			this.mScrollItemUIList.ForEach(c =>
			{
				c.SetExpressiveLabelActive(isActive);
			});
		}
	}
}
