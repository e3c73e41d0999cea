/*
 * Shows the details of one monitor set: its number, the cut-in name on the In button, cards for
 * camera type, effect and character position, and the picture texture. The constructor routes
 * every click and long press to delegates set by the owner, whose click conditions default to
 * true. SetDisp redraws everything from a MonitorSetData and loads the picture texture
 * asynchronously.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
	public sealed class TopUI
	{
		private readonly LabelUI mNumberLabelUI;
		private readonly WidgetUI mPictureBaseUI;
		private readonly TextureUI mPictureIconUI;
		private readonly LabelButtonUI mInButtonUI;
		private readonly MonitorSetContentUI mCameraTypeCardUI;
		private readonly MonitorSetContentUI mEffectCardUI;
		private readonly MonitorSetContentUI mCharacterDispCardUI;
		private readonly WidgetUI mPreviewButtonUI;
		private readonly WidgetUI mChangeButtonUI;

		public TopUI(GameObject gameObject, string name)
			: this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public TopUI(GameObject gameObject)
		{
			GameObject infoBase = gameObject.FindGameObjectWithLog("InfoBase");
			GameObject pictureBase = gameObject.FindGameObjectWithLog("PictureBase");
			mNumberLabelUI = new LabelUI(infoBase, "Number");
			mPictureBaseUI = new WidgetUI(pictureBase, "PictureCardUI");
			mPictureIconUI = new TextureUI(pictureBase, "PictureCardUI/Icon");
			mInButtonUI = new LabelButtonUI(pictureBase, "InButton");
			mCameraTypeCardUI = new MonitorSetContentUI(gameObject, "CameraTypeBase/Card");
			mEffectCardUI = new MonitorSetContentUI(gameObject, "EffectBase/Card");
			mCharacterDispCardUI = new MonitorSetContentUI(gameObject, "CharacterDispBase/Card");
			mPreviewButtonUI = new WidgetUI(gameObject, "PreviewButton");
			mChangeButtonUI = new WidgetUI(gameObject, "ChangeButton");

			// These controls ignore taps during the arcade tutorial; the camera type card and the
			// change button are not included.
			mInButtonUI.SetCanClickInArcadeTutorial(false);
			mPreviewButtonUI.SetCanClickInArcadeTutorial(false);
			mPictureBaseUI.SetCanClickInArcadeTutorial(false);
			mEffectCardUI.SetCanClickInArcadeTutorial(false);
			mCharacterDispCardUI.SetCanClickInArcadeTutorial(false);

			// The camera type card still takes clicks when grayed out and uses the TAP sound for
			// long presses.
			mCameraTypeCardUI.SetCanClickWhenGrayOut(true);
			mCameraTypeCardUI.SetLongPressedSE(IdolButtonType.TAP);

			mChangeButtonUI.mCanClick +=
				() => mCanClickChangeButtonUI.Call(false);

			mInButtonUI.mClicked =
				() => mClickedInButtonUI.Call();

			mPreviewButtonUI.mClicked =
				() => mClickedPreviewButtonUI.Call();

			mChangeButtonUI.mClicked =
				() => mClickedChangeButtonUI.Call();

			mPictureBaseUI.mClickedWithoutLongPress =
				() => mClickedPictureCardUI.Call();

			mPictureBaseUI.mLongPressed =
				() => mLongPressedPictureCardUI.Call();

			mCameraTypeCardUI.mCanClick =
				() => mCanClickCameraTypeButtonUI.Call(false);

			mCameraTypeCardUI.mClicked =
				() => mClickedCameraTypeButtonUI.Call();

			mCameraTypeCardUI.mLongPressed =
				() => mLongPressedCameraTypeButtonUI.Call();

			mEffectCardUI.mClicked =
				() => mClickedEffectButtonUI.Call();

			mCharacterDispCardUI.mClicked =
				() => mClickedCharacterDispButtonUI.Call();

			// Both click conditions stay always-true until the owner replaces them.
			mCanClickChangeButtonUI = () => true;
			mCanClickCameraTypeButtonUI = () => true;
		}

		public Func<bool> mCanClickChangeButtonUI { private get; set; }
		public Func<bool> mCanClickCameraTypeButtonUI { private get; set; }
		public Action mClickedInButtonUI { private get; set; }
		public Action mClickedPreviewButtonUI { private get; set; }
		public Action mClickedChangeButtonUI { private get; set; }
		public Action mClickedPictureCardUI { private get; set; }
		public Action mLongPressedPictureCardUI { private get; set; }
		public Action mClickedCameraTypeButtonUI { private get; set; }
		public Action mLongPressedCameraTypeButtonUI { private get; set; }
		public Action mClickedEffectButtonUI { private get; set; }
		public Action mClickedCharacterDispButtonUI { private get; set; }

		public void SetDisp(MonitorSetData data)
		{
			mNumberLabelUI.SetText(data.mNumber);

			mInButtonUI.SetText(data.mPictureCutInMst.Name);
			// The camera type and character cards share a fixed pink frame, while the effect card
			// takes its background from the effect master.
			mCameraTypeCardUI.SetDisp(new MonitorSetItemUIData(0, "direction_frame_pink", data.mCameraPatternMst.Name, data.mCameraPatternMst.ImageFilenameMiddle));
			mEffectCardUI.SetDisp(new MonitorSetItemUIData(0, data.mPictureEffectMst.ImageFilenameBackground, data.mPictureEffectMst.Name, data.mPictureEffectMst.ImageFilenameMiddle));
			mCharacterDispCardUI.SetDisp(new MonitorSetItemUIData(0, "direction_frame_pink", data.mPositionType.ToName(), data.mPositionType.ToMiddleSpriteName()));

			// Picture id 0 means no picture, so the icon is hidden and no texture is loaded.
			if (data.mPictureUniqId == 0)
			{
				mPictureIconUI.SetActive(false);
			}
			else
			{
				PictureDataWithMst pictureData = PictureListManager.Find(data.mPictureUniqId);

				// The texture arrives in a callback, and the icon is turned on only there, after
				// the texture is set.
				PictureAtlasManager.LoadTexture(PictureSizeType.M, pictureData.PictureMst, tex =>
				{
					mPictureIconUI.SetTexture(tex);
					mPictureIconUI.SetActive(true);
				});
			}
		}

		/// <summary>
		/// Gray-out here applies to the camera type card only; since that card accepts clicks when
		/// grayed out, it stays clickable.
		/// </summary>
		public void SetCameraTypeCardUIGrayOut(bool isGrayOut)
		{
			mCameraTypeCardUI.SetGrayOut(isGrayOut);
		}
	}
}
