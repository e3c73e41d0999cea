/*
 * Names the voice cues of four main-story scenes as strings, with one nested static class per
 * scene inside the partial CueName class. Scenes 0002 and 0003 declare one const string per cue,
 * each equal to its own identifier, and then gather those constants into a List array in
 * declaration order. Scene 0001 writes its List directly as string literals, and scene 0004
 * declares constants only. Callers either reference one constant to name a single cue or walk a
 * List to visit a scene's cues in order. Cue numbers inside each scene have gaps, so a List index
 * cannot in general be computed from the number in a name.
 */
using UnityEngine;

public static partial class CueName
{
	public static partial class VOICE_SCENE_MAIN_0001_CueSheet
	{
		/// <summary>
		/// Holds 82 literals in ascending cue number, starting at 002. Index 0 holds
		/// MAIN_00_0001_002_HN, index 1 holds 004, and the last slot, index 81, holds 120, so by
		/// the end the index trails the cue number minus one by 38. These are literals rather than
		/// references to constants, so the compiler checks them against no identifier, and a
		/// mistyped entry only shows up when the string is used. The type initializer builds the
		/// array once, on first access to the class. readonly fixes only the field's reference, so
		/// every reader shares the same element slots.
		/// </summary>
		public static readonly string[] List =
		{
			"MAIN_00_0001_002_HN",
			"MAIN_00_0001_004_YR",
			"MAIN_00_0001_005_LL",
			"MAIN_00_0001_006_YR",
			"MAIN_00_0001_007_LL",
			"MAIN_00_0001_009_LL",
			"MAIN_00_0001_010_YR",
			"MAIN_00_0001_011_HN",
			"MAIN_00_0001_013_LL",
			"MAIN_00_0001_014_LL",
			"MAIN_00_0001_015_HN",
			"MAIN_00_0001_016_YR",
			"MAIN_00_0001_019_HN",
			"MAIN_00_0001_021_HN",
			"MAIN_00_0001_023_LL",
			"MAIN_00_0001_024_YR",
			"MAIN_00_0001_026_LL",
			"MAIN_00_0001_027_HN",
			"MAIN_00_0001_029_HN",
			"MAIN_00_0001_030_YR",
			"MAIN_00_0001_031_HN",
			"MAIN_00_0001_033_YR",
			"MAIN_00_0001_035_YR",
			"MAIN_00_0001_037_LL",
			"MAIN_00_0001_040_HN",
			"MAIN_00_0001_041_YR",
			"MAIN_00_0001_042_LL",
			"MAIN_00_0001_044_HN",
			"MAIN_00_0001_046_LL",
			"MAIN_00_0001_048_LL",
			"MAIN_00_0001_049_HN",
			"MAIN_00_0001_050_YR",
			"MAIN_00_0001_052_YR",
			"MAIN_00_0001_053_HN",
			"MAIN_00_0001_054_LL",
			"MAIN_00_0001_056_YR",
			"MAIN_00_0001_058_YR",
			"MAIN_00_0001_060_YR",
			"MAIN_00_0001_062_YR",
			"MAIN_00_0001_063_HN",
			"MAIN_00_0001_064_LL",
			"MAIN_00_0001_066_YR",
			"MAIN_00_0001_068_YR",
			"MAIN_00_0001_069_HN",
			"MAIN_00_0001_070_LL",
			"MAIN_00_0001_072_YR",
			"MAIN_00_0001_073_HN",
			"MAIN_00_0001_074_LL",
			"MAIN_00_0001_075_YR",
			"MAIN_00_0001_077_HN",
			"MAIN_00_0001_078_LL",
			"MAIN_00_0001_079_YR",
			"MAIN_00_0001_080_LL",
			"MAIN_00_0001_081_HN",
			"MAIN_00_0001_083_HN",
			"MAIN_00_0001_085_LL",
			"MAIN_00_0001_086_HN",
			"MAIN_00_0001_088_HN",
			"MAIN_00_0001_089_LL",
			"MAIN_00_0001_091_YR",
			"MAIN_00_0001_093_HN",
			"MAIN_00_0001_094_YR",
			"MAIN_00_0001_095_LL",
			"MAIN_00_0001_098_HN",
			"MAIN_00_0001_100_LL",
			"MAIN_00_0001_102_YR",
			"MAIN_00_0001_105_HN",
			"MAIN_00_0001_106_LL",
			"MAIN_00_0001_107_YR",
			"MAIN_00_0001_108_HN",
			"MAIN_00_0001_109_LL",
			"MAIN_00_0001_110_YR",
			"MAIN_00_0001_111_YR",
			"MAIN_00_0001_112_HN",
			"MAIN_00_0001_113_YR",
			"MAIN_00_0001_114_HN",
			"MAIN_00_0001_115_YR",
			"MAIN_00_0001_116_YR",
			"MAIN_00_0001_117_HN",
			"MAIN_00_0001_118_YR",
			"MAIN_00_0001_119_LL",
			"MAIN_00_0001_120_HN",
		};
	}

