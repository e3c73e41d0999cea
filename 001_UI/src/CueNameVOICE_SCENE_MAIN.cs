public static partial class CueName
{
	/// <summary>
	/// VOICE_SCENE_MAIN_0009_CueSheet holds 86 string constants and a List array that repeats them
	/// in declaration order. The class is static, so it has no instance state and every member is
	/// reached as CueName.VOICE_SCENE_MAIN_0009_CueSheet.X. Each constant's value is the exact text
	/// of its own identifier. Code can therefore pass either the constant or the same literal and
	/// get equal strings. Renaming a constant without also changing its value, or the reverse,
	/// breaks that one-to-one match, which holds for every entry here.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0009_CueSheet
	{

		/// <summary>
		/// Because this is const rather than static readonly, C# copies the literal into each
		/// compiled caller. If this value is edited, code in another assembly that referenced it
		/// keeps the old text until that assembly is rebuilt as well.
		/// </summary>
		public const string MAIN_00_0009_001_YR = "MAIN_00_0009_001_YR";

		public const string MAIN_00_0009_002_HN = "MAIN_00_0009_002_HN";

		public const string MAIN_00_0009_003_LL = "MAIN_00_0009_003_LL";

		/// <summary>
		/// The third number jumps from 003 to 006, and no constant exists for the skipped numbers.
		/// Positions in List therefore stop matching those numbers: this constant sits at index 3
		/// of List, not index 5.
		/// </summary>
		public const string MAIN_00_0009_006_HN = "MAIN_00_0009_006_HN";

		public const string MAIN_00_0009_007_YR = "MAIN_00_0009_007_YR";

		public const string MAIN_00_0009_008_HN = "MAIN_00_0009_008_HN";

		public const string MAIN_00_0009_009_LL = "MAIN_00_0009_009_LL";

		public const string MAIN_00_0009_010_LL = "MAIN_00_0009_010_LL";

		public const string MAIN_00_0009_011_HN = "MAIN_00_0009_011_HN";

		public const string MAIN_00_0009_013_LL = "MAIN_00_0009_013_LL";

		public const string MAIN_00_0009_014_YR = "MAIN_00_0009_014_YR";

		public const string MAIN_00_0009_015_HN = "MAIN_00_0009_015_HN";

		public const string MAIN_00_0009_016_LL = "MAIN_00_0009_016_LL";

		public const string MAIN_00_0009_017_YR = "MAIN_00_0009_017_YR";

		public const string MAIN_00_0009_018_LL = "MAIN_00_0009_018_LL";

		public const string MAIN_00_0009_019_YR = "MAIN_00_0009_019_YR";

		/// <summary>
		/// After 019 the next number is 021, so this constant lands at index 16 of List. Deriving
		/// an index by subtracting one from the number goes wrong here: 21 minus 1 gives index 20,
		/// which holds MAIN_00_0009_026_HN.
		/// </summary>
		public const string MAIN_00_0009_021_YR = "MAIN_00_0009_021_YR";

		public const string MAIN_00_0009_022_HN = "MAIN_00_0009_022_HN";

		public const string MAIN_00_0009_023_YR = "MAIN_00_0009_023_YR";

		public const string MAIN_00_0009_024_LL = "MAIN_00_0009_024_LL";

		public const string MAIN_00_0009_026_HN = "MAIN_00_0009_026_HN";

		public const string MAIN_00_0009_027_YR = "MAIN_00_0009_027_YR";

		public const string MAIN_00_0009_028_HN = "MAIN_00_0009_028_HN";

		public const string MAIN_00_0009_030_HN = "MAIN_00_0009_030_HN";

		public const string MAIN_00_0009_031_LL = "MAIN_00_0009_031_LL";

		public const string MAIN_00_0009_032_YR = "MAIN_00_0009_032_YR";

		public const string MAIN_00_0009_033_HN = "MAIN_00_0009_033_HN";

		public const string MAIN_00_0009_034_YR = "MAIN_00_0009_034_YR";

		public const string MAIN_00_0009_035_HN = "MAIN_00_0009_035_HN";

		public const string MAIN_00_0009_036_YR = "MAIN_00_0009_036_YR";

		public const string MAIN_00_0009_037_HN = "MAIN_00_0009_037_HN";

		public const string MAIN_00_0009_038_LL = "MAIN_00_0009_038_LL";

		public const string MAIN_00_0009_039_HN = "MAIN_00_0009_039_HN";

		public const string MAIN_00_0009_040_YR = "MAIN_00_0009_040_YR";

		public const string MAIN_00_0009_041_HN = "MAIN_00_0009_041_HN";

		public const string MAIN_00_0009_042_YR = "MAIN_00_0009_042_YR";

		public const string MAIN_00_0009_044_HN = "MAIN_00_0009_044_HN";

		public const string MAIN_00_0009_045_YR = "MAIN_00_0009_045_YR";

		public const string MAIN_00_0009_046_HN = "MAIN_00_0009_046_HN";

		public const string MAIN_00_0009_047_YR = "MAIN_00_0009_047_YR";

		public const string MAIN_00_0009_048_HN = "MAIN_00_0009_048_HN";

		public const string MAIN_00_0009_049_YR = "MAIN_00_0009_049_YR";

		/// <summary>
		/// Consecutive constants can share the same two-letter tail, as 049 and 050 both end in YR.
		/// Code walking List must not assume the tail changes from one entry to the next.
		/// </summary>
		public const string MAIN_00_0009_050_YR = "MAIN_00_0009_050_YR";

		public const string MAIN_00_0009_051_HN = "MAIN_00_0009_051_HN";

		public const string MAIN_00_0009_053_HN = "MAIN_00_0009_053_HN";

		public const string MAIN_00_0009_054_YR = "MAIN_00_0009_054_YR";

		public const string MAIN_00_0009_055_HN = "MAIN_00_0009_055_HN";

		public const string MAIN_00_0009_057_YR = "MAIN_00_0009_057_YR";

		public const string MAIN_00_0009_058_HN = "MAIN_00_0009_058_HN";

		public const string MAIN_00_0009_060_YR = "MAIN_00_0009_060_YR";

		public const string MAIN_00_0009_061_HN = "MAIN_00_0009_061_HN";

		/// <summary>
		/// From 061 the sheet jumps to 063, one more gap among many. The offset between number and
		/// List index keeps growing along the sheet: 063_HN is at index 51.
		/// </summary>
		public const string MAIN_00_0009_063_HN = "MAIN_00_0009_063_HN";

		public const string MAIN_00_0009_064_YR = "MAIN_00_0009_064_YR";

		public const string MAIN_00_0009_066_YR = "MAIN_00_0009_066_YR";

		public const string MAIN_00_0009_067_HN = "MAIN_00_0009_067_HN";

		public const string MAIN_00_0009_068_LL = "MAIN_00_0009_068_LL";

		public const string MAIN_00_0009_070_YR = "MAIN_00_0009_070_YR";

		public const string MAIN_00_0009_071_HN = "MAIN_00_0009_071_HN";

		public const string MAIN_00_0009_073_LL = "MAIN_00_0009_073_LL";

		public const string MAIN_00_0009_074_HN = "MAIN_00_0009_074_HN";

		public const string MAIN_00_0009_075_YR = "MAIN_00_0009_075_YR";

		public const string MAIN_00_0009_076_HN = "MAIN_00_0009_076_HN";

		public const string MAIN_00_0009_077_YR = "MAIN_00_0009_077_YR";

		public const string MAIN_00_0009_078_HN = "MAIN_00_0009_078_HN";

		public const string MAIN_00_0009_080_LL = "MAIN_00_0009_080_LL";

		public const string MAIN_00_0009_082_LL = "MAIN_00_0009_082_LL";

		public const string MAIN_00_0009_083_HN = "MAIN_00_0009_083_HN";

		public const string MAIN_00_0009_086_HN = "MAIN_00_0009_086_HN";

		public const string MAIN_00_0009_088_LL = "MAIN_00_0009_088_LL";

		public const string MAIN_00_0009_090_LL = "MAIN_00_0009_090_LL";

		public const string MAIN_00_0009_091_YR = "MAIN_00_0009_091_YR";

		public const string MAIN_00_0009_092_LL = "MAIN_00_0009_092_LL";

		public const string MAIN_00_0009_093_YR = "MAIN_00_0009_093_YR";

		public const string MAIN_00_0009_094_HN = "MAIN_00_0009_094_HN";

		public const string MAIN_00_0009_095_LL = "MAIN_00_0009_095_LL";

		public const string MAIN_00_0009_096_YR = "MAIN_00_0009_096_YR";

		public const string MAIN_00_0009_097_HN = "MAIN_00_0009_097_HN";

		public const string MAIN_00_0009_099_YR = "MAIN_00_0009_099_YR";

		/// <summary>
		/// The third field stays three digits wide past 099, so every value in this sheet is 19
		/// characters long. Because of that, ordinal string order and numeric order of the third
		/// field agree, e.g. "..._099_YR" sorts before "..._100_LL".
		/// </summary>
		public const string MAIN_00_0009_100_LL = "MAIN_00_0009_100_LL";

		public const string MAIN_00_0009_102_HN = "MAIN_00_0009_102_HN";

		public const string MAIN_00_0009_104_HN = "MAIN_00_0009_104_HN";

		public const string MAIN_00_0009_106_YR = "MAIN_00_0009_106_YR";

		public const string MAIN_00_0009_107_HN = "MAIN_00_0009_107_HN";

		public const string MAIN_00_0009_110_LL = "MAIN_00_0009_110_LL";

		public const string MAIN_00_0009_112_HN = "MAIN_00_0009_112_HN";

		/// <summary>
		/// This is the last constant and the final List entry, at index 85. That gives List.Length
		/// 86, the same as the number of constants declared above.
		/// </summary>
		public const string MAIN_00_0009_113_YR = "MAIN_00_0009_113_YR";

		/// <summary>
		/// List is initialised once, by the type initializer, before the class is first used. Its
		/// entries are const, so their values are fixed at compile time, and the initializer does
		/// not depend on where List sits among the fields. readonly only pins which array the field
		/// refers to; the slots can still be assigned. Every reader shares this one instance, so a
		/// write through List is seen by all later readers.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_001_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_002_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_003_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_006_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_007_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_008_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_009_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_010_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_011_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_013_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_014_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_015_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_016_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_017_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_018_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_019_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_021_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_022_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_023_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_024_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_026_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_027_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_028_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_030_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_031_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_032_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_033_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_034_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_035_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_036_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_037_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_038_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_039_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_040_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_041_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_042_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_044_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_045_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_046_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_047_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_048_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_049_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_050_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_051_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_053_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_054_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_055_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_057_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_058_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_060_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_061_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_063_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_064_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_066_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_067_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_068_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_070_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_071_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_073_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_074_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_075_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_076_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_077_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_078_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_080_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_082_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_083_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_086_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_088_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_090_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_091_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_092_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_093_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_094_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_095_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_096_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_097_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_099_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_100_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_102_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_104_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_106_YR,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_107_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_110_LL,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_112_HN,
			CueName.VOICE_SCENE_MAIN_0009_CueSheet.MAIN_00_0009_113_YR
		};
	}

	/// <summary>
	/// VOICE_SCENE_MAIN_0010_CueSheet keeps the same rule as the 0009 sheet, with each value equal
	/// to its identifier. It declares 58 constants, and its List holds all 58 in the same order, so
	/// valid indices run from 0 to 57.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0010_CueSheet
	{
		/// <summary>
		/// Splitting any value here on '_' yields five parts, e.g. MAIN, 00, 0010, 001, HN. The
		/// third part is 0010 throughout this sheet, which keeps these values distinct from
		/// same-numbered entries in the 0009 and 0011 sheets.
		/// </summary>
		public const string MAIN_00_0010_001_HN = "MAIN_00_0010_001_HN";
		public const string MAIN_00_0010_002_LL = "MAIN_00_0010_002_LL";
		public const string MAIN_00_0010_003_YR = "MAIN_00_0010_003_YR";
		public const string MAIN_00_0010_004_HN = "MAIN_00_0010_004_HN";
		public const string MAIN_00_0010_005_LL = "MAIN_00_0010_005_LL";
		public const string MAIN_00_0010_006_HN = "MAIN_00_0010_006_HN";
		public const string MAIN_00_0010_007_YR = "MAIN_00_0010_007_YR";
		public const string MAIN_00_0010_008_HN = "MAIN_00_0010_008_HN";
		public const string MAIN_00_0010_009_YR = "MAIN_00_0010_009_YR";
		public const string MAIN_00_0010_010_LL = "MAIN_00_0010_010_LL";
		public const string MAIN_00_0010_011_YR = "MAIN_00_0010_011_YR";
		public const string MAIN_00_0010_012_HN = "MAIN_00_0010_012_HN";
		public const string MAIN_00_0010_013_LL = "MAIN_00_0010_013_LL";
		public const string MAIN_00_0010_014_YR = "MAIN_00_0010_014_YR";
		public const string MAIN_00_0010_015_HN = "MAIN_00_0010_015_HN";
		/// <summary>
		/// 015 is followed by 017, so this constant takes index 15 of List rather than 16. Lookups
		/// must go by the string itself, not by the number.
		/// </summary>
		public const string MAIN_00_0010_017_HN = "MAIN_00_0010_017_HN";
		public const string MAIN_00_0010_019_YR = "MAIN_00_0010_019_YR";
		public const string MAIN_00_0010_020_LL = "MAIN_00_0010_020_LL";
		public const string MAIN_00_0010_022_HN = "MAIN_00_0010_022_HN";
		public const string MAIN_00_0010_024_HN = "MAIN_00_0010_024_HN";
		public const string MAIN_00_0010_025_YR = "MAIN_00_0010_025_YR";
		public const string MAIN_00_0010_027_YR = "MAIN_00_0010_027_YR";
		public const string MAIN_00_0010_028_LL = "MAIN_00_0010_028_LL";
		public const string MAIN_00_0010_029_HN = "MAIN_00_0010_029_HN";
		/// <summary>
		/// 031, 032 and 033 all end in HN, a run of three identical tails. Nothing in this class
		/// requires neighbouring entries to differ.
		/// </summary>
		public const string MAIN_00_0010_031_HN = "MAIN_00_0010_031_HN";
		public const string MAIN_00_0010_032_HN = "MAIN_00_0010_032_HN";
		public const string MAIN_00_0010_033_HN = "MAIN_00_0010_033_HN";
		public const string MAIN_00_0010_034_LL = "MAIN_00_0010_034_LL";
		public const string MAIN_00_0010_035_HN = "MAIN_00_0010_035_HN";
		public const string MAIN_00_0010_037_YR = "MAIN_00_0010_037_YR";
		/// <summary>
		/// Two numbers are skipped after 037, so this constant is at index 30 of List, ten below
		/// its number 040.
		/// </summary>
		public const string MAIN_00_0010_040_LL = "MAIN_00_0010_040_LL";
		public const string MAIN_00_0010_041_HN = "MAIN_00_0010_041_HN";
		public const string MAIN_00_0010_042_YR = "MAIN_00_0010_042_YR";
		public const string MAIN_00_0010_044_HN = "MAIN_00_0010_044_HN";
		public const string MAIN_00_0010_045_YR = "MAIN_00_0010_045_YR";
		public const string MAIN_00_0010_047_LL = "MAIN_00_0010_047_LL";
		public const string MAIN_00_0010_048_YR = "MAIN_00_0010_048_YR";
		public const string MAIN_00_0010_049_HN = "MAIN_00_0010_049_HN";
		public const string MAIN_00_0010_051_HN = "MAIN_00_0010_051_HN";
		public const string MAIN_00_0010_053_YR = "MAIN_00_0010_053_YR";
		public const string MAIN_00_0010_054_LL = "MAIN_00_0010_054_LL";
		public const string MAIN_00_0010_055_YR = "MAIN_00_0010_055_YR";
		public const string MAIN_00_0010_056_LL = "MAIN_00_0010_056_LL";
		public const string MAIN_00_0010_057_HN = "MAIN_00_0010_057_HN";
		public const string MAIN_00_0010_058_YR = "MAIN_00_0010_058_YR";
		public const string MAIN_00_0010_059_HN = "MAIN_00_0010_059_HN";
		public const string MAIN_00_0010_060_YR = "MAIN_00_0010_060_YR";
		public const string MAIN_00_0010_061_HN = "MAIN_00_0010_061_HN";
		public const string MAIN_00_0010_062_LL = "MAIN_00_0010_062_LL";
		public const string MAIN_00_0010_064_LL = "MAIN_00_0010_064_LL";
		public const string MAIN_00_0010_065_YR = "MAIN_00_0010_065_YR";
		public const string MAIN_00_0010_066_HN = "MAIN_00_0010_066_HN";
		public const string MAIN_00_0010_067_YR = "MAIN_00_0010_067_YR";
		public const string MAIN_00_0010_068_HN = "MAIN_00_0010_068_HN";
		public const string MAIN_00_0010_069_YR = "MAIN_00_0010_069_YR";
		public const string MAIN_00_0010_070_HN = "MAIN_00_0010_070_HN";
		public const string MAIN_00_0010_071_YR = "MAIN_00_0010_071_YR";
		/// <summary>
		/// This is the final constant and List's last element, at index 57. A new constant added
		/// after it must also be appended to List, or List will no longer cover the whole sheet.
		/// </summary>
		public const string MAIN_00_0010_072_LL = "MAIN_00_0010_072_LL";
		
		/// <summary>
		/// Entries follow declaration order, which is ascending in the third field, so the array is
		/// sorted under ordinal comparison. A lookup that relies on that order, for example with
		/// StringComparer.Ordinal, holds only while any new entry is inserted at its sorted
		/// position. Searching with plain equality, such as Array.IndexOf, is case-sensitive, and
		/// returns -1 for a string that is not listed.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_001_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_002_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_003_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_004_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_005_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_006_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_007_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_008_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_009_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_010_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_011_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_012_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_013_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_014_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_015_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_017_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_019_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_020_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_022_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_024_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_025_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_027_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_028_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_029_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_031_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_032_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_033_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_034_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_035_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_037_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_040_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_041_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_042_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_044_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_045_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_047_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_048_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_049_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_051_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_053_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_054_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_055_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_056_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_057_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_058_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_059_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_060_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_061_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_062_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_064_LL,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_065_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_066_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_067_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_068_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_069_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_070_HN,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_071_YR,
			CueName.VOICE_SCENE_MAIN_0010_CueSheet.MAIN_00_0010_072_LL
		};
	}
	/// <summary>
	/// VOICE_SCENE_MAIN_0011_CueSheet declares 82 constants, each valued as its own identifier, and
	/// a List of all 82 in declaration order. Unlike the other two sheets, its last five constants
	/// have tails other than YR, HN and LL.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0011_CueSheet
	{
		
		public const string MAIN_00_0011_001_HN = "MAIN_00_0011_001_HN";
		
		public const string MAIN_00_0011_002_LL = "MAIN_00_0011_002_LL";
		
		public const string MAIN_00_0011_003_HN = "MAIN_00_0011_003_HN";

		
		/// <summary>
		/// The third number skips from 003 to 005, so this constant is at index 3 of List, one
		/// below its number.
		/// </summary>
		public const string MAIN_00_0011_005_YR = "MAIN_00_0011_005_YR";
		
		public const string MAIN_00_0011_006_HN = "MAIN_00_0011_006_HN";
		
		public const string MAIN_00_0011_007_YR = "MAIN_00_0011_007_YR";
		
		public const string MAIN_00_0011_008_LL = "MAIN_00_0011_008_LL";
		
		public const string MAIN_00_0011_009_YR = "MAIN_00_0011_009_YR";
		
		public const string MAIN_00_0011_010_HN = "MAIN_00_0011_010_HN";
		
		public const string MAIN_00_0011_011_YR = "MAIN_00_0011_011_YR";

		
		public const string MAIN_00_0011_012_HN = "MAIN_00_0011_012_HN";
		
		public const string MAIN_00_0011_013_LL = "MAIN_00_0011_013_LL";
		
		public const string MAIN_00_0011_014_YR = "MAIN_00_0011_014_YR";
		
		public const string MAIN_00_0011_015_HN = "MAIN_00_0011_015_HN";
		
		public const string MAIN_00_0011_016_YR = "MAIN_00_0011_016_YR";
		
		public const string MAIN_00_0011_017_LL = "MAIN_00_0011_017_LL";
		
		public const string MAIN_00_0011_018_YR = "MAIN_00_0011_018_YR";
		
		public const string MAIN_00_0011_019_HN = "MAIN_00_0011_019_HN";
		
		public const string MAIN_00_0011_020_YR = "MAIN_00_0011_020_YR";
		
		/// <summary>
		/// 020, 021 and 022 all end in YR, so three neighbours in List share a tail.
		/// </summary>
		public const string MAIN_00_0011_021_YR = "MAIN_00_0011_021_YR";
		
		public const string MAIN_00_0011_022_YR = "MAIN_00_0011_022_YR";
		
		public const string MAIN_00_0011_023_LL = "MAIN_00_0011_023_LL";
		
		public const string MAIN_00_0011_024_YR = "MAIN_00_0011_024_YR";
		
		public const string MAIN_00_0011_025_LL = "MAIN_00_0011_025_LL";
		
		public const string MAIN_00_0011_026_HN = "MAIN_00_0011_026_HN";
		
		public const string MAIN_00_0011_027_YR = "MAIN_00_0011_027_YR";
		
		public const string MAIN_00_0011_028_LL = "MAIN_00_0011_028_LL";
		
		public const string MAIN_00_0011_029_YR = "MAIN_00_0011_029_YR";
		
		public const string MAIN_00_0011_030_LL = "MAIN_00_0011_030_LL";
		
		public const string MAIN_00_0011_031_YR = "MAIN_00_0011_031_YR";

		
		/// <summary>
		/// 032 to 035 have no constants, so this entry follows 031 at index 30. That is six lower
		/// than its number.
		/// </summary>
		public const string MAIN_00_0011_036_YR = "MAIN_00_0011_036_YR";

		
		public const string MAIN_00_0011_039_YR = "MAIN_00_0011_039_YR";

		
		public const string MAIN_00_0011_042_YR = "MAIN_00_0011_042_YR";

		
		public const string MAIN_00_0011_043_LL = "MAIN_00_0011_043_LL";
		
		public const string MAIN_00_0011_044_HN = "MAIN_00_0011_044_HN";
		
		public const string MAIN_00_0011_045_HN = "MAIN_00_0011_045_HN";

		
		public const string MAIN_00_0011_048_HN = "MAIN_00_0011_048_HN";

		
		/// <summary>
		/// The numbers jump from 048 to 054, and this constant is at index 37 of List. From here
		/// on, each index is at least 17 below its number.
		/// </summary>
		public const string MAIN_00_0011_054_YR = "MAIN_00_0011_054_YR";
		
		public const string MAIN_00_0011_055_LL = "MAIN_00_0011_055_LL";
		
		public const string MAIN_00_0011_056_YR = "MAIN_00_0011_056_YR";
		
		public const string MAIN_00_0011_057_HN = "MAIN_00_0011_057_HN";

		
		public const string MAIN_00_0011_059_HN = "MAIN_00_0011_059_HN";

		
		public const string MAIN_00_0011_061_HN = "MAIN_00_0011_061_HN";
		
		public const string MAIN_00_0011_062_YR = "MAIN_00_0011_062_YR";
		
		public const string MAIN_00_0011_063_LL = "MAIN_00_0011_063_LL";
		
		public const string MAIN_00_0011_064_YR = "MAIN_00_0011_064_YR";
		
		public const string MAIN_00_0011_065_HN = "MAIN_00_0011_065_HN";

		
		/// <summary>
		/// 067 through 072 all end in HN, six in a row at indices 47 to 52 of List.
		/// </summary>
		public const string MAIN_00_0011_067_HN = "MAIN_00_0011_067_HN";
		
		public const string MAIN_00_0011_068_HN = "MAIN_00_0011_068_HN";

		
		public const string MAIN_00_0011_069_HN = "MAIN_00_0011_069_HN";
		
		public const string MAIN_00_0011_070_HN = "MAIN_00_0011_070_HN";
		
		public const string MAIN_00_0011_071_HN = "MAIN_00_0011_071_HN";
		
		public const string MAIN_00_0011_072_HN = "MAIN_00_0011_072_HN";
		
		public const string MAIN_00_0011_073_LL = "MAIN_00_0011_073_LL";
		
		public const string MAIN_00_0011_074_HN = "MAIN_00_0011_074_HN";
		
		public const string MAIN_00_0011_075_YR = "MAIN_00_0011_075_YR";
		
		public const string MAIN_00_0011_076_HN = "MAIN_00_0011_076_HN";
		
		public const string MAIN_00_0011_077_LL = "MAIN_00_0011_077_LL";
		
		public const string MAIN_00_0011_078_YR = "MAIN_00_0011_078_YR";
		
		public const string MAIN_00_0011_079_LL = "MAIN_00_0011_079_LL";
		
		public const string MAIN_00_0011_080_YR = "MAIN_00_0011_080_YR";

		
		public const string MAIN_00_0011_082_YR = "MAIN_00_0011_082_YR";
		
		public const string MAIN_00_0011_083_LL = "MAIN_00_0011_083_LL";
		
		public const string MAIN_00_0011_084_HN = "MAIN_00_0011_084_HN";
		
		public const string MAIN_00_0011_085_LL = "MAIN_00_0011_085_LL";
		
		public const string MAIN_00_0011_086_HN = "MAIN_00_0011_086_HN";
		
		public const string MAIN_00_0011_087_YR = "MAIN_00_0011_087_YR";
		
		public const string MAIN_00_0011_088_LL = "MAIN_00_0011_088_LL";
		
		/// <summary>
		/// 088, 089 and 090 all end in LL, at indices 67, 68 and 69.
		/// </summary>
		public const string MAIN_00_0011_089_LL = "MAIN_00_0011_089_LL";
		
		public const string MAIN_00_0011_090_LL = "MAIN_00_0011_090_LL";
		
		public const string MAIN_00_0011_091_HN = "MAIN_00_0011_091_HN";
		
		public const string MAIN_00_0011_092_YR = "MAIN_00_0011_092_YR";
		
		public const string MAIN_00_0011_093_YR = "MAIN_00_0011_093_YR";
		
		public const string MAIN_00_0011_094_LL = "MAIN_00_0011_094_LL";
		
		public const string MAIN_00_0011_095_HN = "MAIN_00_0011_095_HN";

		
		public const string MAIN_00_0011_098_HN = "MAIN_00_0011_098_HN";

		
		public const string MAIN_00_0011_103_HN = "MAIN_00_0011_103_HN";

		
		/// <summary>
		/// This is index 77 of List and the first constant whose tail is none of YR, HN or LL. A
		/// switch on the tail that handles only those three values matches nothing for indices 77
		/// to 81.
		/// </summary>
		public const string MAIN_00_0011_106_SK = "MAIN_00_0011_106_SK";
		
		public const string MAIN_00_0011_107_MU = "MAIN_00_0011_107_MU";
		
		public const string MAIN_00_0011_108_IM = "MAIN_00_0011_108_IM";
		
		public const string MAIN_00_0011_109_SK = "MAIN_00_0011_109_SK";
		
		/// <summary>
		/// This is the last constant of the sheet and List's final element, at index 81.
		/// List.Length is 82.
		/// </summary>
		public const string MAIN_00_0011_110_MU = "MAIN_00_0011_110_MU";
		
		/// <summary>
		/// A comma follows the final element. C# accepts a trailing comma in an array initializer
		/// without adding an empty slot, so Length stays 82. Like the other two sheets, the array
		/// is created once and shared by every caller.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_001_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_002_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_003_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_005_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_006_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_007_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_008_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_009_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_010_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_011_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_012_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_013_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_014_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_015_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_016_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_017_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_018_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_019_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_020_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_021_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_022_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_023_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_024_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_025_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_026_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_027_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_028_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_029_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_030_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_031_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_036_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_039_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_042_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_043_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_044_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_045_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_048_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_054_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_055_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_056_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_057_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_059_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_061_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_062_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_063_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_064_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_065_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_067_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_068_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_069_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_070_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_071_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_072_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_073_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_074_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_075_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_076_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_077_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_078_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_079_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_080_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_082_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_083_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_084_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_085_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_086_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_087_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_088_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_089_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_090_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_091_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_092_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_093_YR,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_094_LL,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_095_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_098_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_103_HN,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_106_SK,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_107_MU,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_108_IM,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_109_SK,
			CueName.VOICE_SCENE_MAIN_0011_CueSheet.MAIN_00_0011_110_MU,
		};
	}
}
