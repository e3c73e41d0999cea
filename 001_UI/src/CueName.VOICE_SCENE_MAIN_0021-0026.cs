/*
 * Supplies cue names as string constants, one nested static class per cue sheet, for sheets 0021
 * through 0026. Each constant's value is exactly the text of its identifier, so callers get a
 * compile-checked symbol that still yields the plain string wherever a cue name is needed. Each
 * sheet class also exposes List, an array of all its constants in declaration order, for code that
 * must walk every cue of a sheet. CueName is declared partial, so other declarations of the same
 * class can add further sheet classes beside these. No methods, call order or shared state exist
 * here other than the List arrays.
 */
using UnityEngine;

/// <summary>
/// キューシート名のクラス
/// </summary>
public static partial class CueName
{

	/// <summary>
	/// Cue names for sheet 0021: 41 constants, each MAIN_00_0021, then a three-digit number, then a
	/// two-letter suffix. The numbers are not contiguous (001 is followed by 004, and 006 by 010),
	/// so a cue's position in List cannot be worked out from its number.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0021_CueSheet
	{
		/// <summary>
		/// Because these are const, each value is copied into every caller when that caller is
		/// compiled, so editing a value here only reaches code that is rebuilt. Keep value and
		/// identifier identical: the string, not the identifier, is what leaves this class, and a
		/// mismatch would make the symbol name one cue while handing out another.
		/// </summary>
		public const string MAIN_00_0021_001_YR = "MAIN_00_0021_001_YR";
		public const string MAIN_00_0021_004_YR = "MAIN_00_0021_004_YR";
		public const string MAIN_00_0021_005_HN = "MAIN_00_0021_005_HN";
		public const string MAIN_00_0021_006_LL = "MAIN_00_0021_006_LL";
		public const string MAIN_00_0021_010_HN = "MAIN_00_0021_010_HN";
		public const string MAIN_00_0021_011_LL = "MAIN_00_0021_011_LL";
		public const string MAIN_00_0021_012_YR = "MAIN_00_0021_012_YR";
		public const string MAIN_00_0021_013_LL = "MAIN_00_0021_013_LL";
		public const string MAIN_00_0021_014_YR = "MAIN_00_0021_014_YR";
		public const string MAIN_00_0021_015_HN = "MAIN_00_0021_015_HN";
		public const string MAIN_00_0021_016_YR = "MAIN_00_0021_016_YR";
		public const string MAIN_00_0021_017_HN = "MAIN_00_0021_017_HN";
		public const string MAIN_00_0021_018_YR = "MAIN_00_0021_018_YR";
		public const string MAIN_00_0021_019_HN = "MAIN_00_0021_019_HN";
		public const string MAIN_00_0021_020_LL = "MAIN_00_0021_020_LL";
		public const string MAIN_00_0021_021_YR = "MAIN_00_0021_021_YR";
		public const string MAIN_00_0021_022_HN = "MAIN_00_0021_022_HN";
		public const string MAIN_00_0021_023_YR = "MAIN_00_0021_023_YR";
		public const string MAIN_00_0021_024_YR = "MAIN_00_0021_024_YR";
		public const string MAIN_00_0021_025_HN = "MAIN_00_0021_025_HN";
		public const string MAIN_00_0021_026_YR = "MAIN_00_0021_026_YR";
		public const string MAIN_00_0021_027_HN = "MAIN_00_0021_027_HN";
		public const string MAIN_00_0021_028_YR = "MAIN_00_0021_028_YR";
		public const string MAIN_00_0021_029_HN = "MAIN_00_0021_029_HN";
		public const string MAIN_00_0021_030_LL = "MAIN_00_0021_030_LL";
		public const string MAIN_00_0021_031_YR = "MAIN_00_0021_031_YR";
		public const string MAIN_00_0021_032_HN = "MAIN_00_0021_032_HN";
		public const string MAIN_00_0021_033_LL = "MAIN_00_0021_033_LL";
		public const string MAIN_00_0021_034_HN = "MAIN_00_0021_034_HN";
		public const string MAIN_00_0021_035_HN = "MAIN_00_0021_035_HN";
		public const string MAIN_00_0021_036_YR = "MAIN_00_0021_036_YR";
		public const string MAIN_00_0021_037_HN = "MAIN_00_0021_037_HN";
		public const string MAIN_00_0021_038_LL = "MAIN_00_0021_038_LL";
		public const string MAIN_00_0021_039_HN = "MAIN_00_0021_039_HN";
		public const string MAIN_00_0021_040_LL = "MAIN_00_0021_040_LL";
		public const string MAIN_00_0021_041_LL = "MAIN_00_0021_041_LL";
		public const string MAIN_00_0021_042_HN = "MAIN_00_0021_042_HN";
		public const string MAIN_00_0021_043_LL = "MAIN_00_0021_043_LL";
		public const string MAIN_00_0021_044_YR = "MAIN_00_0021_044_YR";
		public const string MAIN_00_0021_045_LL = "MAIN_00_0021_045_LL";
		public const string MAIN_00_0021_046_HN = "MAIN_00_0021_046_HN";
		/// <summary>
		/// Lists every constant above, 41 entries, in declaration order. It is filled from const
		/// values that exist at compile time, so no element is null when the static initializer
		/// runs. The field is readonly but the array is not: writing an element through any
		/// reference changes it for every reader. A new constant is not picked up automatically; it
		/// must be added here by hand or List silently omits it. Example: List[0] is
		/// MAIN_00_0021_001_YR and List[1] is MAIN_00_0021_004_YR, since no cue numbered 002 or 003
		/// exists.
		/// </summary>
		public static readonly string[] List = new string[] {
			MAIN_00_0021_001_YR,
			MAIN_00_0021_004_YR,
			MAIN_00_0021_005_HN,
			MAIN_00_0021_006_LL,
			MAIN_00_0021_010_HN,
			MAIN_00_0021_011_LL,
			MAIN_00_0021_012_YR,
			MAIN_00_0021_013_LL,
			MAIN_00_0021_014_YR,
			MAIN_00_0021_015_HN,
			MAIN_00_0021_016_YR,
			MAIN_00_0021_017_HN,
			MAIN_00_0021_018_YR,
			MAIN_00_0021_019_HN,
			MAIN_00_0021_020_LL,
			MAIN_00_0021_021_YR,
			MAIN_00_0021_022_HN,
			MAIN_00_0021_023_YR,
			MAIN_00_0021_024_YR,
			MAIN_00_0021_025_HN,
			MAIN_00_0021_026_YR,
			MAIN_00_0021_027_HN,
			MAIN_00_0021_028_YR,
			MAIN_00_0021_029_HN,
			MAIN_00_0021_030_LL,
			MAIN_00_0021_031_YR,
			MAIN_00_0021_032_HN,
			MAIN_00_0021_033_LL,
			MAIN_00_0021_034_HN,
			MAIN_00_0021_035_HN,
			MAIN_00_0021_036_YR,
			MAIN_00_0021_037_HN,
			MAIN_00_0021_038_LL,
			MAIN_00_0021_039_HN,
			MAIN_00_0021_040_LL,
			MAIN_00_0021_041_LL,
			MAIN_00_0021_042_HN,
			MAIN_00_0021_043_LL,
			MAIN_00_0021_044_YR,
			MAIN_00_0021_045_LL,
			MAIN_00_0021_046_HN
		};
	}
	/// <summary>
	/// Sheet 0022 holds 59 constants, numbered 001 to 005, then 007 to 041, then 049 to 067.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0022_CueSheet
	{
		/// <summary>
		/// Nothing checks that values in a sheet are unique; two constants with different
		/// identifiers but the same string would compile and both appear in List, so new entries
		/// must be checked by eye.
		/// </summary>
		public const string MAIN_00_0022_001_HN = "MAIN_00_0022_001_HN";
		public const string MAIN_00_0022_002_HN = "MAIN_00_0022_002_HN";
		public const string MAIN_00_0022_003_HN = "MAIN_00_0022_003_HN";
		public const string MAIN_00_0022_004_HN = "MAIN_00_0022_004_HN";
		public const string MAIN_00_0022_005_HN = "MAIN_00_0022_005_HN";
		public const string MAIN_00_0022_007_HN = "MAIN_00_0022_007_HN";
		public const string MAIN_00_0022_008_YR = "MAIN_00_0022_008_YR";
		public const string MAIN_00_0022_009_YR = "MAIN_00_0022_009_YR";
		public const string MAIN_00_0022_010_LL = "MAIN_00_0022_010_LL";
		public const string MAIN_00_0022_011_LL = "MAIN_00_0022_011_LL";
		public const string MAIN_00_0022_012_LL = "MAIN_00_0022_012_LL";
		public const string MAIN_00_0022_013_YR = "MAIN_00_0022_013_YR";
		public const string MAIN_00_0022_014_LL = "MAIN_00_0022_014_LL";
		public const string MAIN_00_0022_015_YR = "MAIN_00_0022_015_YR";
		public const string MAIN_00_0022_016_LL = "MAIN_00_0022_016_LL";
		public const string MAIN_00_0022_017_YR = "MAIN_00_0022_017_YR";
		public const string MAIN_00_0022_018_HN = "MAIN_00_0022_018_HN";
		public const string MAIN_00_0022_019_YR = "MAIN_00_0022_019_YR";
		public const string MAIN_00_0022_020_HN = "MAIN_00_0022_020_HN";
		public const string MAIN_00_0022_021_YR = "MAIN_00_0022_021_YR";
		public const string MAIN_00_0022_022_HN = "MAIN_00_0022_022_HN";
		public const string MAIN_00_0022_023_YR = "MAIN_00_0022_023_YR";
		public const string MAIN_00_0022_024_LL = "MAIN_00_0022_024_LL";
		public const string MAIN_00_0022_025_HN = "MAIN_00_0022_025_HN";
		public const string MAIN_00_0022_026_YR = "MAIN_00_0022_026_YR";
		public const string MAIN_00_0022_027_HN = "MAIN_00_0022_027_HN";
		public const string MAIN_00_0022_028_YR = "MAIN_00_0022_028_YR";
		public const string MAIN_00_0022_029_HN = "MAIN_00_0022_029_HN";
		public const string MAIN_00_0022_030_LL = "MAIN_00_0022_030_LL";
		public const string MAIN_00_0022_031_HN = "MAIN_00_0022_031_HN";
		public const string MAIN_00_0022_032_YR = "MAIN_00_0022_032_YR";
		public const string MAIN_00_0022_033_LL = "MAIN_00_0022_033_LL";
		public const string MAIN_00_0022_034_HN = "MAIN_00_0022_034_HN";
		public const string MAIN_00_0022_035_YR = "MAIN_00_0022_035_YR";
		public const string MAIN_00_0022_036_LL = "MAIN_00_0022_036_LL";
		public const string MAIN_00_0022_037_HN = "MAIN_00_0022_037_HN";
		public const string MAIN_00_0022_038_YR = "MAIN_00_0022_038_YR";
		public const string MAIN_00_0022_039_LL = "MAIN_00_0022_039_LL";
		public const string MAIN_00_0022_040_YR = "MAIN_00_0022_040_YR";
		public const string MAIN_00_0022_041_LL = "MAIN_00_0022_041_LL";
		/// <summary>
		/// Numbering jumps here from 041 to 049. Counting 001 to 005 as indexes 0 to 4 and 007 to
		/// 041 as indexes 5 to 39, this cue sits at List[40].
		/// </summary>
		public const string MAIN_00_0022_049_LL = "MAIN_00_0022_049_LL";
		public const string MAIN_00_0022_050_LL = "MAIN_00_0022_050_LL";
		public const string MAIN_00_0022_051_YR = "MAIN_00_0022_051_YR";
		public const string MAIN_00_0022_052_LL = "MAIN_00_0022_052_LL";
		public const string MAIN_00_0022_053_HN = "MAIN_00_0022_053_HN";
		public const string MAIN_00_0022_054_YR = "MAIN_00_0022_054_YR";
		public const string MAIN_00_0022_055_HN = "MAIN_00_0022_055_HN";
		public const string MAIN_00_0022_056_HN = "MAIN_00_0022_056_HN";
		public const string MAIN_00_0022_057_HN = "MAIN_00_0022_057_HN";
		public const string MAIN_00_0022_058_YR = "MAIN_00_0022_058_YR";
		public const string MAIN_00_0022_059_HN = "MAIN_00_0022_059_HN";
		public const string MAIN_00_0022_060_LL = "MAIN_00_0022_060_LL";
		public const string MAIN_00_0022_061_LL = "MAIN_00_0022_061_LL";
		public const string MAIN_00_0022_062_YR = "MAIN_00_0022_062_YR";
		public const string MAIN_00_0022_063_YR = "MAIN_00_0022_063_YR";
		public const string MAIN_00_0022_064_HN = "MAIN_00_0022_064_HN";
		public const string MAIN_00_0022_065_LL = "MAIN_00_0022_065_LL";
		public const string MAIN_00_0022_066_YR = "MAIN_00_0022_066_YR";
		public const string MAIN_00_0022_067_HN = "MAIN_00_0022_067_HN";
		/// <summary>
		/// 59 entries in declaration order, kept by hand under the same rules as the 0021 List:
		/// nothing adds constants to it, and its elements can be overwritten. Example: List[5] is
		/// MAIN_00_0022_007_HN because no cue numbered 006 exists, so from there on every index is
		/// one lower than the cue number minus one would suggest, and eight lower after the 041 to
		/// 049 jump.
		/// </summary>
		public static readonly string[] List = new string[] {
			MAIN_00_0022_001_HN,
			MAIN_00_0022_002_HN,
			MAIN_00_0022_003_HN,
			MAIN_00_0022_004_HN,
			MAIN_00_0022_005_HN,
			MAIN_00_0022_007_HN,
			MAIN_00_0022_008_YR,
			MAIN_00_0022_009_YR,
			MAIN_00_0022_010_LL,
			MAIN_00_0022_011_LL,
			MAIN_00_0022_012_LL,
			MAIN_00_0022_013_YR,
			MAIN_00_0022_014_LL,
			MAIN_00_0022_015_YR,
			MAIN_00_0022_016_LL,
			MAIN_00_0022_017_YR,
			MAIN_00_0022_018_HN,
			MAIN_00_0022_019_YR,
			MAIN_00_0022_020_HN,
			MAIN_00_0022_021_YR,
			MAIN_00_0022_022_HN,
			MAIN_00_0022_023_YR,
			MAIN_00_0022_024_LL,
			MAIN_00_0022_025_HN,
			MAIN_00_0022_026_YR,
			MAIN_00_0022_027_HN,
			MAIN_00_0022_028_YR,
			MAIN_00_0022_029_HN,
			MAIN_00_0022_030_LL,
			MAIN_00_0022_031_HN,
			MAIN_00_0022_032_YR,
			MAIN_00_0022_033_LL,
			MAIN_00_0022_034_HN,
			MAIN_00_0022_035_YR,
			MAIN_00_0022_036_LL,
			MAIN_00_0022_037_HN,
			MAIN_00_0022_038_YR,
			MAIN_00_0022_039_LL,
			MAIN_00_0022_040_YR,
			MAIN_00_0022_041_LL,
			MAIN_00_0022_049_LL,
			MAIN_00_0022_050_LL,
			MAIN_00_0022_051_YR,
			MAIN_00_0022_052_LL,
			MAIN_00_0022_053_HN,
			MAIN_00_0022_054_YR,
			MAIN_00_0022_055_HN,
			MAIN_00_0022_056_HN,
			MAIN_00_0022_057_HN,
			MAIN_00_0022_058_YR,
			MAIN_00_0022_059_HN,
			MAIN_00_0022_060_LL,
			MAIN_00_0022_061_LL,
			MAIN_00_0022_062_YR,
			MAIN_00_0022_063_YR,
			MAIN_00_0022_064_HN,
			MAIN_00_0022_065_LL,
			MAIN_00_0022_066_YR,
			MAIN_00_0022_067_HN
		};
	}
	/// <summary>
	/// Sheet 0023 holds 24 constants; its numbers start at 001 and 002 and then jump to 010, with
	/// further gaps up to 042.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0023_CueSheet
	{
		/// <summary>
		/// The two-letter suffix is part of the value, so renumbering or changing a suffix changes
		/// the string callers receive, not only the identifier.
		/// </summary>
		public const string MAIN_00_0023_001_HN = "MAIN_00_0023_001_HN";
		public const string MAIN_00_0023_002_YR = "MAIN_00_0023_002_YR";
		public const string MAIN_00_0023_010_HN = "MAIN_00_0023_010_HN";
		public const string MAIN_00_0023_011_YR = "MAIN_00_0023_011_YR";
		public const string MAIN_00_0023_012_LL = "MAIN_00_0023_012_LL";
		public const string MAIN_00_0023_013_HN = "MAIN_00_0023_013_HN";
		public const string MAIN_00_0023_014_YR = "MAIN_00_0023_014_YR";
		public const string MAIN_00_0023_015_LL = "MAIN_00_0023_015_LL";
		public const string MAIN_00_0023_016_YR = "MAIN_00_0023_016_YR";
		public const string MAIN_00_0023_017_LL = "MAIN_00_0023_017_LL";
		public const string MAIN_00_0023_020_LL = "MAIN_00_0023_020_LL";
		public const string MAIN_00_0023_021_HN = "MAIN_00_0023_021_HN";
		public const string MAIN_00_0023_023_HN = "MAIN_00_0023_023_HN";
		public const string MAIN_00_0023_024_YR = "MAIN_00_0023_024_YR";
		public const string MAIN_00_0023_027_LL = "MAIN_00_0023_027_LL";
		public const string MAIN_00_0023_028_YR = "MAIN_00_0023_028_YR";
		public const string MAIN_00_0023_030_HN = "MAIN_00_0023_030_HN";
		public const string MAIN_00_0023_031_LL = "MAIN_00_0023_031_LL";
		public const string MAIN_00_0023_033_YR = "MAIN_00_0023_033_YR";
		public const string MAIN_00_0023_035_LL = "MAIN_00_0023_035_LL";
		public const string MAIN_00_0023_037_YR = "MAIN_00_0023_037_YR";
		public const string MAIN_00_0023_040_HN = "MAIN_00_0023_040_HN";
		public const string MAIN_00_0023_041_YR = "MAIN_00_0023_041_YR";
		public const string MAIN_00_0023_042_LL = "MAIN_00_0023_042_LL";
		/// <summary>
		/// 24 entries in declaration order. Example: List[2] is MAIN_00_0023_010_HN, not a cue
		/// numbered 003. Loops over this sheet should run to List.Length, which is 24, rather than
		/// to the highest cue number, 042, which would run past the end of the array.
		/// </summary>
		public static readonly string[] List = new string[] {
			MAIN_00_0023_001_HN,
			MAIN_00_0023_002_YR,
			MAIN_00_0023_010_HN,
			MAIN_00_0023_011_YR,
			MAIN_00_0023_012_LL,
			MAIN_00_0023_013_HN,
			MAIN_00_0023_014_YR,
			MAIN_00_0023_015_LL,
			MAIN_00_0023_016_YR,
			MAIN_00_0023_017_LL,
			MAIN_00_0023_020_LL,
			MAIN_00_0023_021_HN,
			MAIN_00_0023_023_HN,
			MAIN_00_0023_024_YR,
			MAIN_00_0023_027_LL,
			MAIN_00_0023_028_YR,
			MAIN_00_0023_030_HN,
			MAIN_00_0023_031_LL,
			MAIN_00_0023_033_YR,
			MAIN_00_0023_035_LL,
			MAIN_00_0023_037_YR,
			MAIN_00_0023_040_HN,
			MAIN_00_0023_041_YR,
			MAIN_00_0023_042_LL
		};
	}
	/// <summary>
	/// Sheet 0024 holds 31 constants: 001 to 024 without gaps, then 026 to 029, then 033, 036 and
	/// 039.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0024_CueSheet
	{
		public const string MAIN_00_0024_001_HN = "MAIN_00_0024_001_HN";
		public const string MAIN_00_0024_002_LL = "MAIN_00_0024_002_LL";
		public const string MAIN_00_0024_003_YR = "MAIN_00_0024_003_YR";
		public const string MAIN_00_0024_004_LL = "MAIN_00_0024_004_LL";
		public const string MAIN_00_0024_005_YR = "MAIN_00_0024_005_YR";
		public const string MAIN_00_0024_006_HN = "MAIN_00_0024_006_HN";
		public const string MAIN_00_0024_007_YR = "MAIN_00_0024_007_YR";
		public const string MAIN_00_0024_008_HN = "MAIN_00_0024_008_HN";
		public const string MAIN_00_0024_009_YR = "MAIN_00_0024_009_YR";
		public const string MAIN_00_0024_010_LL = "MAIN_00_0024_010_LL";
		public const string MAIN_00_0024_011_YR = "MAIN_00_0024_011_YR";
		public const string MAIN_00_0024_012_HN = "MAIN_00_0024_012_HN";
		public const string MAIN_00_0024_013_LL = "MAIN_00_0024_013_LL";
		public const string MAIN_00_0024_014_HN = "MAIN_00_0024_014_HN";
		public const string MAIN_00_0024_015_YR = "MAIN_00_0024_015_YR";
		public const string MAIN_00_0024_016_YR = "MAIN_00_0024_016_YR";
		public const string MAIN_00_0024_017_HN = "MAIN_00_0024_017_HN";
		public const string MAIN_00_0024_018_YR = "MAIN_00_0024_018_YR";
		public const string MAIN_00_0024_019_HN = "MAIN_00_0024_019_HN";
		public const string MAIN_00_0024_020_LL = "MAIN_00_0024_020_LL";
		public const string MAIN_00_0024_021_LL = "MAIN_00_0024_021_LL";
		public const string MAIN_00_0024_022_YR = "MAIN_00_0024_022_YR";
		public const string MAIN_00_0024_023_LL = "MAIN_00_0024_023_LL";
		public const string MAIN_00_0024_024_HN = "MAIN_00_0024_024_HN";
		public const string MAIN_00_0024_026_YR = "MAIN_00_0024_026_YR";
		public const string MAIN_00_0024_027_LL = "MAIN_00_0024_027_LL";
		public const string MAIN_00_0024_028_HN = "MAIN_00_0024_028_HN";
		public const string MAIN_00_0024_029_HN = "MAIN_00_0024_029_HN";
		/// <summary>
		/// From here the numbers step by three (033, 036, 039), so the last three indexes of List,
		/// 28 to 30, hold these cues.
		/// </summary>
		public const string MAIN_00_0024_033_YR = "MAIN_00_0024_033_YR";
		public const string MAIN_00_0024_036_LL = "MAIN_00_0024_036_LL";
		public const string MAIN_00_0024_039_HN = "MAIN_00_0024_039_HN";
		/// <summary>
		/// 31 entries in declaration order. List[i] holds cue number i+1 only for the first 24
		/// entries; from index 24 on, which holds MAIN_00_0024_026_YR, the number runs ahead of the
		/// index. The last element, index 30, is MAIN_00_0024_039_HN.
		/// </summary>
		public static readonly string[] List = new string[] {
			MAIN_00_0024_001_HN,
			MAIN_00_0024_002_LL,
			MAIN_00_0024_003_YR,
			MAIN_00_0024_004_LL,
			MAIN_00_0024_005_YR,
			MAIN_00_0024_006_HN,
			MAIN_00_0024_007_YR,
			MAIN_00_0024_008_HN,
			MAIN_00_0024_009_YR,
			MAIN_00_0024_010_LL,
			MAIN_00_0024_011_YR,
			MAIN_00_0024_012_HN,
			MAIN_00_0024_013_LL,
			MAIN_00_0024_014_HN,
			MAIN_00_0024_015_YR,
			MAIN_00_0024_016_YR,
			MAIN_00_0024_017_HN,
			MAIN_00_0024_018_YR,
			MAIN_00_0024_019_HN,
			MAIN_00_0024_020_LL,
			MAIN_00_0024_021_LL,
			MAIN_00_0024_022_YR,
			MAIN_00_0024_023_LL,
			MAIN_00_0024_024_HN,
			MAIN_00_0024_026_YR,
			MAIN_00_0024_027_LL,
			MAIN_00_0024_028_HN,
			MAIN_00_0024_029_HN,
			MAIN_00_0024_033_YR,
			MAIN_00_0024_036_LL,
			MAIN_00_0024_039_HN
		};
	}
	/// <summary>
	/// Sheet 0025 holds 21 constants numbered 001 to 021 with no gaps, so here, and in none of the
	/// other five sheets, List[i] holds the cue numbered i+1.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0025_CueSheet
	{
		public const string MAIN_00_0025_001_HN = "MAIN_00_0025_001_HN";
		public const string MAIN_00_0025_002_HN = "MAIN_00_0025_002_HN";
		public const string MAIN_00_0025_003_YR = "MAIN_00_0025_003_YR";
		public const string MAIN_00_0025_004_LL = "MAIN_00_0025_004_LL";
		public const string MAIN_00_0025_005_HN = "MAIN_00_0025_005_HN";
		public const string MAIN_00_0025_006_YR = "MAIN_00_0025_006_YR";
		public const string MAIN_00_0025_007_LL = "MAIN_00_0025_007_LL";
		public const string MAIN_00_0025_008_YR = "MAIN_00_0025_008_YR";
		public const string MAIN_00_0025_009_HN = "MAIN_00_0025_009_HN";
		public const string MAIN_00_0025_010_YR = "MAIN_00_0025_010_YR";
		public const string MAIN_00_0025_011_HN = "MAIN_00_0025_011_HN";
		public const string MAIN_00_0025_012_YR = "MAIN_00_0025_012_YR";
		public const string MAIN_00_0025_013_HN = "MAIN_00_0025_013_HN";
		public const string MAIN_00_0025_014_LL = "MAIN_00_0025_014_LL";
		public const string MAIN_00_0025_015_YR = "MAIN_00_0025_015_YR";
		public const string MAIN_00_0025_016_LL = "MAIN_00_0025_016_LL";
		public const string MAIN_00_0025_017_HN = "MAIN_00_0025_017_HN";
		public const string MAIN_00_0025_018_HN = "MAIN_00_0025_018_HN";
		public const string MAIN_00_0025_019_LL = "MAIN_00_0025_019_LL";
		public const string MAIN_00_0025_020_YR = "MAIN_00_0025_020_YR";
		public const string MAIN_00_0025_021_HN = "MAIN_00_0025_021_HN";
		/// <summary>
		/// 21 entries in declaration order. Example: List[9] is MAIN_00_0025_010_YR, matching i+1 =
		/// 10. That match holds only while the numbering stays unbroken; adding a constant with a
		/// skipped number or out of order would end it, so code that needs a particular cue should
		/// use the named constant rather than an index.
		/// </summary>
		public static readonly string[] List = new string[] {
			MAIN_00_0025_001_HN,
			MAIN_00_0025_002_HN,
			MAIN_00_0025_003_YR,
			MAIN_00_0025_004_LL,
			MAIN_00_0025_005_HN,
			MAIN_00_0025_006_YR,
			MAIN_00_0025_007_LL,
			MAIN_00_0025_008_YR,
			MAIN_00_0025_009_HN,
			MAIN_00_0025_010_YR,
			MAIN_00_0025_011_HN,
			MAIN_00_0025_012_YR,
			MAIN_00_0025_013_HN,
			MAIN_00_0025_014_LL,
			MAIN_00_0025_015_YR,
			MAIN_00_0025_016_LL,
			MAIN_00_0025_017_HN,
			MAIN_00_0025_018_HN,
			MAIN_00_0025_019_LL,
			MAIN_00_0025_020_YR,
			MAIN_00_0025_021_HN
		};
	}
	/// <summary>
	/// Sheet 0026 holds 37 constants numbered from 001 to 054, with gaps throughout.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0026_CueSheet
	{
		/// <summary>
		/// As in every sheet here, the const value must stay equal to the identifier; the List
		/// below copies these values, so a change here changes both the symbol and the list entry
		/// together.
		/// </summary>
		public const string MAIN_00_0026_001_YR = "MAIN_00_0026_001_YR";
		public const string MAIN_00_0026_002_LL = "MAIN_00_0026_002_LL";
		public const string MAIN_00_0026_004_YR = "MAIN_00_0026_004_YR";
		public const string MAIN_00_0026_006_HN = "MAIN_00_0026_006_HN";
		public const string MAIN_00_0026_008_HN = "MAIN_00_0026_008_HN";
		public const string MAIN_00_0026_009_YR = "MAIN_00_0026_009_YR";
		public const string MAIN_00_0026_010_HN = "MAIN_00_0026_010_HN";
		public const string MAIN_00_0026_012_HN = "MAIN_00_0026_012_HN";
		public const string MAIN_00_0026_013_YR = "MAIN_00_0026_013_YR";
		public const string MAIN_00_0026_014_LL = "MAIN_00_0026_014_LL";
		public const string MAIN_00_0026_015_HN = "MAIN_00_0026_015_HN";
		public const string MAIN_00_0026_016_HN = "MAIN_00_0026_016_HN";
		public const string MAIN_00_0026_017_LL = "MAIN_00_0026_017_LL";
		public const string MAIN_00_0026_018_HN = "MAIN_00_0026_018_HN";
		public const string MAIN_00_0026_019_YR = "MAIN_00_0026_019_YR";
		public const string MAIN_00_0026_020_HN = "MAIN_00_0026_020_HN";
		public const string MAIN_00_0026_021_HN = "MAIN_00_0026_021_HN";
		public const string MAIN_00_0026_023_HN = "MAIN_00_0026_023_HN";
		public const string MAIN_00_0026_024_YR = "MAIN_00_0026_024_YR";
		public const string MAIN_00_0026_025_HN = "MAIN_00_0026_025_HN";
		public const string MAIN_00_0026_026_LL = "MAIN_00_0026_026_LL";
		public const string MAIN_00_0026_028_YR = "MAIN_00_0026_028_YR";
		public const string MAIN_00_0026_030_HN = "MAIN_00_0026_030_HN";
		public const string MAIN_00_0026_032_YR = "MAIN_00_0026_032_YR";
		public const string MAIN_00_0026_034_HN = "MAIN_00_0026_034_HN";
		public const string MAIN_00_0026_036_HN = "MAIN_00_0026_036_HN";
		public const string MAIN_00_0026_037_LL = "MAIN_00_0026_037_LL";
		public const string MAIN_00_0026_038_LL = "MAIN_00_0026_038_LL";
		public const string MAIN_00_0026_039_HN = "MAIN_00_0026_039_HN";
		public const string MAIN_00_0026_040_YR = "MAIN_00_0026_040_YR";
		public const string MAIN_00_0026_041_HN = "MAIN_00_0026_041_HN";
		public const string MAIN_00_0026_042_YR = "MAIN_00_0026_042_YR";
		public const string MAIN_00_0026_045_YR = "MAIN_00_0026_045_YR";
		public const string MAIN_00_0026_048_HN = "MAIN_00_0026_048_HN";
		public const string MAIN_00_0026_049_YR = "MAIN_00_0026_049_YR";
		public const string MAIN_00_0026_053_LL = "MAIN_00_0026_053_LL";
		public const string MAIN_00_0026_054_YR = "MAIN_00_0026_054_YR";
		/// <summary>
		/// 37 entries in declaration order, kept by hand like the other lists. The last index is
		/// 36, holding MAIN_00_0026_054_YR, so the array length is 37 and not 54. Example: List[2]
		/// is MAIN_00_0026_004_YR because no cue numbered 003 exists.
		/// </summary>
		public static readonly string[] List = new string[] {
			MAIN_00_0026_001_YR,
			MAIN_00_0026_002_LL,
			MAIN_00_0026_004_YR,
			MAIN_00_0026_006_HN,
			MAIN_00_0026_008_HN,
			MAIN_00_0026_009_YR,
			MAIN_00_0026_010_HN,
			MAIN_00_0026_012_HN,
			MAIN_00_0026_013_YR,
			MAIN_00_0026_014_LL,
			MAIN_00_0026_015_HN,
			MAIN_00_0026_016_HN,
			MAIN_00_0026_017_LL,
			MAIN_00_0026_018_HN,
			MAIN_00_0026_019_YR,
			MAIN_00_0026_020_HN,
			MAIN_00_0026_021_HN,
			MAIN_00_0026_023_HN,
			MAIN_00_0026_024_YR,
			MAIN_00_0026_025_HN,
			MAIN_00_0026_026_LL,
			MAIN_00_0026_028_YR,
			MAIN_00_0026_030_HN,
			MAIN_00_0026_032_YR,
			MAIN_00_0026_034_HN,
			MAIN_00_0026_036_HN,
			MAIN_00_0026_037_LL,
			MAIN_00_0026_038_LL,
			MAIN_00_0026_039_HN,
			MAIN_00_0026_040_YR,
			MAIN_00_0026_041_HN,
			MAIN_00_0026_042_YR,
			MAIN_00_0026_045_YR,
			MAIN_00_0026_048_HN,
			MAIN_00_0026_049_YR,
			MAIN_00_0026_053_LL,
			MAIN_00_0026_054_YR
		};
	}
}
