/*
 * Shows a web view window with three agreement pages chosen by tab. The constructor activates the
 * window root, creates the web view in the frame, sizes its margins from the WebViewArea widget
 * and wires the buttons. If the opener or area widget is missing, it stops before any wiring. Open
 * records the tab and starts the open animation, and once that ends mOpened loads the page for
 * mTabType and shows the view. Tab buttons reload only when the tab changes, and close hides the
 * view before the window animates out.
 */
using UnityEngine;
using SydeRel;
using Common;
using Common.UI;
using Common.Settings;

namespace UI.SubMenu.Shop
{
	/// <summary>
	/// 各種約諾（規約/支払方法について/特定商取引法に基づく表記）
	/// </summary>
	public sealed class ShopPayUIAgreementWindowController
	{
		const string WINDOW_ROOT = "Front/Agreement";

		//ウィンドウはスクロールの影響を受けるため別GO以下に格納
		const string WINDOW = "Frame";
		const string BUTTON_CLOSE = "CloseButton";
		const string BUTTON_USER_AGREEMENT = "UserAgreement";
		const string BUTTON_PAYMENT_METHOD = "PaymentMethod";
		const string BUTTON_ACT_ON_SPECIFIED_COMMERCIAL_TRANSACTIONS = "ActOnSpecifiedCommercialTransactions";
		const string WEBVIEW_AREA = "WebViewArea";

		/// <summary>
		/// Null when Frame has no WindowOpenCloseBehaviour; Open then does nothing.
		/// </summary>
		readonly WindowOpenCloseBehaviour mWindowOpener = null;

		public enum TabType
		{
			UserAgreement,					// 規約一覧
			PaymentMethod,					// 支払方法について
			ActOnSpecifiedCommercialTransactions,//特定商取引法に基づく表記
		}

		/// <summary>
		/// Current page, set by Open and the tab buttons and read by GetUrl.
		/// </summary>
		TabType mTabType;

		public ShopPayUIAgreementWindowController(GameObject gameObject)
		{
			//初期状態は非アクティブになっているためここで直接有効化
			var rootGameObject = gameObject.FindGameObjectWithLog(WINDOW_ROOT);
			rootGameObject.SetActive(true);

			var windowGameObject = rootGameObject.FindGameObjectWithLog(WINDOW);
			mWindowOpener = windowGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

			var closeButton = new Common.UI.NullableWidgetUI(windowGameObject, BUTTON_CLOSE);
			var userAgreementButton = new Common.UI.NullableWidgetUI(windowGameObject, BUTTON_USER_AGREEMENT);
			var paymentMethodButton = new Common.UI.NullableWidgetUI(windowGameObject, BUTTON_PAYMENT_METHOD);
			var actOnSpecifiedCommercialTransactionsButton = new Common.UI.NullableWidgetUI(windowGameObject, BUTTON_ACT_ON_SPECIFIED_COMMERCIAL_TRANSACTIONS);
			var webViewArea = windowGameObject.FindGameObjectWithLog(WEBVIEW_AREA).GetComponentWithLog<UIWidget>();

			WebViewLibrary.IWebView webView = WebViewCreator.Create(windowGameObject.transform);

			// Without the opener or the area widget no button or open handler is wired.
			if(null == mWindowOpener || null == webViewArea)
			{
				return;
			}

			IWebViewExtensions.SetMarginsFromWidget(webView, webViewArea, ScreenSize.DEFAULT_SIZE);

			//ボタン系
			closeButton.mClicked += () =>
				{
					// Hidden before Close so the web view is not shown while the window animates
					// closed.
					WebViewCreator.SafeSetVisibility(webView, false);
					mWindowOpener.Close();
				};

			mWindowOpener.mOpened += () =>
				{
					webView.LoadURL(string.Empty);	//更新する度にリロードがかかるとhtmlのレイアウトが崩れる時があるため、事前にクリアを呼び出しておく
					webView.LoadURL(GetUrl());
					WebViewCreator.SafeSetVisibility(webView, true);
				};

			userAgreementButton.mClicked += () =>
				{
					// Clicking the tab already shown does nothing, so the current page is not
					// loaded again.
					if(TabType.UserAgreement == mTabType)
					{
						return;
					}
					mTabType = TabType.UserAgreement;
					webView.LoadURL(GetUrl());
				};

			paymentMethodButton.mClicked += () =>
				{
					if(TabType.PaymentMethod == mTabType)
					{
						return;
					}
					mTabType = TabType.PaymentMethod;
					webView.LoadURL(GetUrl());
				};
	
			actOnSpecifiedCommercialTransactionsButton.mClicked += () =>
				{
					if(TabType.ActOnSpecifiedCommercialTransactions == mTabType)
					{
						return;
					}
					mTabType = TabType.ActOnSpecifiedCommercialTransactions;
					webView.LoadURL(GetUrl());
				};
		}

		/// <summary>
		/// 表示を開始
		/// </summary>
		public void Open(TabType type)
		{
			if(null == mWindowOpener)
			{
				return;
			}

			// Set before Open so the mOpened handler loads the requested page.
			mTabType = type;
			mWindowOpener.Open();
		}

		/// <summary>
		/// URLを取得
		/// </summary>
		/// <returns>The URL.</returns>
		string GetUrl()
		{
			// Each tab maps to a WebViewType passed to GlobalSettings; any other value gives an
			// empty URL.
			switch(mTabType)
			{
			case TabType.UserAgreement:
				return GlobalSettings.GetAgreementURL((int)WebViewType.Term);
			case TabType.PaymentMethod:
				return GlobalSettings.GetAgreementURL((int)WebViewType.PayMethod);
			case TabType.ActOnSpecifiedCommercialTransactions:
				return GlobalSettings.GetAgreementURL((int)WebViewType.TRADE);
			default:
				return string.Empty;
			}
		}
	}
}
