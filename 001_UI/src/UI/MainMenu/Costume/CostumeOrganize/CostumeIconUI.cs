/*
 * Drives one costume slot of the organize screen, keyed by COSTUME_TYPE. CostumeIconUIData carries
 * a costume's unique id, character id and accent flag. CostumeIconUI picks a hair card or a
 * general card, creates the accent and name frames only for non-accessory slots, and forwards card
 * clicks and long presses upward tagged with the slot's type. SetDisp pushes the id and the accent
 * flag down to the card and frames.
 */
using LordaNia;
using Common.UI;
using System;
using UnityEngine;
using SydeRel;

namespace UI.MainMenu.Costume.CostumeOrganize
{
	public sealed class CostumeIconUIData
	{
		public readonly uint mCostumeUniqId;
		
		public readonly int mCharId;
		
		public readonly bool mIsAccent;
		
		public CostumeIconUIData(uint costumeUniqId, int charId, bool isAccent)
		{
			this.mCostumeUniqId = costumeUniqId;
			this.mCharId = charId;
			this.mIsAccent = isAccent;
		}
	}

	/// <summary>
	/// 編成時のコスチュームアイコンUI
	/// </summary>
	public sealed class CostumeIconUI 
	{
		/// <summary>
		/// 一番大きい親のゲームオブジェクト
		/// </summary>
		private readonly GameObject mGameObject;

		/// <summary>
		/// コスチュームの表示（通常のコスチューム（上、下、靴）とそのほかのコスチューム（髪、アクセ））
		/// </summary>
		private readonly ICostumeCardUI mCostumeCardUI;

		/// <summary>
		/// アクセントコスチュームの枠
		/// </summary>
		private readonly SpriteUI mAccentFrameUI;

		/// <summary>
		/// 上下靴の名前枠
		/// </summary>
		private readonly SpriteUI mNameFrameUI;

		/// <summary>
		/// アクセサリーかどうか
		/// </summary>
		private readonly bool mIsAccessory;
		
		//// コンストラクタ
		public CostumeIconUI(GameObject gameObject, COSTUME_TYPE costumeType, bool isAccessory, bool isHair)
		{
			this.mIsAccessory = isAccessory;

			//// 子オブジェクトからGameObject取得
			this.mGameObject = gameObject.FindGameObjectWithLog(costumeType.ToUpperCamel());

			// This default allows a long press on every type until the owner assigns a check.
			this.mCanLongPress = _ => true;

			//// 子オブジェクトのUI取得
			this.mCostumeCardUI = isHair
				? (ICostumeCardUI)new HairCostumeCardUI(this.mGameObject, "CostumeCardUI")
				: new CostumeCardUI(this.mGameObject, "CostumeCardUI");

			//// 子オブジェクトのUI取得（アクセサリーにはない）
			if (isAccessory == false)
			{
				// Accessory slots leave these two frames null, which is why SetIsAccent returns
				// early when mIsAccessory is set.
				this.mAccentFrameUI = new SpriteUI(this.mGameObject, "AccentFrame");
				this.mNameFrameUI = new SpriteUI(this.mGameObject, "NameFrame");
			}
			
			// すべての挙動はボタンに任せる
			this.mCostumeCardUI.SetCanClickAndLongPressWhenSync(false);

			// The card's handlers read this object's properties when an event fires, so owners may
			// set them after construction.
			this.mCostumeCardUI.mCanClick = delegate
			{
				return this.mCanClick.Call(costumeType, false);
			};
			
			this.mCostumeCardUI.mCanLongPress = delegate
			{
				return this.mCanLongPress.Call(costumeType, false);
			};
			
			this.mCostumeCardUI.mClicked = delegate
			{
				this.mClicked.Call(costumeType);
			};
			
			this.mCostumeCardUI.mLongPressed = delegate
			{
				this.mLongPressed.Call(costumeType);
			};
		}
		
		public Func<COSTUME_TYPE, bool> mCanClick { private get; set; }
		
		public Func<COSTUME_TYPE, bool> mCanLongPress { private get; set; }
		
		public Action<COSTUME_TYPE> mClicked { private get; set; }
		
		public Action<COSTUME_TYPE> mLongPressed { private get; set; }

		public void SetDisp(CostumeIconUIData data)
		{
			this.SetCostumeUniqId(data.mCostumeUniqId);
			this.SetIsAccent(data.mIsAccent);
		}

		//// 服を変更
		public void SetCostumeUniqId(uint costumeUniqId)
		{
			// A card of either concrete type is updated the same way: it loads the costume by
			// unique id and clears its equipping mark.
			var costumeCardUI = this.mCostumeCardUI as CostumeCardUI;
			var hairCostumeCardUI = this.mCostumeCardUI as HairCostumeCardUI;

			if (costumeCardUI != null)
			{
				costumeCardUI.SetDataFromUniqId(costumeUniqId);
				costumeCardUI.SetIsEquipping(false);
			}

			if (hairCostumeCardUI != null)
			{
				hairCostumeCardUI.SetDataFromUniqId(costumeUniqId);
				hairCostumeCardUI.SetIsEquipping(false);
			}
		}

		//// アクセント表示をONにする
		public void SetIsAccent(bool isAccent)
		{
			if (this.mIsAccessory) return;

			this.mAccentFrameUI.SetActive(isAccent);
			// An accent slot swaps the name frame sprite from costume_name_frame to
			// accent_name_frame while the accent frame is shown.
			this.mNameFrameUI.SetSpriteName(isAccent ? "accent_name_frame" : "costume_name_frame");
		}
	}
}
