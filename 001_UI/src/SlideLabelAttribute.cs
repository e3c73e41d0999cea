/*
 * Inspector attribute that stores a label string for the marked field.
 */
using UnityEngine;

public class SlideLabelAttribute : PropertyAttribute
{
	public string mLabel;

	public SlideLabelAttribute(string label)
	{
		mLabel = label;
	}
}
