namespace UI.MainMenu.Costume.CostumeOrganize
{
	using System;
	using Common.UI;
	using SydeRel;
	using LordaNia;
	using UnityEngine;

	/// <summary>
	///   Costume organize UI.
	/// </summary>
	public sealed class CostumeOrganizeUI : IActivable
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mUnitOrganizeButtonUI;
		private readonly WidgetUI mChangeAccentButtonUI;
		private readonly LabelUI mTotalAppealLabelUI;
		private readonly LabelUI mTotalCostLabelUI;
		private readonly CostumeListUI mCostumeListUI;
		private readonly AccessoryCostumeListUI mAccessoryCostumeListUI;
		private readonly CharacterListUI mCharacterListUI;
		private readonly LabelButtonUI mAutoButtonUI;
		private readonly WidgetUI mPictureSetButtonUI;
		private readonly NullableWidgetUI mGlassButtonUI;

		/// <summary>
		///   Initializes a new instance of the <see cref="CostumeOrganizeUI"/> class.
		/// </summary>
		/// <param name="gameObject">Game object.</param>
		public CostumeOrganizeUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject
				.FindGameObjectWithLog(name: name);

			// All child paths are relative to the found root, so renaming nodes in the hierarchy
			// breaks these lookups.
			mUnitOrganizeButtonUI = new WidgetUI(mGameObject, "UnitButton");
			mChangeAccentButtonUI = new WidgetUI(mGameObject, "AccentCostume/AccentButton");
			mTotalAppealLabelUI = new LabelUI(mGameObject, "Appeal/Text");
			mTotalCostLabelUI = new LabelUI(mGameObject, "Cost/Text");
			mCostumeListUI = new CostumeListUI(mGameObject, "AccentCostume/CostumeIcon");
			// The accessory icons sit under NonAccentCostume. SetIsAccent therefore reaches only
			// the list built just above.
			mAccessoryCostumeListUI = new AccessoryCostumeListUI(gameObject: mGameObject, name: "NonAccentCostume");
			mCharacterListUI = new CharacterListUI(mGameObject, "CharacterIcon");
			mAutoButtonUI = new LabelButtonUI(mGameObject, "AccentCostume/AutoButton");
			mGlassButtonUI = new NullableWidgetUI(mGameObject, "GlassButton");
			mPictureSetButtonUI = new WidgetUI(mGameObject, "PictureSetButton");

			// These defaults allow everything until the owner assigns its own rules.
			mCanClickButtonUI = () => true;
			mCanLongPressCostumeIconUI = _ => true;

			// One shared predicate gates clicks on the character icons, the costume icons and most
			// buttons.
			mCharacterListUI.mCanClick = _ => mCanClickButtonUI.Call(defaultValue: false);
			mCostumeListUI.mCanClick = _ => mCanClickButtonUI.Call(defaultValue: false);
			mAccessoryCostumeListUI.mCanClick = _ => mCanClickButtonUI.Call(defaultValue: false);

			// += adds this check to any checks the button already has rather than replacing them.
			mAutoButtonUI.mCanClick += () => mCanClickButtonUI.Call(defaultValue: false);
			mGlassButtonUI.mCanClick += () => mCanClickButtonUI.Call(defaultValue: false);
			mChangeAccentButtonUI.mCanClick += () => mCanClickButtonUI.Call(defaultValue: false);
			mPictureSetButtonUI.mCanClick += () => mCanClickButtonUI.Call(defaultValue: false);
			// The unit button has its own predicate and no default is assigned to it. It stays
			// unclickable until mCanClickUnitOrganizeButtonUI is set, because Call falls back to
			// false.
			mUnitOrganizeButtonUI.mCanClick += () => mCanClickUnitOrganizeButtonUI.Call(defaultValue: false);

			mUnitOrganizeButtonUI.mClicked = () => mClickedUnitOrganizeButtonUI.Call();
			mChangeAccentButtonUI.mClicked = () => mClickedChangeAccentButtonUI.Call();

			// Both costume lists forward to the same outside handlers. The handler tells the lists
			// apart only by COSTUME_TYPE.
			mCostumeListUI.mCanLongPress = costumeType => mCanLongPressCostumeIconUI.Call(args: costumeType, defaultValue: false);
			mCostumeListUI.mClicked = costumeType => mClickedCostumeIconUI.Call(args: costumeType);
			mCostumeListUI.mLongPressed = costumeType => mLongPressedCostumeIconUI.Call(args: costumeType);

			mAccessoryCostumeListUI.mCanLongPress = costumeType => mCanLongPressCostumeIconUI.Call(args: costumeType, defaultValue: false);
			mAccessoryCostumeListUI.mClicked = costumeType => mClickedCostumeIconUI.Call(args: costumeType);
			mAccessoryCostumeListUI.mLongPressed = costumeType => mLongPressedCostumeIconUI.Call(args: costumeType);

			// Character events carry a POSITION_TYPE, not a costume type.
			mCharacterListUI.mClicked = positionType => mClickedCharacterIconUI.Call(args: positionType);
			mCharacterListUI.mLongPressed = positionType => mLongPressedCharacterIconUI.Call(args: positionType);

