/*
 * Registers CRI Atom cue sheets whose ACB file, and optionally AWB file, is named after the sheet;
 * the get-or-add variants reuse a sheet that is already registered. Also creates a GameObject
 * carrying a CriAtomSource, and tests a sheet for a missing ACB.
 */
using UnityEngine;
using SydeRel;

namespace Common
{
	public static class CriAtomUtils
	{
		public static CriAtomCueSheet AddCueSheetWithAcb(string name)
		{
			return CriAtom.AddCueSheet(name, name + ".acb", string.Empty);
		}

		public static CriAtomCueSheet AddCueSheetWithAcbAndAwb(string name)
		{
			return CriAtom.AddCueSheet(name, name + ".acb", name + ".awb");
		}

		public static CriAtomCueSheet GetOrAddCueSheetWithAcb(string name)
		{
			// The lookup is by name only, so a sheet already registered with the other file layout
			// is returned unchanged.
			var cueSheet = CriAtom.GetCueSheet(name);
			if (cueSheet != null)
				return cueSheet;

			return AddCueSheetWithAcb(name);
		}

		public static CriAtomCueSheet GetOrAddCueSheetWithAcbAndAwb(string name)
		{
			var cueSheet = CriAtom.GetCueSheet(name);
			if (cueSheet != null)
				return cueSheet;

			return AddCueSheetWithAcbAndAwb(name);
		}
	}

	public static class CriAtomSourceUtils
	{
		public static CriAtomSource Create( string name, GameObject parent = null )
		{
			var go = new GameObject( name );
			go.SafeSetParent( parent );
			return go.AddComponent<CriAtomSource>();
		}
	}

	public static class CriAtomCueSheetExtensions
	{
		public static bool IsNullAcb( this CriAtomCueSheet self )
		{
			return self == null || self.acb == null;
		}
	}
}