	/// <summary>
	/// This class is not partial, so every member of this scene must live in this one declaration;
	/// splitting it across files would need the partial modifier on each part. Each constant's
	/// value equals its identifier. Const strings are copied into the calling code at compile time,
	/// so changing a value takes effect only in assemblies rebuilt against it.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0002_CueSheet
	{
		/// <summary>
		/// First of 94 constants, numbered 001 to 097, with 048, 050 and 075 absent. A refactoring
		/// rename changes only the identifier and leaves the string value as it was, and the value
		/// is what reaches callers, so the two have to be kept in step by hand.
		/// </summary>
		public const string MAIN_00_0002_001_YR = "MAIN_00_0002_001_YR";
		public const string MAIN_00_0002_002_HN = "MAIN_00_0002_002_HN";
		public const string MAIN_00_0002_003_YR = "MAIN_00_0002_003_YR";
		public const string MAIN_00_0002_004_LL = "MAIN_00_0002_004_LL";
		public const string MAIN_00_0002_005_YR = "MAIN_00_0002_005_YR";
		public const string MAIN_00_0002_006_HN = "MAIN_00_0002_006_HN";
		public const string MAIN_00_0002_007_LL = "MAIN_00_0002_007_LL";
		public const string MAIN_00_0002_008_HN = "MAIN_00_0002_008_HN";
		public const string MAIN_00_0002_009_YR = "MAIN_00_0002_009_YR";
		public const string MAIN_00_0002_010_HN = "MAIN_00_0002_010_HN";
		public const string MAIN_00_0002_011_YR = "MAIN_00_0002_011_YR";
		public const string MAIN_00_0002_012_HN = "MAIN_00_0002_012_HN";
		public const string MAIN_00_0002_013_YR = "MAIN_00_0002_013_YR";
		public const string MAIN_00_0002_014_HN = "MAIN_00_0002_014_HN";
		public const string MAIN_00_0002_015_LL = "MAIN_00_0002_015_LL";
		public const string MAIN_00_0002_016_HN = "MAIN_00_0002_016_HN";
		public const string MAIN_00_0002_017_YR = "MAIN_00_0002_017_YR";
		public const string MAIN_00_0002_018_YR = "MAIN_00_0002_018_YR";
		public const string MAIN_00_0002_019_HN = "MAIN_00_0002_019_HN";
		public const string MAIN_00_0002_020_HN = "MAIN_00_0002_020_HN";
		public const string MAIN_00_0002_021_LL = "MAIN_00_0002_021_LL";
		public const string MAIN_00_0002_022_HN = "MAIN_00_0002_022_HN";
		public const string MAIN_00_0002_023_YR = "MAIN_00_0002_023_YR";
		public const string MAIN_00_0002_024_LL = "MAIN_00_0002_024_LL";
		public const string MAIN_00_0002_025_HN = "MAIN_00_0002_025_HN";
		public const string MAIN_00_0002_026_YR = "MAIN_00_0002_026_YR";
		public const string MAIN_00_0002_027_HN = "MAIN_00_0002_027_HN";
		public const string MAIN_00_0002_028_LL = "MAIN_00_0002_028_LL";
		public const string MAIN_00_0002_029_HN = "MAIN_00_0002_029_HN";
		public const string MAIN_00_0002_030_YR = "MAIN_00_0002_030_YR";
		public const string MAIN_00_0002_031_HN = "MAIN_00_0002_031_HN";
		public const string MAIN_00_0002_032_YR = "MAIN_00_0002_032_YR";
		public const string MAIN_00_0002_033_HN = "MAIN_00_0002_033_HN";
		public const string MAIN_00_0002_034_LL = "MAIN_00_0002_034_LL";
		public const string MAIN_00_0002_035_HN = "MAIN_00_0002_035_HN";
		public const string MAIN_00_0002_036_LL = "MAIN_00_0002_036_LL";
		public const string MAIN_00_0002_037_HN = "MAIN_00_0002_037_HN";
		public const string MAIN_00_0002_038_YR = "MAIN_00_0002_038_YR";
		public const string MAIN_00_0002_039_HN = "MAIN_00_0002_039_HN";
		public const string MAIN_00_0002_040_YR = "MAIN_00_0002_040_YR";
		public const string MAIN_00_0002_041_LL = "MAIN_00_0002_041_LL";
		public const string MAIN_00_0002_042_HN = "MAIN_00_0002_042_HN";
		public const string MAIN_00_0002_043_LL = "MAIN_00_0002_043_LL";
		public const string MAIN_00_0002_044_YR = "MAIN_00_0002_044_YR";
		public const string MAIN_00_0002_045_HN = "MAIN_00_0002_045_HN";
		public const string MAIN_00_0002_046_LL = "MAIN_00_0002_046_LL";
		public const string MAIN_00_0002_047_HN = "MAIN_00_0002_047_HN";
		/// <summary>
		/// After 047 the numbering jumps to 049 and then to 051. In List this puts
		/// MAIN_00_0002_049_LL at index 47, one below the cue number minus one, and
		/// MAIN_00_0002_051_HN at index 48, two below.
		/// </summary>
		public const string MAIN_00_0002_049_LL = "MAIN_00_0002_049_LL";
		public const string MAIN_00_0002_051_HN = "MAIN_00_0002_051_HN";
		public const string MAIN_00_0002_052_LL = "MAIN_00_0002_052_LL";
		public const string MAIN_00_0002_053_HN = "MAIN_00_0002_053_HN";
		public const string MAIN_00_0002_054_YR = "MAIN_00_0002_054_YR";
		public const string MAIN_00_0002_055_HN = "MAIN_00_0002_055_HN";
		public const string MAIN_00_0002_056_YR = "MAIN_00_0002_056_YR";
		public const string MAIN_00_0002_057_LL = "MAIN_00_0002_057_LL";
		public const string MAIN_00_0002_058_HN = "MAIN_00_0002_058_HN";
		public const string MAIN_00_0002_059_YR = "MAIN_00_0002_059_YR";
		public const string MAIN_00_0002_060_HN = "MAIN_00_0002_060_HN";
		public const string MAIN_00_0002_061_LL = "MAIN_00_0002_061_LL";
		public const string MAIN_00_0002_062_YR = "MAIN_00_0002_062_YR";
		public const string MAIN_00_0002_063_LL = "MAIN_00_0002_063_LL";
		public const string MAIN_00_0002_064_HN = "MAIN_00_0002_064_HN";
		public const string MAIN_00_0002_065_LL = "MAIN_00_0002_065_LL";
		public const string MAIN_00_0002_066_HN = "MAIN_00_0002_066_HN";
		public const string MAIN_00_0002_067_YR = "MAIN_00_0002_067_YR";
		public const string MAIN_00_0002_068_HN = "MAIN_00_0002_068_HN";
		public const string MAIN_00_0002_069_LL = "MAIN_00_0002_069_LL";
		public const string MAIN_00_0002_070_YR = "MAIN_00_0002_070_YR";
		public const string MAIN_00_0002_071_HN = "MAIN_00_0002_071_HN";
		public const string MAIN_00_0002_072_YR = "MAIN_00_0002_072_YR";
		public const string MAIN_00_0002_073_LL = "MAIN_00_0002_073_LL";
		public const string MAIN_00_0002_074_HN = "MAIN_00_0002_074_HN";
		/// <summary>
		/// Cue 075 is skipped, so from here the List index trails the cue number by four.
		/// MAIN_00_0002_076_HN sits at index 72, and MAIN_00_0002_097_HN sits at index 93, the last
		/// of the 94 slots.
		/// </summary>
		public const string MAIN_00_0002_076_HN = "MAIN_00_0002_076_HN";
		public const string MAIN_00_0002_077_YR = "MAIN_00_0002_077_YR";
		public const string MAIN_00_0002_078_HN = "MAIN_00_0002_078_HN";
		public const string MAIN_00_0002_079_YR = "MAIN_00_0002_079_YR";
		public const string MAIN_00_0002_080_HN = "MAIN_00_0002_080_HN";
		public const string MAIN_00_0002_081_LL = "MAIN_00_0002_081_LL";
		public const string MAIN_00_0002_082_HN = "MAIN_00_0002_082_HN";
		public const string MAIN_00_0002_083_YR = "MAIN_00_0002_083_YR";
		public const string MAIN_00_0002_084_HN = "MAIN_00_0002_084_HN";
		public const string MAIN_00_0002_085_YR = "MAIN_00_0002_085_YR";
		public const string MAIN_00_0002_086_LL = "MAIN_00_0002_086_LL";
		public const string MAIN_00_0002_087_YR = "MAIN_00_0002_087_YR";
		public const string MAIN_00_0002_088_HN = "MAIN_00_0002_088_HN";
		public const string MAIN_00_0002_089_YR = "MAIN_00_0002_089_YR";
		public const string MAIN_00_0002_090_LL = "MAIN_00_0002_090_LL";
		public const string MAIN_00_0002_091_YR = "MAIN_00_0002_091_YR";
		public const string MAIN_00_0002_092_HN = "MAIN_00_0002_092_HN";
		public const string MAIN_00_0002_093_YR = "MAIN_00_0002_093_YR";
		public const string MAIN_00_0002_094_HN = "MAIN_00_0002_094_HN";
		public const string MAIN_00_0002_095_LL = "MAIN_00_0002_095_LL";
		public const string MAIN_00_0002_096_YR = "MAIN_00_0002_096_YR";
		public const string MAIN_00_0002_097_HN = "MAIN_00_0002_097_HN";
		/// <summary>
		/// Repeats every constant above in the same order, so the length is 94 and indices run from
		/// 0 to 93. A constant added above but not here can still be used by name, yet any loop
		/// over List skips it, so both places need the same edit. Duplicate strings would be
		/// accepted here without complaint.
		/// </summary>
		public static readonly string[] List =
		{
			MAIN_00_0002_001_YR,
			MAIN_00_0002_002_HN,
			MAIN_00_0002_003_YR,
			MAIN_00_0002_004_LL,
			MAIN_00_0002_005_YR,
			MAIN_00_0002_006_HN,
			MAIN_00_0002_007_LL,
			MAIN_00_0002_008_HN,
			MAIN_00_0002_009_YR,
			MAIN_00_0002_010_HN,
			MAIN_00_0002_011_YR,
			MAIN_00_0002_012_HN,
			MAIN_00_0002_013_YR,
			MAIN_00_0002_014_HN,
			MAIN_00_0002_015_LL,
			MAIN_00_0002_016_HN,
			MAIN_00_0002_017_YR,
			MAIN_00_0002_018_YR,
			MAIN_00_0002_019_HN,
			MAIN_00_0002_020_HN,
			MAIN_00_0002_021_LL,
			MAIN_00_0002_022_HN,
			MAIN_00_0002_023_YR,
			MAIN_00_0002_024_LL,
			MAIN_00_0002_025_HN,
			MAIN_00_0002_026_YR,
			MAIN_00_0002_027_HN,
			MAIN_00_0002_028_LL,
			MAIN_00_0002_029_HN,
			MAIN_00_0002_030_YR,
			MAIN_00_0002_031_HN,
			MAIN_00_0002_032_YR,
			MAIN_00_0002_033_HN,
			MAIN_00_0002_034_LL,
			MAIN_00_0002_035_HN,
			MAIN_00_0002_036_LL,
			MAIN_00_0002_037_HN,
			MAIN_00_0002_038_YR,
			MAIN_00_0002_039_HN,
			MAIN_00_0002_040_YR,
			MAIN_00_0002_041_LL,
			MAIN_00_0002_042_HN,
			MAIN_00_0002_043_LL,
			MAIN_00_0002_044_YR,
			MAIN_00_0002_045_HN,
			MAIN_00_0002_046_LL,
			MAIN_00_0002_047_HN,
			MAIN_00_0002_049_LL,
			MAIN_00_0002_051_HN,
			MAIN_00_0002_052_LL,
			MAIN_00_0002_053_HN,
			MAIN_00_0002_054_YR,
			MAIN_00_0002_055_HN,
			MAIN_00_0002_056_YR,
			MAIN_00_0002_057_LL,
			MAIN_00_0002_058_HN,
			MAIN_00_0002_059_YR,
			MAIN_00_0002_060_HN,
			MAIN_00_0002_061_LL,
			MAIN_00_0002_062_YR,
			MAIN_00_0002_063_LL,
			MAIN_00_0002_064_HN,
			MAIN_00_0002_065_LL,
			MAIN_00_0002_066_HN,
			MAIN_00_0002_067_YR,
			MAIN_00_0002_068_HN,
			MAIN_00_0002_069_LL,
			MAIN_00_0002_070_YR,
			MAIN_00_0002_071_HN,
			MAIN_00_0002_072_YR,
			MAIN_00_0002_073_LL,
			MAIN_00_0002_074_HN,
			MAIN_00_0002_076_HN,
			MAIN_00_0002_077_YR,
			MAIN_00_0002_078_HN,
			MAIN_00_0002_079_YR,
			MAIN_00_0002_080_HN,
			MAIN_00_0002_081_LL,
			MAIN_00_0002_082_HN,
			MAIN_00_0002_083_YR,
			MAIN_00_0002_084_HN,
			MAIN_00_0002_085_YR,
			MAIN_00_0002_086_LL,
			MAIN_00_0002_087_YR,
			MAIN_00_0002_088_HN,
			MAIN_00_0002_089_YR,
			MAIN_00_0002_090_LL,
			MAIN_00_0002_091_YR,
			MAIN_00_0002_092_HN,
			MAIN_00_0002_093_YR,
			MAIN_00_0002_094_HN,
			MAIN_00_0002_095_LL,
			MAIN_00_0002_096_YR,
			MAIN_00_0002_097_HN,
		};
	}

