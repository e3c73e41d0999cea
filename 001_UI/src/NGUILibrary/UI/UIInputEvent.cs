using UnityEngine;

namespace NGUILibrary.UI
{
	/// <summary>
	/// Marks an input field as a touch target: the OnPress/OnClick messages that UICamera sends to
	/// the field select its UIInput, so a tap on the text area starts editing.
	/// </summary>
	public sealed class UIInputEvent : MonoBehaviour
	{
		void OnClick()
		{
			var input = GetComponent<UIInput>();
			if (input != null)
			{
				input.isSelected = true;
			}
		}
	}
}
