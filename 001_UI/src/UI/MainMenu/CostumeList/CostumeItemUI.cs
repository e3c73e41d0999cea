/*
 * Shows one cell of the costume list: CostumeItemUIData carries the state of one owned costume and
 * CostumeItemUI displays it. A cell holds both a regular costume card and a hair card, and
 * SetCostumeUniqId looks the costume up in the owned costume list to show exactly one of them.
 * Clicks and long presses from either card reach the same two Action properties, so the owner
 * reacts without knowing which card is visible. SetDisp applies a whole data object in one call.
 */
using UnityEngine;
using System;
using Common.UI;

namespace UI.MainMenu.CostumeList
{
	using SydeRel;
	using LordaNia;

	/// <summary>
	/// 衣装一覧のスクロール用UI.
	/// </summary>
	public sealed class CostumeItemUIData
	{
		public readonly int mNumber;
		public readonly bool mIsNew;
		public readonly bool mCanSelect;
		public readonly bool mIsSelected;
		public readonly uint mCostumeUniqId;
		public readonly CostumeCardDrawType mDrawType;
		public readonly bool mIsEquipping;
		public readonly bool mIsCannotEvolutionLabelUIActive;
		public readonly bool mIsEquippingLabelUIActive;

		public CostumeItemUIData(int number, bool isNew, bool canSelect, bool isSelected, uint costumeUniqId, CostumeCardDrawType drawType, bool isEquipping, bool isCannotEvolutionLabelUIActive, bool isEquippingLabelUIActive)
		{
			// 変数の初期化.
			this.mNumber = number;
			this.mIsNew = isNew;
			this.mCanSelect = canSelect;
			this.mIsSelected = isSelected;
			this.mCostumeUniqId = costumeUniqId;
			this.mDrawType = drawType;
			this.mIsEquipping = isEquipping;
			this.mIsCannotEvolutionLabelUIActive = isCannotEvolutionLabelUIActive;
			this.mIsEquippingLabelUIActive = isEquippingLabelUIActive;
		}
	}

	public sealed class CostumeItemUI : IIndexable, IActivable
	{
		private readonly GameObject mGameObject;
		private readonly LabelUI mNewIconUI;
		private readonly WidgetUI mSelectFrameUI;
		private readonly CostumeCardUI mCostumeCardUI;
		private readonly HairCostumeCardUI mHairCostumeCardUI;
		/// <summary>
		/// Starts at 0 and changes only through SetIndex; the Index property returns it.
		/// </summary>
		private int mIndex;

		public Action mClickedCostumeCardUI
		{
			private get;
			set;
		}

		public Action mLongPressedCostumeCardUI
		{
			private get;
			set;
		}

		public CostumeItemUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public CostumeItemUI(GameObject gameObject)
		{
			// 変数の初期化.
			this.mGameObject = gameObject;
			this.mNewIconUI = new LabelUI(this.mGameObject, "NewIcon");
			this.mSelectFrameUI = new WidgetUI(this.mGameObject, "SelectFrame");
			this.mCostumeCardUI = new CostumeCardUI(this.mGameObject, "CostumeCardUI");
			this.mHairCostumeCardUI = new HairCostumeCardUI(this.mGameObject, "HairCardUI");

			// Long press stays possible on a grayed-out card, so an item that cannot be selected
			// can still be long-pressed.
			this.mCostumeCardUI.SetCanLongPressWhenGrayOut(true);
			this.mHairCostumeCardUI.SetCanLongPressWhenGrayOut(true);

			// コールバックの定義.
			this.mCostumeCardUI.SetCanClickAndLongPressWhenSync(false);
			this.mHairCostumeCardUI.SetCanClickAndLongPressWhenSync(false);
			// Both cards forward to the same callbacks, so whichever card SetCostumeUniqId makes
			// visible produces the same events.
			this.mCostumeCardUI.mClickedWithoutLongPress = () => { this.mClickedCostumeCardUI.Call(); };
			this.mCostumeCardUI.mLongPressed = () => { this.mLongPressedCostumeCardUI.Call(); };
			this.mHairCostumeCardUI.mClickedWithoutLongPress = () => { this.mClickedCostumeCardUI.Call(); };
			this.mHairCostumeCardUI.mLongPressed = () => { this.mLongPressedCostumeCardUI.Call(); };
		}

		public int Index
		{
			get
			{
				return this.mIndex;
			}
		}

		public void SetDisp(CostumeItemUIData data)
		{
			this.SetIsNew(data.mIsNew);
			// An item is grayed out exactly when mCanSelect is false, and gray-out reaches the new
			// icon, the select frame and both cards.
			this.SetGrayOut(!data.mCanSelect);
			this.SetIsSelected(data.mIsSelected);
			this.SetCostumeUniqId(data.mCostumeUniqId);
			// Draw type, equipping state and the cannot-evolution label go only to the regular
			// card; the hair card gets just the equipping label, through
			// SetEquippingLabelUIActive.
			this.SetDrawType(data.mDrawType);
			this.SetEquippingLabelUIActive(data.mIsEquippingLabelUIActive);
			this.mCostumeCardUI.SetIsEquipping(data.mIsEquipping);
			this.mCostumeCardUI.SetIsCannotEvolutionLabelUIActive(data.mIsCannotEvolutionLabelUIActive);
		}

		public void SetIsNew(bool isNew)
		{
			this.mNewIconUI.SetActive(isNew);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			this.mNewIconUI.SetGrayOut(isGrayOut);
			this.mSelectFrameUI.SetGrayOut(isGrayOut);
			this.mCostumeCardUI.SetGrayOut(isGrayOut);
			this.mHairCostumeCardUI.SetGrayOut(isGrayOut);
		}

		public void SetIsSelected(bool isSelected)
		{
			// Selection shows the frame and marks both cards, including the hidden one.
			this.mSelectFrameUI.SetActive(isSelected);
			this.mCostumeCardUI.SetIsSelecting(isSelected);
			this.mHairCostumeCardUI.SetIsSelecting(isSelected);
		}

		public void SetCostumeUniqId(uint costumeUniqId)
		{
			// The hair card is used for costumes of type HAIR and the regular card for every other
			// type; only the visible card receives the new unique id, so the hidden one keeps
			// whatever data it had.
			var cosutumeData = CostumeListManager.CostumeList.FindAtCostumeUniqId(costumeUniqId);
			var isHair = cosutumeData.CostumeType == COSTUME_TYPE.HAIR;
			this.mCostumeCardUI.SetActive(!isHair);
			this.mHairCostumeCardUI.SetActive(isHair);
			if(isHair)
			{
				this.mHairCostumeCardUI.SetDataFromUniqId(costumeUniqId);
			}
			else
			{
				this.mCostumeCardUI.SetDataFromUniqId(costumeUniqId);
			}
		}

		public void SetEquippingLabelUIActive(bool isActive)
		{
			this.mCostumeCardUI.SetEquippingLabelUIActive(isActive);
			this.mHairCostumeCardUI.SetEquippingLabelUIActive(isActive);
		}

		public void SetDrawType(CostumeCardDrawType drawType)
		{
			this.mCostumeCardUI.SetDrawType(drawType);
		}

		public void SetActive(bool isActive)
		{
			this.mGameObject.SetActive(isActive);
		}

		public void SetIndex(int index)
		{
			this.mIndex = index;
		}
	}
}
