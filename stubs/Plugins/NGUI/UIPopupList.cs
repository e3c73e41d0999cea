// Stand-in of NGUI's UIPopupList: a list of items with the chosen one; choosing fires onChange (no popup drawn).
using System.Collections.Generic;

/// <summary>
/// Drop-down list of strings.
/// </summary>
public class UIPopupList : UIWidgetContainer
{
	/// <summary>
	/// The list whose onChange is being fired.
	/// </summary>
	public static UIPopupList current;

	public List<string> items = new List<string>();

	/// <summary>
	/// Called when the chosen item changed.
	/// </summary>
	public List<EventDelegate> onChange = new List<EventDelegate>();

	string mSelectedItem;

	/// <summary>
	/// The chosen item; setting it fires onChange.
	/// </summary>
	public string value
	{
		get { return mSelectedItem; }
		set { Set(value, true); }
	}

	/// <summary>
	/// Chooses the item, firing onChange when it changed and <paramref name="notify"/> is set.
	/// </summary>
	public void Set(string value, bool notify = true)
	{
		if (mSelectedItem == value) return;
		mSelectedItem = value;
		if (notify && mSelectedItem != null)
		{
			UIPopupList old = current;
			current = this;
			EventDelegate.Execute(onChange);
			current = old;
		}
	}
}
