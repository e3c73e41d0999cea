/*
 * Wires the option menu's top page: buttons in the scroll view and under Sound forward their
 * clicks through set-only Action properties, and three volume sliders forward each new value as a
 * float. The owner reads nothing back from this class; it fills the sliders from TopUIData through
 * InitDisp or SetDisp and receives every change through the callbacks. Releasing the SE or voice
 * slider also plays a sample so the chosen level can be heard at once.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.SubMenu.Option
{
	public sealed class TopUI
	{
		/// <summary>
		/// These are set-only from outside, and each lambda below reads them at event time, so they
		/// can be assigned or swapped after construction.
		/// </summary>
		public Action mClickedAlignTimingButtonUI { private get; set; }
		public Action mClickedClearCacheButtonUI { private get; set; }
		public Action mClickedResetButtonUI { private get; set; }
		public Action mClickedVoiceDownloadButtonUI { private get; set; }
		public Action mClickedLoadReductionButtonUI { private get; set; }
		public Action mClickedLobiSettingButtonUI { private get; set; }
		public Action mClickedPictureImageButtonUI { private get; set; }
		public Action mClickedSaveButtonUI { private get; set; }
		public Action<float> mChangedBgmVolumeSliderUI { private get; set; }
		public Action<float> mChangedSeVolumeSliderUI { private get; set; }
		public Action<float> mChangedVoiceVolumeSliderUI { private get; set; }

		private readonly GameObject mGameObject;

		private readonly NullableWidgetUI mAlignTimingButtonUI;
		private readonly NullableWidgetUI mClearCacheButtonUI;
		private readonly NullableWidgetUI mResetButtonUI;
        private readonly NullableWidgetUI mVoiceDownloadButtonUI;
        private readonly NullableWidgetUI mLoadReductionButtonUI;
		private readonly NullableWidgetUI mLobiSettingButtonUI;
		private readonly NullableWidgetUI mPictureImageButtonUI;
		private readonly NullableWidgetUI mSaveButtonUI;
		private readonly SliderUI mBgmVolumeSliderUI;
		private readonly SliderUI mSeVolumeSliderUI;
		private readonly SliderUI mVoiceVolumeSliderUI;

		private readonly ScrollUI mScrollUI;
		private readonly UISprite mForegroundScrollBar;

		public TopUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);
			mForegroundScrollBar = mGameObject.FindComponentWithLog<UISprite>("ScrollUI/ScrollBar/Foreground");

			var scroll = mGameObject.FindGameObjectWithLog("ScrollUI/ScrollView");
			var sound = mGameObject.FindGameObjectWithLog("Sound");

			// Action buttons sit under ScrollUI/ScrollView and scroll with it; save, reset and the
			// sliders sit under Sound, outside the scroll area.
			mAlignTimingButtonUI = new NullableWidgetUI(scroll, "AlignTimingButton");
			mClearCacheButtonUI = new NullableWidgetUI(scroll, "ClearCacheButton");
            mVoiceDownloadButtonUI = new NullableWidgetUI(scroll, "VoiceDownloadButton");
            mLoadReductionButtonUI = new NullableWidgetUI(scroll, "SlowdownReductionButton");
			mLobiSettingButtonUI = new NullableWidgetUI(scroll, "LobiSettingButton");
			mPictureImageButtonUI = new NullableWidgetUI(scroll, "PictureImageButton");
			mSaveButtonUI = new NullableWidgetUI(sound, "SaveButton");
			mBgmVolumeSliderUI = new SliderUI(sound, "BGM/Slider");
			mSeVolumeSliderUI = new SliderUI(sound, "SE/Slider");
			mVoiceVolumeSliderUI = new SliderUI(sound, "Voice/Slider");
			mResetButtonUI = new NullableWidgetUI(sound, "ResetButton");
			mScrollUI = new ScrollUI(scroll);

			mAlignTimingButtonUI.mClicked += () => mClickedAlignTimingButtonUI.Call();
			mClearCacheButtonUI.mClicked += () => mClickedClearCacheButtonUI.Call();
			mSaveButtonUI.mClicked += () => mClickedSaveButtonUI.Call();

			// Each change handler reads the slider's Value when the event fires and passes it on,
			// so the owner gets the level after the change.
			mBgmVolumeSliderUI.mChangedValue += () => mChangedBgmVolumeSliderUI.Call(mBgmVolumeSliderUI.Value);
			mSeVolumeSliderUI.mChangedValue += () => mChangedSeVolumeSliderUI.Call(mSeVolumeSliderUI.Value);
			// This runs once when a drag ends, not on every value change, so an adjustment gives
			// one confirmation sound and not a stream of them.
			mSeVolumeSliderUI.mDragFinished += () => SoundManager.PlaySe(SEType.OK);
			mVoiceVolumeSliderUI.mChangedValue += () => mChangedVoiceVolumeSliderUI.Call(mVoiceVolumeSliderUI.Value);
			mVoiceVolumeSliderUI.mDragFinished += () =>
			{
				// Stop is called first so the center character's sample starts fresh instead of
				// over a voice that is still playing.
				SystemVoiceManager.Stop();
				SystemVoiceManager.PlayAtCenterChar(SystemVoiceType.CENTER_CHARACTER_SELECT);
			};
			mResetButtonUI.mClicked += () => mClickedResetButtonUI.Call();
			mVoiceDownloadButtonUI.mClicked += () => mClickedVoiceDownloadButtonUI.Call();
			mLoadReductionButtonUI.mClicked += () => mClickedLoadReductionButtonUI.Call();
			mLobiSettingButtonUI.mClicked += () => mClickedLobiSettingButtonUI.Call();
			mPictureImageButtonUI.mClicked += () => mClickedPictureImageButtonUI.Call();
			
			mForegroundScrollBar.width = 10;
		}

		//==============================================================
		// Public Methods.
		//==============================================================
		public void InitDisp(TopUIData data)
		{
            // The WithoutCallback setters are used so that filling the sliders from saved data is
            // not reported back through the mChanged*SliderUI callbacks as if the user had moved
            // them; SetDisp uses plain SetValue instead.
            mBgmVolumeSliderUI.SetValueWithoutCallback(data.mBgmVolume);
            mSeVolumeSliderUI.SetValueWithoutCallback(data.mSeVolume);
            mVoiceVolumeSliderUI.SetValueWithoutCallback(data.mVoiceVolume);
		}

		public void SetDisp(TopUIData data)
		{
			mBgmVolumeSliderUI.SetValue(data.mBgmVolume);
			mSeVolumeSliderUI.SetValue(data.mSeVolume);
			mVoiceVolumeSliderUI.SetValue(data.mVoiceVolume);
		}

		public void ResetPosition()
		{
			// Delegates to the ScrollUI built on ScrollUI/ScrollView, so only the button list
			// moves, and the Sound controls stay where they are.
			mScrollUI.ResetPosition();
		}
	}
}
