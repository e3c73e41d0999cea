/*
 * Shows the agreement page in a web view inside an open/close window and reports which button
 * dismissed it. Open stores the OK and Cancel callbacks and opens the window. When opening
 * finishes, the web view loads the agreement URL and becomes visible.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;
using WebViewLibrary;
using Settings = Common.Settings;

namespace UI.Startup.Title
{
	public sealed class AgreementUI
	{
		private readonly WindowOpenCloseBehaviour mWindowOpner;
		private readonly IWebView mWebView;
		private readonly WidgetUI mOKButton, mCancelButton;

		private Action mOnClose;
		private Action mOnCloseFromOK;
		private Action mOnCloseFromCancel;

		public AgreementUI(GameObject gameObject, string path)
			: this(gameObject.FindGameObjectWithLog(path))
		{ }

		public AgreementUI(GameObject gameObject)
		{
			var baseObj = gameObject.FindGameObjectWithLog("Base");

			mWindowOpner = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();
			var webViewArea = baseObj.FindComponentWithLog<UIWidget>("WebViewArea");
			mWebView = WebViewCreator.Create(webViewArea.transform);
			mOKButton = new WidgetUI(baseObj, "OKButton");
			mCancelButton = new WidgetUI(baseObj, "CancelButton");

			mWebView.SetMarginsFromWidget(webViewArea, ScreenSize.DEFAULT_SIZE);
			// Either button closes the window and hides the web view at once, but only records
			// which callback to run. mOnClose is invoked from mClosed, so the caller's callback
			// runs after the close finishes.
			mOKButton.mClicked = () =>
			{
				mWindowOpner.Close();
				WebViewCreator.SafeSetVisibility(mWebView,false);
				mOnClose = () => { mOnCloseFromOK.Call(); };
			};
			mOKButton.SetCanClickAndLongPressWhenSync(false);
			mCancelButton.mClicked = () =>
			{
				mWindowOpner.Close();
				WebViewCreator.SafeSetVisibility(mWebView,false);
				mOnClose = () => { mOnCloseFromCancel.Call(); };
			};
			mCancelButton.SetCanClickAndLongPressWhenSync(false);
			mWindowOpner.mClosed += () => { mOnClose.Call(); };
			mWindowOpner.mOpened += () =>
			{
				mWebView.LoadURL(Settings.GlobalSettings.GetAgreementURL(1));
				WebViewCreator.SafeSetVisibility(mWebView,true);
			};
		}

		public void Open(Action onCloseFromOk, Action onCloseFromCancel = null)
		{
			mOnCloseFromOK = onCloseFromOk;
			mOnCloseFromCancel = onCloseFromCancel;
			mWindowOpner.Open();
		}
	}
}
