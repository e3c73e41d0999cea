using System;
using UnityEngine;

namespace NGUILibrary.Event
{
	/// <summary>
	/// Turns the touch messages that UICamera sends to this object (OnPress(bool), OnClick) into C#
	/// events. A press held for LONG_PRESS_TIME seconds without release raises mOnLongPress once;
	/// the click that ends it still raises mOnClick. While the component is disabled every message
	/// is ignored.
	/// </summary>
	public sealed class UIButtonEvent : MonoBehaviour
	{
		/// <summary>
		/// Seconds a press must be held to count as a long press.
		/// </summary>
		public const float LONG_PRESS_TIME = 0.5f;

		public Action mOnPress;
		public Action mOnRelease;
		public Action mOnClick;
		public Action mOnLongPress;

		bool mIsPressed;
		bool mIsLongPressed;
		float mPressedTime;

		void OnPress(bool isPressed)
		{
			if (!enabled)
			{
				return;
			}

			if (isPressed)
			{
				mIsPressed = true;
				mIsLongPressed = false;
				mPressedTime = Time.realtimeSinceStartup;
				if (mOnPress != null)
				{
					mOnPress();
				}
				return;
			}

			// A release without a press (e.g. the component was enabled mid-press) is still passed
			// on, so listeners that scale or highlight on press always return to rest.
			mIsPressed = false;
			if (mOnRelease != null)
			{
				mOnRelease();
			}
		}

		void OnClick()
		{
			if (!enabled)
			{
				return;
			}

			if (mOnClick != null)
			{
				mOnClick();
			}
		}

		void Update()
		{
			if (!mIsPressed || mIsLongPressed)
			{
				return;
			}

			if (Time.realtimeSinceStartup - mPressedTime < LONG_PRESS_TIME)
			{
				return;
			}

			mIsLongPressed = true;
			if (mOnLongPress != null)
			{
				mOnLongPress();
			}
		}

		/// <summary>
		/// A press interrupted by hiding the object ends there; no long press fires later.
		/// </summary>
		void OnDisable()
		{
			mIsPressed = false;
		}
	}
}
