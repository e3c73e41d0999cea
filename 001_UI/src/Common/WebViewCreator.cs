using UnityEngine;
using WebViewLibrary;

namespace Common
{
	/// <summary>
	/// Creates the native web view as a child of a screen part, so that it goes away with that part.
	/// </summary>
	public static class WebViewCreator
	{
		/// <summary>
		/// parent の子に Web ビューを作る
		/// </summary>
		public static IWebView Create(Transform parent)
		{
			var gameObject = new GameObject("WebView");
			gameObject.transform.parent = parent;
			return gameObject.AddComponent<WebViewObject>();
		}

		/// <summary>
		/// 表示を切り替える。Web ビューが無い（破棄済み）なら何もしない。
		/// </summary>
		public static void SafeSetVisibility(this IWebView webView, bool isVisible)
		{
			if (webView == null)
			{
				return;
			}
			var component = webView as Component;
			if (!ReferenceEquals(component, null) && component == null)
			{
				return;
			}
			webView.SetVisibility(isVisible);
		}
	}
}
