/*
 * Eases the costume-screen camera toward a bone on the character avatar, chosen by costume type,
 * plus a per-type offset from the settings. SetCostumeType picks the target bone and the target
 * depth. Update, called each frame, moves X and Y toward that point and Z toward the target depth
 * with Mathf.SmoothDamp. SetCostumeTypeImmediate jumps straight there instead. The constructor
 * hands its camera to the avatar controller as TargetCamera, and bones come from that controller's
 * GetBone.
 */
using UnityEngine;
using Common;
using SydeRel;
using Settings = Common.Settings;

namespace UI.MainMenu.Costume
{
	public sealed class CameraController
	{
		readonly Camera mCamera;
		readonly CharaAvatarController mCharaAvatarController;
		readonly Vector3 mInitPos;
		// カレントのPos
		float mCurrentPosX;
		float mCurrentPosY;
		float mCurrentPosZ;
		// カレントのVelocityPos
		float mCurrentVelocityPosX;
		float mCurrentVelocityPosY;
		float mCurrentVelocityPosZ;

		GameObject mTargetObj;
		float mTargetPosZ;
		/// <summary>
		/// SIZEOF means no part is selected; SetCostumeType treats it as the far view at the
		/// initial depth.
		/// </summary>
		COSTUME_TYPE mCostumeType = COSTUME_TYPE.SIZEOF;

		public CameraController(CharaAvatarController charaAvatarController, GameObject gameObject)
		{
			this.mCamera = gameObject.FindComponentWithLog<Camera> ("Costume3DRoot/Camera");
			this.mCharaAvatarController = charaAvatarController;
			// The initial position is the fallback target when there is no bone, and the Z used
			// for SIZEOF.
			this.mInitPos = this.mCamera.GetPosition ();
			this.mTargetPosZ = this.mInitPos.z;

			this.mCharaAvatarController.TargetCamera = this.mCamera;

			// 縦長のカメラの場合はちょっと上に移動させる
			Rect r = this.mCamera.rect;
			r.y *= ScreenSize.INVERSE_ASPECT_OFFSET;
			r.height *= ScreenSize.ASPECT_OFFSET;
			this.mCamera.rect = r;
		}

		public void Update()
		{
			// CameraSpeed is the SmoothDamp smooth time, so larger values mean a slower approach.
			var time = Settings.CostumeUISettings.CameraSpeed;

			// The current position fields start at 0, so unless SetCostumeTypeImmediate runs
			// first, the camera eases in from the origin.
			var tempPos = this.GetTargetPos ();
			this.mCurrentPosX = Mathf.SmoothDamp (this.mCurrentPosX, tempPos.x, ref this.mCurrentVelocityPosX, time);
			this.mCurrentPosY = Mathf.SmoothDamp (this.mCurrentPosY, tempPos.y, ref this.mCurrentVelocityPosY, time);
			this.mCurrentPosZ = Mathf.SmoothDamp (this.mCurrentPosZ, this.mTargetPosZ, ref this.mCurrentVelocityPosZ, time);

			this.mCamera.SetPositionX (this.mCurrentPosX);
			this.mCamera.SetPositionY (this.mCurrentPosY);
			this.mCamera.SetPositionZ (this.mCurrentPosZ);
		}

		// 即座に移動
		public void SetCostumeTypeImmediate(COSTUME_TYPE costumeType)
		{
			this.SetCostumeType (costumeType);

			var tempPos = this.GetTargetPos ();
			this.mCurrentPosX = tempPos.x;
			this.mCurrentPosY = tempPos.y;
			this.mCurrentPosZ = Settings.CostumeUISettings.CameraNearPos;

			this.mCamera.SetPositionX (tempPos.x);
			this.mCamera.SetPositionY (tempPos.y);
			this.mCamera.SetPositionZ (Settings.CostumeUISettings.CameraNearPos);
		}

		public void SetCostumeType(COSTUME_TYPE costumeType)
		{
			bool isTop = costumeType != COSTUME_TYPE.SIZEOF;
			this.mTargetPosZ = isTop ? Settings.CostumeUISettings.CameraNearPos : this.mInitPos.z;
			this.mCostumeType = costumeType;
			// The bone is read only here, so if the avatar has not loaded yet it is null.
			// GetTargetPos then aims at mInitPos until SetCostumeType is called again.
			this.mTargetObj = this.mCharaAvatarController.GetBone (costumeType);
		}

		private Vector3 GetTargetPos()
		{
			var tempPos = this.mTargetObj != null ? this.mTargetObj.GetPosition () : this.mInitPos;
			var tempOffset = Settings.CostumeUISettings.GetOffset (this.mCostumeType);
			tempPos += (Vector3)tempOffset;
			return tempPos;
		}

		public void SetEnable(bool enabled)
		{
			if (this.mCamera.enabled == enabled) {
				return;
			}
			this.mCamera.enabled = enabled;
		}
	}
}
