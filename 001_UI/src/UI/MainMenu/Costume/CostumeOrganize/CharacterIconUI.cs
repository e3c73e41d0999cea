/*
 * Drives one character slot of the organize screen: it finds the child object named after its
 * position, shows the character's sprite by id, tints the position label when selected, and
 * reports clicks and long presses upward tagged with that position. CharacterIconUIData carries
 * only the character id that SetDisp uses.
 */
using LordaNia;
using Common;
using Common.UI;
using System;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Costume.CostumeOrganize
{
	/// <summary>
	/// 編成時のキャラクターアイコンに渡すためのデータ
	/// </summary>
	public sealed class CharacterIconUIData 
	{
		public readonly int mCharId;

		public CharacterIconUIData(int charId)
		{
			this.mCharId = charId;
		}
	}

	/// <summary>
	/// 編成時のキャラクターアイコンUI
	/// </summary>
	public sealed class CharacterIconUI
	{
		private readonly GameObject mGameObject;

		private readonly WidgetUI mBaseUI;
		private readonly SpriteUI mCharacterUI;
		private readonly LabelButtonUI mPositionBaseUI;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="gameObject">親となるGameObject</param>
		/// <param name="positionType">LEFT,CENTER,RIGHT</param>
		public CharacterIconUI(GameObject gameObject, POSITION_TYPE positionType)
		{
			//// 子オブジェクトからGameObject取得
			this.mGameObject = gameObject.FindGameObjectWithLog(positionType.ToUpperCamel());

			this.mBaseUI = new WidgetUI(this.mGameObject);

			// 子オブジェクトからGameObject取得
			this.mCharacterUI = new SpriteUI(this.mGameObject, "Base/Icon");
			this.mPositionBaseUI = new LabelButtonUI(this.mGameObject, "PositionBase");
			
			// These handlers read the mCanClick, mClicked and mLongPressed properties when an
			// event fires, so owners can replace them after construction.
			this.mBaseUI.mCanClick += delegate
			{
				return this.mCanClick.Call(positionType, false);
			};
			this.mBaseUI.mClicked = delegate
			{
				this.mClicked.Call(positionType);
			};
			this.mBaseUI.mLongPressed = delegate
			{
				this.mLongPressed.Call(positionType);
			};

			// This default lets every position be clicked until an owner assigns its own check.
			this.mCanClick = _ => true;
			this.mBaseUI.SetCanClickAndLongPressWhenSync(false);
		}

		public Func<POSITION_TYPE, bool> mCanClick { private get; set; }
		
		public Action<POSITION_TYPE> mClicked { private get; set; }
		
		public Action<POSITION_TYPE> mLongPressed { private get; set; }

		//// 見た目を変更する
		public void SetDisp(CharacterIconUIData data)
		{
			this.mCharacterUI.SetSpriteName(CharacterSpriteManager.GetSpriteName(data.mCharId));
		}

		//// ラベルのテキストと色を変更する
		public void SetIsSelected(bool isSelected)
		{
			// A selected slot gets a pink label with a Dark90 outline, and the others get a black
			// label with a black outline.
			this.mPositionBaseUI.SetColor(isSelected ? IdolUtils.PINK : IdolUtils.BLACK);
			this.mPositionBaseUI.SetOutlineColor(isSelected ? ButtonLabelRule.ColorType.Dark90 : ButtonLabelRule.ColorType.Black);
		}
	}
}
