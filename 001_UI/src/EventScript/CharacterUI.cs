using System;
using UnityEngine;
using Common;
using Common.UI;
using LordaNia;
using SydeRel;

namespace EventScript
{
	/// <summary>
	/// A character on the adventure screen: a clone of the character template holding the
	/// character's standing picture, placed at one of the SetPositionType slots. A character who is
	/// not speaking is grayed.
	/// </summary>
	public sealed class CharacterUI : ObjectBase
	{
		const string STANDING_PICTURE_PATH = "StandingPictureUI";
		/// <summary>
		/// Height above the character's origin where an emotion icon is shown.
		/// </summary>
		const float EMOTION_OFFSET_Y = 400f;

		readonly StandingPictureUI mStandingPictureUI;

		/// <summary>
		/// The names a speaker line may use for this character; a speaker name containing one of
		/// them lights the character.
		/// </summary>
		public readonly string[] NameList;

		public CharacterUI(GameObject gameObject, CharMst charMst, bool isGrayOut)
			: base(gameObject)
		{
			NameList = Array.FindAll(new string[] { charMst.Name, charMst.FirstName, charMst.AdventureName }, c => !string.IsNullOrEmpty(c));
			mStandingPictureUI = new StandingPictureUI(gameObject, STANDING_PICTURE_PATH);
			mStandingPictureUI.SafeSetDisp(charMst.CharId);
			mStandingPictureUI.SetGrayOut(isGrayOut);
		}

		public void SetPosition(SetPositionType positionType)
		{
			mGameObject.SetLocalPositionX(Common.Settings.EventScriptSettings.GetPosition(positionType));
		}

		/// <summary>
		/// Where an emotion icon over this character goes, in the same space as the character.
		/// </summary>
		public Vector3 GetEmotionPosition()
		{
			var position = mGameObject.transform.localPosition;
			position.y += EMOTION_OFFSET_Y;
			return position;
		}

		public void SetFace(FacialType facialType)
		{
			mStandingPictureUI.SetFace(facialType, null);
		}

		public void SetClothes(string clothesName)
		{
			mStandingPictureUI.SetClothes(clothesName, null);
		}

		public void SetAcc(string accName)
		{
			mStandingPictureUI.SetAcc(accName, null);
		}

		public void SetAccActive(bool isActive)
		{
			mStandingPictureUI.SetAccActive(isActive);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			mStandingPictureUI.SetGrayOut(isGrayOut);
		}
	}
}
