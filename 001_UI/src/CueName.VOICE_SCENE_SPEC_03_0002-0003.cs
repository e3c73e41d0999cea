/// <summary>
/// CueNameを格納するクラス
/// *Please do not change*
/// </summary>
public static partial class CueName {
	/// <summary>
	/// Groups the cue name strings whose identifiers share the SPEC_03_0003 prefix. There are 118
	/// string constants here, and the List array below holds references to the same constants in
	/// the same order. Every constant's value is spelled exactly like its identifier, so nameof on
	/// any member gives the same text as the member's value.
	/// </summary>
	public static class VOICE_SCENE_SPEC_03_0003_CueSheet {
		/// <summary>
		/// Each member is a compile-time const, so any code that reads it embeds the literal when
		/// that code is compiled. Changing a value here reaches other assemblies only after they
		/// are rebuilt. This is List index 0. Numbering starts at 002, because 001 is not declared.
		/// </summary>
		public const string SPEC_03_0003_002_HN = "SPEC_03_0003_002_HN";
		/// <summary>
		/// Index 1 of List. Every name has the same shape: the shared prefix, a three-digit
		/// zero-padded number, then a two-letter suffix. Because every entry keeps this shape,
		/// ordinal string order and numeric order agree.
		/// </summary>
		public const string SPEC_03_0003_003_YR = "SPEC_03_0003_003_YR";
		/// <summary>
		/// The numbers skip 004, so a List position is not the numeric part minus a fixed offset.
		/// Here 005_LL sits at index 2, not at index 3 or 4. To reach a particular cue, use this
		/// constant or its name, not arithmetic on the number.
		/// </summary>
		public const string SPEC_03_0003_005_LL = "SPEC_03_0003_005_LL";
		public const string SPEC_03_0003_006_HN = "SPEC_03_0003_006_HN";
		public const string SPEC_03_0003_007_YR = "SPEC_03_0003_007_YR";
		public const string SPEC_03_0003_008_LL = "SPEC_03_0003_008_LL";
		/// <summary>
		/// 009 is not declared between 008 and 010. From here the index trails the number by four:
		/// 010_LL is at index 6, and 10 minus 6 gives 4.
		/// </summary>
		public const string SPEC_03_0003_010_LL = "SPEC_03_0003_010_LL";
		public const string SPEC_03_0003_011_LL = "SPEC_03_0003_011_LL";
		public const string SPEC_03_0003_012_HN = "SPEC_03_0003_012_HN";
		/// <summary>
		/// Adjacent numbers can carry the same suffix: 012 and 013 both end in _HN. The suffix
		/// therefore follows no fixed cycle and cannot be worked out from the number.
		/// </summary>
		public const string SPEC_03_0003_013_HN = "SPEC_03_0003_013_HN";
		public const string SPEC_03_0003_014_YR = "SPEC_03_0003_014_YR";
		public const string SPEC_03_0003_015_LL = "SPEC_03_0003_015_LL";
		public const string SPEC_03_0003_016_HN = "SPEC_03_0003_016_HN";
		/// <summary>
		/// 017 is skipped. 018_YR takes index 13, so the gap between number and index grows to
		/// five.
		/// </summary>
		public const string SPEC_03_0003_018_YR = "SPEC_03_0003_018_YR";
		public const string SPEC_03_0003_019_LL = "SPEC_03_0003_019_LL";
		public const string SPEC_03_0003_020_HN = "SPEC_03_0003_020_HN";
		/// <summary>
		/// 021 is skipped. 022_HN lands at index 16, which puts the number six ahead of the index.
		/// </summary>
		public const string SPEC_03_0003_022_HN = "SPEC_03_0003_022_HN";
		public const string SPEC_03_0003_023_YR = "SPEC_03_0003_023_YR";
		public const string SPEC_03_0003_024_HN = "SPEC_03_0003_024_HN";
		public const string SPEC_03_0003_025_LL = "SPEC_03_0003_025_LL";
		public const string SPEC_03_0003_026_HN = "SPEC_03_0003_026_HN";
		public const string SPEC_03_0003_027_YR = "SPEC_03_0003_027_YR";
		public const string SPEC_03_0003_028_LL = "SPEC_03_0003_028_LL";
		public const string SPEC_03_0003_029_HN = "SPEC_03_0003_029_HN";
		public const string SPEC_03_0003_030_LL = "SPEC_03_0003_030_LL";
		/// <summary>
		/// The sequence jumps from 030 to 034, leaving out three numbers in one step. 034_HN is at
		/// index 25.
		/// </summary>
		public const string SPEC_03_0003_034_HN = "SPEC_03_0003_034_HN";
		public const string SPEC_03_0003_036_LL = "SPEC_03_0003_036_LL";
		public const string SPEC_03_0003_038_LL = "SPEC_03_0003_038_LL";
		/// <summary>
		/// 037, 039 and 040 are all absent around this point. 041_YR ends up at index 28, so the
		/// number now leads the index by thirteen.
		/// </summary>
		public const string SPEC_03_0003_041_YR = "SPEC_03_0003_041_YR";
		public const string SPEC_03_0003_042_HN = "SPEC_03_0003_042_HN";
		public const string SPEC_03_0003_043_YR = "SPEC_03_0003_043_YR";
		public const string SPEC_03_0003_045_YR = "SPEC_03_0003_045_YR";
		public const string SPEC_03_0003_046_HN = "SPEC_03_0003_046_HN";
		public const string SPEC_03_0003_047_LL = "SPEC_03_0003_047_LL";
		public const string SPEC_03_0003_048_LL = "SPEC_03_0003_048_LL";
		public const string SPEC_03_0003_049_YR = "SPEC_03_0003_049_YR";
		public const string SPEC_03_0003_050_HN = "SPEC_03_0003_050_HN";
		/// <summary>
		/// 051 through 053 are absent. 054_YR is at index 37.
		/// </summary>
		public const string SPEC_03_0003_054_YR = "SPEC_03_0003_054_YR";
		public const string SPEC_03_0003_055_HN = "SPEC_03_0003_055_HN";
		/// <summary>
		/// 056 is absent. 057_YR is at index 39.
		/// </summary>
		public const string SPEC_03_0003_057_YR = "SPEC_03_0003_057_YR";
		public const string SPEC_03_0003_058_LL = "SPEC_03_0003_058_LL";
		public const string SPEC_03_0003_059_HN = "SPEC_03_0003_059_HN";
		public const string SPEC_03_0003_060_YR = "SPEC_03_0003_060_YR";
		public const string SPEC_03_0003_061_HN = "SPEC_03_0003_061_HN";
		public const string SPEC_03_0003_062_YR = "SPEC_03_0003_062_YR";
		public const string SPEC_03_0003_063_LL = "SPEC_03_0003_063_LL";
		public const string SPEC_03_0003_064_HN = "SPEC_03_0003_064_HN";
		public const string SPEC_03_0003_065_YR = "SPEC_03_0003_065_YR";
		public const string SPEC_03_0003_066_LL = "SPEC_03_0003_066_LL";
		public const string SPEC_03_0003_067_YR = "SPEC_03_0003_067_YR";
		public const string SPEC_03_0003_068_HN = "SPEC_03_0003_068_HN";
		public const string SPEC_03_0003_069_YR = "SPEC_03_0003_069_YR";
		public const string SPEC_03_0003_070_LL = "SPEC_03_0003_070_LL";
		public const string SPEC_03_0003_071_HN = "SPEC_03_0003_071_HN";
		public const string SPEC_03_0003_072_YR = "SPEC_03_0003_072_YR";
		public const string SPEC_03_0003_073_LL = "SPEC_03_0003_073_LL";
		public const string SPEC_03_0003_074_HN = "SPEC_03_0003_074_HN";
		public const string SPEC_03_0003_075_YR = "SPEC_03_0003_075_YR";
		/// <summary>
		/// 076 is absent. 077_HN is at index 58.
		/// </summary>
		public const string SPEC_03_0003_077_HN = "SPEC_03_0003_077_HN";
		public const string SPEC_03_0003_078_YR = "SPEC_03_0003_078_YR";
		public const string SPEC_03_0003_079_HN = "SPEC_03_0003_079_HN";
		public const string SPEC_03_0003_080_YR = "SPEC_03_0003_080_YR";
		/// <summary>
		/// 081 through 084 are absent, the widest gap in this group. 085_HN is at index 62.
		/// </summary>
		public const string SPEC_03_0003_085_HN = "SPEC_03_0003_085_HN";
		public const string SPEC_03_0003_086_YR = "SPEC_03_0003_086_YR";
		public const string SPEC_03_0003_087_HN = "SPEC_03_0003_087_HN";
		public const string SPEC_03_0003_089_HN = "SPEC_03_0003_089_HN";
		public const string SPEC_03_0003_090_HN = "SPEC_03_0003_090_HN";
		public const string SPEC_03_0003_092_YR = "SPEC_03_0003_092_YR";
		public const string SPEC_03_0003_093_HN = "SPEC_03_0003_093_HN";
		public const string SPEC_03_0003_094_YR = "SPEC_03_0003_094_YR";
		public const string SPEC_03_0003_095_HN = "SPEC_03_0003_095_HN";
		public const string SPEC_03_0003_096_HN = "SPEC_03_0003_096_HN";
		public const string SPEC_03_0003_097_YR = "SPEC_03_0003_097_YR";
		/// <summary>
		/// Three consecutive numbers, 097, 098 and 099, all end in _YR. Lookups that expect
		/// speakers or suffixes to alternate would go wrong here.
		/// </summary>
		public const string SPEC_03_0003_098_YR = "SPEC_03_0003_098_YR";
		public const string SPEC_03_0003_099_YR = "SPEC_03_0003_099_YR";
		/// <summary>
		/// The number rolls over from 099 to 100 here, and ordinal order still holds. Comparing
		/// "SPEC_03_0003_099_YR" with "SPEC_03_0003_100_HN", the first differing character is '0'
		/// against '1', so 099 sorts first, as it does numerically. A number past 999 would add a
		/// fourth digit and break that agreement.
		/// </summary>
		public const string SPEC_03_0003_100_HN = "SPEC_03_0003_100_HN";
		public const string SPEC_03_0003_101_YR = "SPEC_03_0003_101_YR";
		public const string SPEC_03_0003_102_YR = "SPEC_03_0003_102_YR";
		public const string SPEC_03_0003_103_HN = "SPEC_03_0003_103_HN";
		public const string SPEC_03_0003_104_YR = "SPEC_03_0003_104_YR";
		public const string SPEC_03_0003_105_YR = "SPEC_03_0003_105_YR";
		public const string SPEC_03_0003_106_YR = "SPEC_03_0003_106_YR";
		/// <summary>
		/// 107 is absent. 108_YR is at index 82.
		/// </summary>
		public const string SPEC_03_0003_108_YR = "SPEC_03_0003_108_YR";
		public const string SPEC_03_0003_109_HN = "SPEC_03_0003_109_HN";
		public const string SPEC_03_0003_111_YR = "SPEC_03_0003_111_YR";
		/// <summary>
		/// 112 and 113 are absent. 114_YR is at index 85.
		/// </summary>
		public const string SPEC_03_0003_114_YR = "SPEC_03_0003_114_YR";
		public const string SPEC_03_0003_115_LL = "SPEC_03_0003_115_LL";
		public const string SPEC_03_0003_116_YR = "SPEC_03_0003_116_YR";
		public const string SPEC_03_0003_117_LL = "SPEC_03_0003_117_LL";
		public const string SPEC_03_0003_118_YR = "SPEC_03_0003_118_YR";
		public const string SPEC_03_0003_119_HN = "SPEC_03_0003_119_HN";
		public const string SPEC_03_0003_120_LL = "SPEC_03_0003_120_LL";
		public const string SPEC_03_0003_121_YR = "SPEC_03_0003_121_YR";
		public const string SPEC_03_0003_122_HN = "SPEC_03_0003_122_HN";
		/// <summary>
		/// 123 is absent. 124_HN is at index 94.
		/// </summary>
		public const string SPEC_03_0003_124_HN = "SPEC_03_0003_124_HN";
		public const string SPEC_03_0003_125_LL = "SPEC_03_0003_125_LL";
		public const string SPEC_03_0003_126_HN = "SPEC_03_0003_126_HN";
		public const string SPEC_03_0003_127_YR = "SPEC_03_0003_127_YR";
		public const string SPEC_03_0003_128_LL = "SPEC_03_0003_128_LL";
		public const string SPEC_03_0003_130_YR = "SPEC_03_0003_130_YR";
		public const string SPEC_03_0003_131_HN = "SPEC_03_0003_131_HN";
		/// <summary>
		/// 132 and 133 are absent. 134_LL is at index 101.
		/// </summary>
		public const string SPEC_03_0003_134_LL = "SPEC_03_0003_134_LL";
		public const string SPEC_03_0003_135_HN = "SPEC_03_0003_135_HN";
		public const string SPEC_03_0003_136_YR = "SPEC_03_0003_136_YR";
		public const string SPEC_03_0003_137_HN = "SPEC_03_0003_137_HN";
		public const string SPEC_03_0003_138_YR = "SPEC_03_0003_138_YR";
		public const string SPEC_03_0003_139_HN = "SPEC_03_0003_139_HN";
		public const string SPEC_03_0003_140_YR = "SPEC_03_0003_140_YR";
		public const string SPEC_03_0003_142_YR = "SPEC_03_0003_142_YR";
		public const string SPEC_03_0003_143_HN = "SPEC_03_0003_143_HN";
		public const string SPEC_03_0003_144_YR = "SPEC_03_0003_144_YR";
		public const string SPEC_03_0003_145_LL = "SPEC_03_0003_145_LL";
		/// <summary>
		/// 146 and 147 are absent. 148_LL is at index 112.
		/// </summary>
		public const string SPEC_03_0003_148_LL = "SPEC_03_0003_148_LL";
		/// <summary>
		/// 149 through 151 are absent. 152_LL is at index 113.
		/// </summary>
		public const string SPEC_03_0003_152_LL = "SPEC_03_0003_152_LL";
		public const string SPEC_03_0003_153_YR = "SPEC_03_0003_153_YR";
		public const string SPEC_03_0003_154_HN = "SPEC_03_0003_154_HN";
		public const string SPEC_03_0003_155_LL = "SPEC_03_0003_155_LL";
		/// <summary>
		/// Last constant of this group, at List index 117, so List.Length is 118. A new constant
		/// appears in List only if it is also added to the array initializer. It must be placed in
		/// numeric position to keep the array sorted.
		/// </summary>
		public const string SPEC_03_0003_156_LL = "SPEC_03_0003_156_LL";
		/// <summary>
		/// CueName List
		/// </summary>
		public static readonly string[] List = new string[]{
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_002_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_003_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_005_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_006_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_007_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_008_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_010_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_011_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_012_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_013_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_014_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_015_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_016_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_018_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_019_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_020_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_022_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_023_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_024_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_025_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_026_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_027_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_028_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_029_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_030_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_034_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_036_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_038_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_041_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_042_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_043_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_045_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_046_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_047_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_048_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_049_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_050_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_054_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_055_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_057_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_058_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_059_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_060_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_061_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_062_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_063_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_064_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_065_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_066_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_067_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_068_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_069_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_070_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_071_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_072_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_073_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_074_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_075_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_077_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_078_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_079_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_080_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_085_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_086_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_087_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_089_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_090_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_092_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_093_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_094_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_095_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_096_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_097_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_098_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_099_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_100_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_101_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_102_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_103_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_104_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_105_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_106_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_108_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_109_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_111_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_114_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_115_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_116_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_117_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_118_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_119_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_120_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_121_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_122_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_124_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_125_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_126_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_127_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_128_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_130_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_131_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_134_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_135_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_136_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_137_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_138_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_139_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_140_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_142_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_143_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_144_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_145_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_148_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_152_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_153_YR,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_154_HN,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_155_LL,
			VOICE_SCENE_SPEC_03_0003_CueSheet.SPEC_03_0003_156_LL
		};
	}
	/// <summary>
	/// Groups the cue name strings with the SPEC_03_0002 prefix: 82 string constants plus a List
	/// array that repeats them in declaration order. Its strings can never equal those of the
	/// SPEC_03_0003 group, because the prefixes differ at the 0002 segment. The two nested classes
	/// are independent, so their order in the outer class has no effect.
	/// </summary>
	public static class VOICE_SCENE_SPEC_03_0002_CueSheet {
		/// <summary>
		/// List index 0. As in the other group, numbering starts at 002. Each value is a const
		/// literal, so List never holds null here: const members have no runtime initialization
		/// order for List's initializer to get ahead of.
		/// </summary>
		public const string SPEC_03_0002_002_YR = "SPEC_03_0002_002_YR";
		public const string SPEC_03_0002_003_HN = "SPEC_03_0002_003_HN";
		public const string SPEC_03_0002_004_YR = "SPEC_03_0002_004_YR";
		public const string SPEC_03_0002_005_HN = "SPEC_03_0002_005_HN";
		public const string SPEC_03_0002_006_YR = "SPEC_03_0002_006_YR";
		public const string SPEC_03_0002_007_HN = "SPEC_03_0002_007_HN";
		public const string SPEC_03_0002_008_YR = "SPEC_03_0002_008_YR";
		/// <summary>
		/// First entry with the _LL suffix in this group, at index 7. Up to here 002 through 008
		/// alternate between _YR and _HN.
		/// </summary>
		public const string SPEC_03_0002_009_LL = "SPEC_03_0002_009_LL";
		public const string SPEC_03_0002_010_YR = "SPEC_03_0002_010_YR";
		public const string SPEC_03_0002_011_LL = "SPEC_03_0002_011_LL";
		public const string SPEC_03_0002_012_YR = "SPEC_03_0002_012_YR";
		public const string SPEC_03_0002_013_HN = "SPEC_03_0002_013_HN";
		public const string SPEC_03_0002_014_YR = "SPEC_03_0002_014_YR";
		public const string SPEC_03_0002_015_HN = "SPEC_03_0002_015_HN";
		public const string SPEC_03_0002_016_HN = "SPEC_03_0002_016_HN";
		public const string SPEC_03_0002_017_YR = "SPEC_03_0002_017_YR";
		public const string SPEC_03_0002_018_LL = "SPEC_03_0002_018_LL";
		public const string SPEC_03_0002_019_LL = "SPEC_03_0002_019_LL";
		public const string SPEC_03_0002_020_HN = "SPEC_03_0002_020_HN";
		public const string SPEC_03_0002_021_YR = "SPEC_03_0002_021_YR";
		public const string SPEC_03_0002_022_LL = "SPEC_03_0002_022_LL";
		public const string SPEC_03_0002_023_YR = "SPEC_03_0002_023_YR";
		public const string SPEC_03_0002_024_HN = "SPEC_03_0002_024_HN";
		public const string SPEC_03_0002_025_LL = "SPEC_03_0002_025_LL";
		public const string SPEC_03_0002_026_YR = "SPEC_03_0002_026_YR";
		public const string SPEC_03_0002_027_LL = "SPEC_03_0002_027_LL";
		public const string SPEC_03_0002_028_YR = "SPEC_03_0002_028_YR";
		public const string SPEC_03_0002_029_LL = "SPEC_03_0002_029_LL";
		public const string SPEC_03_0002_030_HN = "SPEC_03_0002_030_HN";
		public const string SPEC_03_0002_031_LL = "SPEC_03_0002_031_LL";
		public const string SPEC_03_0002_032_YR = "SPEC_03_0002_032_YR";
		public const string SPEC_03_0002_033_HN = "SPEC_03_0002_033_HN";
		public const string SPEC_03_0002_034_HN = "SPEC_03_0002_034_HN";
		public const string SPEC_03_0002_035_LL = "SPEC_03_0002_035_LL";
		public const string SPEC_03_0002_036_YR = "SPEC_03_0002_036_YR";
		public const string SPEC_03_0002_037_HN = "SPEC_03_0002_037_HN";
		public const string SPEC_03_0002_038_LL = "SPEC_03_0002_038_LL";
		public const string SPEC_03_0002_039_HN = "SPEC_03_0002_039_HN";
		public const string SPEC_03_0002_040_HN = "SPEC_03_0002_040_HN";
		public const string SPEC_03_0002_041_LL = "SPEC_03_0002_041_LL";
		public const string SPEC_03_0002_042_YR = "SPEC_03_0002_042_YR";
		public const string SPEC_03_0002_043_HN = "SPEC_03_0002_043_HN";
		public const string SPEC_03_0002_044_LL = "SPEC_03_0002_044_LL";
		/// <summary>
		/// 045 is absent. 046_HN is at index 43, the first point where number and index stop
		/// differing by two.
		/// </summary>
		public const string SPEC_03_0002_046_HN = "SPEC_03_0002_046_HN";
		public const string SPEC_03_0002_047_YR = "SPEC_03_0002_047_YR";
		public const string SPEC_03_0002_048_HN = "SPEC_03_0002_048_HN";
		public const string SPEC_03_0002_049_YR = "SPEC_03_0002_049_YR";
		public const string SPEC_03_0002_050_HN = "SPEC_03_0002_050_HN";
		public const string SPEC_03_0002_051_YR = "SPEC_03_0002_051_YR";
		public const string SPEC_03_0002_052_HN = "SPEC_03_0002_052_HN";
		/// <summary>
		/// 053 is absent. 054_HN is at index 50.
		/// </summary>
		public const string SPEC_03_0002_054_HN = "SPEC_03_0002_054_HN";
		public const string SPEC_03_0002_055_YR = "SPEC_03_0002_055_YR";
		public const string SPEC_03_0002_056_HN = "SPEC_03_0002_056_HN";
		public const string SPEC_03_0002_057_YR = "SPEC_03_0002_057_YR";
		public const string SPEC_03_0002_058_HN = "SPEC_03_0002_058_HN";
		public const string SPEC_03_0002_059_YR = "SPEC_03_0002_059_YR";
		public const string SPEC_03_0002_060_LL = "SPEC_03_0002_060_LL";
		/// <summary>
		/// 061 through 063 are absent. 064_LL is at index 57.
		/// </summary>
		public const string SPEC_03_0002_064_LL = "SPEC_03_0002_064_LL";
		public const string SPEC_03_0002_065_LL = "SPEC_03_0002_065_LL";
		/// <summary>
		/// 066 is absent. 067_LL is at index 59.
		/// </summary>
		public const string SPEC_03_0002_067_LL = "SPEC_03_0002_067_LL";
		/// <summary>
		/// The widest gap in this group: 068 through 074, seven numbers, are all absent. 075_HN is
		/// at index 60.
		/// </summary>
		public const string SPEC_03_0002_075_HN = "SPEC_03_0002_075_HN";
		public const string SPEC_03_0002_076_HN = "SPEC_03_0002_076_HN";
		public const string SPEC_03_0002_077_LL = "SPEC_03_0002_077_LL";
		public const string SPEC_03_0002_078_YR = "SPEC_03_0002_078_YR";
		public const string SPEC_03_0002_079_LL = "SPEC_03_0002_079_LL";
		public const string SPEC_03_0002_080_HN = "SPEC_03_0002_080_HN";
		public const string SPEC_03_0002_081_LL = "SPEC_03_0002_081_LL";
		/// <summary>
		/// 082 is absent. 083_YR is at index 67.
		/// </summary>
		public const string SPEC_03_0002_083_YR = "SPEC_03_0002_083_YR";
		public const string SPEC_03_0002_084_HN = "SPEC_03_0002_084_HN";
		public const string SPEC_03_0002_085_LL = "SPEC_03_0002_085_LL";
		public const string SPEC_03_0002_086_LL = "SPEC_03_0002_086_LL";
		/// <summary>
		/// 087 is absent. 088_LL is at index 71.
		/// </summary>
		public const string SPEC_03_0002_088_LL = "SPEC_03_0002_088_LL";
		public const string SPEC_03_0002_089_LL = "SPEC_03_0002_089_LL";
		/// <summary>
		/// 090 and 091 are absent. 092_LL is at index 73.
		/// </summary>
		public const string SPEC_03_0002_092_LL = "SPEC_03_0002_092_LL";
		public const string SPEC_03_0002_093_LL = "SPEC_03_0002_093_LL";
		public const string SPEC_03_0002_094_HN = "SPEC_03_0002_094_HN";
		public const string SPEC_03_0002_095_YR = "SPEC_03_0002_095_YR";
		public const string SPEC_03_0002_096_LL = "SPEC_03_0002_096_LL";
		/// <summary>
		/// 097 through 102 are absent. 103_HN is at index 78. Names here stay three digits past
		/// 099, so sorted order holds across the jump.
		/// </summary>
		public const string SPEC_03_0002_103_HN = "SPEC_03_0002_103_HN";
		public const string SPEC_03_0002_104_YR = "SPEC_03_0002_104_YR";
		public const string SPEC_03_0002_105_LL = "SPEC_03_0002_105_LL";
		/// <summary>
		/// Last constant of this group, at List index 81, so List.Length is 82. 106 is absent just
		/// before it. Keeping the array in ascending numeric order preserves its ordinal sort, so
		/// Array.BinarySearch with StringComparer.Ordinal finds entries by name.
		/// </summary>
		public const string SPEC_03_0002_107_LL = "SPEC_03_0002_107_LL";
		/// <summary>
		/// CueName List
		/// </summary>
		public static readonly string[] List = new string[]{
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_002_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_003_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_004_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_005_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_006_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_007_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_008_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_009_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_010_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_011_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_012_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_013_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_014_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_015_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_016_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_017_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_018_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_019_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_020_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_021_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_022_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_023_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_024_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_025_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_026_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_027_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_028_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_029_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_030_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_031_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_032_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_033_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_034_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_035_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_036_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_037_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_038_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_039_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_040_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_041_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_042_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_043_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_044_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_046_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_047_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_048_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_049_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_050_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_051_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_052_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_054_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_055_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_056_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_057_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_058_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_059_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_060_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_064_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_065_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_067_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_075_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_076_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_077_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_078_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_079_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_080_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_081_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_083_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_084_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_085_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_086_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_088_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_089_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_092_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_093_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_094_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_095_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_096_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_103_HN,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_104_YR,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_105_LL,
			VOICE_SCENE_SPEC_03_0002_CueSheet.SPEC_03_0002_107_LL
		};
	}
}
