// Stand-in of Unity's Input, Touch, TouchPhase and KeyCode: no touch screen, mouse or keyboard here, so nothing is ever pressed.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Input state: no touches, no mouse buttons and no keys are down.
	/// </summary>
	public static class Input
	{
		private static bool sMultiTouchEnabled = true;

		public static bool multiTouchEnabled
		{
			get { return sMultiTouchEnabled; }
			set { sMultiTouchEnabled = value; }
		}

		public static Vector3 mousePosition
		{
			get { return Vector3.zero; }
		}

		public static int touchCount
		{
			get { return 0; }
		}

		public static Touch[] touches
		{
			get { return new Touch[0]; }
		}

		public static Touch GetTouch(int index)
		{
			throw new ArgumentOutOfRangeException("index", "Index out of bounds.");
		}

		public static bool GetKey(KeyCode key)
		{
			return false;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return false;
		}

		public static bool GetMouseButton(int button)
		{
			return false;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return false;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return false;
		}
	}

	/// <summary>
	/// One finger on the screen.
	/// </summary>
	public struct Touch
	{
		private Vector2 mPosition;
		private Vector2 mDeltaPosition;
		private TouchPhase mPhase;

		public Vector2 position
		{
			get { return mPosition; }
		}

		public Vector2 deltaPosition
		{
			get { return mDeltaPosition; }
		}

		public TouchPhase phase
		{
			get { return mPhase; }
		}
	}

	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Stationary = 2,
		Ended = 3,
		Canceled = 4,
	}

	/// <summary>
	/// Key codes the game checks (Unity's values).
	/// </summary>
	public enum KeyCode
	{
		Escape = 27,
		Alpha1 = 49,
		Alpha2 = 50,
		Alpha3 = 51,
		Alpha4 = 52,
		Alpha5 = 53,
		Alpha6 = 54,
		Alpha7 = 55,
		M = 109,
		P = 112,
		Q = 113,
		W = 119,
		Z = 122,
		RightArrow = 275,
		LeftArrow = 276,
		F12 = 293,
		RightControl = 305,
		LeftControl = 306,
	}
}
