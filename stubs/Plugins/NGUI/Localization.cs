// Stand-in of NGUI's Localization: the current language (no localization tables are loaded).
/// <summary>
/// Language selection and text lookup.
/// </summary>
public static class Localization
{
	static string mLanguage = "English";

	/// <summary>
	/// The languages there is text for: only the current one, as no tables are loaded.
	/// </summary>
	public static string[] knownLanguages
	{
		get { return new string[] { mLanguage }; }
	}

	/// <summary>
	/// The current language.
	/// </summary>
	public static string language
	{
		get { return mLanguage; }
		set
		{
			if (!string.IsNullOrEmpty(value)) mLanguage = value;
		}
	}
}
