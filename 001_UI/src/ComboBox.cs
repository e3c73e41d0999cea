using UnityEngine;

/// <summary>
/// A drop-down list drawn with the immediate-mode GUI (call Update_OnGUI from OnGUI): a button
/// showing the selected item, which while selected opens the list of items below it; picking
/// one selects it and closes the list.
/// </summary>
public class ComboBox
{
	readonly Rect mRect;
	readonly string[] mItems;
	int mSelectedIndex;

	/// <summary>
	/// True while the list is open.
	/// </summary>
	public bool isSelected { get; private set; }

	public ComboBox(Rect rect, string[] items)
	{
		mRect = rect;
		mItems = items;
	}

	/// <summary>
	/// The selected item (the first one until another is picked; empty when there are none).
	/// </summary>
	public string SelectItem
	{
		get { return mItems.Length > 0 ? mItems[mSelectedIndex] : string.Empty; }
	}

	public void Update_OnGUI()
	{
		if (GUI.Button(mRect, SelectItem))
		{
			isSelected = !isSelected;
		}
		if (!isSelected)
		{
			return;
		}

		for (int i = 0; i < mItems.Length; ++i)
		{
			var itemRect = new Rect(mRect.x, mRect.y + mRect.height * (i + 1), mRect.width, mRect.height);
			if (GUI.Button(itemRect, mItems[i]))
			{
				mSelectedIndex = i;
				isSelected = false;
			}
		}
	}
}
