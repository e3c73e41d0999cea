public static partial class CueName
{
	/// <summary>
	/// Holds the cue-name constants for the 0007 sheet together with a List array that repeats them
	/// in declaration order. Code outside reaches each one through the enclosing class, as
	/// CueName.VOICE_SCENE_SPEC_03_0007_CueSheet.SPEC_03_0007_001_HN. Unlike the 0006 class below,
	/// this class is not partial, so every member it has is declared right here. Each constant's
	/// string value is exactly the text of its own identifier, so code that stores or logs the
	/// string and code that names the constant agree on the same text.
	/// </summary>
	public static class VOICE_SCENE_SPEC_03_0007_CueSheet
	{
		/// <summary>
		/// Every entry follows one pattern: the prefix SPEC_03_0007_, a three-digit zero-padded
		/// number, an underscore and a two-letter suffix, with the value identical to the field
		/// name. Because these are const fields, the compiler copies the literal into each place
		/// that uses it. Editing a value here does not change assemblies already compiled against
		/// it until they are rebuilt. Renaming a field without renaming its string, or the reverse,
		/// breaks the name-equals-value match that every other entry keeps.
		/// </summary>
		public const string SPEC_03_0007_001_HN = "SPEC_03_0007_001_HN";
		/// <summary>
		/// The number part is zero-padded to three digits and comes before the suffix. As a result,
		/// an ordinal sort of these strings gives the same order as the cue numbers:
		/// "SPEC_03_0007_002_HN" sorts before "SPEC_03_0007_010_YR" because the character '0' is
		/// compared against '1' before any suffix is reached.
		/// </summary>
		public const string SPEC_03_0007_002_HN = "SPEC_03_0007_002_HN";
		/// <summary>
		/// The suffix is part of the value, so a lookup by string must match it exactly.
		/// "SPEC_03_0007_003_LL" and "SPEC_03_0007_003_HN" would be different keys, and C# string
		/// equality is ordinal and case-sensitive by default. In this sheet each number appears
		/// with only one suffix.
		/// </summary>
		public const string SPEC_03_0007_003_LL = "SPEC_03_0007_003_LL";
		public const string SPEC_03_0007_004_HN = "SPEC_03_0007_004_HN";
		public const string SPEC_03_0007_005_LL = "SPEC_03_0007_005_LL";
		public const string SPEC_03_0007_006_HN = "SPEC_03_0007_006_HN";
		public const string SPEC_03_0007_007_YR = "SPEC_03_0007_007_YR";
		public const string SPEC_03_0007_008_HN = "SPEC_03_0007_008_HN";
		public const string SPEC_03_0007_009_HN = "SPEC_03_0007_009_HN";
		public const string SPEC_03_0007_010_YR = "SPEC_03_0007_010_YR";
		public const string SPEC_03_0007_011_HN = "SPEC_03_0007_011_HN";
		public const string SPEC_03_0007_012_LL = "SPEC_03_0007_012_LL";
		public const string SPEC_03_0007_013_HN = "SPEC_03_0007_013_HN";
		public const string SPEC_03_0007_014_LL = "SPEC_03_0007_014_LL";
		public const string SPEC_03_0007_015_HN = "SPEC_03_0007_015_HN";
		public const string SPEC_03_0007_016_LL = "SPEC_03_0007_016_LL";
		public const string SPEC_03_0007_017_YR = "SPEC_03_0007_017_YR";
		public const string SPEC_03_0007_018_LL = "SPEC_03_0007_018_LL";
		public const string SPEC_03_0007_019_HN = "SPEC_03_0007_019_HN";
		public const string SPEC_03_0007_020_LL = "SPEC_03_0007_020_LL";
		public const string SPEC_03_0007_021_HN = "SPEC_03_0007_021_HN";
		public const string SPEC_03_0007_022_LL = "SPEC_03_0007_022_LL";
		public const string SPEC_03_0007_023_YR = "SPEC_03_0007_023_YR";
		public const string SPEC_03_0007_024_LL = "SPEC_03_0007_024_LL";
		public const string SPEC_03_0007_025_YR = "SPEC_03_0007_025_YR";
		public const string SPEC_03_0007_026_YR = "SPEC_03_0007_026_YR";
		public const string SPEC_03_0007_027_LL = "SPEC_03_0007_027_LL";
		public const string SPEC_03_0007_028_HN = "SPEC_03_0007_028_HN";
		public const string SPEC_03_0007_029_LL = "SPEC_03_0007_029_LL";
		public const string SPEC_03_0007_030_HN = "SPEC_03_0007_030_HN";
		public const string SPEC_03_0007_031_YR = "SPEC_03_0007_031_YR";
		public const string SPEC_03_0007_032_LL = "SPEC_03_0007_032_LL";
		public const string SPEC_03_0007_033_YR = "SPEC_03_0007_033_YR";
		public const string SPEC_03_0007_034_HN = "SPEC_03_0007_034_HN";
		public const string SPEC_03_0007_035_LL = "SPEC_03_0007_035_LL";
		public const string SPEC_03_0007_036_HN = "SPEC_03_0007_036_HN";
		public const string SPEC_03_0007_037_YR = "SPEC_03_0007_037_YR";
		public const string SPEC_03_0007_038_LL = "SPEC_03_0007_038_LL";
		public const string SPEC_03_0007_039_YR = "SPEC_03_0007_039_YR";
		public const string SPEC_03_0007_040_HN = "SPEC_03_0007_040_HN";
		public const string SPEC_03_0007_041_YR = "SPEC_03_0007_041_YR";
		public const string SPEC_03_0007_042_LL = "SPEC_03_0007_042_LL";
		public const string SPEC_03_0007_043_LL = "SPEC_03_0007_043_LL";
		public const string SPEC_03_0007_044_LL = "SPEC_03_0007_044_LL";
		public const string SPEC_03_0007_045_LL = "SPEC_03_0007_045_LL";
		public const string SPEC_03_0007_046_YR = "SPEC_03_0007_046_YR";
		public const string SPEC_03_0007_047_HN = "SPEC_03_0007_047_HN";
		public const string SPEC_03_0007_048_LL = "SPEC_03_0007_048_LL";
		public const string SPEC_03_0007_049_HN = "SPEC_03_0007_049_HN";
		public const string SPEC_03_0007_050_YR = "SPEC_03_0007_050_YR";
		public const string SPEC_03_0007_051_LL = "SPEC_03_0007_051_LL";
		public const string SPEC_03_0007_052_HN = "SPEC_03_0007_052_HN";
		/// <summary>
		/// Up to 076, a cue sits in List at its number minus one, so SPEC_03_0007_053_HN is at
		/// index 52.
		/// </summary>
		public const string SPEC_03_0007_053_HN = "SPEC_03_0007_053_HN";
		public const string SPEC_03_0007_054_LL = "SPEC_03_0007_054_LL";
		public const string SPEC_03_0007_055_HN = "SPEC_03_0007_055_HN";
		public const string SPEC_03_0007_056_YR = "SPEC_03_0007_056_YR";
		public const string SPEC_03_0007_057_LL = "SPEC_03_0007_057_LL";
		public const string SPEC_03_0007_058_HN = "SPEC_03_0007_058_HN";
		public const string SPEC_03_0007_059_YR = "SPEC_03_0007_059_YR";
		public const string SPEC_03_0007_060_LL = "SPEC_03_0007_060_LL";
		public const string SPEC_03_0007_061_HN = "SPEC_03_0007_061_HN";
		public const string SPEC_03_0007_062_YR = "SPEC_03_0007_062_YR";
		public const string SPEC_03_0007_063_LL = "SPEC_03_0007_063_LL";
		public const string SPEC_03_0007_064_YR = "SPEC_03_0007_064_YR";
		public const string SPEC_03_0007_065_HN = "SPEC_03_0007_065_HN";
		public const string SPEC_03_0007_066_LL = "SPEC_03_0007_066_LL";
		public const string SPEC_03_0007_067_HN = "SPEC_03_0007_067_HN";
		public const string SPEC_03_0007_068_YR = "SPEC_03_0007_068_YR";
		public const string SPEC_03_0007_069_LL = "SPEC_03_0007_069_LL";
		public const string SPEC_03_0007_070_YR = "SPEC_03_0007_070_YR";
		public const string SPEC_03_0007_071_HN = "SPEC_03_0007_071_HN";
		public const string SPEC_03_0007_072_HN = "SPEC_03_0007_072_HN";
		public const string SPEC_03_0007_073_LL = "SPEC_03_0007_073_LL";
		public const string SPEC_03_0007_074_HN = "SPEC_03_0007_074_HN";
		public const string SPEC_03_0007_075_LL = "SPEC_03_0007_075_LL";
		public const string SPEC_03_0007_076_HN = "SPEC_03_0007_076_HN";
		/// <summary>
		/// No constant for 077 is declared, so the numbering jumps from 076 to 078 here. From this
		/// point on, a cue's position in List is no longer its number minus one. 076 sits at index
		/// 75 and 078 at index 76, so for 078 through 124 the index is the number minus two.
		/// </summary>
		public const string SPEC_03_0007_078_YR = "SPEC_03_0007_078_YR";
		public const string SPEC_03_0007_079_HN = "SPEC_03_0007_079_HN";
		public const string SPEC_03_0007_080_YR = "SPEC_03_0007_080_YR";
		public const string SPEC_03_0007_081_YR = "SPEC_03_0007_081_YR";
		public const string SPEC_03_0007_082_LL = "SPEC_03_0007_082_LL";
		public const string SPEC_03_0007_083_YR = "SPEC_03_0007_083_YR";
		public const string SPEC_03_0007_084_HN = "SPEC_03_0007_084_HN";
		public const string SPEC_03_0007_085_YR = "SPEC_03_0007_085_YR";
		public const string SPEC_03_0007_086_HN = "SPEC_03_0007_086_HN";
		public const string SPEC_03_0007_087_LL = "SPEC_03_0007_087_LL";
		public const string SPEC_03_0007_088_HN = "SPEC_03_0007_088_HN";
		public const string SPEC_03_0007_089_LL = "SPEC_03_0007_089_LL";
		public const string SPEC_03_0007_090_YR = "SPEC_03_0007_090_YR";
		public const string SPEC_03_0007_091_HN = "SPEC_03_0007_091_HN";
		public const string SPEC_03_0007_092_YR = "SPEC_03_0007_092_YR";
		public const string SPEC_03_0007_093_LL = "SPEC_03_0007_093_LL";
		public const string SPEC_03_0007_094_YR = "SPEC_03_0007_094_YR";
		public const string SPEC_03_0007_095_YR = "SPEC_03_0007_095_YR";
		public const string SPEC_03_0007_096_LL = "SPEC_03_0007_096_LL";
		public const string SPEC_03_0007_097_HN = "SPEC_03_0007_097_HN";
		public const string SPEC_03_0007_098_YR = "SPEC_03_0007_098_YR";
		public const string SPEC_03_0007_099_LL = "SPEC_03_0007_099_LL";
		public const string SPEC_03_0007_100_YR = "SPEC_03_0007_100_YR";
		public const string SPEC_03_0007_101_LL = "SPEC_03_0007_101_LL";
		public const string SPEC_03_0007_102_YR = "SPEC_03_0007_102_YR";
		public const string SPEC_03_0007_103_LL = "SPEC_03_0007_103_LL";
		public const string SPEC_03_0007_104_YR = "SPEC_03_0007_104_YR";
		public const string SPEC_03_0007_105_LL = "SPEC_03_0007_105_LL";
		public const string SPEC_03_0007_106_YR = "SPEC_03_0007_106_YR";
		public const string SPEC_03_0007_107_LL = "SPEC_03_0007_107_LL";
		public const string SPEC_03_0007_108_YR = "SPEC_03_0007_108_YR";
		public const string SPEC_03_0007_109_HN = "SPEC_03_0007_109_HN";
		public const string SPEC_03_0007_110_YR = "SPEC_03_0007_110_YR";
		public const string SPEC_03_0007_111_LL = "SPEC_03_0007_111_LL";
		/// <summary>
		/// Worked with the rule above: SPEC_03_0007_112_LL lies between the 077 and 125 gaps, so it
		/// is found at List index 112 − 2 = 110.
		/// </summary>
		public const string SPEC_03_0007_112_LL = "SPEC_03_0007_112_LL";
		public const string SPEC_03_0007_113_YR = "SPEC_03_0007_113_YR";
		public const string SPEC_03_0007_114_HN = "SPEC_03_0007_114_HN";
		public const string SPEC_03_0007_115_YR = "SPEC_03_0007_115_YR";
		public const string SPEC_03_0007_116_LL = "SPEC_03_0007_116_LL";
		public const string SPEC_03_0007_117_HN = "SPEC_03_0007_117_HN";
		public const string SPEC_03_0007_118_YR = "SPEC_03_0007_118_YR";
		public const string SPEC_03_0007_119_LL = "SPEC_03_0007_119_LL";
		public const string SPEC_03_0007_120_YR = "SPEC_03_0007_120_YR";
		public const string SPEC_03_0007_121_LL = "SPEC_03_0007_121_LL";
		public const string SPEC_03_0007_122_YR = "SPEC_03_0007_122_YR";
		public const string SPEC_03_0007_123_HN = "SPEC_03_0007_123_HN";
		public const string SPEC_03_0007_124_YR = "SPEC_03_0007_124_YR";
		/// <summary>
		/// 125 is also not declared, so 124 is at index 122 and 126 lands at index 123. From here
		/// to 130 the index is the number minus three.
		/// </summary>
		public const string SPEC_03_0007_126_LL = "SPEC_03_0007_126_LL";
		public const string SPEC_03_0007_127_LL = "SPEC_03_0007_127_LL";
		public const string SPEC_03_0007_128_HN = "SPEC_03_0007_128_HN";
		public const string SPEC_03_0007_129_LL = "SPEC_03_0007_129_LL";
		public const string SPEC_03_0007_130_HN = "SPEC_03_0007_130_HN";
		/// <summary>
		/// 131 and 132 are both absent, so 133 follows 130 directly. 133 lands at index 128, which
		/// is its number minus five.
		/// </summary>
		public const string SPEC_03_0007_133_YR = "SPEC_03_0007_133_YR";
		public const string SPEC_03_0007_134_LL = "SPEC_03_0007_134_LL";
		public const string SPEC_03_0007_135_HN = "SPEC_03_0007_135_HN";
		public const string SPEC_03_0007_136_YR = "SPEC_03_0007_136_YR";
		public const string SPEC_03_0007_137_LL = "SPEC_03_0007_137_LL";
		public const string SPEC_03_0007_138_YR = "SPEC_03_0007_138_YR";
		public const string SPEC_03_0007_139_HN = "SPEC_03_0007_139_HN";
		public const string SPEC_03_0007_140_YR = "SPEC_03_0007_140_YR";
		public const string SPEC_03_0007_141_LL = "SPEC_03_0007_141_LL";
		public const string SPEC_03_0007_142_YR = "SPEC_03_0007_142_YR";
		public const string SPEC_03_0007_143_LL = "SPEC_03_0007_143_LL";
		public const string SPEC_03_0007_144_HN = "SPEC_03_0007_144_HN";
		public const string SPEC_03_0007_145_YR = "SPEC_03_0007_145_YR";
		/// <summary>
		/// 146 is absent, so 147 follows 145. 145 is at index 140, 147 at index 141, and from here
		/// to the end the index is the number minus six.
		/// </summary>
		public const string SPEC_03_0007_147_HN = "SPEC_03_0007_147_HN";
		public const string SPEC_03_0007_148_YR = "SPEC_03_0007_148_YR";
		public const string SPEC_03_0007_149_LL = "SPEC_03_0007_149_LL";
		public const string SPEC_03_0007_150_YR = "SPEC_03_0007_150_YR";
		public const string SPEC_03_0007_151_LL = "SPEC_03_0007_151_LL";
		public const string SPEC_03_0007_152_HN = "SPEC_03_0007_152_HN";
		public const string SPEC_03_0007_153_YR = "SPEC_03_0007_153_YR";
		public const string SPEC_03_0007_154_HN = "SPEC_03_0007_154_HN";
		public const string SPEC_03_0007_155_YR = "SPEC_03_0007_155_YR";
		public const string SPEC_03_0007_156_LL = "SPEC_03_0007_156_LL";
		/// <summary>
		/// Final constant of the 0007 sheet. Numbers 001 to 157 with five skipped (077, 125, 131,
		/// 132, 146) give 152 declared constants.
		/// </summary>
		public const string SPEC_03_0007_157_YR = "SPEC_03_0007_157_YR";

		/// <summary>
		/// Lists the same 152 constants in the order they are declared above, from 001 at index 0
		/// to 157 at index 151, so List.Length is 152, not 157. The initializer only reads const
		/// fields, which are fixed at compile time. Its result therefore does not depend on where
		/// the array sits among the field declarations, and no element can come out null. Code that
		/// wants a cue by number must search by string or account for the skipped numbers; using
		/// number minus one goes wrong after 076. A constant added above but not here is left out
		/// of any loop over List. Inserting one out of order shifts the index of every later entry.
		/// </summary>
		public static readonly string[] List = 
		{
			SPEC_03_0007_001_HN,			SPEC_03_0007_002_HN,			SPEC_03_0007_003_LL,			SPEC_03_0007_004_HN,			SPEC_03_0007_005_LL,			SPEC_03_0007_006_HN,			SPEC_03_0007_007_YR,			SPEC_03_0007_008_HN,			SPEC_03_0007_009_HN,			SPEC_03_0007_010_YR,			SPEC_03_0007_011_HN,			SPEC_03_0007_012_LL,			SPEC_03_0007_013_HN,			SPEC_03_0007_014_LL,			SPEC_03_0007_015_HN,			SPEC_03_0007_016_LL,			SPEC_03_0007_017_YR,			SPEC_03_0007_018_LL,			SPEC_03_0007_019_HN,			SPEC_03_0007_020_LL,			SPEC_03_0007_021_HN,			SPEC_03_0007_022_LL,			SPEC_03_0007_023_YR,			SPEC_03_0007_024_LL,			SPEC_03_0007_025_YR,			SPEC_03_0007_026_YR,			SPEC_03_0007_027_LL,			SPEC_03_0007_028_HN,			SPEC_03_0007_029_LL,			SPEC_03_0007_030_HN,			SPEC_03_0007_031_YR,			SPEC_03_0007_032_LL,			SPEC_03_0007_033_YR,			SPEC_03_0007_034_HN,			SPEC_03_0007_035_LL,			SPEC_03_0007_036_HN,			SPEC_03_0007_037_YR,			SPEC_03_0007_038_LL,			SPEC_03_0007_039_YR,			SPEC_03_0007_040_HN,			SPEC_03_0007_041_YR,			SPEC_03_0007_042_LL,			SPEC_03_0007_043_LL,			SPEC_03_0007_044_LL,			SPEC_03_0007_045_LL,			SPEC_03_0007_046_YR,			SPEC_03_0007_047_HN,			SPEC_03_0007_048_LL,			SPEC_03_0007_049_HN,			SPEC_03_0007_050_YR,			SPEC_03_0007_051_LL,			SPEC_03_0007_052_HN,			SPEC_03_0007_053_HN,			SPEC_03_0007_054_LL,			SPEC_03_0007_055_HN,			SPEC_03_0007_056_YR,			SPEC_03_0007_057_LL,			SPEC_03_0007_058_HN,			SPEC_03_0007_059_YR,			SPEC_03_0007_060_LL,			SPEC_03_0007_061_HN,			SPEC_03_0007_062_YR,			SPEC_03_0007_063_LL,			SPEC_03_0007_064_YR,			SPEC_03_0007_065_HN,			SPEC_03_0007_066_LL,			SPEC_03_0007_067_HN,			SPEC_03_0007_068_YR,			SPEC_03_0007_069_LL,			SPEC_03_0007_070_YR,			SPEC_03_0007_071_HN,			SPEC_03_0007_072_HN,			SPEC_03_0007_073_LL,			SPEC_03_0007_074_HN,			SPEC_03_0007_075_LL,			SPEC_03_0007_076_HN,			SPEC_03_0007_078_YR,			SPEC_03_0007_079_HN,			SPEC_03_0007_080_YR,			SPEC_03_0007_081_YR,			SPEC_03_0007_082_LL,			SPEC_03_0007_083_YR,			SPEC_03_0007_084_HN,			SPEC_03_0007_085_YR,			SPEC_03_0007_086_HN,			SPEC_03_0007_087_LL,			SPEC_03_0007_088_HN,			SPEC_03_0007_089_LL,			SPEC_03_0007_090_YR,			SPEC_03_0007_091_HN,			SPEC_03_0007_092_YR,			SPEC_03_0007_093_LL,			SPEC_03_0007_094_YR,			SPEC_03_0007_095_YR,			SPEC_03_0007_096_LL,			SPEC_03_0007_097_HN,			SPEC_03_0007_098_YR,			SPEC_03_0007_099_LL,			SPEC_03_0007_100_YR,			SPEC_03_0007_101_LL,			SPEC_03_0007_102_YR,			SPEC_03_0007_103_LL,			SPEC_03_0007_104_YR,			SPEC_03_0007_105_LL,			SPEC_03_0007_106_YR,			SPEC_03_0007_107_LL,			SPEC_03_0007_108_YR,			SPEC_03_0007_109_HN,			SPEC_03_0007_110_YR,			SPEC_03_0007_111_LL,			SPEC_03_0007_112_LL,			SPEC_03_0007_113_YR,			SPEC_03_0007_114_HN,			SPEC_03_0007_115_YR,			SPEC_03_0007_116_LL,			SPEC_03_0007_117_HN,			SPEC_03_0007_118_YR,			SPEC_03_0007_119_LL,			SPEC_03_0007_120_YR,			SPEC_03_0007_121_LL,			SPEC_03_0007_122_YR,			SPEC_03_0007_123_HN,			SPEC_03_0007_124_YR,			SPEC_03_0007_126_LL,			SPEC_03_0007_127_LL,			SPEC_03_0007_128_HN,			SPEC_03_0007_129_LL,			SPEC_03_0007_130_HN,			SPEC_03_0007_133_YR,			SPEC_03_0007_134_LL,			SPEC_03_0007_135_HN,			SPEC_03_0007_136_YR,			SPEC_03_0007_137_LL,			SPEC_03_0007_138_YR,			SPEC_03_0007_139_HN,			SPEC_03_0007_140_YR,			SPEC_03_0007_141_LL,			SPEC_03_0007_142_YR,			SPEC_03_0007_143_LL,			SPEC_03_0007_144_HN,			SPEC_03_0007_145_YR,			SPEC_03_0007_147_HN,			SPEC_03_0007_148_YR,			SPEC_03_0007_149_LL,			SPEC_03_0007_150_YR,			SPEC_03_0007_151_LL,			SPEC_03_0007_152_HN,			SPEC_03_0007_153_YR,			SPEC_03_0007_154_HN,			SPEC_03_0007_155_YR,			SPEC_03_0007_156_LL,			SPEC_03_0007_157_YR		};	}		public static partial class VOICE_SCENE_SPEC_03_0006_CueSheet
	{
		/// <summary>
		/// This partial class holds the 0006 sheet with the same naming rule: each value equals its
		/// identifier, with prefix SPEC_03_0006_, a zero-padded number and a two-letter suffix. The
		/// partial modifier lets other declarations of this class add members, which the compiler
		/// merges into one type. This declaration defines constants only, with no array like the
		/// 0007 List, so the cues here can only be reached by naming each constant. Numbering
		/// starts at 002, so no SPEC_03_0006_001 constant is declared.
		/// </summary>
		public const string SPEC_03_0006_002_YR = "SPEC_03_0006_002_YR";
		public const string SPEC_03_0006_003_YR = "SPEC_03_0006_003_YR";
		public const string SPEC_03_0006_004_LL = "SPEC_03_0006_004_LL";
		public const string SPEC_03_0006_005_YR = "SPEC_03_0006_005_YR";
		public const string SPEC_03_0006_006_LL = "SPEC_03_0006_006_LL";
		public const string SPEC_03_0006_007_LL = "SPEC_03_0006_007_LL";
		public const string SPEC_03_0006_008_YR = "SPEC_03_0006_008_YR";
		public const string SPEC_03_0006_009_HN = "SPEC_03_0006_009_HN";
		public const string SPEC_03_0006_010_YR = "SPEC_03_0006_010_YR";
		public const string SPEC_03_0006_011_HN = "SPEC_03_0006_011_HN";
		public const string SPEC_03_0006_012_YR = "SPEC_03_0006_012_YR";
		public const string SPEC_03_0006_013_LL = "SPEC_03_0006_013_LL";
		public const string SPEC_03_0006_014_HN = "SPEC_03_0006_014_HN";
		public const string SPEC_03_0006_015_YR = "SPEC_03_0006_015_YR";
		public const string SPEC_03_0006_016_HN = "SPEC_03_0006_016_HN";
		/// <summary>
		/// 017, 018 and 019 all carry the same suffix. The suffix is not tied to position or
		/// number, so it cannot be derived from the number and must be copied exactly when a cue is
		/// referenced by string.
		/// </summary>
		public const string SPEC_03_0006_017_YR = "SPEC_03_0006_017_YR";
		public const string SPEC_03_0006_018_YR = "SPEC_03_0006_018_YR";
		public const string SPEC_03_0006_019_YR = "SPEC_03_0006_019_YR";
		public const string SPEC_03_0006_020_HN = "SPEC_03_0006_020_HN";
		public const string SPEC_03_0006_021_YR = "SPEC_03_0006_021_YR";
		public const string SPEC_03_0006_022_HN = "SPEC_03_0006_022_HN";
		public const string SPEC_03_0006_023_LL = "SPEC_03_0006_023_LL";
		public const string SPEC_03_0006_024_YR = "SPEC_03_0006_024_YR";
		public const string SPEC_03_0006_025_HN = "SPEC_03_0006_025_HN";
		public const string SPEC_03_0006_026_YR = "SPEC_03_0006_026_YR";
		public const string SPEC_03_0006_027_HN = "SPEC_03_0006_027_HN";
		public const string SPEC_03_0006_028_LL = "SPEC_03_0006_028_LL";
		public const string SPEC_03_0006_029_YR = "SPEC_03_0006_029_YR";
		public const string SPEC_03_0006_030_LL = "SPEC_03_0006_030_LL";
		public const string SPEC_03_0006_031_LL = "SPEC_03_0006_031_LL";
		public const string SPEC_03_0006_032_YR = "SPEC_03_0006_032_YR";
		public const string SPEC_03_0006_033_HN = "SPEC_03_0006_033_HN";
		public const string SPEC_03_0006_034_YR = "SPEC_03_0006_034_YR";
		public const string SPEC_03_0006_035_LL = "SPEC_03_0006_035_LL";
		public const string SPEC_03_0006_036_LL = "SPEC_03_0006_036_LL";
		public const string SPEC_03_0006_037_YR = "SPEC_03_0006_037_YR";
		public const string SPEC_03_0006_038_HN = "SPEC_03_0006_038_HN";
		public const string SPEC_03_0006_039_LL = "SPEC_03_0006_039_LL";
		public const string SPEC_03_0006_040_YR = "SPEC_03_0006_040_YR";
		public const string SPEC_03_0006_041_LL = "SPEC_03_0006_041_LL";
		public const string SPEC_03_0006_042_YR = "SPEC_03_0006_042_YR";
		public const string SPEC_03_0006_043_HN = "SPEC_03_0006_043_HN";
		public const string SPEC_03_0006_044_LL = "SPEC_03_0006_044_LL";
		public const string SPEC_03_0006_045_HN = "SPEC_03_0006_045_HN";
		public const string SPEC_03_0006_046_LL = "SPEC_03_0006_046_LL";
		public const string SPEC_03_0006_047_HN = "SPEC_03_0006_047_HN";
		public const string SPEC_03_0006_048_YR = "SPEC_03_0006_048_YR";
		public const string SPEC_03_0006_049_HN = "SPEC_03_0006_049_HN";
		public const string SPEC_03_0006_050_YR = "SPEC_03_0006_050_YR";
		/// <summary>
		/// No constant for 051 is declared, so the sequence goes straight from 050 to 052.
		/// </summary>
		public const string SPEC_03_0006_052_LL = "SPEC_03_0006_052_LL";
		public const string SPEC_03_0006_053_YR = "SPEC_03_0006_053_YR";
		public const string SPEC_03_0006_054_HN = "SPEC_03_0006_054_HN";
		public const string SPEC_03_0006_055_LL = "SPEC_03_0006_055_LL";
		public const string SPEC_03_0006_056_YR = "SPEC_03_0006_056_YR";
		public const string SPEC_03_0006_057_HN = "SPEC_03_0006_057_HN";
		public const string SPEC_03_0006_058_HN = "SPEC_03_0006_058_HN";
		public const string SPEC_03_0006_059_HN = "SPEC_03_0006_059_HN";
		public const string SPEC_03_0006_060_HN = "SPEC_03_0006_060_HN";
		public const string SPEC_03_0006_061_LL = "SPEC_03_0006_061_LL";
		public const string SPEC_03_0006_062_HN = "SPEC_03_0006_062_HN";
		public const string SPEC_03_0006_063_YR = "SPEC_03_0006_063_YR";
		public const string SPEC_03_0006_064_HN = "SPEC_03_0006_064_HN";
		public const string SPEC_03_0006_065_HN = "SPEC_03_0006_065_HN";
		public const string SPEC_03_0006_066_YR = "SPEC_03_0006_066_YR";
		public const string SPEC_03_0006_067_LL = "SPEC_03_0006_067_LL";
		public const string SPEC_03_0006_068_HN = "SPEC_03_0006_068_HN";
		public const string SPEC_03_0006_069_LL = "SPEC_03_0006_069_LL";
		public const string SPEC_03_0006_070_HN = "SPEC_03_0006_070_HN";
		public const string SPEC_03_0006_071_YR = "SPEC_03_0006_071_YR";
		public const string SPEC_03_0006_072_HN = "SPEC_03_0006_072_HN";
		public const string SPEC_03_0006_073_LL = "SPEC_03_0006_073_LL";
		public const string SPEC_03_0006_074_YR = "SPEC_03_0006_074_YR";
		/// <summary>
		/// 075 is absent as well, so 074 is followed directly by 076.
		/// </summary>
		public const string SPEC_03_0006_076_YR = "SPEC_03_0006_076_YR";
		public const string SPEC_03_0006_077_YR = "SPEC_03_0006_077_YR";
		public const string SPEC_03_0006_078_YR = "SPEC_03_0006_078_YR";
		public const string SPEC_03_0006_079_LL = "SPEC_03_0006_079_LL";
		public const string SPEC_03_0006_080_HN = "SPEC_03_0006_080_HN";
		public const string SPEC_03_0006_081_LL = "SPEC_03_0006_081_LL";
		public const string SPEC_03_0006_082_HN = "SPEC_03_0006_082_HN";
		public const string SPEC_03_0006_083_LL = "SPEC_03_0006_083_LL";
		public const string SPEC_03_0006_084_YR = "SPEC_03_0006_084_YR";
		public const string SPEC_03_0006_085_LL = "SPEC_03_0006_085_LL";
		public const string SPEC_03_0006_086_HN = "SPEC_03_0006_086_HN";
		public const string SPEC_03_0006_087_YR = "SPEC_03_0006_087_YR";
		/// <summary>
		/// 088 is absent, so 087 is followed directly by 089.
		/// </summary>
		public const string SPEC_03_0006_089_LL = "SPEC_03_0006_089_LL";
		public const string SPEC_03_0006_090_HN = "SPEC_03_0006_090_HN";
		public const string SPEC_03_0006_091_YR = "SPEC_03_0006_091_YR";
		public const string SPEC_03_0006_092_LL = "SPEC_03_0006_092_LL";
		public const string SPEC_03_0006_093_HN = "SPEC_03_0006_093_HN";
		public const string SPEC_03_0006_094_YR = "SPEC_03_0006_094_YR";
		public const string SPEC_03_0006_095_HN = "SPEC_03_0006_095_HN";
		public const string SPEC_03_0006_096_YR = "SPEC_03_0006_096_YR";
		public const string SPEC_03_0006_097_HN = "SPEC_03_0006_097_HN";
		public const string SPEC_03_0006_098_HN = "SPEC_03_0006_098_HN";
		public const string SPEC_03_0006_099_YR = "SPEC_03_0006_099_YR";
		public const string SPEC_03_0006_100_HN = "SPEC_03_0006_100_HN";
		public const string SPEC_03_0006_101_YR = "SPEC_03_0006_101_YR";
		public const string SPEC_03_0006_102_HN = "SPEC_03_0006_102_HN";
		public const string SPEC_03_0006_103_LL = "SPEC_03_0006_103_LL";
		public const string SPEC_03_0006_104_YR = "SPEC_03_0006_104_YR";
		public const string SPEC_03_0006_105_HN = "SPEC_03_0006_105_HN";
		public const string SPEC_03_0006_106_LL = "SPEC_03_0006_106_LL";
		public const string SPEC_03_0006_107_HN = "SPEC_03_0006_107_HN";
		public const string SPEC_03_0006_108_LL = "SPEC_03_0006_108_LL";
		public const string SPEC_03_0006_109_LL = "SPEC_03_0006_109_LL";
		public const string SPEC_03_0006_110_YR = "SPEC_03_0006_110_YR";
		public const string SPEC_03_0006_111_LL = "SPEC_03_0006_111_LL";
		public const string SPEC_03_0006_112_HN = "SPEC_03_0006_112_HN";
		public const string SPEC_03_0006_113_YR = "SPEC_03_0006_113_YR";
		public const string SPEC_03_0006_114_HN = "SPEC_03_0006_114_HN";
		public const string SPEC_03_0006_115_YR = "SPEC_03_0006_115_YR";
		public const string SPEC_03_0006_116_HN = "SPEC_03_0006_116_HN";
		public const string SPEC_03_0006_117_LL = "SPEC_03_0006_117_LL";
		public const string SPEC_03_0006_118_HN = "SPEC_03_0006_118_HN";
		public const string SPEC_03_0006_119_YR = "SPEC_03_0006_119_YR";
		public const string SPEC_03_0006_120_LL = "SPEC_03_0006_120_LL";
		public const string SPEC_03_0006_121_HN = "SPEC_03_0006_121_HN";
		public const string SPEC_03_0006_122_LL = "SPEC_03_0006_122_LL";
		public const string SPEC_03_0006_123_LL = "SPEC_03_0006_123_LL";
		public const string SPEC_03_0006_124_HN = "SPEC_03_0006_124_HN";
		public const string SPEC_03_0006_125_HN = "SPEC_03_0006_125_HN";
		public const string SPEC_03_0006_126_YR = "SPEC_03_0006_126_YR";
		public const string SPEC_03_0006_127_LL = "SPEC_03_0006_127_LL";
		public const string SPEC_03_0006_128_LL = "SPEC_03_0006_128_LL";
		public const string SPEC_03_0006_129_HN = "SPEC_03_0006_129_HN";
		public const string SPEC_03_0006_130_YR = "SPEC_03_0006_130_YR";
		/// <summary>
		/// Last constant in this declaration. The numbers 002 to 131 span 130 values; removing the
		/// three skipped ones (051, 075, 088) leaves 127 constants. The two closing braces after it
		/// end this class and the enclosing CueName class.
		/// </summary>
		public const string SPEC_03_0006_131_LL = "SPEC_03_0006_131_LL";
	}}
