/*
 * A dialog with a login button, a next button and a close button, whose root object is active only
 * from the window's open start until it has closed. Open starts the window. The login and next
 * buttons close it and immediately invoke mClickedLoginButtonUI or mClosedFromNextButtonUI,
 * without waiting for the close to finish, while the close button only closes it. All three
 * buttons are passed false for SetCanClickAndLongPressWhenSync.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.Startup.Title
{
	public sealed class CheckLoginUI
	{
		private readonly GameObject mGameObject;
		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		/// <summary>
		/// Bound to the "LoginButton" object, while mTakeoverButtonUI is bound to "NextButton".
		/// </summary>
		private readonly LabelButtonUI mNewUserButtonUI;
		private readonly LabelButtonUI mTakeoverButtonUI;
		private readonly WidgetUI mCloseButtonUI;

		/// <summary>
		/// The owner assigns these handlers from outside; only the button lambdas read them.
		/// </summary>
		public Action mClickedLoginButtonUI { private get; set; }
		public Action mClosedFromNextButtonUI { private get; set; }

		public CheckLoginUI(GameObject gameObject, string name)
		{
			mGameObject = gameObject.FindGameObjectWithLog(name);

			var baseObj = mGameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();
			mNewUserButtonUI = new LabelButtonUI(baseObj, "LoginButton");
			mTakeoverButtonUI = new LabelButtonUI(baseObj, "NextButton");
			mCloseButtonUI = new WidgetUI(baseObj, "CloseButton");

			var messageUI = new LabelUI(baseObj, "Message");
			messageUI.SetText(LordaNia.LOCAL_SYSTEM_DIALOG_ID.SYSTEM_014);
			mNewUserButtonUI.SetText(LordaNia.LocalSystemDialogTable.GetMessage(LordaNia.LOCAL_SYSTEM_DIALOG_ID.SYSTEM_015));
			mTakeoverButtonUI.SetText(LordaNia.LocalSystemDialogTable.GetMessage(LordaNia.LOCAL_SYSTEM_DIALOG_ID.SYSTEM_016));

			mWindowOpenCloseBehaviour.mOpenStart += () => { mGameObject.SetActive(true); };
			mWindowOpenCloseBehaviour.mClosed += () => { mGameObject.SetActive(false); };
			mNewUserButtonUI.mClicked = () =>
			{
				mWindowOpenCloseBehaviour.Close();
				mClickedLoginButtonUI.Call();
			};
			mTakeoverButtonUI.mClicked = () =>
			{
				mWindowOpenCloseBehaviour.Close();
				mClosedFromNextButtonUI.Call();
			};
			mCloseButtonUI.mClicked = () => { mWindowOpenCloseBehaviour.Close(); };

			mNewUserButtonUI.SetCanClickAndLongPressWhenSync(false);
			mTakeoverButtonUI.SetCanClickAndLongPressWhenSync(false);
			mCloseButtonUI.SetCanClickAndLongPressWhenSync(false);
		}

		public void Open() { mWindowOpenCloseBehaviour.Open(); }
	}
}
