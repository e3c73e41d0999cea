// Stand-in for the engine's immediate-mode GUI and gizmo drawing: calls are accepted, nothing is drawn and no control is ever used.
namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft = 0,
		MiddleCenter = 4
	}

	/// <summary>
	/// The look of a control in one state.
	/// </summary>
	public class GUIStyleState
	{
		private Color mTextColor = new Color(0f, 0f, 0f, 1f);

		public Color textColor { get { return mTextColor; } set { mTextColor = value; } }
	}

	/// <summary>
	/// The look of a GUI control.
	/// </summary>
	public class GUIStyle
	{
		private GUIStyleState mNormal = new GUIStyleState();
		private TextAnchor mAlignment;

		public GUIStyleState normal { get { return mNormal; } set { mNormal = value; } }
		public TextAnchor alignment { get { return mAlignment; } set { mAlignment = value; } }
	}

	/// <summary>
	/// Immediate-mode controls: nothing is shown, so the values given come back unchanged and buttons are never pressed.
	/// </summary>
	public static class GUI
	{
		public static void Label(Rect position, string text)
		{
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
		}

		public static bool Button(Rect position, string text)
		{
			return false;
		}

		public static bool Toggle(Rect position, bool value, string text)
		{
			return value;
		}

		public static string TextField(Rect position, string text)
		{
			return text;
		}
	}

	/// <summary>
	/// Automatic-layout controls: nothing is shown; selections come back unchanged.
	/// </summary>
	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect)
		{
		}

		public static void EndArea()
		{
		}

		public static int SelectionGrid(int selected, string[] texts, int xCount)
		{
			return selected;
		}
	}

	/// <summary>
	/// Editor gizmos: the colour is kept, nothing is drawn.
	/// </summary>
	public static class Gizmos
	{
		private static Color mColor = new Color(1f, 1f, 1f, 1f);

		public static Color color { get { return mColor; } set { mColor = value; } }

		public static void DrawWireSphere(Vector3 center, float radius)
		{
		}
	}

	/// <summary>
	/// A font asset (no glyphs are rendered).
	/// </summary>
	public class Font : Object
	{
	}
}
