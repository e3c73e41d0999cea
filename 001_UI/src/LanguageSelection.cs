using UnityEngine;

/// <summary>
/// Attach to a dropdown list to initialize it to the list of languages.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Language Selection")]
[RequireComponent(typeof(UIPopupList))]
public class LanguageSelection : MonoBehaviour
{
	UIPopupList mList;

	/// <summary>
	/// Start this instance.
	/// </summary>
	void Start()
	{
		mList = GetComponent<UIPopupList>();

		// With no known languages, the list keeps the items it already has.
		if (Localization.knownLanguages != null)
		{
			mList.items.Clear();

			for (int i = 0, imax = Localization.knownLanguages.Length; i < imax; ++i)
				mList.items.Add(Localization.knownLanguages[i]);

			mList.value = Localization.language;
		}

		// Subscribing after the initial value is set keeps startup from reassigning the language.
		EventDelegate.Add(mList.onChange, OnChange);
	}

	/// <summary>
	/// Callback triggered when the dropdown list value changes.
	/// </summary>
	void OnChange()
	{
		Localization.language = UIPopupList.current.value;
	}
}
