/*
 * Turns an NGUI widget's rectangle into web view margins. The widget's position is summed up its
 * transform chain and its local rect is read at that position. Each edge's distance from the
 * design-resolution border is then scaled to the real screen and rounded. The left, top, right and
 * bottom distances go into the Rect's x, y, width and height, are applied with SetMargins, and are
 * returned.
 */
using UnityEngine;
using Common.Settings;
using NGUILibrary;
using WebViewLibrary;

namespace Common
{
	public static class IWebViewExtensions
	{
		public static Rect SetMarginsFromWidget( this IWebView self, UIWidget uiWidget, Vector2 defaultScreenSize )
		{
			return SetMarginsFromWidget( self, uiWidget, defaultScreenSize, new Vector2( Screen.width, Screen.height ) );
		}
		
		public static Rect SetMarginsFromWidget( this IWebView self, UIWidget uiWidget, Vector2 defaultScreenSize, Vector2 screenSize )
		{
			Rect result = GetDistanceFromBorder( uiWidget, defaultScreenSize, screenSize );
			self.SetMargins( result );
			return result;
		}

		private static Rect GetDistanceFromBorder( UIWidget uiWidget, Vector2 defaultScreenSize, Vector2 screenSize )
		{
			Transform trans = uiWidget.transform;
			Vector3 position = trans.localPosition;
			Vector3 originPosition = position;
			while( trans.parent != null )
			{
				trans = trans.parent;
				position += trans.localPosition;
			}
			// The widget is moved for a moment so GetLocalRect uses the summed position, then put
			// back; only localPosition is summed, so parent scale and rotation are not applied.
			uiWidget.transform.localPosition = position;
			Rect localRect = uiWidget.GetLocalRect();
			uiWidget.transform.localPosition = originPosition;
			
			return GetDistanceFromBorder( localRect, defaultScreenSize, screenSize );
		}

		private static Rect GetDistanceFromBorder( Rect rect, Vector2 defaultScreenSize, Vector2 screenSize )
		{
			return GetDistanceFromBorder(
				rect.xMin,
				rect.yMax,
				rect.xMax,
				rect.yMin,
				defaultScreenSize,
				screenSize
			);
		}
		private static Rect GetDistanceFromBorder( float left, float top, float right, float bottom, Vector2 defaultScreenSize, Vector2 screenSize )
		{
			float halfDefaultScreenWidth = defaultScreenSize.x * 0.5f;
			float halfDefaultScreenHeight = defaultScreenSize.y * 0.5f;
			float halfScreenWidth = screenSize.x * 0.5f;
			float halfScreenHeight = screenSize.y * 0.5f - ScreenSize.HEIGHT_OFFSET;
			int leftBorder = GetDistanceFromBorder( left, -halfDefaultScreenWidth, -halfScreenWidth );
			float topBorder = GetDistanceFromBorder( top, halfDefaultScreenHeight, halfScreenHeight ) + ScreenSize.HEIGHT_OFFSET;
			int rightBorder = GetDistanceFromBorder( right, halfDefaultScreenWidth, halfScreenWidth );
			float bottomBorder = GetDistanceFromBorder( bottom, -halfDefaultScreenHeight, -halfScreenHeight ) + ScreenSize.HEIGHT_OFFSET;
			var result = new Rect( leftBorder, topBorder, rightBorder, bottomBorder );
			return result;
		}

		private static int GetDistanceFromBorder( float position, float defaultBorder, float screenBorder )
		{
			// With a 640 design width, a 1280 screen and a left edge at -300: border -320,
			// direction -20, rate 2, margin 40. A zero default border keeps the rate at 1.
			float direction = defaultBorder - position;
			float rate = 1f;
			if( defaultBorder != 0f )
			{
				rate = screenBorder / defaultBorder;
			}
			float distance = Mathf.Abs( direction * rate );
			return Mathf.RoundToInt( distance );
		}
	}
}
