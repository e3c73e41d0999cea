// Stand-in of the web view plugin's native view: a component that holds the url, margins and visibility and logs them (no page is shown).
using UnityEngine;

namespace WebViewLibrary
{
	/// <summary>
	/// A web view that keeps what it is told and logs it; nothing is fetched or drawn.
	/// </summary>
	public class WebViewObject : MonoBehaviour, IWebView
	{
		private string mUrl = string.Empty;
		private Rect mMargins;
		private bool mIsVisible;

		public void LoadURL(string url)
		{
			mUrl = url ?? string.Empty;
			Debug.Log("WebView " + name + ": load " + mUrl);
		}

		public void SetMargins(Rect margins)
		{
			mMargins = margins;
		}

		public void SetVisibility(bool visible)
		{
			mIsVisible = visible;
			Debug.Log("WebView " + name + ": " + (visible ? "shown" : "hidden"));
		}
	}
}
