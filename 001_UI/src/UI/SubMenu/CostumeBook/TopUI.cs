/*
 * Drives the costume book header: labels for the current and maximum list number, labels for the
 * current and maximum costume count, and a tab list whose clicks are passed on to
 * mClickedTabButtonUI. SetDisp applies a whole TopUIData snapshot at once. SetMaxCostumeCount and
 * SetCurrentCostumeCount each change one label and leave the others as they are.
 */
using System;

using UnityEngine;

using SydeRel;

using Common;
using Common.UI;

namespace UI.SubMenu.CostumeBook
{
	public sealed class TopUI
	{
		private readonly GameObject mGameObject;
		private readonly LabelUI mListCurrentNumberUI;
		private readonly LabelUI mListMaxNumberUI;
		private readonly LabelUI mCostumeCurrentCountUI;
		private readonly LabelUI mCostumeMaxCountUI;
		private readonly TabListUI<CostumeTabType> mTabListUI;
		/// <summary>
		/// The getter is private, so callers can assign the tab-click handler but cannot read it
		/// back.
		/// </summary>
		public Action<CostumeTabType> mClickedTabButtonUI
        {
			private get;
			set;
		}
		public TopUI(GameObject gameObject, string name)
		{
			// All labels and the tab list are looked up under this child, not under gameObject
			// itself.
			this.mGameObject = gameObject.FindGameObjectWithLog(name);
			GameObject gameObject2 = this.mGameObject.FindGameObjectWithLog("ListNumberBase");
			GameObject gameObject3 = this.mGameObject.FindGameObjectWithLog("CostumeCountBase");
			this.mListCurrentNumberUI = new LabelUI(gameObject2, "Current");
			this.mListMaxNumberUI = new LabelUI(gameObject2, "Max");
			this.mCostumeCurrentCountUI = new LabelUI(gameObject3, "Current");
			this.mCostumeMaxCountUI = new LabelUI(gameObject3, "Max");
			this.mTabListUI = new TabListUI<CostumeTabType>(this.mGameObject, "TabButtonList");
			this.mTabListUI.mClicked = delegate(CostumeTabType tabType)
			{
				this.mClickedTabButtonUI.Call(tabType);
			};
		}
		public void SetDisp(TopUIData data)
		{
			this.mListCurrentNumberUI.SetText(data.mListCurrentNumber);
			this.mListMaxNumberUI.SetText(data.mListMaxNumber);
			this.mCostumeCurrentCountUI.SetText(data.mCostumeCurrentCount);
			this.mCostumeMaxCountUI.SetText(data.mCostumeMaxCount);
			this.mTabListUI.SetDisp(data.mSelectedTabType);
		}
		
		public void SetMaxCostumeCount(int maxCostumeCount)
		{
			mCostumeMaxCountUI.SetText(maxCostumeCount);
		}

		public void SetCurrentCostumeCount(int costumeCount)
		{
			mCostumeCurrentCountUI.SetText(costumeCount);
		}
	}
}
