/*
 * Inspector attribute that stores a label string for the marked field.
 */
using UnityEngine;

public class WindowAnimLabelAttribute : PropertyAttribute
{
	public string mLabel;

	public WindowAnimLabelAttribute(string label)
	{
		mLabel = label;
	}
}
