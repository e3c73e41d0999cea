// Stand-in of NGUI's UIInput: an input field's text, shown in its label; a change fires onChange and
// Submit fires onSubmit (no keyboard).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Text input field. The host types into it by setting <see cref="value"/> and calling <see cref="Submit"/>.
/// </summary>
public class UIInput : MonoBehaviour
{
	public enum KeyboardType
	{
		Default,
		ASCIICapable,
		NumbersAndPunctuation,
		URL,
		NumberPad,
		PhonePad,
		NamePhonePad,
		EmailAddress,
	}

	public enum OnReturnKey
	{
		Default,
		Submit,
		NewLine,
	}

	/// <summary>
	/// The input field whose event is being fired.
	/// </summary>
	public static UIInput current;

	/// <summary>
	/// Label that shows the text: as NGUI's prefab gives it, the field's child UILabel.
	/// </summary>
	public UILabel label;

	public KeyboardType keyboardType = KeyboardType.Default;
	public OnReturnKey onReturnKey = OnReturnKey.Default;

	/// <summary>
	/// Largest number of characters; 0 for no limit.
	/// </summary>
	public int characterLimit = 0;

	public Color activeTextColor = Color.white;
	public Color caretColor = new Color(1f, 1f, 1f, 0.8f);

	/// <summary>
	/// Called when the text is submitted.
	/// </summary>
	public List<EventDelegate> onSubmit = new List<EventDelegate>();

	/// <summary>
	/// Called when the text changed.
	/// </summary>
	public List<EventDelegate> onChange = new List<EventDelegate>();

	string mValue = "";
	string mDefaultText = "";

	/// <summary>
	/// Text shown while the field is empty.
	/// </summary>
	public string defaultText
	{
		get { return mDefaultText; }
		set
		{
			mDefaultText = value ?? "";
			UpdateLabel();
		}
	}

	/// <summary>
	/// The text; it is cut to the character limit, shown in the label, and a change fires onChange.
	/// </summary>
	public string value
	{
		get { return mValue; }
		set
		{
			if (value == null) value = "";
			if (characterLimit > 0 && value.Length > characterLimit) value = value.Substring(0, characterLimit);
			if (mValue == value) return;
			mValue = value;
			UpdateLabel();
			UIInput old = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = old;
		}
	}

	/// <summary>
	/// Whether the field has the focus.
	/// </summary>
	public bool isSelected
	{
		get { return UICamera.selectedObject == gameObject; }
		set
		{
			if (value) UICamera.selectedObject = gameObject;
			else if (UICamera.selectedObject == gameObject) UICamera.selectedObject = null;
		}
	}

	/// <summary>
	/// Submits the text: fires onSubmit.
	/// </summary>
	public void Submit()
	{
		UIInput old = current;
		current = this;
		EventDelegate.Execute(onSubmit);
		current = old;
	}

	void UpdateLabel()
	{
		if (label == null)
		{
			UILabel[] labels = GetComponentsInChildren<UILabel>(true);
			label = labels.Length > 0 ? labels[0] : null;
		}
		if (label != null) label.text = string.IsNullOrEmpty(mValue) ? mDefaultText : mValue;
	}
}
