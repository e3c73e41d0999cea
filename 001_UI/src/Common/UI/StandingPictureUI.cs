using System;
using UnityEngine;
using SydeRel;
using LordaNia;
using EventScript;

namespace Common.UI
{
	/// <summary>
	/// A character's standing picture, drawn as layered textures ("Body", "Face", "Clothes",
	/// "Acc") loaded from 2D/StandingPicture/&lt;character id&gt;/. A tap raises mClicked; with
	/// movement on, the picture springs when tapped.
	/// </summary>
	public class StandingPictureUI
	{
		const string PATH_FORMAT = "2D/StandingPicture/{0}/{1}";

		readonly GameObject mGameObject;
		readonly WidgetUI mBaseUI;
		readonly NullableTextureUI mBodyUI;
		readonly NullableTextureUI mFaceUI;
		readonly NullableTextureUI mClothesUI;
		readonly NullableTextureUI mAccUI;
		int mCharId;

		public StandingPictureUI(GameObject parent, string path)
		{
			mGameObject = parent.FindGameObjectWithLog(path);
			mBaseUI = new WidgetUI(mGameObject);
			mBodyUI = new NullableTextureUI(mGameObject, "Body");
			mFaceUI = new NullableTextureUI(mGameObject, "Face");
			mClothesUI = new NullableTextureUI(mGameObject, "Clothes");
			mAccUI = new NullableTextureUI(mGameObject, "Acc");
		}

		public Action mClicked
		{
			set { mBaseUI.mClicked = value; }
		}

		/// <summary>
		/// With movement on, a press springs the picture (ButtonScaleBehaviour).
		/// </summary>
		public void SetIsMovement(bool isMovement)
		{
			var scaleBehaviour = mGameObject.GetComponent<ButtonScaleBehaviour>();
			if (isMovement && scaleBehaviour == null)
			{
				mGameObject.AddComponent<ButtonScaleBehaviour>();
				return;
			}
			if (!isMovement && scaleBehaviour != null)
			{
				UnityEngine.Object.Destroy(scaleBehaviour);
			}
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}

		/// <summary>
		/// Shows character charId with the normal face (isResetFace) and its default clothes;
		/// onCompleted runs once the body is loaded.
		/// </summary>
		public void SetDisp(int charId, bool isResetFace, Action onCompleted)
		{
			mCharId = charId;
			if (isResetFace)
			{
				SetFace(FacialType.NORMAL, null);
			}
			LoadTexture(mBodyUI, "Body", onCompleted);
		}

		/// <summary>
		/// SetDisp with the normal face.
		/// </summary>
		public void SafeSetDisp(int charId)
		{
			SetDisp(charId, true, null);
		}

		/// <summary>
		/// SetDisp with the normal face; onCompleted runs once the body is loaded (at once when the
		/// picture has no object).
		/// </summary>
		public void SafeSetDisp(int charId, Action onCompleted)
		{
			if (mGameObject == null)
			{
				onCompleted.Call();
				return;
			}
			SetDisp(charId, true, onCompleted);
		}

		/// <summary>
		/// Shows the player's current centre character.
		/// </summary>
		public void SafeSetCenterCharDisp()
		{
			SafeSetCenterCharDisp(null);
		}

		public void SafeSetCenterCharDisp(Action onCompleted)
		{
			if (mGameObject == null)
			{
				onCompleted.Call();
				return;
			}
			SetDisp(GroupDataManager.GroupData.CenterCharId, true, onCompleted);
		}

		/// <summary>
		/// Shows centerCharId as the centre character (a centre picked on the screen rather than
		/// the player's own).
		/// </summary>
		public void SafeSetCenterCharDisp(int centerCharId, Action onCompleted)
		{
			SafeSetDisp(centerCharId, onCompleted);
		}

		public void SetFace(FacialType facialType, Action onCompleted)
		{
			LoadTexture(mFaceUI, "Face_" + ((int)facialType).ToString("D2"), onCompleted);
		}

		public void SetClothes(string clothesName, Action onCompleted)
		{
			LoadTexture(mClothesUI, "Clothes_" + clothesName, onCompleted);
		}

		public void SetAcc(string accName, Action onCompleted)
		{
			mAccUI.SetActive(true);
			LoadTexture(mAccUI, "Acc_" + accName, onCompleted);
		}

		public void SetAccActive(bool isActive)
		{
			mAccUI.SetActive(isActive);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			mBodyUI.SetGrayOut(isGrayOut);
			mFaceUI.SetGrayOut(isGrayOut);
			mClothesUI.SetGrayOut(isGrayOut);
			mAccUI.SetGrayOut(isGrayOut);
		}

		void LoadTexture(NullableTextureUI textureUI, string name, Action onCompleted)
		{
			var charId = mCharId;
			Loader.LoadTexture(string.Format(PATH_FORMAT, charId, name), (Texture texture) =>
			{
				// A late load for a character no longer shown is dropped.
				if (charId == mCharId && texture != null)
				{
					textureUI.SetTexture(texture);
				}
				onCompleted.Call();
			});
		}
	}
}