	/// <summary>
	/// Follows the same layout as scene 0002: 47 constants whose values equal their identifiers,
	/// then a List of the same 47 in the same order. This class is also not partial, so every
	/// member of this scene belongs in this one declaration.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0003_CueSheet
	{
		/// <summary>
		/// Numbers 001 to 035 run without gaps. For this first stretch the List index is the cue
		/// number minus one; MAIN_00_0003_035_HN, for example, is at index 34.
		/// </summary>
		public const string MAIN_00_0003_001_LL = "MAIN_00_0003_001_LL";
		public const string MAIN_00_0003_002_HN = "MAIN_00_0003_002_HN";
		public const string MAIN_00_0003_003_LL = "MAIN_00_0003_003_LL";
		public const string MAIN_00_0003_004_HN = "MAIN_00_0003_004_HN";
		public const string MAIN_00_0003_005_YR = "MAIN_00_0003_005_YR";
		public const string MAIN_00_0003_006_HN = "MAIN_00_0003_006_HN";
		public const string MAIN_00_0003_007_LL = "MAIN_00_0003_007_LL";
		public const string MAIN_00_0003_008_YR = "MAIN_00_0003_008_YR";
		public const string MAIN_00_0003_009_HN = "MAIN_00_0003_009_HN";
		public const string MAIN_00_0003_010_LL = "MAIN_00_0003_010_LL";
		public const string MAIN_00_0003_011_YR = "MAIN_00_0003_011_YR";
		public const string MAIN_00_0003_012_HN = "MAIN_00_0003_012_HN";
		public const string MAIN_00_0003_013_LL = "MAIN_00_0003_013_LL";
		public const string MAIN_00_0003_014_YR = "MAIN_00_0003_014_YR";
		public const string MAIN_00_0003_015_HN = "MAIN_00_0003_015_HN";
		public const string MAIN_00_0003_016_YR = "MAIN_00_0003_016_YR";
		public const string MAIN_00_0003_017_HN = "MAIN_00_0003_017_HN";
		public const string MAIN_00_0003_018_YR = "MAIN_00_0003_018_YR";
		public const string MAIN_00_0003_019_HN = "MAIN_00_0003_019_HN";
		public const string MAIN_00_0003_020_YR = "MAIN_00_0003_020_YR";
		public const string MAIN_00_0003_021_LL = "MAIN_00_0003_021_LL";
		public const string MAIN_00_0003_022_YR = "MAIN_00_0003_022_YR";
		public const string MAIN_00_0003_023_HN = "MAIN_00_0003_023_HN";
		public const string MAIN_00_0003_024_YR = "MAIN_00_0003_024_YR";
		public const string MAIN_00_0003_025_HN = "MAIN_00_0003_025_HN";
		public const string MAIN_00_0003_026_YR = "MAIN_00_0003_026_YR";
		public const string MAIN_00_0003_027_LL = "MAIN_00_0003_027_LL";
		public const string MAIN_00_0003_028_YR = "MAIN_00_0003_028_YR";
		public const string MAIN_00_0003_029_LL = "MAIN_00_0003_029_LL";
		public const string MAIN_00_0003_030_YR = "MAIN_00_0003_030_YR";
		public const string MAIN_00_0003_031_LL = "MAIN_00_0003_031_LL";
		public const string MAIN_00_0003_032_YR = "MAIN_00_0003_032_YR";
		public const string MAIN_00_0003_033_HN = "MAIN_00_0003_033_HN";
		public const string MAIN_00_0003_034_YR = "MAIN_00_0003_034_YR";
		public const string MAIN_00_0003_035_HN = "MAIN_00_0003_035_HN";
		/// <summary>
		/// Cue 036 is absent, so from here the index is the cue number minus two.
		/// MAIN_00_0003_037_YR is at index 35, and MAIN_00_0003_042_YR is at index 40.
		/// </summary>
		public const string MAIN_00_0003_037_YR = "MAIN_00_0003_037_YR";
		public const string MAIN_00_0003_038_YR = "MAIN_00_0003_038_YR";
		public const string MAIN_00_0003_039_LL = "MAIN_00_0003_039_LL";
		public const string MAIN_00_0003_040_LL = "MAIN_00_0003_040_LL";
		public const string MAIN_00_0003_041_YR = "MAIN_00_0003_041_YR";
		public const string MAIN_00_0003_042_YR = "MAIN_00_0003_042_YR";
		/// <summary>
		/// Cue 043 is also absent, which raises the offset to three. MAIN_00_0003_044_YR is at
		/// index 41, and MAIN_00_0003_049_YR is at index 46, the last of the 47 entries.
		/// </summary>
		public const string MAIN_00_0003_044_YR = "MAIN_00_0003_044_YR";
		public const string MAIN_00_0003_045_YR = "MAIN_00_0003_045_YR";
		public const string MAIN_00_0003_046_YR = "MAIN_00_0003_046_YR";
		public const string MAIN_00_0003_047_YR = "MAIN_00_0003_047_YR";
		public const string MAIN_00_0003_048_YR = "MAIN_00_0003_048_YR";
		public const string MAIN_00_0003_049_YR = "MAIN_00_0003_049_YR";
		/// <summary>
		/// Length 47, with indices 0 to 46, matching the constants above one for one. A loop
		/// bounded by List.Length picks up a newly declared cue only if the cue is also appended
		/// here, and appending keeps the ascending order only if its number is above 049.
		/// </summary>
		public static readonly string[] List =
		{
			MAIN_00_0003_001_LL,
			MAIN_00_0003_002_HN,
			MAIN_00_0003_003_LL,
			MAIN_00_0003_004_HN,
			MAIN_00_0003_005_YR,
			MAIN_00_0003_006_HN,
			MAIN_00_0003_007_LL,
			MAIN_00_0003_008_YR,
			MAIN_00_0003_009_HN,
			MAIN_00_0003_010_LL,
			MAIN_00_0003_011_YR,
			MAIN_00_0003_012_HN,
			MAIN_00_0003_013_LL,
			MAIN_00_0003_014_YR,
			MAIN_00_0003_015_HN,
			MAIN_00_0003_016_YR,
			MAIN_00_0003_017_HN,
			MAIN_00_0003_018_YR,
			MAIN_00_0003_019_HN,
			MAIN_00_0003_020_YR,
			MAIN_00_0003_021_LL,
			MAIN_00_0003_022_YR,
			MAIN_00_0003_023_HN,
			MAIN_00_0003_024_YR,
			MAIN_00_0003_025_HN,
			MAIN_00_0003_026_YR,
			MAIN_00_0003_027_LL,
			MAIN_00_0003_028_YR,
			MAIN_00_0003_029_LL,
			MAIN_00_0003_030_YR,
			MAIN_00_0003_031_LL,
			MAIN_00_0003_032_YR,
			MAIN_00_0003_033_HN,
			MAIN_00_0003_034_YR,
			MAIN_00_0003_035_HN,
			MAIN_00_0003_037_YR,
			MAIN_00_0003_038_YR,
			MAIN_00_0003_039_LL,
			MAIN_00_0003_040_LL,
			MAIN_00_0003_041_YR,
			MAIN_00_0003_042_YR,
			MAIN_00_0003_044_YR,
			MAIN_00_0003_045_YR,
			MAIN_00_0003_046_YR,
			MAIN_00_0003_047_YR,
			MAIN_00_0003_048_YR,
			MAIN_00_0003_049_YR,
	};
	}

