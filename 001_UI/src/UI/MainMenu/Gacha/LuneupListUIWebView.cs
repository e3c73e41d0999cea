/*
 * Shows a gacha's lineup page in a web view inside an animated window. Open stores the gacha id
 * and starts the window. Once the window reports it is open, the URL for that id is loaded and the
 * web view is shown. The close button hides the web view before the window starts closing.
 */
namespace UI.MainMenu.Gacha
{
    using Common;
    using Common.UI;
    using SydeRel;
    using UnityEngine;
    using WebViewLibrary;

    public sealed class LuneupListUIWebView
    {
        private readonly WidgetUI mCloseButton;
        private readonly WindowOpenCloseBehaviour mWindowOpenner;
        private readonly IWebView mWebView;

        private int mGachaId;

        public LuneupListUIWebView(GameObject gameObject, string name)
        {
            var paper = gameObject.FindGameObjectWithLog(name);
            var baseObj = paper.FindGameObjectWithLog("Base");

            mCloseButton = new WidgetUI(baseObj, "CloseButton");
            mWindowOpenner = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();

            // The web view is sized by margins taken from the WebViewSpace widget against the
            // default screen size.
            mWebView = Common.WebViewCreator.Create(paper.transform);
            var webViewSpace = baseObj.FindComponentWithLog<UIWidget>("WebViewSpace");
            mWebView.SetMarginsFromWidget(webViewSpace, Common.ScreenSize.DEFAULT_SIZE);

            mCloseButton.mClicked += () =>
            {
                Common.WebViewCreator.SafeSetVisibility(mWebView, false);
                mWindowOpenner.Close();
            };
            mWindowOpenner.mOpened += () =>
            {
                // mGachaId is read here, so the id from the latest Open is the one loaded.
                mWebView.LoadURL(Common.Settings.GlobalSettings.GetGachaLineupURL(mGachaId));
                Common.WebViewCreator.SafeSetVisibility(mWebView, true);
            };
        }

        public void Open(int gachaId)
        {
            mGachaId = gachaId;
            mWindowOpenner.Open();
        }
    }
}
