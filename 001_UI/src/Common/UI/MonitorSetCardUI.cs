using System;
using UnityEngine;
using SydeRel;
using LordaNia;

namespace Common.UI
{
	/// <summary>
	/// One monitor set of the arcade mode: its number, the picture card set on it (hidden when
	/// none is), and the names of its cut-in, camera pattern and picture effect.
	/// </summary>
	public class MonitorSetCardUI
	{
		readonly NullableLabelUI mNumberLabelUI;
		readonly PictureCardUI mPictureCardUI;
		readonly NullableLabelUI mCutInLabelUI;
		readonly NullableLabelUI mCameraPatternLabelUI;
		readonly NullableLabelUI mPictureEffectLabelUI;

		public MonitorSetCardUI(GameObject parent, string path)
		{
			var gameObject = parent.FindGameObjectWithLog(path);
			mNumberLabelUI = new NullableLabelUI(gameObject, "Number");
			mPictureCardUI = new PictureCardUI(gameObject, "PictureCardUI");
			mCutInLabelUI = new NullableLabelUI(gameObject, "CutIn");
			mCameraPatternLabelUI = new NullableLabelUI(gameObject, "CameraPattern");
			mPictureEffectLabelUI = new NullableLabelUI(gameObject, "PictureEffect");
		}

		public void SetDisp(global::UI.MonitorSetData data)
		{
			mNumberLabelUI.SetText(data.mNumber);
			var hasPicture = data.mPictureDataWithMst != null;
			mPictureCardUI.SetActive(hasPicture);
			if (hasPicture)
			{
				mPictureCardUI.SetData(data.mPictureDataWithMst);
			}
			mCutInLabelUI.SetText(data.mPictureCutInMst != null ? data.mPictureCutInMst.Name : string.Empty);
			mCameraPatternLabelUI.SetText(data.mCameraPatternMst != null ? data.mCameraPatternMst.Name : string.Empty);
			mPictureEffectLabelUI.SetText(data.mPictureEffectMst != null ? data.mPictureEffectMst.Name : string.Empty);
		}

		public void SetNumberActive(bool isActive)
		{
			mNumberLabelUI.SetActive(isActive);
		}
	}
}
