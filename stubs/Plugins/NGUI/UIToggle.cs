// Stand-in of NGUI's UIToggle: an on/off state that a click flips; a change fires onChange.
using System.Collections.Generic;

/// <summary>
/// Check box.
/// </summary>
public class UIToggle : UIWidgetContainer
{
	/// <summary>
	/// The toggle whose onChange is being fired.
	/// </summary>
	public static UIToggle current;

	/// <summary>
	/// Called when the state changed.
	/// </summary>
	public List<EventDelegate> onChange = new List<EventDelegate>();

	public bool startsActive = false;

	bool mIsActive = true;
	bool mStarted = false;

	void Start()
	{
		if (!mStarted)
		{
			mStarted = true;
			mIsActive = startsActive;
		}
	}

	/// <summary>
	/// The state; setting it fires onChange when it changed.
	/// </summary>
	public bool value
	{
		get { return mStarted ? mIsActive : startsActive; }
		set
		{
			if (!mStarted) startsActive = value;
			else Set(value);
		}
	}

	void OnClick()
	{
		if (enabled) value = !value;
	}

	void Set(bool state)
	{
		if (mIsActive == state) return;
		mIsActive = state;
		UIToggle old = current;
		current = this;
		EventDelegate.Execute(onChange);
		current = old;
	}
}
