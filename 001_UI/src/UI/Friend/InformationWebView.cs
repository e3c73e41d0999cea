/*
 * Shows a web page inside a dialog window. The constructor finds the dialog, creates a web view
 * fitted to its WebViewArea widget, and wires the window's open and close. Open stores an invite
 * id and opens the window; when the window reports that it has opened, the invite campaign URL for
 * that id is loaded and the view is made visible.
 */
using Common;
using Common.Settings;
using Common.UI;
using SydeRel;
using UnityEngine;
using WebViewLibrary;

namespace UI.Friend {
    /// <summary>
    /// インフォメーション用のWebView.
    /// </summary>
    public sealed class InformationWebView {

        private const string DIALOG_ROOT = "Front/WebViewDialog";
        private const string BASE_WINDOW = "Base";
        private const string CLOSE_BUTTON = "CloseButton";
        private const string WEBVIEW_AREA = "WebViewArea";
        private readonly WidgetUI mCloseButton;
        private readonly WindowOpenCloseBehaviour mWindowOpener;
        private readonly IWebView mWebView;
        /// <summary>
        /// Written by Open and read by the mOpened handler, so it must be assigned before the
        /// window opens.
        /// </summary>
        private string mFrdId;

        /// <summary>コンストラクタ</summary>
        /// <param name="gameObject">ゲームオブジェクト</param>
        public InformationWebView(GameObject gameObject) {
            var dialogRoot = gameObject.FindGameObjectWithLog(DIALOG_ROOT);
            var baseWindow = dialogRoot.FindGameObjectWithLog(BASE_WINDOW);
            this.mWindowOpener = baseWindow.GetComponentWithLog<WindowOpenCloseBehaviour>();
            this.mCloseButton = new WidgetUI(baseWindow, CLOSE_BUTTON);
            this.mWebView = WebViewCreator.Create(dialogRoot.transform);

            this.mCloseButton.mClicked += () => {
                WebViewCreator.SafeSetVisibility(this.mWebView, false);
                this.mWindowOpener.Close();
            };

            var widget = baseWindow.FindComponentWithLog<UIWidget>(WEBVIEW_AREA);
            // Margins are taken from the WebViewArea widget against ScreenSize.DEFAULT_SIZE, so
            // the view is placed over that area of the dialog.
            this.mWebView.SetMarginsFromWidget(widget, ScreenSize.DEFAULT_SIZE);

            this.mWindowOpener.mOpened += () => {
                this.mWebView.LoadURL(GlobalSettings.GetInviteCampaignURL(this.mFrdId));
                WebViewCreator.SafeSetVisibility(this.mWebView, true);
            };
        }

        /// <summary>
        /// 開く.
        /// </summary>
        /// <param name="frdId">招待用のID.</param>
        public void Open(string frdId) {
            // The id is stored first because the mOpened handler builds the URL from it.
            this.mFrdId = frdId;
            this.mWindowOpener.Open();
        }
    }
}
