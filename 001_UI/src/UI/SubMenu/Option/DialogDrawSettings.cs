/*
 * Builds a settings dialog with one on/off row for each entry in DrawSettingsTypeUtils.List,
 * cloned from a "CheckBox" template under "Base". Each row's clicks go up as a (type, isOn) pair
 * through mClickedCheckBoxUI, and SetDisp pushes the current values back down to the rows, so the
 * dialog only reports changes and never stores or flips a value itself. Visibility follows
 * WindowOpenCloseBehaviour: Open and Close start its transitions, and its start and end events
 * switch the root GameObject on and off.
 */
using Common;
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.SubMenu.Option
{
	public sealed class DrawSettingsItemUI
	{
		public Action<bool> mClicked { private get; set; }

		private readonly GameObject mGameObject;
		private readonly LabelUI mTitleLabelUI;
		private readonly LabelButtonUI mOnButtonUI;
		private readonly LabelButtonUI mOffButtonUI;

		public DrawSettingsItemUI(GameObject gameObject, string name)
			: this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public DrawSettingsItemUI(GameObject gameObject)
		{
			mGameObject = gameObject;
			mTitleLabelUI = new LabelUI(mGameObject, "Title");
			mOnButtonUI = new LabelButtonUI(mGameObject, "OnButton");
			mOffButtonUI = new LabelButtonUI(mGameObject, "OffButton");

			// Both buttons stay clickable while grayed, so the grayed side, which SetIsCheck uses
			// to mark the unselected choice, is the one the user taps to change the value.
			mOnButtonUI.SetCanClickWhenGrayOut(true);
			mOffButtonUI.SetCanClickWhenGrayOut(true);

			// These lambdas read mClicked at click time, so a handler assigned after construction
			// is still picked up.
			mOnButtonUI.mClicked = () => mClicked.Call(true);
			mOffButtonUI.mClicked = () => mClicked.Call(false);
		}

		//==============================================================
		// Public Methods.
		//==============================================================
		public void SetIsCheck(bool isCheck)
		{
			// With isCheck true, On stays normal and Off is grayed; with false it is the reverse,
			// so one side always looks selected.
			mOnButtonUI.SetGrayOut(!isCheck);
			mOffButtonUI.SetGrayOut(isCheck);
		}

		public void SetTitle(string title)
		{
			mTitleLabelUI.SetText(title);
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}
	}


	public sealed class DrawSettingDialogUI
	{
		public Action mClosed { private get; set; }
		public Action mClickedCloseButtonUI { private get; set; }
		public Action mClickedSaveButtonUI { private get; set; }
		public Action<DrawSettingsType, bool> mClickedCheckBoxUI { private get; set; }

		private readonly GameObject mGameObject;
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		private readonly WidgetUI mCloseButtonUI;
		private readonly LabelUI mWarningLabelUI;
		private readonly WidgetUI mSaveButtonUI;
		private readonly UIGrid mUIGrid;

		/// <summary>
		/// Keyed by type: Add throws if DrawSettingsTypeUtils.List holds a type twice, and SetDisp
		/// throws if any of its four types is missing.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<DrawSettingsType, DrawSettingsItemUI> mCheckBoxUIList = new System.Collections.Generic.Dictionary<DrawSettingsType, DrawSettingsItemUI>();

		public DrawSettingDialogUI(GameObject gameObject, string name)
			: this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public DrawSettingDialogUI(GameObject gameObject)
		{
			mGameObject = gameObject;

			var gameObjectBase = gameObject.FindGameObjectWithLog("Base");
			var listObj = gameObjectBase.FindGameObjectWithLog("List");
			mUIGrid = gameObjectBase.FindComponentWithLog<UIGrid>("List");

			mWindowOpenCloseBehaviour = gameObjectBase.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mCloseButtonUI = new WidgetUI(gameObjectBase, "CloseButton");
			mWarningLabelUI = new LabelUI(gameObjectBase, "Warning");
			mSaveButtonUI = new WidgetUI(gameObjectBase, "SaveButton");

			var original = gameObjectBase.FindGameObjectWithLog("CheckBox");
			// Each lambda call gets its own c, so every row reports the type it was built for.
			DrawSettingsTypeUtils.List.ForEach(c =>
			{
				var go = GameObjectUtils.InstantiateWithoutClone(original);
				go.SafeSetParent(listObj);
				go.name = c.ToString();

				var item = new DrawSettingsItemUI(go);
				item.mClicked = isOn => mClickedCheckBoxUI.Call(c, isOn);
				item.SetTitle(DrawSettingsTypeUtils.ToName(c));

				mCheckBoxUIList.Add(c, item);
			});
			// The template is hidden only after all clones are made from it, so the clones keep
			// its active state while the template itself stays out of the list.
			original.SetActive(false);

			mCloseButtonUI.mClicked = () => mClickedCloseButtonUI.Call();
			mSaveButtonUI.mClicked = () => mClickedSaveButtonUI.Call();

			// The root is shown when the open transition starts and hidden when the close
			// transition ends; the hide handler is added before the mClosed forwarder, so mClosed
			// listeners already see the object inactive.
			mWindowOpenCloseBehaviour.mOpenStart += () => { mGameObject.SetActive(true); };
			mWindowOpenCloseBehaviour.mClosed += () => { mGameObject.SetActive(false); };

			mWindowOpenCloseBehaviour.mClosed += () => mClosed.Call();
		
			mUIGrid.Reposition();
		}

		//==============================================================
		// Public Methods.
		//==============================================================
		public void SetDisp(bool isEnableBackScreen, bool isEnableLightEffect, bool isEnableMarkerTapSound, bool isEnablePictureCutInDisp)
		{
			mCheckBoxUIList[DrawSettingsType.BACK_SCREEN].SetIsCheck(isEnableBackScreen);
			mCheckBoxUIList[DrawSettingsType.LIGHT_EFFECT].SetIsCheck(isEnableLightEffect);
			mCheckBoxUIList[DrawSettingsType.MARKER_TAP_SOUND].SetIsCheck(isEnableMarkerTapSound);
			mCheckBoxUIList[DrawSettingsType.PICTURE_CUT_IN_DISP].SetIsCheck(isEnablePictureCutInDisp);
			mWarningLabelUI.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_043);
		}

		public void Open()
		{
			mWindowOpenCloseBehaviour.Open();
		}

		public void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}
	}
}
