/*
 * Wraps one card object whose "Button" child holds a background sprite, a name label, an icon and
 * selection marks. Clicks and long presses on the button sprite are forwarded to delegates set by
 * the owner, and mCanClick is added to the button's click check. SetDisp redraws the card from a
 * MonitorSetItemUIData, and the other setters pass tutorial, sound and gray-out settings on to the
 * button.
 */
using Common;
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
	/// <summary>
	/// Contentとは、リストに入るもの。
	/// </summary>
	public sealed class MonitorSetContentUI : IActivable
	{
		private readonly GameObject mGameObject;
		private readonly WidgetUI mBaseUI;
		private readonly WidgetUI mFrameUI;
		private readonly SpriteUI mButtonUI;
		private readonly LabelUI mNameUI;
		/// <summary>
		/// Two selection marks sit on the button and one on the card root; SetDisp shows or hides
		/// all of them together from mIsSelected.
		/// </summary>
		private readonly NullableWidgetUI[] mSelectedUIList;
		private readonly SpriteUI mIcon;

		public MonitorSetContentUI(GameObject gameObject, string rootName)
			: this(gameObject.FindGameObjectWithLog(rootName))
		{
		}

		public MonitorSetContentUI(GameObject gameObject)
		{
			mGameObject = gameObject;
			GameObject button = gameObject.FindGameObjectWithLog("Button");

			mBaseUI = new WidgetUI(gameObject);
			mFrameUI = new WidgetUI(button, "Frame");
			mButtonUI = new SpriteUI(button);
			mNameUI = new LabelUI(button, "Text");

			mSelectedUIList = new NullableWidgetUI[]
			{
				new NullableWidgetUI(button, "SelectedText"),
				new NullableWidgetUI(button, "SelectedMask"),
				new NullableWidgetUI(gameObject, "SelectedFrame"),
			};
			mIcon = new SpriteUI(button, "Icon");

			mButtonUI.mCanClickWithoutLongPress +=
				() => mCanClick.Call(false);

			mButtonUI.mClickedWithoutLongPress =
				() => mClicked.Call();

			mButtonUI.mLongPressed =
				() => mLongPressed.Call();

			// The card is clickable by default until the owner replaces mCanClick.
			mCanClick = () => true;
		}

		/// <summary>
		/// これのfalseは、全操作を受け付けず、SE も鳴らさないときに使用する。
		/// チュートリアル中で今やタップしてはいけない UI をタップしても SE すら鳴らさず無視したいときに使用する。
		/// </summary>
		public Func<bool> mCanClick { private get; set; }
		public Action mClicked { private get; set; }
		public Action mLongPressed { private get; set; }

		public void SetDisp(MonitorSetItemUIData data)
		{
			// Every card is set to width 120 before its content is filled in.
			mBaseUI.SetWidth(120);
			mButtonUI.SetSpriteName(data.mBackgroundSpriteName);
			mNameUI.SetText(data.mName);

			mSelectedUIList.ForEach(c => c.SetActive(data.mIsSelected));
			// The icon shows only when a sprite name is given; a null, empty or whitespace name
			// hides it.
			mIcon.SetActive(!data.mSpriteName.IsNullOrWhiteSpace());
			mIcon.SetSpriteNameAndSnap(data.mSpriteName);
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}

		public void SetCanClickInArcadeTutorial(bool canClick)
		{
			mButtonUI.SetCanClickInArcadeTutorial(canClick);
		}

		public void SetLongPressedSE(IdolButtonType type)
		{
			mButtonUI.SetLongPressedSE(type);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			// Gray-out is applied to every visual part; whether a grayed card still reacts is set
			// separately by the two methods below.
			mBaseUI.SetGrayOut(isGrayOut);
			mFrameUI.SetGrayOut(isGrayOut);
			mButtonUI.SetGrayOut(isGrayOut);
			mNameUI.SetGrayOut(isGrayOut);
			mIcon.SetGrayOut(isGrayOut);
		}

		public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut)
		{
			mButtonUI.SetCanClickWhenGrayOut(canClickWhenGrayOut);
		}

		public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut)
		{
			mButtonUI.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
		}
	}
}
