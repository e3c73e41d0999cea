/*
 * Drives one candidate icon in the member-swap scroll list. Its data pairs a character's id and
 * expressive value with a flag that says whether this is the deck slot's current character.
 * SetDisp hides the icon when data is null. Otherwise it shows the icon, resets its scale, sets
 * the sprite and value, and grays everything out when the icon is selected. Click permission,
 * clicks and long presses are raised as events that the owning list subscribes to.
 */
using LordaNia;
using System;
using SydeRel;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Costume.UnitOrganize
{
	/// <summary>
	/// サブキャラクターアイコンUIのデータです
	/// </summary>
	public sealed class SubCharacterIconUIData
	{
		public readonly int mCharId;
		public readonly int mExpressive;
		public readonly bool mIsSelected;

		public SubCharacterIconUIData(int charId, int expressive, bool isSelected)
		{
			this.mCharId = charId;
			this.mExpressive = expressive;
			this.mIsSelected = isSelected;
		}

		/// <summary>
		/// isSelected is true when the ids match. For example, if the deck slot holds character 12,
		/// the candidate with char_id 12 is marked selected and grayed out, and every other
		/// candidate is not.
		/// </summary>
		public SubCharacterIconUIData(CharacterData charData, DeckCharData deckCharData)
			: this((int)charData.char_id, charData.expressive, charData.char_id == deckCharData.char_id)
		{ }

	}

	/// <summary>
	/// サブキャラクターアイコンUIです
	/// </summary>
	public sealed class SubCharacterIconUI
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mBaseUI;
		private readonly SpriteUI mCharacterIconUI;
		private readonly LabelUI mExpressiveLabelUI;

		public SubCharacterIconUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;
			this.mBaseUI = new WidgetUI(this.mGameObject);
			this.mCharacterIconUI = new SpriteUI(this.mGameObject, "Icon");
			this.mExpressiveLabelUI = new LabelUI(this.mGameObject, "Expressive");

			this.mBaseUI.SetCanClickAndLongPressWhenSync(false);
			this.mBaseUI.mCanClickWithoutLongPress += () => this.mCanClick.Call(false);
			this.mBaseUI.mClickedWithoutLongPress += () => this.mClickedWithoutLongPress.Call();
			this.mBaseUI.mLongPressed += () => this.mLongPressed.Call();
		}

		public event Func<bool> mCanClick;
		public event Action mClickedWithoutLongPress;
		public event Action mLongPressed;

		public void SetDisp(SubCharacterIconUIData data)
		{
			if (data == null)
			{
				// Null data hides the item. The list passes null for items beyond the end of its
				// data.
				this.mGameObject.SetActive(false);
				return;
			}

			this.mGameObject.SetActive(true);
			// The scale is reset to 1 on each show, so every displayed item starts at the same
			// size.
			this.mGameObject.SetLocalScale(1f, 1f);
			this.SetCharId(data.mCharId);
			this.SetExpressive(data.mExpressive);
			this.SetIsSelected(data.mIsSelected);
		}

		public void SetCharId(int charId)
		{
			this.mCharacterIconUI.SetSpriteName(CharacterSpriteManager.GetSpriteName(charId));
		}

		public void SetExpressive(int expressive)
		{
			this.mExpressiveLabelUI.SetText(expressive);
		}

		public void SetIsSelected(bool isSelected)
		{
			// The frame, the sprite and the label all take the same gray-out state, so a selected
			// candidate looks dimmed as a whole.
			this.mBaseUI.SetGrayOut(isSelected);
			this.mCharacterIconUI.SetGrayOut(isSelected);
			this.mExpressiveLabelUI.SetGrayOut(isSelected);
		}

		public void SetExpressiveLabelActive(bool isActive)
		{
			// SetDisp never changes this label's active state, so a value set here lasts across
			// later refreshes.
			this.mExpressiveLabelUI.SetActive(isActive);
		}
	}
}
