public static partial class CueName {
	/// <summary>
	/// Holds one string constant per cue of this sheet, plus List, an array of those same
	/// constants. Every constant's value is spelled exactly like its identifier, so passing the
	/// constant or the literal text gives the same string. Numbers run from 002 to 161 with 025,
	/// 030 and 033 absent, giving 157 constants. Each name ends in one of three two-letter
	/// suffixes, HN, LL or YR. The class only supplies names and has no behavior.
	/// </summary>
	public static class VOICE_SCENE_SPEC_03_0001_CueSheet {
		/// <summary>
		/// Being const, the value is copied into every assembly that references it at compile time,
		/// so editing this text without rebuilding those assemblies leaves them with the old
		/// string. The zero-padded three-digit number keeps ordinal string order equal to numeric
		/// order inside a sheet. For example, "SPEC_03_0001_009_YR" sorts before
		/// "SPEC_03_0001_010_HN" because the first differing character is '0' against '1'.
		/// </summary>
		public const string SPEC_03_0001_002_HN = "SPEC_03_0001_002_HN";
		public const string SPEC_03_0001_003_LL = "SPEC_03_0001_003_LL";
		public const string SPEC_03_0001_004_YR = "SPEC_03_0001_004_YR";
		public const string SPEC_03_0001_005_HN = "SPEC_03_0001_005_HN";
		public const string SPEC_03_0001_006_YR = "SPEC_03_0001_006_YR";
		public const string SPEC_03_0001_007_HN = "SPEC_03_0001_007_HN";
		public const string SPEC_03_0001_008_LL = "SPEC_03_0001_008_LL";
		public const string SPEC_03_0001_009_YR = "SPEC_03_0001_009_YR";
		public const string SPEC_03_0001_010_HN = "SPEC_03_0001_010_HN";
		public const string SPEC_03_0001_011_LL = "SPEC_03_0001_011_LL";
		public const string SPEC_03_0001_012_HN = "SPEC_03_0001_012_HN";
		public const string SPEC_03_0001_013_HN = "SPEC_03_0001_013_HN";
		public const string SPEC_03_0001_014_YR = "SPEC_03_0001_014_YR";
		public const string SPEC_03_0001_015_LL = "SPEC_03_0001_015_LL";
		public const string SPEC_03_0001_016_HN = "SPEC_03_0001_016_HN";
		public const string SPEC_03_0001_017_LL = "SPEC_03_0001_017_LL";
		public const string SPEC_03_0001_018_HN = "SPEC_03_0001_018_HN";
		public const string SPEC_03_0001_019_YR = "SPEC_03_0001_019_YR";
		public const string SPEC_03_0001_020_HN = "SPEC_03_0001_020_HN";
		public const string SPEC_03_0001_021_YR = "SPEC_03_0001_021_YR";
		public const string SPEC_03_0001_022_LL = "SPEC_03_0001_022_LL";
		public const string SPEC_03_0001_023_YR = "SPEC_03_0001_023_YR";
		public const string SPEC_03_0001_024_LL = "SPEC_03_0001_024_LL";
		/// <summary>
		/// Number 025 has no constant, so 024 is followed directly by 026. In List, index 22 holds
		/// 024 and index 23 holds 026, so the rule number = index + 2 holds only for the first 23
		/// entries.
		/// </summary>
		public const string SPEC_03_0001_026_HN = "SPEC_03_0001_026_HN";
		public const string SPEC_03_0001_027_LL = "SPEC_03_0001_027_LL";
		public const string SPEC_03_0001_028_HN = "SPEC_03_0001_028_HN";
		public const string SPEC_03_0001_029_LL = "SPEC_03_0001_029_LL";
		/// <summary>
		/// Number 030 is absent as well, so from here the offset between List index and cue number
		/// grows to four: 031 sits at index 27.
		/// </summary>
		public const string SPEC_03_0001_031_HN = "SPEC_03_0001_031_HN";
		public const string SPEC_03_0001_032_YR = "SPEC_03_0001_032_YR";
		/// <summary>
		/// Number 033 is also skipped, so 034 lands at index 29, an offset of five.
		/// </summary>
		public const string SPEC_03_0001_034_HN = "SPEC_03_0001_034_HN";
		public const string SPEC_03_0001_035_LL = "SPEC_03_0001_035_LL";
		public const string SPEC_03_0001_036_YR = "SPEC_03_0001_036_YR";
		public const string SPEC_03_0001_037_HN = "SPEC_03_0001_037_HN";
		public const string SPEC_03_0001_038_YR = "SPEC_03_0001_038_YR";
		public const string SPEC_03_0001_039_LL = "SPEC_03_0001_039_LL";
		public const string SPEC_03_0001_040_HN = "SPEC_03_0001_040_HN";
		public const string SPEC_03_0001_041_YR = "SPEC_03_0001_041_YR";
		public const string SPEC_03_0001_042_HN = "SPEC_03_0001_042_HN";
		public const string SPEC_03_0001_043_YR = "SPEC_03_0001_043_YR";
		public const string SPEC_03_0001_044_YR = "SPEC_03_0001_044_YR";
		public const string SPEC_03_0001_045_HN = "SPEC_03_0001_045_HN";
		public const string SPEC_03_0001_046_YR = "SPEC_03_0001_046_YR";
		public const string SPEC_03_0001_047_YR = "SPEC_03_0001_047_YR";
		public const string SPEC_03_0001_048_HN = "SPEC_03_0001_048_HN";
		public const string SPEC_03_0001_049_YR = "SPEC_03_0001_049_YR";
		public const string SPEC_03_0001_050_HN = "SPEC_03_0001_050_HN";
		public const string SPEC_03_0001_051_YR = "SPEC_03_0001_051_YR";
		public const string SPEC_03_0001_052_HN = "SPEC_03_0001_052_HN";
		public const string SPEC_03_0001_053_YR = "SPEC_03_0001_053_YR";
		public const string SPEC_03_0001_054_HN = "SPEC_03_0001_054_HN";
		public const string SPEC_03_0001_055_LL = "SPEC_03_0001_055_LL";
		public const string SPEC_03_0001_056_YR = "SPEC_03_0001_056_YR";
		public const string SPEC_03_0001_057_HN = "SPEC_03_0001_057_HN";
		public const string SPEC_03_0001_058_LL = "SPEC_03_0001_058_LL";
		public const string SPEC_03_0001_059_YR = "SPEC_03_0001_059_YR";
		public const string SPEC_03_0001_060_HN = "SPEC_03_0001_060_HN";
		public const string SPEC_03_0001_061_HN = "SPEC_03_0001_061_HN";
		public const string SPEC_03_0001_062_YR = "SPEC_03_0001_062_YR";
		public const string SPEC_03_0001_063_HN = "SPEC_03_0001_063_HN";
		public const string SPEC_03_0001_064_HN = "SPEC_03_0001_064_HN";
		public const string SPEC_03_0001_065_LL = "SPEC_03_0001_065_LL";
		public const string SPEC_03_0001_066_LL = "SPEC_03_0001_066_LL";
		public const string SPEC_03_0001_067_HN = "SPEC_03_0001_067_HN";
		public const string SPEC_03_0001_068_YR = "SPEC_03_0001_068_YR";
		public const string SPEC_03_0001_069_HN = "SPEC_03_0001_069_HN";
		/// <summary>
		/// The declarations jump from 069, at List index 64, to 071, at index 65. Number 070 is
		/// declared further down, after 161, and List keeps that same position.
		/// </summary>
		public const string SPEC_03_0001_071_LL = "SPEC_03_0001_071_LL";
		public const string SPEC_03_0001_072_HN = "SPEC_03_0001_072_HN";
		public const string SPEC_03_0001_073_LL = "SPEC_03_0001_073_LL";
		public const string SPEC_03_0001_074_LL = "SPEC_03_0001_074_LL";
		public const string SPEC_03_0001_075_HN = "SPEC_03_0001_075_HN";
		public const string SPEC_03_0001_076_YR = "SPEC_03_0001_076_YR";
		public const string SPEC_03_0001_077_LL = "SPEC_03_0001_077_LL";
		public const string SPEC_03_0001_078_YR = "SPEC_03_0001_078_YR";
		public const string SPEC_03_0001_079_YR = "SPEC_03_0001_079_YR";
		public const string SPEC_03_0001_080_HN = "SPEC_03_0001_080_HN";
		public const string SPEC_03_0001_081_YR = "SPEC_03_0001_081_YR";
		public const string SPEC_03_0001_082_LL = "SPEC_03_0001_082_LL";
		public const string SPEC_03_0001_083_LL = "SPEC_03_0001_083_LL";
		public const string SPEC_03_0001_084_YR = "SPEC_03_0001_084_YR";
		public const string SPEC_03_0001_085_HN = "SPEC_03_0001_085_HN";
		public const string SPEC_03_0001_086_YR = "SPEC_03_0001_086_YR";
		public const string SPEC_03_0001_087_LL = "SPEC_03_0001_087_LL";
		public const string SPEC_03_0001_088_LL = "SPEC_03_0001_088_LL";
		public const string SPEC_03_0001_089_YR = "SPEC_03_0001_089_YR";
		public const string SPEC_03_0001_090_HN = "SPEC_03_0001_090_HN";
		public const string SPEC_03_0001_091_YR = "SPEC_03_0001_091_YR";
		public const string SPEC_03_0001_092_LL = "SPEC_03_0001_092_LL";
		public const string SPEC_03_0001_093_LL = "SPEC_03_0001_093_LL";
		public const string SPEC_03_0001_094_HN = "SPEC_03_0001_094_HN";
		public const string SPEC_03_0001_095_HN = "SPEC_03_0001_095_HN";
		public const string SPEC_03_0001_096_YR = "SPEC_03_0001_096_YR";
		public const string SPEC_03_0001_097_YR = "SPEC_03_0001_097_YR";
		public const string SPEC_03_0001_098_LL = "SPEC_03_0001_098_LL";
		public const string SPEC_03_0001_099_HN = "SPEC_03_0001_099_HN";
		public const string SPEC_03_0001_100_HN = "SPEC_03_0001_100_HN";
		public const string SPEC_03_0001_101_YR = "SPEC_03_0001_101_YR";
		public const string SPEC_03_0001_102_HN = "SPEC_03_0001_102_HN";
		public const string SPEC_03_0001_103_YR = "SPEC_03_0001_103_YR";
		public const string SPEC_03_0001_104_YR = "SPEC_03_0001_104_YR";
		public const string SPEC_03_0001_105_HN = "SPEC_03_0001_105_HN";
		public const string SPEC_03_0001_106_HN = "SPEC_03_0001_106_HN";
		public const string SPEC_03_0001_107_YR = "SPEC_03_0001_107_YR";
		public const string SPEC_03_0001_108_HN = "SPEC_03_0001_108_HN";
		public const string SPEC_03_0001_109_YR = "SPEC_03_0001_109_YR";
		public const string SPEC_03_0001_110_HN = "SPEC_03_0001_110_HN";
		public const string SPEC_03_0001_111_LL = "SPEC_03_0001_111_LL";
		public const string SPEC_03_0001_112_YR = "SPEC_03_0001_112_YR";
		public const string SPEC_03_0001_113_YR = "SPEC_03_0001_113_YR";
		public const string SPEC_03_0001_114_HN = "SPEC_03_0001_114_HN";
		public const string SPEC_03_0001_115_LL = "SPEC_03_0001_115_LL";
		public const string SPEC_03_0001_116_LL = "SPEC_03_0001_116_LL";
		public const string SPEC_03_0001_117_LL = "SPEC_03_0001_117_LL";
		public const string SPEC_03_0001_118_HN = "SPEC_03_0001_118_HN";
		public const string SPEC_03_0001_119_LL = "SPEC_03_0001_119_LL";
		public const string SPEC_03_0001_120_HN = "SPEC_03_0001_120_HN";
		public const string SPEC_03_0001_121_LL = "SPEC_03_0001_121_LL";
		public const string SPEC_03_0001_122_HN = "SPEC_03_0001_122_HN";
		public const string SPEC_03_0001_123_YR = "SPEC_03_0001_123_YR";
		public const string SPEC_03_0001_124_HN = "SPEC_03_0001_124_HN";
		public const string SPEC_03_0001_125_YR = "SPEC_03_0001_125_YR";
		public const string SPEC_03_0001_126_HN = "SPEC_03_0001_126_HN";
		public const string SPEC_03_0001_127_YR = "SPEC_03_0001_127_YR";
		public const string SPEC_03_0001_128_LL = "SPEC_03_0001_128_LL";
		public const string SPEC_03_0001_129_HN = "SPEC_03_0001_129_HN";
		public const string SPEC_03_0001_130_LL = "SPEC_03_0001_130_LL";
		public const string SPEC_03_0001_131_YR = "SPEC_03_0001_131_YR";
		public const string SPEC_03_0001_132_LL = "SPEC_03_0001_132_LL";
		public const string SPEC_03_0001_133_HN = "SPEC_03_0001_133_HN";
		public const string SPEC_03_0001_134_YR = "SPEC_03_0001_134_YR";
		public const string SPEC_03_0001_135_YR = "SPEC_03_0001_135_YR";
		public const string SPEC_03_0001_136_LL = "SPEC_03_0001_136_LL";
		public const string SPEC_03_0001_137_HN = "SPEC_03_0001_137_HN";
		public const string SPEC_03_0001_138_YR = "SPEC_03_0001_138_YR";
		public const string SPEC_03_0001_139_YR = "SPEC_03_0001_139_YR";
		public const string SPEC_03_0001_140_LL = "SPEC_03_0001_140_LL";
		public const string SPEC_03_0001_141_YR = "SPEC_03_0001_141_YR";
		public const string SPEC_03_0001_142_HN = "SPEC_03_0001_142_HN";
		public const string SPEC_03_0001_143_LL = "SPEC_03_0001_143_LL";
		public const string SPEC_03_0001_144_HN = "SPEC_03_0001_144_HN";
		public const string SPEC_03_0001_145_LL = "SPEC_03_0001_145_LL";
		public const string SPEC_03_0001_146_YR = "SPEC_03_0001_146_YR";
		public const string SPEC_03_0001_147_LL = "SPEC_03_0001_147_LL";
		public const string SPEC_03_0001_148_YR = "SPEC_03_0001_148_YR";
		public const string SPEC_03_0001_149_HN = "SPEC_03_0001_149_HN";
		public const string SPEC_03_0001_150_LL = "SPEC_03_0001_150_LL";
		public const string SPEC_03_0001_151_LL = "SPEC_03_0001_151_LL";
		public const string SPEC_03_0001_152_HN = "SPEC_03_0001_152_HN";
		public const string SPEC_03_0001_153_LL = "SPEC_03_0001_153_LL";
		public const string SPEC_03_0001_154_YR = "SPEC_03_0001_154_YR";
		public const string SPEC_03_0001_155_LL = "SPEC_03_0001_155_LL";
		public const string SPEC_03_0001_156_HN = "SPEC_03_0001_156_HN";
		public const string SPEC_03_0001_157_LL = "SPEC_03_0001_157_LL";
		public const string SPEC_03_0001_158_YR = "SPEC_03_0001_158_YR";
		public const string SPEC_03_0001_159_HN = "SPEC_03_0001_159_HN";
		public const string SPEC_03_0001_160_YR = "SPEC_03_0001_160_YR";
		/// <summary>
		/// 161 is the highest number in this sheet; its List index is 155, one before the 070
		/// entry.
		/// </summary>
		public const string SPEC_03_0001_161_HN = "SPEC_03_0001_161_HN";
		/// <summary>
		/// Declared out of numeric sequence, after 161. Const declarations have no runtime order,
		/// so this placement matters only through List, where this constant is the last element, at
		/// index 156. Code that walks List expecting ascending numbers meets 070 at the end, not
		/// between 069 and 071.
		/// </summary>
		public const string SPEC_03_0001_070_YR = "SPEC_03_0001_070_YR";
		/// <summary>
		/// List is a hand-written copy of the constants above in their declaration order, built
		/// once when this class's static fields are initialized. A constant added above is absent
		/// from List until it is also written here, and removing a constant that List still names
		/// breaks the build. List.Length is 157; List[0] is SPEC_03_0001_002_HN and List[156] is
		/// SPEC_03_0001_070_YR. readonly stops reassignment of the field, but the array elements
		/// can still be written through the reference, and every reader sees such a write.
		/// Repeating a constant here compiles and yields the same string twice.
		/// </summary>
		public static readonly string[] List = new string[] { SPEC_03_0001_002_HN, SPEC_03_0001_003_LL, SPEC_03_0001_004_YR, SPEC_03_0001_005_HN, SPEC_03_0001_006_YR, SPEC_03_0001_007_HN, SPEC_03_0001_008_LL, SPEC_03_0001_009_YR, SPEC_03_0001_010_HN, SPEC_03_0001_011_LL, SPEC_03_0001_012_HN, SPEC_03_0001_013_HN, SPEC_03_0001_014_YR, SPEC_03_0001_015_LL, SPEC_03_0001_016_HN, SPEC_03_0001_017_LL, SPEC_03_0001_018_HN, SPEC_03_0001_019_YR, SPEC_03_0001_020_HN, SPEC_03_0001_021_YR, SPEC_03_0001_022_LL, SPEC_03_0001_023_YR, SPEC_03_0001_024_LL, SPEC_03_0001_026_HN, SPEC_03_0001_027_LL, SPEC_03_0001_028_HN, SPEC_03_0001_029_LL, SPEC_03_0001_031_HN, SPEC_03_0001_032_YR, SPEC_03_0001_034_HN, SPEC_03_0001_035_LL, SPEC_03_0001_036_YR, SPEC_03_0001_037_HN, SPEC_03_0001_038_YR, SPEC_03_0001_039_LL, SPEC_03_0001_040_HN, SPEC_03_0001_041_YR, SPEC_03_0001_042_HN, SPEC_03_0001_043_YR, SPEC_03_0001_044_YR, SPEC_03_0001_045_HN, SPEC_03_0001_046_YR, SPEC_03_0001_047_YR, SPEC_03_0001_048_HN, SPEC_03_0001_049_YR, SPEC_03_0001_050_HN, SPEC_03_0001_051_YR, SPEC_03_0001_052_HN, SPEC_03_0001_053_YR, SPEC_03_0001_054_HN, SPEC_03_0001_055_LL, SPEC_03_0001_056_YR, SPEC_03_0001_057_HN, SPEC_03_0001_058_LL, SPEC_03_0001_059_YR, SPEC_03_0001_060_HN, SPEC_03_0001_061_HN, SPEC_03_0001_062_YR, SPEC_03_0001_063_HN, SPEC_03_0001_064_HN, SPEC_03_0001_065_LL, SPEC_03_0001_066_LL, SPEC_03_0001_067_HN, SPEC_03_0001_068_YR, SPEC_03_0001_069_HN, SPEC_03_0001_071_LL, SPEC_03_0001_072_HN, SPEC_03_0001_073_LL, SPEC_03_0001_074_LL, SPEC_03_0001_075_HN, SPEC_03_0001_076_YR, SPEC_03_0001_077_LL, SPEC_03_0001_078_YR, SPEC_03_0001_079_YR, SPEC_03_0001_080_HN, SPEC_03_0001_081_YR, SPEC_03_0001_082_LL, SPEC_03_0001_083_LL, SPEC_03_0001_084_YR, SPEC_03_0001_085_HN, SPEC_03_0001_086_YR, SPEC_03_0001_087_LL, SPEC_03_0001_088_LL, SPEC_03_0001_089_YR, SPEC_03_0001_090_HN, SPEC_03_0001_091_YR, SPEC_03_0001_092_LL, SPEC_03_0001_093_LL, SPEC_03_0001_094_HN, SPEC_03_0001_095_HN, SPEC_03_0001_096_YR, SPEC_03_0001_097_YR, SPEC_03_0001_098_LL, SPEC_03_0001_099_HN, SPEC_03_0001_100_HN, SPEC_03_0001_101_YR, SPEC_03_0001_102_HN, SPEC_03_0001_103_YR, SPEC_03_0001_104_YR, SPEC_03_0001_105_HN, SPEC_03_0001_106_HN, SPEC_03_0001_107_YR, SPEC_03_0001_108_HN, SPEC_03_0001_109_YR, SPEC_03_0001_110_HN, SPEC_03_0001_111_LL, SPEC_03_0001_112_YR, SPEC_03_0001_113_YR, SPEC_03_0001_114_HN, SPEC_03_0001_115_LL, SPEC_03_0001_116_LL, SPEC_03_0001_117_LL, SPEC_03_0001_118_HN, SPEC_03_0001_119_LL, SPEC_03_0001_120_HN, SPEC_03_0001_121_LL, SPEC_03_0001_122_HN, SPEC_03_0001_123_YR, SPEC_03_0001_124_HN, SPEC_03_0001_125_YR, SPEC_03_0001_126_HN, SPEC_03_0001_127_YR, SPEC_03_0001_128_LL, SPEC_03_0001_129_HN, SPEC_03_0001_130_LL, SPEC_03_0001_131_YR, SPEC_03_0001_132_LL, SPEC_03_0001_133_HN, SPEC_03_0001_134_YR, SPEC_03_0001_135_YR, SPEC_03_0001_136_LL, SPEC_03_0001_137_HN, SPEC_03_0001_138_YR, SPEC_03_0001_139_YR, SPEC_03_0001_140_LL, SPEC_03_0001_141_YR, SPEC_03_0001_142_HN, SPEC_03_0001_143_LL, SPEC_03_0001_144_HN, SPEC_03_0001_145_LL, SPEC_03_0001_146_YR, SPEC_03_0001_147_LL, SPEC_03_0001_148_YR, SPEC_03_0001_149_HN, SPEC_03_0001_150_LL, SPEC_03_0001_151_LL, SPEC_03_0001_152_HN, SPEC_03_0001_153_LL, SPEC_03_0001_154_YR, SPEC_03_0001_155_LL, SPEC_03_0001_156_HN, SPEC_03_0001_157_LL, SPEC_03_0001_158_YR, SPEC_03_0001_159_HN, SPEC_03_0001_160_YR, SPEC_03_0001_161_HN, SPEC_03_0001_070_YR };
	}
	/// <summary>
	/// Same layout as the sheet above, for another scene: 84 constants numbered 001 through 084
	/// with no gaps and in ascending order. Each value is identical to its identifier and ends in
	/// HN, LL or YR. Declaring this class after VOICE_SCENE_SPEC_03_0001_CueSheet has no effect on
	/// either class. Nested static classes are independent and are reached by their full name, for
	/// example CueName.VOICE_SCENE_SPEC_02_0012_CueSheet.SPEC_02_0012_001_YR.
	/// </summary>
	public static class VOICE_SCENE_SPEC_02_0012_CueSheet {
		/// <summary>
		/// Unlike the other sheet, numbering here starts at 001, so List index i always holds cue
		/// number i + 1.
		/// </summary>
		public const string SPEC_02_0012_001_YR = "SPEC_02_0012_001_YR";
		public const string SPEC_02_0012_002_LL = "SPEC_02_0012_002_LL";
		public const string SPEC_02_0012_003_HN = "SPEC_02_0012_003_HN";
		public const string SPEC_02_0012_004_YR = "SPEC_02_0012_004_YR";
		public const string SPEC_02_0012_005_YR = "SPEC_02_0012_005_YR";
		public const string SPEC_02_0012_006_HN = "SPEC_02_0012_006_HN";
		public const string SPEC_02_0012_007_LL = "SPEC_02_0012_007_LL";
		public const string SPEC_02_0012_008_YR = "SPEC_02_0012_008_YR";
		public const string SPEC_02_0012_009_HN = "SPEC_02_0012_009_HN";
		public const string SPEC_02_0012_010_YR = "SPEC_02_0012_010_YR";
		public const string SPEC_02_0012_011_HN = "SPEC_02_0012_011_HN";
		public const string SPEC_02_0012_012_YR = "SPEC_02_0012_012_YR";
		public const string SPEC_02_0012_013_LL = "SPEC_02_0012_013_LL";
		public const string SPEC_02_0012_014_YR = "SPEC_02_0012_014_YR";
		public const string SPEC_02_0012_015_LL = "SPEC_02_0012_015_LL";
		public const string SPEC_02_0012_016_YR = "SPEC_02_0012_016_YR";
		public const string SPEC_02_0012_017_HN = "SPEC_02_0012_017_HN";
		public const string SPEC_02_0012_018_YR = "SPEC_02_0012_018_YR";
		public const string SPEC_02_0012_019_HN = "SPEC_02_0012_019_HN";
		public const string SPEC_02_0012_020_LL = "SPEC_02_0012_020_LL";
		public const string SPEC_02_0012_021_YR = "SPEC_02_0012_021_YR";
		public const string SPEC_02_0012_022_LL = "SPEC_02_0012_022_LL";
		public const string SPEC_02_0012_023_YR = "SPEC_02_0012_023_YR";
		public const string SPEC_02_0012_024_HN = "SPEC_02_0012_024_HN";
		public const string SPEC_02_0012_025_LL = "SPEC_02_0012_025_LL";
		public const string SPEC_02_0012_026_HN = "SPEC_02_0012_026_HN";
		public const string SPEC_02_0012_027_LL = "SPEC_02_0012_027_LL";
		public const string SPEC_02_0012_028_YR = "SPEC_02_0012_028_YR";
		public const string SPEC_02_0012_029_LL = "SPEC_02_0012_029_LL";
		public const string SPEC_02_0012_030_HN = "SPEC_02_0012_030_HN";
		public const string SPEC_02_0012_031_YR = "SPEC_02_0012_031_YR";
		/// <summary>
		/// Several consecutive cues share a suffix, as 031 through 033 do. In both sheets each
		/// number occurs exactly once, with a single suffix, so the number alone identifies a cue
		/// within its sheet. Nothing in the code enforces that, though: a second identifier with
		/// the same number and a different suffix would compile.
		/// </summary>
		public const string SPEC_02_0012_032_YR = "SPEC_02_0012_032_YR";
		public const string SPEC_02_0012_033_YR = "SPEC_02_0012_033_YR";
		public const string SPEC_02_0012_034_LL = "SPEC_02_0012_034_LL";
		public const string SPEC_02_0012_035_YR = "SPEC_02_0012_035_YR";
		public const string SPEC_02_0012_036_YR = "SPEC_02_0012_036_YR";
		public const string SPEC_02_0012_037_YR = "SPEC_02_0012_037_YR";
		public const string SPEC_02_0012_038_YR = "SPEC_02_0012_038_YR";
		public const string SPEC_02_0012_039_YR = "SPEC_02_0012_039_YR";
		public const string SPEC_02_0012_040_HN = "SPEC_02_0012_040_HN";
		public const string SPEC_02_0012_041_YR = "SPEC_02_0012_041_YR";
		public const string SPEC_02_0012_042_YR = "SPEC_02_0012_042_YR";
		public const string SPEC_02_0012_043_YR = "SPEC_02_0012_043_YR";
		public const string SPEC_02_0012_044_YR = "SPEC_02_0012_044_YR";
		public const string SPEC_02_0012_045_YR = "SPEC_02_0012_045_YR";
		public const string SPEC_02_0012_046_YR = "SPEC_02_0012_046_YR";
		public const string SPEC_02_0012_047_HN = "SPEC_02_0012_047_HN";
		public const string SPEC_02_0012_048_LL = "SPEC_02_0012_048_LL";
		public const string SPEC_02_0012_049_YR = "SPEC_02_0012_049_YR";
		public const string SPEC_02_0012_050_HN = "SPEC_02_0012_050_HN";
		public const string SPEC_02_0012_051_YR = "SPEC_02_0012_051_YR";
		public const string SPEC_02_0012_052_LL = "SPEC_02_0012_052_LL";
		public const string SPEC_02_0012_053_HN = "SPEC_02_0012_053_HN";
		public const string SPEC_02_0012_054_YR = "SPEC_02_0012_054_YR";
		public const string SPEC_02_0012_055_LL = "SPEC_02_0012_055_LL";
		public const string SPEC_02_0012_056_HN = "SPEC_02_0012_056_HN";
		public const string SPEC_02_0012_057_YR = "SPEC_02_0012_057_YR";
		public const string SPEC_02_0012_058_HN = "SPEC_02_0012_058_HN";
		public const string SPEC_02_0012_059_YR = "SPEC_02_0012_059_YR";
		public const string SPEC_02_0012_060_LL = "SPEC_02_0012_060_LL";
		public const string SPEC_02_0012_061_YR = "SPEC_02_0012_061_YR";
		public const string SPEC_02_0012_062_HN = "SPEC_02_0012_062_HN";
		public const string SPEC_02_0012_063_YR = "SPEC_02_0012_063_YR";
		public const string SPEC_02_0012_064_LL = "SPEC_02_0012_064_LL";
		public const string SPEC_02_0012_065_HN = "SPEC_02_0012_065_HN";
		public const string SPEC_02_0012_066_YR = "SPEC_02_0012_066_YR";
		public const string SPEC_02_0012_067_YR = "SPEC_02_0012_067_YR";
		public const string SPEC_02_0012_068_HN = "SPEC_02_0012_068_HN";
		public const string SPEC_02_0012_069_LL = "SPEC_02_0012_069_LL";
		public const string SPEC_02_0012_070_YR = "SPEC_02_0012_070_YR";
		public const string SPEC_02_0012_071_LL = "SPEC_02_0012_071_LL";
		public const string SPEC_02_0012_072_HN = "SPEC_02_0012_072_HN";
		public const string SPEC_02_0012_073_YR = "SPEC_02_0012_073_YR";
		public const string SPEC_02_0012_074_HN = "SPEC_02_0012_074_HN";
		public const string SPEC_02_0012_075_YR = "SPEC_02_0012_075_YR";
		public const string SPEC_02_0012_076_LL = "SPEC_02_0012_076_LL";
		public const string SPEC_02_0012_077_HN = "SPEC_02_0012_077_HN";
		public const string SPEC_02_0012_078_YR = "SPEC_02_0012_078_YR";
		public const string SPEC_02_0012_079_HN = "SPEC_02_0012_079_HN";
		public const string SPEC_02_0012_080_YR = "SPEC_02_0012_080_YR";
		public const string SPEC_02_0012_081_YR = "SPEC_02_0012_081_YR";
		public const string SPEC_02_0012_082_HN = "SPEC_02_0012_082_HN";
		public const string SPEC_02_0012_083_YR = "SPEC_02_0012_083_YR";
		/// <summary>
		/// 084 is the last cue of this sheet and the last element of its List, at index 83.
		/// </summary>
		public const string SPEC_02_0012_084_YR = "SPEC_02_0012_084_YR";
		/// <summary>
		/// Mirrors the 84 constants in numeric order, so List[0] is SPEC_02_0012_001_YR and
		/// List[83] is SPEC_02_0012_084_YR. The same maintenance rules apply as for the other
		/// sheet's List. Additions must be written here by hand, the array contents are writable
		/// despite readonly, and this initializer runs during this class's own static
		/// initialization, separately from the other List. Iterating both Lists yields 157 + 84 =
		/// 241 names.
		/// </summary>
		public static readonly string[] List = new string[] { SPEC_02_0012_001_YR, SPEC_02_0012_002_LL, SPEC_02_0012_003_HN, SPEC_02_0012_004_YR, SPEC_02_0012_005_YR, SPEC_02_0012_006_HN, SPEC_02_0012_007_LL, SPEC_02_0012_008_YR, SPEC_02_0012_009_HN, SPEC_02_0012_010_YR, SPEC_02_0012_011_HN, SPEC_02_0012_012_YR, SPEC_02_0012_013_LL, SPEC_02_0012_014_YR, SPEC_02_0012_015_LL, SPEC_02_0012_016_YR, SPEC_02_0012_017_HN, SPEC_02_0012_018_YR, SPEC_02_0012_019_HN, SPEC_02_0012_020_LL, SPEC_02_0012_021_YR, SPEC_02_0012_022_LL, SPEC_02_0012_023_YR, SPEC_02_0012_024_HN, SPEC_02_0012_025_LL, SPEC_02_0012_026_HN, SPEC_02_0012_027_LL, SPEC_02_0012_028_YR, SPEC_02_0012_029_LL, SPEC_02_0012_030_HN, SPEC_02_0012_031_YR, SPEC_02_0012_032_YR, SPEC_02_0012_033_YR, SPEC_02_0012_034_LL, SPEC_02_0012_035_YR, SPEC_02_0012_036_YR, SPEC_02_0012_037_YR, SPEC_02_0012_038_YR, SPEC_02_0012_039_YR, SPEC_02_0012_040_HN, SPEC_02_0012_041_YR, SPEC_02_0012_042_YR, SPEC_02_0012_043_YR, SPEC_02_0012_044_YR, SPEC_02_0012_045_YR, SPEC_02_0012_046_YR, SPEC_02_0012_047_HN, SPEC_02_0012_048_LL, SPEC_02_0012_049_YR, SPEC_02_0012_050_HN, SPEC_02_0012_051_YR, SPEC_02_0012_052_LL, SPEC_02_0012_053_HN, SPEC_02_0012_054_YR, SPEC_02_0012_055_LL, SPEC_02_0012_056_HN, SPEC_02_0012_057_YR, SPEC_02_0012_058_HN, SPEC_02_0012_059_YR, SPEC_02_0012_060_LL, SPEC_02_0012_061_YR, SPEC_02_0012_062_HN, SPEC_02_0012_063_YR, SPEC_02_0012_064_LL, SPEC_02_0012_065_HN, SPEC_02_0012_066_YR, SPEC_02_0012_067_YR, SPEC_02_0012_068_HN, SPEC_02_0012_069_LL, SPEC_02_0012_070_YR, SPEC_02_0012_071_LL, SPEC_02_0012_072_HN, SPEC_02_0012_073_YR, SPEC_02_0012_074_HN, SPEC_02_0012_075_YR, SPEC_02_0012_076_LL, SPEC_02_0012_077_HN, SPEC_02_0012_078_YR, SPEC_02_0012_079_HN, SPEC_02_0012_080_YR, SPEC_02_0012_081_YR, SPEC_02_0012_082_HN, SPEC_02_0012_083_YR, SPEC_02_0012_084_YR };
	}
}