			mAutoButtonUI.mClicked = () => mClickedAutoButtonUI.Call();
			mGlassButtonUI.mClicked = () => mClickedGlassButtonUI.Call();
			mPictureSetButtonUI.mClicked = () => mClickedPictureSetButtonUI.Call();
		}

		/// <summary>
		///   Gets or sets the m can click button UI.
		/// </summary>
		/// <value>The m can click button UI.</value>
		public Func<bool> mCanClickButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m can long press costume icon UI.
		/// </summary>
		/// <value>The m can long press costume icon UI.</value>
		public Func<COSTUME_TYPE, bool> mCanLongPressCostumeIconUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m can click unit organize button UI.
		/// </summary>
		/// <value>The m can click.</value>
		public Func<bool> mCanClickUnitOrganizeButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked unit organize button UI.
		/// </summary>
		/// <value>The m clicked unit organize button UI.</value>
		public Action mClickedUnitOrganizeButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked change accent button UI.
		/// </summary>
		/// <value>The m clicked change accent button UI.</value>
		public Action mClickedChangeAccentButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked costume icon UI.
		/// </summary>
		/// <value>The m clicked costume icon UI.</value>
		public Action<COSTUME_TYPE> mClickedCostumeIconUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m long pressed costume icon UI.
		/// </summary>
		/// <value>The m long pressed costume icon UI.</value>
		public Action<COSTUME_TYPE> mLongPressedCostumeIconUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked character icon UI.
		/// </summary>
		/// <value>The m clicked character icon UI.</value>
		public Action<POSITION_TYPE> mClickedCharacterIconUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m long pressed character icon UI.
		/// </summary>
		/// <value>The m long pressed character icon UI.</value>
		public Action<POSITION_TYPE> mLongPressedCharacterIconUI
		{
			private get; set;
		}

		/// <summary>
		/// Gets or sets the m clicked auto button UI.
		/// </summary>
		/// <value>The m clicked auto button UI.</value>
		public Action mClickedAutoButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked glass button UI.
		/// </summary>
		/// <value>The m clicked glass button UI.</value>
		public Action mClickedGlassButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m clicked picture set button UI.
		/// </summary>
		/// <value>The m clicked picture set button UI.</value>
		public Action mClickedPictureSetButtonUI
		{
			private get; set;
		}

		/// <summary>
		///   Gets or sets the m became active.
		/// </summary>
		/// <value>The m became active.</value>
		public Action mBecameActive
		{
			private get; set;
		}

		/// <summary>
		///   Sets the disp.
		/// </summary>
		/// <param name="data">Data.</param>
		public void SetDisp(CostumeOrganizeUIData data)
		{
			// Every part of the screen is refreshed from one data object.
			SetTolalAppeal(totalAppeal: data.mTotalAppeal);
			SetTotalCost(currentCost: data.mCurrentCost, maxCost: data.mMaxCost);
			SetCostumeListUIData(data: data.mCostumeListUIData);
			SetCharacterListUIData(data: data.mCharacterListUIData);
			// The glass button is hidden whenever PlayerDataManager.IsDisableGlassButton is true.
			mGlassButtonUI.SetActive(!PlayerDataManager.IsDisableGlassButton);
		}

		/// <summary>
		/// Sets the tolal appeal.
		/// </summary>
		/// <param name="totalAppeal">Total appeal.</param>
		public void SetTolalAppeal(int totalAppeal)
		{
			mTotalAppealLabelUI.SetText(totalAppeal);
		}

		/// <summary>
		/// Sets the total cost.
		/// </summary>
		/// <param name="currentCost">Current cost.</param>
		/// <param name="maxCost">Max cost.</param>
		public void SetTotalCost(int currentCost, int maxCost)
		{
			// Shown as current over max, for example 12 and 20 appear as "12/20".
			mTotalCostLabelUI.SetText("{0}/{1}", currentCost, maxCost);
		}

		/// <summary>
		/// Sets the character list UI data.
		/// </summary>
		/// <param name="data">Data.</param>
		public void SetCharacterListUIData(CharacterListUIData data)
		{
			mCharacterListUI.SetDisp(data);
		}

		/// <summary>
		///   Sets the selected position type.
		/// </summary>
		/// <param name="positionType">Position type.</param>
		public void SetSelectedPositionType(POSITION_TYPE positionType)
		{
			mCharacterListUI.SetSelectedPositionType(positionType);
		}

		/// <summary>
		///   Sets the accent costume list UI data.
		/// </summary>
		/// <param name="data">Data.</param>
		public void SetCostumeListUIData(CostumeListUIData data)
		{
			mCostumeListUI.SetDisp(data: data);
			// Both lists read the same data. Its table must therefore hold all seven costume
			// types.
			mAccessoryCostumeListUI.SetDisp(data: data);
		}

		public void SetIsAccent(COSTUME_TYPE costumeType)
		{
			mCostumeListUI.SetIsAccent(costumeType: costumeType);
		}

		/// <summary>
		///   Sets the active.
		/// </summary>
		/// <param name="isActive">If set to <c>true</c> is active.</param>
		public void SetActive(bool isActive)
		{
			// mBecameActive runs only when the screen turns on, after the object is active, so
			// handlers see the UI as enabled.
			mGameObject.SetActive(isActive);
			if (isActive)
			{
				mBecameActive.Call();
			}
		}
	}
}
