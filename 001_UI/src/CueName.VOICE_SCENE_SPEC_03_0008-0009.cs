public static partial class CueName
{
	/// <summary>
	/// Holds one string constant per cue of the 0009 sheet, each set to exactly its own identifier,
	/// plus List, which repeats those same values in declaration order. Because these members are
	/// const, the C# compiler copies their text into each caller at build time, so a changed value
	/// only reaches callers once they are rebuilt, while List is read at run time. The constants
	/// and List have to be edited together: a cue added as a constant but not to List can be used
	/// by name but is skipped by anything that loops over List.
	/// </summary>
	public static class VOICE_SCENE_SPEC_03_0009_CueSheet
	{
		/// <summary>
		/// Each value equals its identifier, so nameof(SPEC_03_0009_002_HN) and the constant itself
		/// give the same string, and a comparison against either form matches. Numbering in this
		/// sheet starts at 002, not 001, so a loop that begins at 001 builds a name that matches no
		/// constant here.
		/// </summary>
		public const string SPEC_03_0009_002_HN = "SPEC_03_0009_002_HN";

		/// <summary>
		/// The last part of each name is one of a few suffixes, HN, LL or YR in this run. It
		/// changes from cue to cue with no repeating pattern, so a cue name cannot be rebuilt from
		/// its number alone, and code has to use the full constant.
		/// </summary>
		public const string SPEC_03_0009_003_LL = "SPEC_03_0009_003_LL";

		public const string SPEC_03_0009_004_HN = "SPEC_03_0009_004_HN";

		public const string SPEC_03_0009_005_YR = "SPEC_03_0009_005_YR";

		public const string SPEC_03_0009_006_HN = "SPEC_03_0009_006_HN";

		public const string SPEC_03_0009_007_HN = "SPEC_03_0009_007_HN";

		public const string SPEC_03_0009_008_LL = "SPEC_03_0009_008_LL";

		public const string SPEC_03_0009_009_YR = "SPEC_03_0009_009_YR";

		public const string SPEC_03_0009_010_HN = "SPEC_03_0009_010_HN";

		public const string SPEC_03_0009_011_LL = "SPEC_03_0009_011_LL";

		public const string SPEC_03_0009_012_YR = "SPEC_03_0009_012_YR";

		public const string SPEC_03_0009_013_LL = "SPEC_03_0009_013_LL";

		public const string SPEC_03_0009_014_HN = "SPEC_03_0009_014_HN";

		public const string SPEC_03_0009_015_YR = "SPEC_03_0009_015_YR";

		public const string SPEC_03_0009_016_LL = "SPEC_03_0009_016_LL";

		public const string SPEC_03_0009_017_YR = "SPEC_03_0009_017_YR";

		/// <summary>
		/// Neighbouring cues often share a suffix, as 017 and 018 both end in YR. Code that groups
		/// cues by suffix has to read the text after the last underscore, not assume that suffixes
		/// alternate.
		/// </summary>
		public const string SPEC_03_0009_018_YR = "SPEC_03_0009_018_YR";

		public const string SPEC_03_0009_019_HN = "SPEC_03_0009_019_HN";

		public const string SPEC_03_0009_020_YR = "SPEC_03_0009_020_YR";

		public const string SPEC_03_0009_021_LL = "SPEC_03_0009_021_LL";

		public const string SPEC_03_0009_022_YR = "SPEC_03_0009_022_YR";

		public const string SPEC_03_0009_023_HN = "SPEC_03_0009_023_HN";

		public const string SPEC_03_0009_024_LL = "SPEC_03_0009_024_LL";

		public const string SPEC_03_0009_025_YR = "SPEC_03_0009_025_YR";

		public const string SPEC_03_0009_026_LL = "SPEC_03_0009_026_LL";

		public const string SPEC_03_0009_027_LL = "SPEC_03_0009_027_LL";

		public const string SPEC_03_0009_028_HN = "SPEC_03_0009_028_HN";

		public const string SPEC_03_0009_029_YR = "SPEC_03_0009_029_YR";

		public const string SPEC_03_0009_030_LL = "SPEC_03_0009_030_LL";

		public const string SPEC_03_0009_031_YR = "SPEC_03_0009_031_YR";

		public const string SPEC_03_0009_032_HN = "SPEC_03_0009_032_HN";

		public const string SPEC_03_0009_033_YR = "SPEC_03_0009_033_YR";

		public const string SPEC_03_0009_034_LL = "SPEC_03_0009_034_LL";

		public const string SPEC_03_0009_035_HN = "SPEC_03_0009_035_HN";

		public const string SPEC_03_0009_036_LL = "SPEC_03_0009_036_LL";

		public const string SPEC_03_0009_037_HN = "SPEC_03_0009_037_HN";

		public const string SPEC_03_0009_038_YR = "SPEC_03_0009_038_YR";

		public const string SPEC_03_0009_039_HN = "SPEC_03_0009_039_HN";

		public const string SPEC_03_0009_040_YR = "SPEC_03_0009_040_YR";

		public const string SPEC_03_0009_041_HN = "SPEC_03_0009_041_HN";

		public const string SPEC_03_0009_042_LL = "SPEC_03_0009_042_LL";

		public const string SPEC_03_0009_043_YR = "SPEC_03_0009_043_YR";

		public const string SPEC_03_0009_044_LL = "SPEC_03_0009_044_LL";

		public const string SPEC_03_0009_045_HN = "SPEC_03_0009_045_HN";

		public const string SPEC_03_0009_046_LL = "SPEC_03_0009_046_LL";

		/// <summary>
		/// After 046 the next declared number is 048. Code that steps through cue numbers by adding
		/// one, or builds names from a counter, produces a string that matches nothing in this
		/// class, so walk List instead.
		/// </summary>
		public const string SPEC_03_0009_048_YR = "SPEC_03_0009_048_YR";

		public const string SPEC_03_0009_049_HN = "SPEC_03_0009_049_HN";

		public const string SPEC_03_0009_050_LL = "SPEC_03_0009_050_LL";

		public const string SPEC_03_0009_051_HN = "SPEC_03_0009_051_HN";

		/// <summary>
		/// After 051 the next constant declared is 058. The numbers 052 to 057 are declared at the
		/// end of the class with other suffixes, so declaration order here is not numeric order.
		/// </summary>
		public const string SPEC_03_0009_058_HN = "SPEC_03_0009_058_HN";

		public const string SPEC_03_0009_059_YR = "SPEC_03_0009_059_YR";

		public const string SPEC_03_0009_060_LL = "SPEC_03_0009_060_LL";

		public const string SPEC_03_0009_061_YR = "SPEC_03_0009_061_YR";

		public const string SPEC_03_0009_062_LL = "SPEC_03_0009_062_LL";

		public const string SPEC_03_0009_063_YR = "SPEC_03_0009_063_YR";

		public const string SPEC_03_0009_064_HN = "SPEC_03_0009_064_HN";

		public const string SPEC_03_0009_065_YR = "SPEC_03_0009_065_YR";

		public const string SPEC_03_0009_066_LL = "SPEC_03_0009_066_LL";

		public const string SPEC_03_0009_067_HN = "SPEC_03_0009_067_HN";

		public const string SPEC_03_0009_068_LL = "SPEC_03_0009_068_LL";

		public const string SPEC_03_0009_069_YR = "SPEC_03_0009_069_YR";

		public const string SPEC_03_0009_070_HN = "SPEC_03_0009_070_HN";

		public const string SPEC_03_0009_071_HN = "SPEC_03_0009_071_HN";

		public const string SPEC_03_0009_072_LL = "SPEC_03_0009_072_LL";

		/// <summary>
		/// 073 to 076 all end in HN and 077 to 080 all end in YR, which shows again that the suffix
		/// does not follow the number.
		/// </summary>
		public const string SPEC_03_0009_073_HN = "SPEC_03_0009_073_HN";

		public const string SPEC_03_0009_074_HN = "SPEC_03_0009_074_HN";

		public const string SPEC_03_0009_075_HN = "SPEC_03_0009_075_HN";

		public const string SPEC_03_0009_076_HN = "SPEC_03_0009_076_HN";

		public const string SPEC_03_0009_077_YR = "SPEC_03_0009_077_YR";

		public const string SPEC_03_0009_078_YR = "SPEC_03_0009_078_YR";

		public const string SPEC_03_0009_079_YR = "SPEC_03_0009_079_YR";

		public const string SPEC_03_0009_080_YR = "SPEC_03_0009_080_YR";

		public const string SPEC_03_0009_081_LL = "SPEC_03_0009_081_LL";

		public const string SPEC_03_0009_082_HN = "SPEC_03_0009_082_HN";

		public const string SPEC_03_0009_083_LL = "SPEC_03_0009_083_LL";

		/// <summary>
		/// After 083 the next number is 087, and after 087 it is 089. Any range check on cue
		/// numbers has to allow for these gaps.
		/// </summary>
		public const string SPEC_03_0009_087_LL = "SPEC_03_0009_087_LL";

		public const string SPEC_03_0009_089_HN = "SPEC_03_0009_089_HN";

		public const string SPEC_03_0009_090_YR = "SPEC_03_0009_090_YR";

		public const string SPEC_03_0009_091_HN = "SPEC_03_0009_091_HN";

		public const string SPEC_03_0009_092_YR = "SPEC_03_0009_092_YR";

		public const string SPEC_03_0009_093_LL = "SPEC_03_0009_093_LL";

		public const string SPEC_03_0009_094_LL = "SPEC_03_0009_094_LL";

		public const string SPEC_03_0009_095_YR = "SPEC_03_0009_095_YR";

		public const string SPEC_03_0009_096_LL = "SPEC_03_0009_096_LL";

		public const string SPEC_03_0009_097_YR = "SPEC_03_0009_097_YR";

		public const string SPEC_03_0009_098_LL = "SPEC_03_0009_098_LL";

		public const string SPEC_03_0009_099_YR = "SPEC_03_0009_099_YR";

		public const string SPEC_03_0009_100_LL = "SPEC_03_0009_100_LL";

		public const string SPEC_03_0009_101_YR = "SPEC_03_0009_101_YR";

		public const string SPEC_03_0009_102_HN = "SPEC_03_0009_102_HN";

		public const string SPEC_03_0009_103_YR = "SPEC_03_0009_103_YR";

		public const string SPEC_03_0009_104_LL = "SPEC_03_0009_104_LL";

		public const string SPEC_03_0009_105_HN = "SPEC_03_0009_105_HN";

		/// <summary>
		/// From 105 onward the steps between numbers vary: 107, 109, 110, 112, 114 and so on up to
		/// 134. Counting entries therefore gives no cue number, and a number gives no index.
		/// </summary>
		public const string SPEC_03_0009_107_LL = "SPEC_03_0009_107_LL";

		public const string SPEC_03_0009_109_YR = "SPEC_03_0009_109_YR";

		public const string SPEC_03_0009_110_HN = "SPEC_03_0009_110_HN";

		public const string SPEC_03_0009_112_LL = "SPEC_03_0009_112_LL";

		public const string SPEC_03_0009_114_HN = "SPEC_03_0009_114_HN";

		public const string SPEC_03_0009_116_LL = "SPEC_03_0009_116_LL";

		public const string SPEC_03_0009_118_LL = "SPEC_03_0009_118_LL";

		public const string SPEC_03_0009_120_HN = "SPEC_03_0009_120_HN";

		public const string SPEC_03_0009_121_YR = "SPEC_03_0009_121_YR";

		public const string SPEC_03_0009_122_LL = "SPEC_03_0009_122_LL";

		public const string SPEC_03_0009_124_LL = "SPEC_03_0009_124_LL";

		public const string SPEC_03_0009_126_YR = "SPEC_03_0009_126_YR";

		public const string SPEC_03_0009_127_HN = "SPEC_03_0009_127_HN";

		public const string SPEC_03_0009_128_LL = "SPEC_03_0009_128_LL";

		public const string SPEC_03_0009_129_LL = "SPEC_03_0009_129_LL";

		public const string SPEC_03_0009_132_YR = "SPEC_03_0009_132_YR";

		/// <summary>
		/// 134 is the highest number in this sheet and the last of the HN, LL and YR cues.
		/// Everything declared after it belongs to the 052 to 057 block.
		/// </summary>
		public const string SPEC_03_0009_134_HN = "SPEC_03_0009_134_HN";

		/// <summary>
		/// This block from 052 to 057 is the only place in the class that uses the suffixes MU, SK
		/// and IM. Three-digit zero padding makes an ordinal string sort equal numeric order, so
		/// sorting List would move these six cues between 051 and 058. That changes the index of
		/// every cue from 058 onward for any consumer that relies on positions.
		/// </summary>
		public const string SPEC_03_0009_052_MU = "SPEC_03_0009_052_MU";

		public const string SPEC_03_0009_053_SK = "SPEC_03_0009_053_SK";

		public const string SPEC_03_0009_054_MU = "SPEC_03_0009_054_MU";

		public const string SPEC_03_0009_055_IM = "SPEC_03_0009_055_IM";

		public const string SPEC_03_0009_056_MU = "SPEC_03_0009_056_MU";

		public const string SPEC_03_0009_057_SK = "SPEC_03_0009_057_SK";

		/// <summary>
		/// List holds the 116 values in the same order as the constants, with the 052 to 057 block
		/// last, so List[0] is "SPEC_03_0009_002_HN" and List[115] is "SPEC_03_0009_057_SK". The
		/// entries are written as string literals, not as references to the constants. Changing a
		/// constant's text therefore leaves the array unchanged, and a typo in either place makes
		/// the two disagree without any compiler error.
		/// </summary>
		public static readonly string[] List = new string[]
		{
				"SPEC_03_0009_002_HN",
				"SPEC_03_0009_003_LL",
				"SPEC_03_0009_004_HN",
				"SPEC_03_0009_005_YR",
				"SPEC_03_0009_006_HN",
				"SPEC_03_0009_007_HN",
				"SPEC_03_0009_008_LL",
				"SPEC_03_0009_009_YR",
				"SPEC_03_0009_010_HN",
				"SPEC_03_0009_011_LL",
				"SPEC_03_0009_012_YR",
				"SPEC_03_0009_013_LL",
				"SPEC_03_0009_014_HN",
				"SPEC_03_0009_015_YR",
				"SPEC_03_0009_016_LL",
				"SPEC_03_0009_017_YR",
				"SPEC_03_0009_018_YR",
				"SPEC_03_0009_019_HN",
				"SPEC_03_0009_020_YR",
				"SPEC_03_0009_021_LL",
				"SPEC_03_0009_022_YR",
				"SPEC_03_0009_023_HN",
				"SPEC_03_0009_024_LL",
				"SPEC_03_0009_025_YR",
				"SPEC_03_0009_026_LL",
				"SPEC_03_0009_027_LL",
				"SPEC_03_0009_028_HN",
				"SPEC_03_0009_029_YR",
				"SPEC_03_0009_030_LL",
				"SPEC_03_0009_031_YR",
				"SPEC_03_0009_032_HN",
				"SPEC_03_0009_033_YR",
				"SPEC_03_0009_034_LL",
				"SPEC_03_0009_035_HN",
				"SPEC_03_0009_036_LL",
				"SPEC_03_0009_037_HN",
				"SPEC_03_0009_038_YR",
				"SPEC_03_0009_039_HN",
				"SPEC_03_0009_040_YR",
				"SPEC_03_0009_041_HN",
				"SPEC_03_0009_042_LL",
				"SPEC_03_0009_043_YR",
				"SPEC_03_0009_044_LL",
				"SPEC_03_0009_045_HN",
				"SPEC_03_0009_046_LL",
				"SPEC_03_0009_048_YR",
				"SPEC_03_0009_049_HN",
				"SPEC_03_0009_050_LL",
				"SPEC_03_0009_051_HN",
				"SPEC_03_0009_058_HN",
				"SPEC_03_0009_059_YR",
				"SPEC_03_0009_060_LL",
				"SPEC_03_0009_061_YR",
				"SPEC_03_0009_062_LL",
				"SPEC_03_0009_063_YR",
				"SPEC_03_0009_064_HN",
				"SPEC_03_0009_065_YR",
				"SPEC_03_0009_066_LL",
				"SPEC_03_0009_067_HN",
				"SPEC_03_0009_068_LL",
				"SPEC_03_0009_069_YR",
				"SPEC_03_0009_070_HN",
				"SPEC_03_0009_071_HN",
				"SPEC_03_0009_072_LL",
				"SPEC_03_0009_073_HN",
				"SPEC_03_0009_074_HN",
				"SPEC_03_0009_075_HN",
				"SPEC_03_0009_076_HN",
				"SPEC_03_0009_077_YR",
				"SPEC_03_0009_078_YR",
				"SPEC_03_0009_079_YR",
				"SPEC_03_0009_080_YR",
				"SPEC_03_0009_081_LL",
				"SPEC_03_0009_082_HN",
				"SPEC_03_0009_083_LL",
				"SPEC_03_0009_087_LL",
				"SPEC_03_0009_089_HN",
				"SPEC_03_0009_090_YR",
				"SPEC_03_0009_091_HN",
				"SPEC_03_0009_092_YR",
				"SPEC_03_0009_093_LL",
				"SPEC_03_0009_094_LL",
				"SPEC_03_0009_095_YR",
				"SPEC_03_0009_096_LL",
				"SPEC_03_0009_097_YR",
				"SPEC_03_0009_098_LL",
				"SPEC_03_0009_099_YR",
				"SPEC_03_0009_100_LL",
				"SPEC_03_0009_101_YR",
				"SPEC_03_0009_102_HN",
				"SPEC_03_0009_103_YR",
				"SPEC_03_0009_104_LL",
				"SPEC_03_0009_105_HN",
				"SPEC_03_0009_107_LL",
				"SPEC_03_0009_109_YR",
				"SPEC_03_0009_110_HN",
				"SPEC_03_0009_112_LL",
				"SPEC_03_0009_114_HN",
				"SPEC_03_0009_116_LL",
				"SPEC_03_0009_118_LL",
				"SPEC_03_0009_120_HN",
				"SPEC_03_0009_121_YR",
				"SPEC_03_0009_122_LL",
				"SPEC_03_0009_124_LL",
				"SPEC_03_0009_126_YR",
				"SPEC_03_0009_127_HN",
				"SPEC_03_0009_128_LL",
				"SPEC_03_0009_129_LL",
				"SPEC_03_0009_132_YR",
				"SPEC_03_0009_134_HN",
				"SPEC_03_0009_052_MU",
				"SPEC_03_0009_053_SK",
				"SPEC_03_0009_054_MU",
				"SPEC_03_0009_055_IM",
				"SPEC_03_0009_056_MU",
				"SPEC_03_0009_057_SK"
		};
	}

	/// <summary>
	/// Holds the cue constants of the 0008 sheet in the same layout: each value equals its name,
	/// and List repeats them in order. Unlike the 0009 sheet, declaration order here is ascending
	/// by number throughout, and every suffix is HN, LL or YR.
	/// </summary>
	public static class VOICE_SCENE_SPEC_03_0008_CueSheet
	{
		/// <summary>
		/// This sheet starts at 001, while the 0009 sheet starts at 002. Code shared by both sheets
		/// cannot assume a common first number, and has to take the first element of each List.
		/// </summary>
		public const string SPEC_03_0008_001_LL = "SPEC_03_0008_001_LL";

		public const string SPEC_03_0008_002_YR = "SPEC_03_0008_002_YR";

		public const string SPEC_03_0008_003_HN = "SPEC_03_0008_003_HN";

		public const string SPEC_03_0008_004_YR = "SPEC_03_0008_004_YR";

		public const string SPEC_03_0008_005_LL = "SPEC_03_0008_005_LL";

		public const string SPEC_03_0008_006_HN = "SPEC_03_0008_006_HN";

		public const string SPEC_03_0008_007_LL = "SPEC_03_0008_007_LL";

		public const string SPEC_03_0008_008_HN = "SPEC_03_0008_008_HN";

		public const string SPEC_03_0008_009_YR = "SPEC_03_0008_009_YR";

		public const string SPEC_03_0008_010_HN = "SPEC_03_0008_010_HN";

		public const string SPEC_03_0008_011_LL = "SPEC_03_0008_011_LL";

		public const string SPEC_03_0008_012_YR = "SPEC_03_0008_012_YR";

		public const string SPEC_03_0008_013_LL = "SPEC_03_0008_013_LL";

		public const string SPEC_03_0008_014_HN = "SPEC_03_0008_014_HN";

		public const string SPEC_03_0008_015_LL = "SPEC_03_0008_015_LL";

		public const string SPEC_03_0008_016_YR = "SPEC_03_0008_016_YR";

		public const string SPEC_03_0008_017_LL = "SPEC_03_0008_017_LL";

		public const string SPEC_03_0008_018_YR = "SPEC_03_0008_018_YR";

		public const string SPEC_03_0008_019_HN = "SPEC_03_0008_019_HN";

		public const string SPEC_03_0008_020_LL = "SPEC_03_0008_020_LL";

		public const string SPEC_03_0008_021_YR = "SPEC_03_0008_021_YR";

		public const string SPEC_03_0008_022_LL = "SPEC_03_0008_022_LL";

		public const string SPEC_03_0008_023_HN = "SPEC_03_0008_023_HN";

		public const string SPEC_03_0008_024_LL = "SPEC_03_0008_024_LL";

		public const string SPEC_03_0008_025_YR = "SPEC_03_0008_025_YR";

		public const string SPEC_03_0008_026_HN = "SPEC_03_0008_026_HN";

		public const string SPEC_03_0008_027_LL = "SPEC_03_0008_027_LL";

		public const string SPEC_03_0008_028_LL = "SPEC_03_0008_028_LL";

		public const string SPEC_03_0008_029_YR = "SPEC_03_0008_029_YR";

		public const string SPEC_03_0008_030_HN = "SPEC_03_0008_030_HN";

		/// <summary>
		/// After 030 the next number is 032. Numbering is not consecutive, so a counter-built name
		/// such as SPEC_03_0008_031_LL would match nothing here.
		/// </summary>
		public const string SPEC_03_0008_032_LL = "SPEC_03_0008_032_LL";

		public const string SPEC_03_0008_033_LL = "SPEC_03_0008_033_LL";

		/// <summary>
		/// From 032 through 064 every cue in this sheet ends in LL, the longest run of a single
		/// suffix in either class.
		/// </summary>
		public const string SPEC_03_0008_034_LL = "SPEC_03_0008_034_LL";

		public const string SPEC_03_0008_035_LL = "SPEC_03_0008_035_LL";

		public const string SPEC_03_0008_036_LL = "SPEC_03_0008_036_LL";

		public const string SPEC_03_0008_037_LL = "SPEC_03_0008_037_LL";

		public const string SPEC_03_0008_038_LL = "SPEC_03_0008_038_LL";

		public const string SPEC_03_0008_039_LL = "SPEC_03_0008_039_LL";

		/// <summary>
		/// After 039 the numbering continues at 041. Gaps within the LL run make cue numbers
		/// unusable as array indexes: 041 is at List index 38, not 40.
		/// </summary>
		public const string SPEC_03_0008_041_LL = "SPEC_03_0008_041_LL";

		public const string SPEC_03_0008_042_LL = "SPEC_03_0008_042_LL";

		public const string SPEC_03_0008_043_LL = "SPEC_03_0008_043_LL";

		public const string SPEC_03_0008_044_LL = "SPEC_03_0008_044_LL";

		public const string SPEC_03_0008_045_LL = "SPEC_03_0008_045_LL";

		/// <summary>
		/// 045 is followed by 047 and then 049, so steps of two and one are mixed within a few
		/// entries.
		/// </summary>
		public const string SPEC_03_0008_047_LL = "SPEC_03_0008_047_LL";

		public const string SPEC_03_0008_049_LL = "SPEC_03_0008_049_LL";

		public const string SPEC_03_0008_050_LL = "SPEC_03_0008_050_LL";

		public const string SPEC_03_0008_051_LL = "SPEC_03_0008_051_LL";

		/// <summary>
		/// After 051 comes 053, and 055 is followed by 057. Any lookup by number has to search List
		/// or match the constant, not compute an offset.
		/// </summary>
		public const string SPEC_03_0008_053_LL = "SPEC_03_0008_053_LL";

		public const string SPEC_03_0008_054_LL = "SPEC_03_0008_054_LL";

		public const string SPEC_03_0008_055_LL = "SPEC_03_0008_055_LL";

		public const string SPEC_03_0008_057_LL = "SPEC_03_0008_057_LL";

		public const string SPEC_03_0008_058_LL = "SPEC_03_0008_058_LL";

		/// <summary>
		/// After 058 the next number is 060, and the LL run then continues without a break up to
		/// 064.
		/// </summary>
		public const string SPEC_03_0008_060_LL = "SPEC_03_0008_060_LL";

		public const string SPEC_03_0008_061_LL = "SPEC_03_0008_061_LL";

		public const string SPEC_03_0008_062_LL = "SPEC_03_0008_062_LL";

		public const string SPEC_03_0008_063_LL = "SPEC_03_0008_063_LL";

		public const string SPEC_03_0008_064_LL = "SPEC_03_0008_064_LL";

		/// <summary>
		/// 065 is the first HN cue after the long LL run. From here to the end the suffixes again
		/// change from cue to cue.
		/// </summary>
		public const string SPEC_03_0008_065_HN = "SPEC_03_0008_065_HN";

		public const string SPEC_03_0008_066_LL = "SPEC_03_0008_066_LL";

		/// <summary>
		/// 066 is followed directly by 069, the last gap before the run from 069 to 087, which has
		/// no missing numbers.
		/// </summary>
		public const string SPEC_03_0008_069_LL = "SPEC_03_0008_069_LL";

		public const string SPEC_03_0008_070_HN = "SPEC_03_0008_070_HN";

		public const string SPEC_03_0008_071_LL = "SPEC_03_0008_071_LL";

		public const string SPEC_03_0008_072_HN = "SPEC_03_0008_072_HN";

		public const string SPEC_03_0008_073_YR = "SPEC_03_0008_073_YR";

		public const string SPEC_03_0008_074_HN = "SPEC_03_0008_074_HN";

		public const string SPEC_03_0008_075_YR = "SPEC_03_0008_075_YR";

		public const string SPEC_03_0008_076_HN = "SPEC_03_0008_076_HN";

		public const string SPEC_03_0008_077_LL = "SPEC_03_0008_077_LL";

		public const string SPEC_03_0008_078_LL = "SPEC_03_0008_078_LL";

		/// <summary>
		/// YR, HN and LL change from cue to cue around here, so group by suffix only when parsing
		/// names.
		/// </summary>
		public const string SPEC_03_0008_079_YR = "SPEC_03_0008_079_YR";

		public const string SPEC_03_0008_080_HN = "SPEC_03_0008_080_HN";

		public const string SPEC_03_0008_081_LL = "SPEC_03_0008_081_LL";

		public const string SPEC_03_0008_082_YR = "SPEC_03_0008_082_YR";

		public const string SPEC_03_0008_083_LL = "SPEC_03_0008_083_LL";

		public const string SPEC_03_0008_084_HN = "SPEC_03_0008_084_HN";

		public const string SPEC_03_0008_085_LL = "SPEC_03_0008_085_LL";

		public const string SPEC_03_0008_086_HN = "SPEC_03_0008_086_HN";

		public const string SPEC_03_0008_087_LL = "SPEC_03_0008_087_LL";

		/// <summary>
		/// After 087 the numbering resumes at 089.
		/// </summary>
		public const string SPEC_03_0008_089_YR = "SPEC_03_0008_089_YR";

		public const string SPEC_03_0008_090_LL = "SPEC_03_0008_090_LL";

		public const string SPEC_03_0008_091_HN = "SPEC_03_0008_091_HN";

		public const string SPEC_03_0008_092_YR = "SPEC_03_0008_092_YR";

		/// <summary>
		/// 093 is the highest number and the last constant in this class. A new cue added after it
		/// also needs a matching entry at the end of List, or code that iterates List will not see
		/// it.
		/// </summary>
		public const string SPEC_03_0008_093_LL = "SPEC_03_0008_093_LL";

		/// <summary>
		/// List holds the 83 values in the same ascending order as the constants, so List[0] is
		/// "SPEC_03_0008_001_LL" and List[82] is "SPEC_03_0008_093_LL". Because all names share one
		/// prefix and use three-digit zero-padded numbers, an ordinal sort leaves this array
		/// unchanged. The entries are literals, so they must be kept equal to the constants by
		/// hand.
		/// </summary>
		public static readonly string[] List = new string[]
		{
				"SPEC_03_0008_001_LL",
				"SPEC_03_0008_002_YR",
				"SPEC_03_0008_003_HN",
				"SPEC_03_0008_004_YR",
				"SPEC_03_0008_005_LL",
				"SPEC_03_0008_006_HN",
				"SPEC_03_0008_007_LL",
				"SPEC_03_0008_008_HN",
				"SPEC_03_0008_009_YR",
				"SPEC_03_0008_010_HN",
				"SPEC_03_0008_011_LL",
				"SPEC_03_0008_012_YR",
				"SPEC_03_0008_013_LL",
				"SPEC_03_0008_014_HN",
				"SPEC_03_0008_015_LL",
				"SPEC_03_0008_016_YR",
				"SPEC_03_0008_017_LL",
				"SPEC_03_0008_018_YR",
				"SPEC_03_0008_019_HN",
				"SPEC_03_0008_020_LL",
				"SPEC_03_0008_021_YR",
				"SPEC_03_0008_022_LL",
				"SPEC_03_0008_023_HN",
				"SPEC_03_0008_024_LL",
				"SPEC_03_0008_025_YR",
				"SPEC_03_0008_026_HN",
				"SPEC_03_0008_027_LL",
				"SPEC_03_0008_028_LL",
				"SPEC_03_0008_029_YR",
				"SPEC_03_0008_030_HN",
				"SPEC_03_0008_032_LL",
				"SPEC_03_0008_033_LL",
				"SPEC_03_0008_034_LL",
				"SPEC_03_0008_035_LL",
				"SPEC_03_0008_036_LL",
				"SPEC_03_0008_037_LL",
				"SPEC_03_0008_038_LL",
				"SPEC_03_0008_039_LL",
				"SPEC_03_0008_041_LL",
				"SPEC_03_0008_042_LL",
				"SPEC_03_0008_043_LL",
				"SPEC_03_0008_044_LL",
				"SPEC_03_0008_045_LL",
				"SPEC_03_0008_047_LL",
				"SPEC_03_0008_049_LL",
				"SPEC_03_0008_050_LL",
				"SPEC_03_0008_051_LL",
				"SPEC_03_0008_053_LL",
				"SPEC_03_0008_054_LL",
				"SPEC_03_0008_055_LL",
				"SPEC_03_0008_057_LL",
				"SPEC_03_0008_058_LL",
				"SPEC_03_0008_060_LL",
				"SPEC_03_0008_061_LL",
				"SPEC_03_0008_062_LL",
				"SPEC_03_0008_063_LL",
				"SPEC_03_0008_064_LL",
				"SPEC_03_0008_065_HN",
				"SPEC_03_0008_066_LL",
				"SPEC_03_0008_069_LL",
				"SPEC_03_0008_070_HN",
				"SPEC_03_0008_071_LL",
				"SPEC_03_0008_072_HN",
				"SPEC_03_0008_073_YR",
				"SPEC_03_0008_074_HN",
				"SPEC_03_0008_075_YR",
				"SPEC_03_0008_076_HN",
				"SPEC_03_0008_077_LL",
				"SPEC_03_0008_078_LL",
				"SPEC_03_0008_079_YR",
				"SPEC_03_0008_080_HN",
				"SPEC_03_0008_081_LL",
				"SPEC_03_0008_082_YR",
				"SPEC_03_0008_083_LL",
				"SPEC_03_0008_084_HN",
				"SPEC_03_0008_085_LL",
				"SPEC_03_0008_086_HN",
				"SPEC_03_0008_087_LL",
				"SPEC_03_0008_089_YR",
				"SPEC_03_0008_090_LL",
				"SPEC_03_0008_091_HN",
				"SPEC_03_0008_092_YR",
				"SPEC_03_0008_093_LL"
		};
	}
}