	public static partial class VOICE_SCENE_MAIN_0004_CueSheet
	{
		/// <summary>
		/// Scene 0004's cues appear here as 95 constants, reached by name, each equal to its
		/// identifier. The class is partial, so other declarations of it can add members under the
		/// same name. Because these are const, a changed value reaches only code that is
		/// recompiled.
		/// </summary>
		public const string MAIN_00_0004_001_HN = "MAIN_00_0004_001_HN";
		public const string MAIN_00_0004_002_HN = "MAIN_00_0004_002_HN";
		public const string MAIN_00_0004_003_LL = "MAIN_00_0004_003_LL";
		public const string MAIN_00_0004_004_HN = "MAIN_00_0004_004_HN";
		public const string MAIN_00_0004_005_HN = "MAIN_00_0004_005_HN";
		public const string MAIN_00_0004_006_HN = "MAIN_00_0004_006_HN";
		public const string MAIN_00_0004_007_LL = "MAIN_00_0004_007_LL";
		public const string MAIN_00_0004_008_HN = "MAIN_00_0004_008_HN";
		public const string MAIN_00_0004_009_LL = "MAIN_00_0004_009_LL";
		public const string MAIN_00_0004_010_HN = "MAIN_00_0004_010_HN";
		public const string MAIN_00_0004_011_LL = "MAIN_00_0004_011_LL";
		public const string MAIN_00_0004_012_LL = "MAIN_00_0004_012_LL";
		public const string MAIN_00_0004_013_HN = "MAIN_00_0004_013_HN";
		public const string MAIN_00_0004_014_LL = "MAIN_00_0004_014_LL";
		public const string MAIN_00_0004_015_HN = "MAIN_00_0004_015_HN";
		public const string MAIN_00_0004_016_LL = "MAIN_00_0004_016_LL";
		public const string MAIN_00_0004_017_HN = "MAIN_00_0004_017_HN";
		public const string MAIN_00_0004_018_LL = "MAIN_00_0004_018_LL";
		public const string MAIN_00_0004_019_HN = "MAIN_00_0004_019_HN";
		public const string MAIN_00_0004_020_LL = "MAIN_00_0004_020_LL";
		public const string MAIN_00_0004_021_YR = "MAIN_00_0004_021_YR";
		public const string MAIN_00_0004_022_YR = "MAIN_00_0004_022_YR";
		/// <summary>
		/// Cue 023 is skipped here. The run from 021 to 035 holds YR cues only, with further gaps
		/// at 027, 028, 030, 032 and 034, which leaves nine constants across fifteen numbers.
		/// </summary>
		public const string MAIN_00_0004_024_YR = "MAIN_00_0004_024_YR";
		public const string MAIN_00_0004_025_YR = "MAIN_00_0004_025_YR";
		public const string MAIN_00_0004_026_YR = "MAIN_00_0004_026_YR";
		public const string MAIN_00_0004_029_YR = "MAIN_00_0004_029_YR";
		public const string MAIN_00_0004_031_YR = "MAIN_00_0004_031_YR";
		public const string MAIN_00_0004_033_YR = "MAIN_00_0004_033_YR";
		public const string MAIN_00_0004_035_YR = "MAIN_00_0004_035_YR";
		/// <summary>
		/// The numbering jumps from 035 to 039, skipping 036 to 038. Gaps continue at 041, 043,
		/// 046, 048 and 050 before the sequence becomes contiguous again at 051.
		/// </summary>
		public const string MAIN_00_0004_039_HN = "MAIN_00_0004_039_HN";
		public const string MAIN_00_0004_040_YR = "MAIN_00_0004_040_YR";
		public const string MAIN_00_0004_042_HN = "MAIN_00_0004_042_HN";
		public const string MAIN_00_0004_044_YR = "MAIN_00_0004_044_YR";
		public const string MAIN_00_0004_045_HN = "MAIN_00_0004_045_HN";
		public const string MAIN_00_0004_047_YR = "MAIN_00_0004_047_YR";
		public const string MAIN_00_0004_049_YR = "MAIN_00_0004_049_YR";
		public const string MAIN_00_0004_051_YR = "MAIN_00_0004_051_YR";
		public const string MAIN_00_0004_052_HN = "MAIN_00_0004_052_HN";
		public const string MAIN_00_0004_053_YR = "MAIN_00_0004_053_YR";
		public const string MAIN_00_0004_054_HN = "MAIN_00_0004_054_HN";
		public const string MAIN_00_0004_055_HN = "MAIN_00_0004_055_HN";
		public const string MAIN_00_0004_056_YR = "MAIN_00_0004_056_YR";
		public const string MAIN_00_0004_057_HN = "MAIN_00_0004_057_HN";
		public const string MAIN_00_0004_058_YR = "MAIN_00_0004_058_YR";
		public const string MAIN_00_0004_059_HN = "MAIN_00_0004_059_HN";
		public const string MAIN_00_0004_060_YR = "MAIN_00_0004_060_YR";
		public const string MAIN_00_0004_061_HN = "MAIN_00_0004_061_HN";
		/// <summary>
		/// Numbers 062 through 072 follow one another without gaps, eleven constants in a row,
		/// mixing the LL, HN and YR suffixes.
		/// </summary>
		public const string MAIN_00_0004_062_LL = "MAIN_00_0004_062_LL";
		public const string MAIN_00_0004_063_HN = "MAIN_00_0004_063_HN";
		public const string MAIN_00_0004_064_LL = "MAIN_00_0004_064_LL";
		public const string MAIN_00_0004_065_HN = "MAIN_00_0004_065_HN";
		public const string MAIN_00_0004_066_LL = "MAIN_00_0004_066_LL";
		public const string MAIN_00_0004_067_YR = "MAIN_00_0004_067_YR";
		public const string MAIN_00_0004_068_LL = "MAIN_00_0004_068_LL";
		public const string MAIN_00_0004_069_YR = "MAIN_00_0004_069_YR";
		public const string MAIN_00_0004_070_HN = "MAIN_00_0004_070_HN";
		public const string MAIN_00_0004_071_YR = "MAIN_00_0004_071_YR";
		public const string MAIN_00_0004_072_HN = "MAIN_00_0004_072_HN";
		/// <summary>
		/// Cue 073 is skipped. From 074 to 090 every constant carries the YR suffix, and 082, 083,
		/// 086, 087 and 089 are also absent.
		/// </summary>
		public const string MAIN_00_0004_074_YR = "MAIN_00_0004_074_YR";
		public const string MAIN_00_0004_075_YR = "MAIN_00_0004_075_YR";
		public const string MAIN_00_0004_076_YR = "MAIN_00_0004_076_YR";
		public const string MAIN_00_0004_077_YR = "MAIN_00_0004_077_YR";
		public const string MAIN_00_0004_078_YR = "MAIN_00_0004_078_YR";
		public const string MAIN_00_0004_079_YR = "MAIN_00_0004_079_YR";
		public const string MAIN_00_0004_080_YR = "MAIN_00_0004_080_YR";
		public const string MAIN_00_0004_081_YR = "MAIN_00_0004_081_YR";
		public const string MAIN_00_0004_084_YR = "MAIN_00_0004_084_YR";
		public const string MAIN_00_0004_085_YR = "MAIN_00_0004_085_YR";
		public const string MAIN_00_0004_088_YR = "MAIN_00_0004_088_YR";
		public const string MAIN_00_0004_090_YR = "MAIN_00_0004_090_YR";
		/// <summary>
		/// From 091 to 099 the suffixes alternate HN and LL with no gaps, so the nine constants
		/// here map one to one onto cue numbers 091 through 099.
		/// </summary>
		public const string MAIN_00_0004_091_HN = "MAIN_00_0004_091_HN";
		public const string MAIN_00_0004_092_LL = "MAIN_00_0004_092_LL";
		public const string MAIN_00_0004_093_HN = "MAIN_00_0004_093_HN";
		public const string MAIN_00_0004_094_LL = "MAIN_00_0004_094_LL";
		public const string MAIN_00_0004_095_HN = "MAIN_00_0004_095_HN";
		public const string MAIN_00_0004_096_LL = "MAIN_00_0004_096_LL";
		public const string MAIN_00_0004_097_HN = "MAIN_00_0004_097_HN";
		public const string MAIN_00_0004_098_LL = "MAIN_00_0004_098_LL";
		public const string MAIN_00_0004_099_HN = "MAIN_00_0004_099_HN";
		public const string MAIN_00_0004_100_YR = "MAIN_00_0004_100_YR";
		public const string MAIN_00_0004_101_YR = "MAIN_00_0004_101_YR";
		/// <summary>
		/// Cue 102 is absent. MAIN_00_0004_116_HN below is the highest number declared for this
		/// scene and 001 the lowest, so the 95 constants cover 116 possible numbers with 21 gaps.
		/// </summary>
		public const string MAIN_00_0004_103_HN = "MAIN_00_0004_103_HN";
		public const string MAIN_00_0004_104_YR = "MAIN_00_0004_104_YR";
		public const string MAIN_00_0004_105_LL = "MAIN_00_0004_105_LL";
		public const string MAIN_00_0004_106_YR = "MAIN_00_0004_106_YR";
		public const string MAIN_00_0004_107_HN = "MAIN_00_0004_107_HN";
		public const string MAIN_00_0004_108_LL = "MAIN_00_0004_108_LL";
		public const string MAIN_00_0004_109_YR = "MAIN_00_0004_109_YR";
		public const string MAIN_00_0004_110_YR = "MAIN_00_0004_110_YR";
		public const string MAIN_00_0004_111_HN = "MAIN_00_0004_111_HN";
		public const string MAIN_00_0004_112_YR = "MAIN_00_0004_112_YR";
		public const string MAIN_00_0004_113_HN = "MAIN_00_0004_113_HN";
		public const string MAIN_00_0004_114_YR = "MAIN_00_0004_114_YR";
		public const string MAIN_00_0004_115_LL = "MAIN_00_0004_115_LL";
		/// <summary>
		/// Last constant of the class. Because these are looked up by name, their order here has no
		/// effect on behaviour. Two constants with the same identifier would fail to compile, but
		/// two identifiers with the same string value would compile and name the same cue.
		/// </summary>
		public const string MAIN_00_0004_116_HN = "MAIN_00_0004_116_HN";
	}
}
