// Stand-in of CRI ADX2's CriAtom: a registry of named cue sheets and category volumes (no audio library behind it).
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the cue sheets added by name. No ACB data is parsed: every added sheet gets an
/// <see cref="CriAtomExAcb"/>, so playback can be followed by its status and time.
/// </summary>
public class CriAtom : MonoBehaviour
{
	private static readonly Dictionary<string, CriAtomCueSheet> mCueSheets = new Dictionary<string, CriAtomCueSheet>();
	private static readonly Dictionary<string, float> mCategoryVolumes = new Dictionary<string, float>();

	/// <summary>
	/// Adds a cue sheet under name; a sheet already added under that name is returned as it is.
	/// </summary>
	public static CriAtomCueSheet AddCueSheet(string name, string acbFile, string awbFile)
	{
		CriAtomCueSheet cueSheet;
		if (mCueSheets.TryGetValue(name, out cueSheet))
		{
			return cueSheet;
		}

		cueSheet = new CriAtomCueSheet(name, new CriAtomExAcb());
		mCueSheets.Add(name, cueSheet);
		return cueSheet;
	}

	/// <summary>
	/// The sheet added under name, or null.
	/// </summary>
	public static CriAtomCueSheet GetCueSheet(string name)
	{
		CriAtomCueSheet cueSheet;
		return mCueSheets.TryGetValue(name, out cueSheet) ? cueSheet : null;
	}

	public static void RemoveCueSheet(string name)
	{
		mCueSheets.Remove(name);
	}

	/// <summary>
	/// The ACB of the sheet added under cueSheetName, or null.
	/// </summary>
	public static CriAtomExAcb GetAcb(string cueSheetName)
	{
		CriAtomCueSheet cueSheet = GetCueSheet(cueSheetName);
		return cueSheet != null ? cueSheet.acb : null;
	}

	public static void SetCategoryVolume(string name, float volume)
	{
		mCategoryVolumes[name] = volume;
	}

	/// <summary>
	/// The volume last set for the category, 1 when none was set.
	/// </summary>
	public static float GetCategoryVolume(string name)
	{
		float volume;
		return mCategoryVolumes.TryGetValue(name, out volume) ? volume : 1f;
	}
}
