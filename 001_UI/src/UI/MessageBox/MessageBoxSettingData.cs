using System;
using System.Collections.Generic;

namespace UI.MessageBox
{
	/// <summary>
	/// What a message box shows when opened: title, message, the callbacks for opened and closed,
	/// and at most one button per position.
	/// </summary>
	public sealed class MessageBoxSettingData
	{
		/// <summary>
		/// One button: its kind (sprite, label and sound), its position, and what a tap on it does.
		/// </summary>
		public sealed class ButtonData
		{
			public readonly MessageBoxButtonType mButtonType;
			public readonly MessageBoxButtonPos mButtonPos;
			public readonly Action mReleased;

			public ButtonData(MessageBoxButtonType buttonType, MessageBoxButtonPos buttonPos, Action released)
			{
				mButtonType = buttonType;
				mButtonPos = buttonPos;
				mReleased = released;
			}

			/// <summary>
			/// A button that only closes the box.
			/// </summary>
			public ButtonData(MessageBoxButtonType buttonType, MessageBoxButtonPos buttonPos) :
				this(buttonType, buttonPos, null)
			{
			}
		}

		public readonly string mTitleText;
		public readonly string mMessageText;
		public readonly Action mOpened;
		public readonly Action mClosed;

		readonly Dictionary<MessageBoxButtonPos, ButtonData> mButtonTable = new Dictionary<MessageBoxButtonPos, ButtonData>();

		public MessageBoxSettingData(string titleText, string messageText, Action opened, Action closed)
		{
			mTitleText = titleText;
			mMessageText = messageText;
			mOpened = opened;
			mClosed = closed;
		}

		/// <summary>
		/// The buttons by position.
		/// </summary>
		public Dictionary<MessageBoxButtonPos, ButtonData> ButtonTable
		{
			get { return mButtonTable; }
		}

		/// <summary>
		/// Sets the button at its position, replacing one already there.
		/// </summary>
		public void SetButtonData(ButtonData buttonData)
		{
			mButtonTable[buttonData.mButtonPos] = buttonData;
		}
	}
}
