using System;
using UnityEngine;
using SydeRel;

namespace Common
{
	/// <summary>
	/// Plays the tap effect (the Common_Tap movie of the system UI) where the screen is touched,
	/// unless it is turned off for the moment (SetDeactiveForce / SetActiveForce), e.g. right
	/// after a scene load. Until Init it does nothing.
	/// </summary>
	public static class TapEffectManager
	{
		const string TAP_EFFECT_PATH = "TapEffect";

		static GameObject mTapEffectObject;
		static Common_Tap mTapEffect;
		static bool mIsDeactiveForce;

		public static void Init(GameObject systemUIRoot)
		{
			mTapEffectObject = systemUIRoot.FindGameObjectWithLog(TAP_EFFECT_PATH);
			mTapEffect = Common_Tap.Load(mTapEffectObject, (Action<Common_Tap>)null);
			mTapEffect.mEndEvent = () => mTapEffectObject.SetActive(false);
			mTapEffectObject.SetActive(false);
			mIsDeactiveForce = false;
		}

		public static void Update()
		{
			if (mTapEffect == null || mTapEffectObject == null || mIsDeactiveForce)
			{
				return;
			}
			if (!Input.GetMouseButtonDown(0))
			{
				return;
			}

			// Screen pixels (origin bottom left) to the UI's local space (origin at the centre).
			var touchPosition = Input.mousePosition;
			mTapEffectObject.transform.localPosition = new Vector3(touchPosition.x - Screen.width * 0.5f, touchPosition.y - Screen.height * 0.5f, 0f);
			mTapEffectObject.SetActive(true);
			mTapEffect.LabelStart();
		}

		/// <summary>
		/// true turns the effect off until it is turned on again.
		/// </summary>
		public static void SetDeactiveForce(bool isDeactive)
		{
			mIsDeactiveForce = isDeactive;
			if (isDeactive && mTapEffectObject != null)
			{
				mTapEffectObject.SetActive(false);
			}
		}

		/// <summary>
		/// true turns the effect on again after SetDeactiveForce(true).
		/// </summary>
		public static void SetActiveForce(bool isActive)
		{
			SetDeactiveForce(!isActive);
		}
	}
}
