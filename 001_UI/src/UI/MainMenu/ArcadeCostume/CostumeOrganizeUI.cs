/*
 * Two view wrappers for the arcade costume and unit organizing screens. Each forwards its buttons'
 * click checks and clicks to delegates the owner assigns after construction. CostumeOrganizeUI has
 * a unit button, selected and unselected pairs of single and common organize buttons, a state
 * label and an accent button, and all of them share one click guard. UnitOrganizeUI has a
 * costume-organize button and a one-line group-name input capped at 20 characters, and it reports
 * each edit's text.
 */
using UnityEngine;
using System;
using LordaNia;
using Common.UI;
using SydeRel;

namespace UI.MainMenu.ArcadeCostume
{
	/// <summary>
	/// Costume-organize panel. Its six buttons share mCanClickButtonUI. The selected and unselected
	/// variants of each organize button route to the same action, so a click works whichever
	/// variant is visible.
	/// </summary>
	public sealed class CostumeOrganizeUI : IActivable
	{
		private readonly GameObject mGameObject;
		private readonly NullableWidgetUI mUnitOrganizeButtonUI;
		private readonly NullableLabelButtonUI mUnselectedSingleOrganizeButtonUI;
		private readonly NullableLabelButtonUI mUnselectedCommonOrganizeButtonUI;
		private readonly NullableLabelButtonUI mSelectedSingleOrganizeButtonUI;
		private readonly NullableLabelButtonUI mSelectedCommonOrganizeButtonUI;
		private readonly NullableLabelUI mStateLabelUI;
		private readonly NullableLabelButtonUI mChangeAccentButtonUI;

		public CostumeOrganizeUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public CostumeOrganizeUI(GameObject gameObject)
		{
			mGameObject = gameObject;

			GameObject organizeButtonList = mGameObject.FindGameObjectWithLog("OrganizeButtonList");
			mUnitOrganizeButtonUI = new NullableWidgetUI(mGameObject, "UnitButton");
			mUnselectedSingleOrganizeButtonUI = new NullableLabelButtonUI(organizeButtonList, "UnselectedSingleOrganizeButton");
			mUnselectedCommonOrganizeButtonUI = new NullableLabelButtonUI(organizeButtonList, "UnselectedCommonOrganizeButton");
			mSelectedSingleOrganizeButtonUI = new NullableLabelButtonUI(organizeButtonList, "SelectedSingleOrganizeButton");
			mSelectedCommonOrganizeButtonUI = new NullableLabelButtonUI(organizeButtonList, "SelectedCommonOrganizeButton");

			mStateLabelUI = new NullableLabelUI(mGameObject, "StateBase/Label");

			mChangeAccentButtonUI = new NullableLabelButtonUI(mGameObject, "AccentCostume/AccentButton");
			
			mUnitOrganizeButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			mUnselectedSingleOrganizeButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			mUnselectedCommonOrganizeButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			mSelectedSingleOrganizeButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			mSelectedCommonOrganizeButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			mChangeAccentButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			
			mUnitOrganizeButtonUI.mClicked = () => mClickedUnitOrganizeButtonUI.Call();
			mUnselectedSingleOrganizeButtonUI.mClicked = () => mClickedSingleOrganizeButtonUI.Call();
			mUnselectedCommonOrganizeButtonUI.mClicked = () => mClickedCommonOrganizeButtonUI.Call();
			mSelectedSingleOrganizeButtonUI.mClicked = () => mClickedSingleOrganizeButtonUI.Call();
			mSelectedCommonOrganizeButtonUI.mClicked = () => mClickedCommonOrganizeButtonUI.Call();
			mChangeAccentButtonUI.mClicked = () => mClickedChangeAccentButtonUI.Call();
		}

		public Func<bool> mCanClickButtonUI
		{
			private get;
			set;
		}

		public Action mClickedUnitOrganizeButtonUI
		{
			private get;
			set;
		}

		public Action mClickedSingleOrganizeButtonUI
		{
			private get;
			set;
		}

		public Action mClickedCommonOrganizeButtonUI
		{
			private get;
			set;
		}

		public Action mClickedChangeAccentButtonUI
		{
			private get;
			set;
		}

		/// <summary>
		/// True shows the ARCADE_004 label with the selected-single and unselected-common buttons.
		/// False shows ARCADE_005 with unselected-single and selected-common. Exactly one button of
		/// each pair is active.
		/// </summary>
		public void SetIsSelectingSingleOrganize(bool isSelectingSingleOrganize)
		{
			mStateLabelUI.SetText(isSelectingSingleOrganize ? SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.ARCADE_004) : SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.ARCADE_005));

			mUnselectedSingleOrganizeButtonUI.SetActive(!isSelectingSingleOrganize);
			mUnselectedCommonOrganizeButtonUI.SetActive(isSelectingSingleOrganize);
			mSelectedSingleOrganizeButtonUI.SetActive(isSelectingSingleOrganize);
			mSelectedCommonOrganizeButtonUI.SetActive(!isSelectingSingleOrganize);
		}

		/// <summary>
		/// Only the accent button is grayed out; the organize buttons are not affected.
		/// </summary>
		public void SetChangeAccentButtonGrayOut(bool isGrayOut)
		{
			mChangeAccentButtonUI.SetGrayOut(isGrayOut);
		}

		public void SetActive(bool isActive)
		{
			// Turns the whole panel's root object on or off.
			mGameObject.SetActive(isActive);
		}
	}

	/// <summary>
	/// Unit-organize panel. It holds a costume-organize button and a group-name input limited to
	/// one line of 20 characters.
	/// </summary>
	public sealed class UnitOrganizeUI : IActivable
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mCostumeOrganizeButtonUI;
		private readonly InputUI mChangeGroupNameInputUI;

		public UnitOrganizeUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public UnitOrganizeUI(GameObject gameObject)
		{
			mGameObject = gameObject;

			mCostumeOrganizeButtonUI = new WidgetUI(mGameObject, "CostumeOrganizeButton");
			mChangeGroupNameInputUI = new InputUI(mGameObject, "ChangeGroupNameButton");

			mChangeGroupNameInputUI.SetIsEnableNewLine(false);

			mCostumeOrganizeButtonUI.mCanClick += () => mCanClickButtonUI.Call(false);
			mCostumeOrganizeButtonUI.mClicked = () => mClickedCostumeOrganizeButtonUI.Call();
			// The input's current Value is read when the change happens and passed to the owner's
			// handler.
			mChangeGroupNameInputUI.mChangedValue = () => mChangedGroupNameInputUI.Call(mChangeGroupNameInputUI.Value);

			mChangeGroupNameInputUI.SetCharacterLimit(20u);
		}

		public Func<bool> mCanClickButtonUI
		{
			private get;
			set;
		}

		public Action mClickedCostumeOrganizeButtonUI
		{
			private get;
			set;
		}

		public Action<string> mChangedGroupNameInputUI
		{
			private get;
			set;
		}

		public void SetGroupName(string groupName)
		{
			// Sets only the shown value.
			mChangeGroupNameInputUI.SetValue(groupName);
		}

		public void SetGroupNameStartingValue(string groupName)
		{
			// Sets the shown value and also records it as the input's starting value.
			mChangeGroupNameInputUI.SetValue(groupName);
			mChangeGroupNameInputUI.SetStartingValue(groupName);
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}
	}
}
