// Stand-in of the web view plugin's interface WebViewLibrary.IWebView: a native web page view placed over the screen.
using UnityEngine;

namespace WebViewLibrary
{
	/// <summary>
	/// A web view shown over the game's screen.
	/// </summary>
	public interface IWebView
	{
		/// <summary>
		/// Opens url; an empty url clears the page.
		/// </summary>
		void LoadURL(string url);

		/// <summary>
		/// Places the view by its distances from the screen borders: x = left, y = top,
		/// width = right, height = bottom.
		/// </summary>
		void SetMargins(Rect margins);

		void SetVisibility(bool visible);
	}
}
