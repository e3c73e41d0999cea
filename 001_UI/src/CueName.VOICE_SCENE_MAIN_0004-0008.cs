public static partial class CueName
{
	public static partial class VOICE_SCENE_MAIN_0004_CueSheet
	{
		/// <summary>
		/// Holds the 95 cue names of the 0004 sheet as one array; each string is MAIN_00_0004, an
		/// underscore, a three-digit number and a two-letter suffix. Entries run in ascending
		/// number order but with gaps, so an index is not the number: List[20] is 021 and List[21]
		/// is 022, but List[22] is 024 because 023 is absent. The last entry, 116, sits at
		/// List[94]. The size 95 in the brackets must equal the count of initializers or the
		/// compiler rejects the line, so adding or removing a name means changing both.
		/// </summary>
		public static readonly string[] List = new string[95]
		{
			"MAIN_00_0004_001_HN", "MAIN_00_0004_002_HN", "MAIN_00_0004_003_LL", "MAIN_00_0004_004_HN", "MAIN_00_0004_005_HN", "MAIN_00_0004_006_HN", "MAIN_00_0004_007_LL", "MAIN_00_0004_008_HN", "MAIN_00_0004_009_LL", "MAIN_00_0004_010_HN",
			"MAIN_00_0004_011_LL", "MAIN_00_0004_012_LL", "MAIN_00_0004_013_HN", "MAIN_00_0004_014_LL", "MAIN_00_0004_015_HN", "MAIN_00_0004_016_LL", "MAIN_00_0004_017_HN", "MAIN_00_0004_018_LL", "MAIN_00_0004_019_HN", "MAIN_00_0004_020_LL",
			"MAIN_00_0004_021_YR", "MAIN_00_0004_022_YR", "MAIN_00_0004_024_YR", "MAIN_00_0004_025_YR", "MAIN_00_0004_026_YR", "MAIN_00_0004_029_YR", "MAIN_00_0004_031_YR", "MAIN_00_0004_033_YR", "MAIN_00_0004_035_YR", "MAIN_00_0004_039_HN",
			"MAIN_00_0004_040_YR", "MAIN_00_0004_042_HN", "MAIN_00_0004_044_YR", "MAIN_00_0004_045_HN", "MAIN_00_0004_047_YR", "MAIN_00_0004_049_YR", "MAIN_00_0004_051_YR", "MAIN_00_0004_052_HN", "MAIN_00_0004_053_YR", "MAIN_00_0004_054_HN",
			"MAIN_00_0004_055_HN", "MAIN_00_0004_056_YR", "MAIN_00_0004_057_HN", "MAIN_00_0004_058_YR", "MAIN_00_0004_059_HN", "MAIN_00_0004_060_YR", "MAIN_00_0004_061_HN", "MAIN_00_0004_062_LL", "MAIN_00_0004_063_HN", "MAIN_00_0004_064_LL",
			"MAIN_00_0004_065_HN", "MAIN_00_0004_066_LL", "MAIN_00_0004_067_YR", "MAIN_00_0004_068_LL", "MAIN_00_0004_069_YR", "MAIN_00_0004_070_HN", "MAIN_00_0004_071_YR", "MAIN_00_0004_072_HN", "MAIN_00_0004_074_YR", "MAIN_00_0004_075_YR",
			"MAIN_00_0004_076_YR", "MAIN_00_0004_077_YR", "MAIN_00_0004_078_YR", "MAIN_00_0004_079_YR", "MAIN_00_0004_080_YR", "MAIN_00_0004_081_YR", "MAIN_00_0004_084_YR", "MAIN_00_0004_085_YR", "MAIN_00_0004_088_YR", "MAIN_00_0004_090_YR",
			"MAIN_00_0004_091_HN", "MAIN_00_0004_092_LL", "MAIN_00_0004_093_HN", "MAIN_00_0004_094_LL", "MAIN_00_0004_095_HN", "MAIN_00_0004_096_LL", "MAIN_00_0004_097_HN", "MAIN_00_0004_098_LL", "MAIN_00_0004_099_HN", "MAIN_00_0004_100_YR",
			"MAIN_00_0004_101_YR", "MAIN_00_0004_103_HN", "MAIN_00_0004_104_YR", "MAIN_00_0004_105_LL", "MAIN_00_0004_106_YR", "MAIN_00_0004_107_HN", "MAIN_00_0004_108_LL", "MAIN_00_0004_109_YR", "MAIN_00_0004_110_YR", "MAIN_00_0004_111_HN",
			"MAIN_00_0004_112_YR", "MAIN_00_0004_113_HN", "MAIN_00_0004_114_YR", "MAIN_00_0004_115_LL", "MAIN_00_0004_116_HN"
		};
	}

	/// <summary>
	/// Gives each cue name of the 0005 sheet a compile-time constant and repeats the same strings
	/// in List, so callers can name one cue by field or walk the whole sheet in order. List repeats
	/// string literals instead of referring to the fields, so a name added, removed or respelled in
	/// one place does not reach the other by itself. As written, the 63 fields and the 63 entries
	/// match one to one and in the same order, and no number appears twice.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0005_CueSheet
	{
		/// <summary>
		/// Each constant's value equals its own identifier, so passing the field gives exactly the
		/// string stored in List. Being const, the value is copied into every call site at compile
		/// time; code in another assembly keeps the old string until it is rebuilt after a change
		/// here.
		/// </summary>
		public const string MAIN_00_0005_001_LL = "MAIN_00_0005_001_LL";

		public const string MAIN_00_0005_002_YR = "MAIN_00_0005_002_YR";

		public const string MAIN_00_0005_003_LL = "MAIN_00_0005_003_LL";

		public const string MAIN_00_0005_004_HN = "MAIN_00_0005_004_HN";

		/// <summary>
		/// Number 005 has no entry in this sheet, so this 006 name is List[4], not List[5]. Further
		/// gaps at 011, 026, 038, 039 and 043 leave six numbers unused, which is why the highest
		/// number, 069, sits at index 62.
		/// </summary>
		public const string MAIN_00_0005_006_HN = "MAIN_00_0005_006_HN";

		public const string MAIN_00_0005_007_YR = "MAIN_00_0005_007_YR";

		public const string MAIN_00_0005_008_LL = "MAIN_00_0005_008_LL";

		public const string MAIN_00_0005_009_YR = "MAIN_00_0005_009_YR";

		public const string MAIN_00_0005_010_HN = "MAIN_00_0005_010_HN";

		public const string MAIN_00_0005_012_HN = "MAIN_00_0005_012_HN";

		public const string MAIN_00_0005_013_LL = "MAIN_00_0005_013_LL";

		public const string MAIN_00_0005_014_YR = "MAIN_00_0005_014_YR";

		public const string MAIN_00_0005_015_HN = "MAIN_00_0005_015_HN";

		public const string MAIN_00_0005_016_LL = "MAIN_00_0005_016_LL";

		public const string MAIN_00_0005_017_YR = "MAIN_00_0005_017_YR";

		public const string MAIN_00_0005_018_HN = "MAIN_00_0005_018_HN";

		public const string MAIN_00_0005_019_YR = "MAIN_00_0005_019_YR";

		public const string MAIN_00_0005_020_HN = "MAIN_00_0005_020_HN";

		public const string MAIN_00_0005_021_YR = "MAIN_00_0005_021_YR";

		public const string MAIN_00_0005_022_HN = "MAIN_00_0005_022_HN";

		public const string MAIN_00_0005_023_LL = "MAIN_00_0005_023_LL";

		public const string MAIN_00_0005_024_YR = "MAIN_00_0005_024_YR";

		public const string MAIN_00_0005_025_HN = "MAIN_00_0005_025_HN";

		public const string MAIN_00_0005_027_HN = "MAIN_00_0005_027_HN";

		public const string MAIN_00_0005_028_LL = "MAIN_00_0005_028_LL";

		public const string MAIN_00_0005_029_YR = "MAIN_00_0005_029_YR";

		public const string MAIN_00_0005_030_HN = "MAIN_00_0005_030_HN";

		public const string MAIN_00_0005_031_LL = "MAIN_00_0005_031_LL";

		public const string MAIN_00_0005_032_HN = "MAIN_00_0005_032_HN";

		public const string MAIN_00_0005_033_YR = "MAIN_00_0005_033_YR";

		public const string MAIN_00_0005_034_HN = "MAIN_00_0005_034_HN";

		public const string MAIN_00_0005_035_YR = "MAIN_00_0005_035_YR";

		public const string MAIN_00_0005_036_HN = "MAIN_00_0005_036_HN";

		public const string MAIN_00_0005_037_YR = "MAIN_00_0005_037_YR";

		/// <summary>
		/// Numbers 038 and 039 are skipped, so 037 is followed directly by 040, both here and in
		/// List.
		/// </summary>
		public const string MAIN_00_0005_040_LL = "MAIN_00_0005_040_LL";

		public const string MAIN_00_0005_041_YR = "MAIN_00_0005_041_YR";

		public const string MAIN_00_0005_042_HN = "MAIN_00_0005_042_HN";

		public const string MAIN_00_0005_044_HN = "MAIN_00_0005_044_HN";

		public const string MAIN_00_0005_045_HN = "MAIN_00_0005_045_HN";

		public const string MAIN_00_0005_046_HN = "MAIN_00_0005_046_HN";

		public const string MAIN_00_0005_047_HN = "MAIN_00_0005_047_HN";

		public const string MAIN_00_0005_048_LL = "MAIN_00_0005_048_LL";

		public const string MAIN_00_0005_049_LL = "MAIN_00_0005_049_LL";

		public const string MAIN_00_0005_050_LL = "MAIN_00_0005_050_LL";

		public const string MAIN_00_0005_051_LL = "MAIN_00_0005_051_LL";

		public const string MAIN_00_0005_052_LL = "MAIN_00_0005_052_LL";

		public const string MAIN_00_0005_053_YR = "MAIN_00_0005_053_YR";

		public const string MAIN_00_0005_054_YR = "MAIN_00_0005_054_YR";

		public const string MAIN_00_0005_055_YR = "MAIN_00_0005_055_YR";

		public const string MAIN_00_0005_056_YR = "MAIN_00_0005_056_YR";

		public const string MAIN_00_0005_057_LL = "MAIN_00_0005_057_LL";

		public const string MAIN_00_0005_058_YR = "MAIN_00_0005_058_YR";

		public const string MAIN_00_0005_059_HN = "MAIN_00_0005_059_HN";

		public const string MAIN_00_0005_060_YR = "MAIN_00_0005_060_YR";

		public const string MAIN_00_0005_061_HN = "MAIN_00_0005_061_HN";

		public const string MAIN_00_0005_062_YR = "MAIN_00_0005_062_YR";

		public const string MAIN_00_0005_063_HN = "MAIN_00_0005_063_HN";

		public const string MAIN_00_0005_064_YR = "MAIN_00_0005_064_YR";

		public const string MAIN_00_0005_065_LL = "MAIN_00_0005_065_LL";

		public const string MAIN_00_0005_066_HN = "MAIN_00_0005_066_HN";

		public const string MAIN_00_0005_067_YR = "MAIN_00_0005_067_YR";

		public const string MAIN_00_0005_068_HN = "MAIN_00_0005_068_HN";

		public const string MAIN_00_0005_069_HN = "MAIN_00_0005_069_HN";

		/// <summary>
		/// Lists the 63 names of the 0005 sheet in the same ascending order as the constants above.
		/// Static readonly fixes only the array reference: elements can still be assigned at run
		/// time, and since a single array is shared for the whole program, such a write is seen by
		/// every later reader. The declared size 63 must equal the initializer count.
		/// </summary>
		public static readonly string[] List = new string[63]
		{
			"MAIN_00_0005_001_LL", "MAIN_00_0005_002_YR", "MAIN_00_0005_003_LL", "MAIN_00_0005_004_HN", "MAIN_00_0005_006_HN", "MAIN_00_0005_007_YR", "MAIN_00_0005_008_LL", "MAIN_00_0005_009_YR", "MAIN_00_0005_010_HN", "MAIN_00_0005_012_HN",
			"MAIN_00_0005_013_LL", "MAIN_00_0005_014_YR", "MAIN_00_0005_015_HN", "MAIN_00_0005_016_LL", "MAIN_00_0005_017_YR", "MAIN_00_0005_018_HN", "MAIN_00_0005_019_YR", "MAIN_00_0005_020_HN", "MAIN_00_0005_021_YR", "MAIN_00_0005_022_HN",
			"MAIN_00_0005_023_LL", "MAIN_00_0005_024_YR", "MAIN_00_0005_025_HN", "MAIN_00_0005_027_HN", "MAIN_00_0005_028_LL", "MAIN_00_0005_029_YR", "MAIN_00_0005_030_HN", "MAIN_00_0005_031_LL", "MAIN_00_0005_032_HN", "MAIN_00_0005_033_YR",
			"MAIN_00_0005_034_HN", "MAIN_00_0005_035_YR", "MAIN_00_0005_036_HN", "MAIN_00_0005_037_YR", "MAIN_00_0005_040_LL", "MAIN_00_0005_041_YR", "MAIN_00_0005_042_HN", "MAIN_00_0005_044_HN", "MAIN_00_0005_045_HN", "MAIN_00_0005_046_HN",
			"MAIN_00_0005_047_HN", "MAIN_00_0005_048_LL", "MAIN_00_0005_049_LL", "MAIN_00_0005_050_LL", "MAIN_00_0005_051_LL", "MAIN_00_0005_052_LL", "MAIN_00_0005_053_YR", "MAIN_00_0005_054_YR", "MAIN_00_0005_055_YR", "MAIN_00_0005_056_YR",
			"MAIN_00_0005_057_LL", "MAIN_00_0005_058_YR", "MAIN_00_0005_059_HN", "MAIN_00_0005_060_YR", "MAIN_00_0005_061_HN", "MAIN_00_0005_062_YR", "MAIN_00_0005_063_HN", "MAIN_00_0005_064_YR", "MAIN_00_0005_065_LL", "MAIN_00_0005_066_HN",
			"MAIN_00_0005_067_YR", "MAIN_00_0005_068_HN", "MAIN_00_0005_069_HN"
		};
	}

	/// <summary>
	/// Declares the 0006 sheet the same way: 50 constants whose values equal their names, then List
	/// with the same 50 strings in the same order. The numbers climb from 001 to 077 with 27 of
	/// them unused, so index and number drift further apart toward the end; for example List[42]
	/// holds 055 and List[43] already holds 062.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0006_CueSheet
	{
		public const string MAIN_00_0006_001_LL = "MAIN_00_0006_001_LL";

		public const string MAIN_00_0006_002_HN = "MAIN_00_0006_002_HN";

		public const string MAIN_00_0006_003_YR = "MAIN_00_0006_003_YR";

		public const string MAIN_00_0006_004_HN = "MAIN_00_0006_004_HN";

		public const string MAIN_00_0006_006_YR = "MAIN_00_0006_006_YR";

		public const string MAIN_00_0006_007_LL = "MAIN_00_0006_007_LL";

		public const string MAIN_00_0006_008_YR = "MAIN_00_0006_008_YR";

		public const string MAIN_00_0006_009_HN = "MAIN_00_0006_009_HN";

		public const string MAIN_00_0006_010_YR = "MAIN_00_0006_010_YR";

		public const string MAIN_00_0006_011_HN = "MAIN_00_0006_011_HN";

		public const string MAIN_00_0006_012_YR = "MAIN_00_0006_012_YR";

		public const string MAIN_00_0006_013_LL = "MAIN_00_0006_013_LL";

		/// <summary>
		/// This is the only name across these five sheets whose suffix is AL; every other name ends
		/// in HN, LL or YR. A check that accepts only those three suffixes would reject this entry,
		/// both as a constant and as List[12].
		/// </summary>
		public const string MAIN_00_0006_014_AL = "MAIN_00_0006_014_AL";

		public const string MAIN_00_0006_015_LL = "MAIN_00_0006_015_LL";

		public const string MAIN_00_0006_016_YR = "MAIN_00_0006_016_YR";

		public const string MAIN_00_0006_017_HN = "MAIN_00_0006_017_HN";

		public const string MAIN_00_0006_018_YR = "MAIN_00_0006_018_YR";

		public const string MAIN_00_0006_019_LL = "MAIN_00_0006_019_LL";

		public const string MAIN_00_0006_020_YR = "MAIN_00_0006_020_YR";

		public const string MAIN_00_0006_021_YR = "MAIN_00_0006_021_YR";

		public const string MAIN_00_0006_022_HN = "MAIN_00_0006_022_HN";

		public const string MAIN_00_0006_023_YR = "MAIN_00_0006_023_YR";

		public const string MAIN_00_0006_024_HN = "MAIN_00_0006_024_HN";

		public const string MAIN_00_0006_025_YR = "MAIN_00_0006_025_YR";

		public const string MAIN_00_0006_027_HN = "MAIN_00_0006_027_HN";

		public const string MAIN_00_0006_029_YR = "MAIN_00_0006_029_YR";

		public const string MAIN_00_0006_031_LL = "MAIN_00_0006_031_LL";

		public const string MAIN_00_0006_033_HN = "MAIN_00_0006_033_HN";

		public const string MAIN_00_0006_036_HN = "MAIN_00_0006_036_HN";

		public const string MAIN_00_0006_037_YR = "MAIN_00_0006_037_YR";

		public const string MAIN_00_0006_038_LL = "MAIN_00_0006_038_LL";

		public const string MAIN_00_0006_041_HN = "MAIN_00_0006_041_HN";

		public const string MAIN_00_0006_042_LL = "MAIN_00_0006_042_LL";

		public const string MAIN_00_0006_043_YR = "MAIN_00_0006_043_YR";

		public const string MAIN_00_0006_044_HN = "MAIN_00_0006_044_HN";

		public const string MAIN_00_0006_045_YR = "MAIN_00_0006_045_YR";

		public const string MAIN_00_0006_046_LL = "MAIN_00_0006_046_LL";

		public const string MAIN_00_0006_048_HN = "MAIN_00_0006_048_HN";

		public const string MAIN_00_0006_049_YR = "MAIN_00_0006_049_YR";

		public const string MAIN_00_0006_050_LL = "MAIN_00_0006_050_LL";

		public const string MAIN_00_0006_052_HN = "MAIN_00_0006_052_HN";

		public const string MAIN_00_0006_053_YR = "MAIN_00_0006_053_YR";

		public const string MAIN_00_0006_055_LL = "MAIN_00_0006_055_LL";

		/// <summary>
		/// The numbers jump from 055 to 062 here, and the remaining entries step by two and then by
		/// three: 064, 066, 068, 071, 074, 077.
		/// </summary>
		public const string MAIN_00_0006_062_HN = "MAIN_00_0006_062_HN";

		public const string MAIN_00_0006_064_YR = "MAIN_00_0006_064_YR";

		public const string MAIN_00_0006_066_LL = "MAIN_00_0006_066_LL";

		public const string MAIN_00_0006_068_LL = "MAIN_00_0006_068_LL";

		public const string MAIN_00_0006_071_YR = "MAIN_00_0006_071_YR";

		public const string MAIN_00_0006_074_HN = "MAIN_00_0006_074_HN";

		public const string MAIN_00_0006_077_HN = "MAIN_00_0006_077_HN";

		/// <summary>
		/// Holds the 0006 names for iteration or index lookup; its 50 entries sit on five rows of
		/// ten, so List[10 * r + c] is row r, column c, counting from zero. The declared size 50
		/// must equal that count or the compiler rejects the initializer.
		/// </summary>
		public static readonly string[] List = new string[50]
		{
			"MAIN_00_0006_001_LL", "MAIN_00_0006_002_HN", "MAIN_00_0006_003_YR", "MAIN_00_0006_004_HN", "MAIN_00_0006_006_YR", "MAIN_00_0006_007_LL", "MAIN_00_0006_008_YR", "MAIN_00_0006_009_HN", "MAIN_00_0006_010_YR", "MAIN_00_0006_011_HN",
			"MAIN_00_0006_012_YR", "MAIN_00_0006_013_LL", "MAIN_00_0006_014_AL", "MAIN_00_0006_015_LL", "MAIN_00_0006_016_YR", "MAIN_00_0006_017_HN", "MAIN_00_0006_018_YR", "MAIN_00_0006_019_LL", "MAIN_00_0006_020_YR", "MAIN_00_0006_021_YR",
			"MAIN_00_0006_022_HN", "MAIN_00_0006_023_YR", "MAIN_00_0006_024_HN", "MAIN_00_0006_025_YR", "MAIN_00_0006_027_HN", "MAIN_00_0006_029_YR", "MAIN_00_0006_031_LL", "MAIN_00_0006_033_HN", "MAIN_00_0006_036_HN", "MAIN_00_0006_037_YR",
			"MAIN_00_0006_038_LL", "MAIN_00_0006_041_HN", "MAIN_00_0006_042_LL", "MAIN_00_0006_043_YR", "MAIN_00_0006_044_HN", "MAIN_00_0006_045_YR", "MAIN_00_0006_046_LL", "MAIN_00_0006_048_HN", "MAIN_00_0006_049_YR", "MAIN_00_0006_050_LL",
			"MAIN_00_0006_052_HN", "MAIN_00_0006_053_YR", "MAIN_00_0006_055_LL", "MAIN_00_0006_062_HN", "MAIN_00_0006_064_YR", "MAIN_00_0006_066_LL", "MAIN_00_0006_068_LL", "MAIN_00_0006_071_YR", "MAIN_00_0006_074_HN", "MAIN_00_0006_077_HN"
		};
	}

	/// <summary>
	/// Declares the 0007 sheet: 44 constants valued as their own names and a List of the same 44
	/// strings in the same ascending order. Numbers reach 058 with 14 unused, so List.Length gives
	/// the count of cues here, 44, and not the highest number, 58.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0007_CueSheet
	{
		public const string MAIN_00_0007_001_YR = "MAIN_00_0007_001_YR";

		public const string MAIN_00_0007_002_HN = "MAIN_00_0007_002_HN";

		public const string MAIN_00_0007_003_YR = "MAIN_00_0007_003_YR";

		/// <summary>
		/// Numbers 004 and 006 are absent, so this 005 name is List[3]; the next three entries also
		/// step by two, 007, 009 and 011, at List[4] to List[6].
		/// </summary>
		public const string MAIN_00_0007_005_LL = "MAIN_00_0007_005_LL";

		public const string MAIN_00_0007_007_LL = "MAIN_00_0007_007_LL";

		public const string MAIN_00_0007_009_LL = "MAIN_00_0007_009_LL";

		public const string MAIN_00_0007_011_LL = "MAIN_00_0007_011_LL";

		public const string MAIN_00_0007_013_YR = "MAIN_00_0007_013_YR";

		public const string MAIN_00_0007_014_HN = "MAIN_00_0007_014_HN";

		/// <summary>
		/// Numbers 015 to 017 are unused, so 014 at List[8] is followed directly by this 018 at
		/// List[9].
		/// </summary>
		public const string MAIN_00_0007_018_YR = "MAIN_00_0007_018_YR";

		public const string MAIN_00_0007_019_LL = "MAIN_00_0007_019_LL";

		public const string MAIN_00_0007_020_HN = "MAIN_00_0007_020_HN";

		public const string MAIN_00_0007_022_YR = "MAIN_00_0007_022_YR";

		public const string MAIN_00_0007_023_LL = "MAIN_00_0007_023_LL";

		public const string MAIN_00_0007_024_HN = "MAIN_00_0007_024_HN";

		public const string MAIN_00_0007_026_HN = "MAIN_00_0007_026_HN";

		public const string MAIN_00_0007_027_LL = "MAIN_00_0007_027_LL";

		public const string MAIN_00_0007_028_YR = "MAIN_00_0007_028_YR";

		public const string MAIN_00_0007_029_HN = "MAIN_00_0007_029_HN";

		public const string MAIN_00_0007_030_YR = "MAIN_00_0007_030_YR";

		public const string MAIN_00_0007_031_LL = "MAIN_00_0007_031_LL";

		public const string MAIN_00_0007_032_YR = "MAIN_00_0007_032_YR";

		public const string MAIN_00_0007_033_YR = "MAIN_00_0007_033_YR";

		public const string MAIN_00_0007_034_HN = "MAIN_00_0007_034_HN";

		public const string MAIN_00_0007_035_YR = "MAIN_00_0007_035_YR";

		public const string MAIN_00_0007_037_HN = "MAIN_00_0007_037_HN";

		public const string MAIN_00_0007_039_LL = "MAIN_00_0007_039_LL";

		public const string MAIN_00_0007_040_HN = "MAIN_00_0007_040_HN";

		public const string MAIN_00_0007_041_LL = "MAIN_00_0007_041_LL";

		public const string MAIN_00_0007_042_LL = "MAIN_00_0007_042_LL";

		public const string MAIN_00_0007_045_HN = "MAIN_00_0007_045_HN";

		public const string MAIN_00_0007_046_YR = "MAIN_00_0007_046_YR";

		public const string MAIN_00_0007_047_LL = "MAIN_00_0007_047_LL";

		public const string MAIN_00_0007_048_YR = "MAIN_00_0007_048_YR";

		public const string MAIN_00_0007_049_LL = "MAIN_00_0007_049_LL";

		public const string MAIN_00_0007_050_HN = "MAIN_00_0007_050_HN";

		public const string MAIN_00_0007_051_YR = "MAIN_00_0007_051_YR";

		public const string MAIN_00_0007_052_YR = "MAIN_00_0007_052_YR";

		public const string MAIN_00_0007_053_LL = "MAIN_00_0007_053_LL";

		public const string MAIN_00_0007_054_YR = "MAIN_00_0007_054_YR";

		public const string MAIN_00_0007_055_HN = "MAIN_00_0007_055_HN";

		public const string MAIN_00_0007_056_YR = "MAIN_00_0007_056_YR";

		public const string MAIN_00_0007_057_HN = "MAIN_00_0007_057_HN";

		public const string MAIN_00_0007_058_YR = "MAIN_00_0007_058_YR";

		/// <summary>
		/// Lists the 0007 names; the size 44 in brackets and the initializer count must agree, and
		/// each string here must keep the exact spelling of its constant, since List holds its own
		/// literals rather than the fields.
		/// </summary>
		public static readonly string[] List = new string[44]
		{
			"MAIN_00_0007_001_YR", "MAIN_00_0007_002_HN", "MAIN_00_0007_003_YR", "MAIN_00_0007_005_LL", "MAIN_00_0007_007_LL", "MAIN_00_0007_009_LL", "MAIN_00_0007_011_LL", "MAIN_00_0007_013_YR", "MAIN_00_0007_014_HN", "MAIN_00_0007_018_YR",
			"MAIN_00_0007_019_LL", "MAIN_00_0007_020_HN", "MAIN_00_0007_022_YR", "MAIN_00_0007_023_LL", "MAIN_00_0007_024_HN", "MAIN_00_0007_026_HN", "MAIN_00_0007_027_LL", "MAIN_00_0007_028_YR", "MAIN_00_0007_029_HN", "MAIN_00_0007_030_YR",
			"MAIN_00_0007_031_LL", "MAIN_00_0007_032_YR", "MAIN_00_0007_033_YR", "MAIN_00_0007_034_HN", "MAIN_00_0007_035_YR", "MAIN_00_0007_037_HN", "MAIN_00_0007_039_LL", "MAIN_00_0007_040_HN", "MAIN_00_0007_041_LL", "MAIN_00_0007_042_LL",
			"MAIN_00_0007_045_HN", "MAIN_00_0007_046_YR", "MAIN_00_0007_047_LL", "MAIN_00_0007_048_YR", "MAIN_00_0007_049_LL", "MAIN_00_0007_050_HN", "MAIN_00_0007_051_YR", "MAIN_00_0007_052_YR", "MAIN_00_0007_053_LL", "MAIN_00_0007_054_YR",
			"MAIN_00_0007_055_HN", "MAIN_00_0007_056_YR", "MAIN_00_0007_057_HN", "MAIN_00_0007_058_YR"
		};
	}

	/// <summary>
	/// Declares the 0008 sheet: 58 constants equal to their names and a List repeating them in the
	/// same order. Unlike the other four sheets, its numbers run from 001 to 058 with none missing
	/// and none repeated, so each entry's number is its index plus one.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0008_CueSheet
	{
		/// <summary>
		/// The first constant; List[0] holds the same string, and because the numbering has no
		/// gaps, 030 is List[29] and 045 is List[44].
		/// </summary>
		public const string MAIN_00_0008_001_HN = "MAIN_00_0008_001_HN";

		public const string MAIN_00_0008_002_YR = "MAIN_00_0008_002_YR";

		public const string MAIN_00_0008_003_HN = "MAIN_00_0008_003_HN";

		public const string MAIN_00_0008_004_YR = "MAIN_00_0008_004_YR";

		public const string MAIN_00_0008_005_HN = "MAIN_00_0008_005_HN";

		public const string MAIN_00_0008_006_YR = "MAIN_00_0008_006_YR";

		public const string MAIN_00_0008_007_HN = "MAIN_00_0008_007_HN";

		public const string MAIN_00_0008_008_LL = "MAIN_00_0008_008_LL";

		public const string MAIN_00_0008_009_HN = "MAIN_00_0008_009_HN";

		public const string MAIN_00_0008_010_YR = "MAIN_00_0008_010_YR";

		public const string MAIN_00_0008_011_LL = "MAIN_00_0008_011_LL";

		public const string MAIN_00_0008_012_HN = "MAIN_00_0008_012_HN";

		public const string MAIN_00_0008_013_YR = "MAIN_00_0008_013_YR";

		public const string MAIN_00_0008_014_LL = "MAIN_00_0008_014_LL";

		public const string MAIN_00_0008_015_LL = "MAIN_00_0008_015_LL";

		public const string MAIN_00_0008_016_HN = "MAIN_00_0008_016_HN";

		public const string MAIN_00_0008_017_YR = "MAIN_00_0008_017_YR";

		public const string MAIN_00_0008_018_LL = "MAIN_00_0008_018_LL";

		public const string MAIN_00_0008_019_HN = "MAIN_00_0008_019_HN";

		public const string MAIN_00_0008_020_YR = "MAIN_00_0008_020_YR";

		public const string MAIN_00_0008_021_HN = "MAIN_00_0008_021_HN";

		public const string MAIN_00_0008_022_LL = "MAIN_00_0008_022_LL";

		public const string MAIN_00_0008_023_YR = "MAIN_00_0008_023_YR";

		public const string MAIN_00_0008_024_LL = "MAIN_00_0008_024_LL";

		public const string MAIN_00_0008_025_HN = "MAIN_00_0008_025_HN";

		public const string MAIN_00_0008_026_YR = "MAIN_00_0008_026_YR";

		public const string MAIN_00_0008_027_LL = "MAIN_00_0008_027_LL";

		public const string MAIN_00_0008_028_HN = "MAIN_00_0008_028_HN";

		public const string MAIN_00_0008_029_LL = "MAIN_00_0008_029_LL";

		public const string MAIN_00_0008_030_HN = "MAIN_00_0008_030_HN";

		public const string MAIN_00_0008_031_YR = "MAIN_00_0008_031_YR";

		public const string MAIN_00_0008_032_LL = "MAIN_00_0008_032_LL";

		public const string MAIN_00_0008_033_YR = "MAIN_00_0008_033_YR";

		public const string MAIN_00_0008_034_LL = "MAIN_00_0008_034_LL";

		public const string MAIN_00_0008_035_YR = "MAIN_00_0008_035_YR";

		public const string MAIN_00_0008_036_LL = "MAIN_00_0008_036_LL";

		public const string MAIN_00_0008_037_YR = "MAIN_00_0008_037_YR";

		public const string MAIN_00_0008_038_HN = "MAIN_00_0008_038_HN";

		public const string MAIN_00_0008_039_YR = "MAIN_00_0008_039_YR";

		public const string MAIN_00_0008_040_LL = "MAIN_00_0008_040_LL";

		public const string MAIN_00_0008_041_LL = "MAIN_00_0008_041_LL";

		public const string MAIN_00_0008_042_LL = "MAIN_00_0008_042_LL";

		public const string MAIN_00_0008_043_HN = "MAIN_00_0008_043_HN";

		public const string MAIN_00_0008_044_LL = "MAIN_00_0008_044_LL";

		public const string MAIN_00_0008_045_YR = "MAIN_00_0008_045_YR";

		public const string MAIN_00_0008_046_HN = "MAIN_00_0008_046_HN";

		public const string MAIN_00_0008_047_YR = "MAIN_00_0008_047_YR";

		public const string MAIN_00_0008_048_LL = "MAIN_00_0008_048_LL";

		public const string MAIN_00_0008_049_YR = "MAIN_00_0008_049_YR";

		public const string MAIN_00_0008_050_HN = "MAIN_00_0008_050_HN";

		public const string MAIN_00_0008_051_LL = "MAIN_00_0008_051_LL";

		public const string MAIN_00_0008_052_HN = "MAIN_00_0008_052_HN";

		public const string MAIN_00_0008_053_YR = "MAIN_00_0008_053_YR";

		public const string MAIN_00_0008_054_HN = "MAIN_00_0008_054_HN";

		public const string MAIN_00_0008_055_YR = "MAIN_00_0008_055_YR";

		public const string MAIN_00_0008_056_HN = "MAIN_00_0008_056_HN";

		public const string MAIN_00_0008_057_YR = "MAIN_00_0008_057_YR";

		/// <summary>
		/// The last and highest-numbered name of this sheet, matching List[57], the final element
		/// of List.
		/// </summary>
		public const string MAIN_00_0008_058_LL = "MAIN_00_0008_058_LL";

		/// <summary>
		/// Holds all 58 names of the 0008 sheet. Because the numbering is gapless, a cue number n
		/// from 1 to 58 maps to List[n - 1]; n of 0 or above 58 gives an index outside the array
		/// and throws. Adding a name past 058 means extending the constants, the initializer and
		/// the declared size together.
		/// </summary>
		public static readonly string[] List = new string[58]
		{
			"MAIN_00_0008_001_HN", "MAIN_00_0008_002_YR", "MAIN_00_0008_003_HN", "MAIN_00_0008_004_YR", "MAIN_00_0008_005_HN", "MAIN_00_0008_006_YR", "MAIN_00_0008_007_HN", "MAIN_00_0008_008_LL", "MAIN_00_0008_009_HN", "MAIN_00_0008_010_YR",
			"MAIN_00_0008_011_LL", "MAIN_00_0008_012_HN", "MAIN_00_0008_013_YR", "MAIN_00_0008_014_LL", "MAIN_00_0008_015_LL", "MAIN_00_0008_016_HN", "MAIN_00_0008_017_YR", "MAIN_00_0008_018_LL", "MAIN_00_0008_019_HN", "MAIN_00_0008_020_YR",
			"MAIN_00_0008_021_HN", "MAIN_00_0008_022_LL", "MAIN_00_0008_023_YR", "MAIN_00_0008_024_LL", "MAIN_00_0008_025_HN", "MAIN_00_0008_026_YR", "MAIN_00_0008_027_LL", "MAIN_00_0008_028_HN", "MAIN_00_0008_029_LL", "MAIN_00_0008_030_HN",
			"MAIN_00_0008_031_YR", "MAIN_00_0008_032_LL", "MAIN_00_0008_033_YR", "MAIN_00_0008_034_LL", "MAIN_00_0008_035_YR", "MAIN_00_0008_036_LL", "MAIN_00_0008_037_YR", "MAIN_00_0008_038_HN", "MAIN_00_0008_039_YR", "MAIN_00_0008_040_LL",
			"MAIN_00_0008_041_LL", "MAIN_00_0008_042_LL", "MAIN_00_0008_043_HN", "MAIN_00_0008_044_LL", "MAIN_00_0008_045_YR", "MAIN_00_0008_046_HN", "MAIN_00_0008_047_YR", "MAIN_00_0008_048_LL", "MAIN_00_0008_049_YR", "MAIN_00_0008_050_HN",
			"MAIN_00_0008_051_LL", "MAIN_00_0008_052_HN", "MAIN_00_0008_053_YR", "MAIN_00_0008_054_HN", "MAIN_00_0008_055_YR", "MAIN_00_0008_056_HN", "MAIN_00_0008_057_YR", "MAIN_00_0008_058_LL"
		};
	}
}
