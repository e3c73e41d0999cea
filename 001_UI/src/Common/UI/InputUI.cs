using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// Wraps the UIInput on one GameObject: its text, limits, caret and keyboard settings. Every
	/// change of the text (typing or SetValue) raises mChangedValue.
	/// </summary>
	public class InputUI : WidgetUI
	{
		readonly UIInput mInput;

		public Action mChangedValue;

		public InputUI(GameObject gameObject) :
			base(gameObject)
		{
			mInput = gameObject.GetComponentWithLog<UIInput>();
			EventDelegate.Add(mInput.onChange, OnChange);
		}

		public InputUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		void OnChange()
		{
			if (mChangedValue != null)
			{
				mChangedValue();
			}
		}

		public string Value
		{
			get { return mInput.value; }
		}

		public Color ActiveTextColor
		{
			get { return mInput.activeTextColor; }
		}

		public void SetValue(string value)
		{
			mInput.value = value;
		}

		/// <summary>
		/// The text shown while the field is empty.
		/// </summary>
		public void SetStartingValue(string value)
		{
			mInput.defaultText = value;
		}

		public void SetCharacterLimit(uint characterLimit)
		{
			mInput.characterLimit = (int)characterLimit;
		}

		/// <summary>
		/// With new lines off, the return key submits the text instead of starting a line.
		/// </summary>
		public void SetIsEnableNewLine(bool isEnableNewLine)
		{
			mInput.onReturnKey = isEnableNewLine ? UIInput.OnReturnKey.NewLine : UIInput.OnReturnKey.Submit;
		}

		public void SetCaretColor(Color caretColor)
		{
			mInput.caretColor = caretColor;
		}

		public void SetKeyboardType(UIInput.KeyboardType keyboardType)
		{
			mInput.keyboardType = keyboardType;
		}
	}
}
