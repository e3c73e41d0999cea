/*
 * Character detail view with basic, remark and status panels behind a tab list. Only the panel
 * that matches the selected tab is active.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.SubMenu.CharacterList
{
	public sealed class CharacterDetailUI
	{
		private readonly GameObject mGameObject;

		private readonly BasicPanelUI mBasicPanelUI;
		private readonly RemarkPanelUI mRemarkPanelUI;
		private readonly StatusPanelUI mStatusPanelUI;
		private readonly TabListUI<TabType> mTabListUI;

		private TabType mSelectedTabType;

		/// <summary>
		/// Finds the named child and hands it to the other constructor.
		/// </summary>
		public CharacterDetailUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) { }

		public CharacterDetailUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;

			this.mBasicPanelUI = new BasicPanelUI(this.mGameObject, "Basic");
			this.mRemarkPanelUI = new RemarkPanelUI(this.mGameObject, "Remark");
			this.mStatusPanelUI = new StatusPanelUI(this.mGameObject, "Status");
			this.mTabListUI = new TabListUI<TabType>(this.mGameObject, "Tab");

			this.mTabListUI.mClicked = tabType =>
			{
				// Clicking the tab already shown does nothing.
				if(this.mSelectedTabType == tabType)
					return;
				this.SetTabType(tabType);
			};

			// The view opens on the basic tab.
			this.SetTabType(TabType.BASIC);
		}

		/// <summary>
		/// Fills all three panels at once, so switching tabs later needs no reload.
		/// </summary>
		public void SetDisp(CharacterData characterData, CharMst charMst)
		{
			// 基本
			this.mBasicPanelUI.SetDisp(charMst);

			// 備考
			this.mRemarkPanelUI.SetDisp(charMst);

			// ステータス
			this.mStatusPanelUI.SetDisp(characterData);
		}

		public void SetTabType(TabType tabType)
		{
			this.mSelectedTabType = tabType;

			this.mTabListUI.SetDisp(tabType);

			// Exactly one panel is active for each of the three tab types.
			this.mBasicPanelUI.SetActive(tabType == TabType.BASIC);
			this.mRemarkPanelUI.SetActive(tabType == TabType.REMARK);
			this.mStatusPanelUI.SetActive(tabType == TabType.STATUS);
		}
	}
}
