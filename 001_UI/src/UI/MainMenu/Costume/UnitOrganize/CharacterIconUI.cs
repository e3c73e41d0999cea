/*
 * Drives one position of the three-character lineup. It finds the child named after its
 * POSITION_TYPE and shows a character sprite and an expressive value. It offers an icon that takes
 * clicks and long presses, plus a change button. Every handler receives this icon's position, so
 * the parent can share one set of callbacks across all positions. All three input paths are gated
 * by the same mCanClickButtonUI predicate.
 */
using System.Collections.Generic;
using LordaNia;
using System;
using SydeRel;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Costume.UnitOrganize
{
	/// <summary>
	/// キャラクターアイコンUIのデータです
	/// </summary>
	public sealed class CharacterIconUIData
	{
		public readonly int mCharId;
		public readonly int mExpressive;

		public CharacterIconUIData(int charId, int expressive)
		{
			this.mCharId = charId;
			this.mExpressive = expressive;
		}

		public CharacterIconUIData(IList<CharacterData> charList, int charId)
		{
			this.mCharId = charId;
			// The expressive value comes from the entry in charList whose id matches charId, found
			// by FindAtCharId.
			this.mExpressive = charList.FindAtCharId(charId).expressive;
		}
	}

	/// <summary>
	/// キャラクターアイコンUIです
	/// </summary>
	public sealed class CharacterIconUI
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mBaseUI;
		private readonly SpriteUI mCharacterIconUI;
		private readonly NullableLabelUI mExpressiveLabelUI;
		private readonly WidgetUI mChangeButtonUI;
		private readonly POSITION_TYPE mPositionType;

		public CharacterIconUI(GameObject gameObject, POSITION_TYPE positionType)
		{
			// The position's child object is looked up by the ToUpperCamel form of positionType,
			// so the scene needs one child per position with that name.
			this.mGameObject = gameObject.FindGameObjectWithLog(positionType.ToUpperCamel());
			this.mBaseUI = new WidgetUI(this.mGameObject, "Icon");
			this.mCharacterIconUI = new SpriteUI(this.mGameObject, "Icon/Base/Icon");
			this.mExpressiveLabelUI = new NullableLabelUI(this.mGameObject, "ExpressiveFrame/Text");
			this.mChangeButtonUI = new WidgetUI(this.mGameObject, "ChangeButton");
			// The position is stored so the click, long-press and change callbacks can tell the
			// parent which slot was touched.
			this.mPositionType = positionType;
			// 同時にタッチやるのが難しいので同期やる
			this.mBaseUI.SetCanClickAndLongPressWhenSync(false);
			this.mChangeButtonUI.SetCanClickAndLongPressWhenSync(false);

			// The icon click, the icon long press and the change button all ask this one
			// predicate, so a single owner check blocks or allows every input.
			this.mBaseUI.mCanClickWithoutLongPress += () => this.mCanClickButtonUI.Call(false);
			this.mBaseUI.mCanLongPress += () => this.mCanClickButtonUI.Call(false);
			this.mChangeButtonUI.mCanClick += () => this.mCanClickButtonUI.Call(false);
			this.mBaseUI.mClickedWithoutLongPress = () => this.mClickedCharacterIconUI.Call(this.mPositionType);
			this.mBaseUI.mLongPressed = () => this.mLongPressedCharacterIconUI.Call(this.mPositionType);
			this.mChangeButtonUI.mClicked = () => this.mClickedChangeButtonUI.Call(this.mPositionType);
			// Input is allowed until the parent replaces this.
			this.mCanClickButtonUI = () => true;
		}

		public Func<bool> mCanClickButtonUI { private get; set; }
		public Action<POSITION_TYPE> mClickedCharacterIconUI { private get; set; }
		public Action<POSITION_TYPE> mLongPressedCharacterIconUI { private get; set; }
		public Action<POSITION_TYPE> mClickedChangeButtonUI { private get; set; }

		public void SetDisp(CharacterIconUIData data)
		{
			this.SetCharId(data.mCharId);
			this.SetExpressive(data.mExpressive);
		}

		public void SetCharId(int charId)
		{
			// The sprite name is resolved from the character id through CharacterSpriteManager.
			this.mCharacterIconUI.SetSpriteName(CharacterSpriteManager.GetSpriteName(charId));
		}

		public void SetExpressive(int expressive)
		{
			this.mExpressiveLabelUI.SetText(expressive);
		}
	}
}
