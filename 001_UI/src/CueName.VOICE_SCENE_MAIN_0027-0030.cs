public static partial class CueName {

	/// <summary>
	/// A static nested class holds no instance state, so its members are reached through the outer
	/// name, as CueName.VOICE_SCENE_MAIN_0027_CueSheet.MAIN_00_0027_002_HN. It pairs 69 string
	/// constants with a List array that holds the same 69 strings in the same order. Callers can
	/// name one entry at compile time or walk all of them at run time. Nothing ties the two
	/// together except hand copying: adding, removing or editing a value in one place leaves the
	/// other unchanged.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0027_CueSheet
	{
		/// <summary>
		/// Each constant's value is its own identifier spelled out, so nameof(MAIN_00_0027_002_HN)
		/// and the value are equal strings. A const is copied into every call site at compile time.
		/// Editing it here changes callers in other assemblies only after they are rebuilt, and
		/// reading it never runs this class's static initializer. This entry is List[0].
		/// </summary>
		public const string MAIN_00_0027_002_HN = "MAIN_00_0027_002_HN";
		public const string MAIN_00_0027_003_HN = "MAIN_00_0027_003_HN";
		public const string MAIN_00_0027_004_LL = "MAIN_00_0027_004_LL";
		public const string MAIN_00_0027_005_YR = "MAIN_00_0027_005_YR";
		public const string MAIN_00_0027_006_HN = "MAIN_00_0027_006_HN";
		public const string MAIN_00_0027_008_HN = "MAIN_00_0027_008_HN";
		public const string MAIN_00_0027_009_HN = "MAIN_00_0027_009_HN";
		public const string MAIN_00_0027_010_HN = "MAIN_00_0027_010_HN";
		public const string MAIN_00_0027_011_HN = "MAIN_00_0027_011_HN";
		public const string MAIN_00_0027_012_HN = "MAIN_00_0027_012_HN";
		public const string MAIN_00_0027_013_HN = "MAIN_00_0027_013_HN";
		/// <summary>
		/// Entries run in ascending order of the three-digit field, and that field is always
		/// zero-padded. Plain ordinal string order therefore agrees: "..._013_HN" sorts before
		/// "..._014_YR" at the last digit, before the suffix is ever compared.
		/// </summary>
		public const string MAIN_00_0027_014_YR = "MAIN_00_0027_014_YR";
		public const string MAIN_00_0027_015_HN = "MAIN_00_0027_015_HN";
		public const string MAIN_00_0027_016_YR = "MAIN_00_0027_016_YR";
		public const string MAIN_00_0027_017_HN = "MAIN_00_0027_017_HN";
		public const string MAIN_00_0027_018_LL = "MAIN_00_0027_018_LL";
		public const string MAIN_00_0027_019_YR = "MAIN_00_0027_019_YR";
		public const string MAIN_00_0027_020_LL = "MAIN_00_0027_020_LL";
		public const string MAIN_00_0027_021_HN = "MAIN_00_0027_021_HN";
		public const string MAIN_00_0027_022_LL = "MAIN_00_0027_022_LL";
		public const string MAIN_00_0027_023_YR = "MAIN_00_0027_023_YR";
		public const string MAIN_00_0027_024_HN = "MAIN_00_0027_024_HN";
		public const string MAIN_00_0027_025_LL = "MAIN_00_0027_025_LL";
		public const string MAIN_00_0027_026_HN = "MAIN_00_0027_026_HN";
		public const string MAIN_00_0027_027_YR = "MAIN_00_0027_027_YR";
		/// <summary>
		/// A List index follows position, not the digits. This constant, with 030 in its name, is
		/// List[25] because 25 entries come before it. The digit field cannot be turned into an
		/// index by arithmetic.
		/// </summary>
		public const string MAIN_00_0027_030_LL = "MAIN_00_0027_030_LL";
		public const string MAIN_00_0027_032_HN = "MAIN_00_0027_032_HN";
		public const string MAIN_00_0027_033_YR = "MAIN_00_0027_033_YR";
		public const string MAIN_00_0027_036_LL = "MAIN_00_0027_036_LL";
		public const string MAIN_00_0027_039_LL = "MAIN_00_0027_039_LL";
		public const string MAIN_00_0027_040_YR = "MAIN_00_0027_040_YR";
		public const string MAIN_00_0027_041_HN = "MAIN_00_0027_041_HN";
		public const string MAIN_00_0027_042_YR = "MAIN_00_0027_042_YR";
		public const string MAIN_00_0027_044_HN = "MAIN_00_0027_044_HN";
		public const string MAIN_00_0027_045_YR = "MAIN_00_0027_045_YR";
		public const string MAIN_00_0027_046_LL = "MAIN_00_0027_046_LL";
		/// <summary>
		/// Lookup by value with Array.IndexOf(List, MAIN_00_0027_048_LL) uses string equality and
		/// returns 36 here. A string that matches no entry, including null, gives -1 rather than an
		/// exception.
		/// </summary>
		public const string MAIN_00_0027_048_LL = "MAIN_00_0027_048_LL";
		public const string MAIN_00_0027_049_LL = "MAIN_00_0027_049_LL";
		public const string MAIN_00_0027_050_YR = "MAIN_00_0027_050_YR";
		public const string MAIN_00_0027_051_LL = "MAIN_00_0027_051_LL";
		public const string MAIN_00_0027_053_YR = "MAIN_00_0027_053_YR";
		public const string MAIN_00_0027_054_HN = "MAIN_00_0027_054_HN";
		public const string MAIN_00_0027_055_YR = "MAIN_00_0027_055_YR";
		public const string MAIN_00_0027_056_HN = "MAIN_00_0027_056_HN";
		public const string MAIN_00_0027_057_LL = "MAIN_00_0027_057_LL";
		public const string MAIN_00_0027_058_YR = "MAIN_00_0027_058_YR";
		public const string MAIN_00_0027_059_LL = "MAIN_00_0027_059_LL";
		public const string MAIN_00_0027_060_YR = "MAIN_00_0027_060_YR";
		public const string MAIN_00_0027_061_HN = "MAIN_00_0027_061_HN";
		public const string MAIN_00_0027_062_LL = "MAIN_00_0027_062_LL";
		public const string MAIN_00_0027_064_LL = "MAIN_00_0027_064_LL";
		public const string MAIN_00_0027_065_HN = "MAIN_00_0027_065_HN";
		public const string MAIN_00_0027_066_YR = "MAIN_00_0027_066_YR";
		public const string MAIN_00_0027_067_YR = "MAIN_00_0027_067_YR";
		public const string MAIN_00_0027_069_YR = "MAIN_00_0027_069_YR";
		public const string MAIN_00_0027_070_LL = "MAIN_00_0027_070_LL";
		public const string MAIN_00_0027_071_YR = "MAIN_00_0027_071_YR";
		public const string MAIN_00_0027_072_HN = "MAIN_00_0027_072_HN";
		public const string MAIN_00_0027_073_YR = "MAIN_00_0027_073_YR";
		public const string MAIN_00_0027_074_YR = "MAIN_00_0027_074_YR";
		public const string MAIN_00_0027_075_HN = "MAIN_00_0027_075_HN";
		public const string MAIN_00_0027_076_LL = "MAIN_00_0027_076_LL";
		public const string MAIN_00_0027_077_YR = "MAIN_00_0027_077_YR";
		public const string MAIN_00_0027_078_YR = "MAIN_00_0027_078_YR";
		public const string MAIN_00_0027_079_YR = "MAIN_00_0027_079_YR";
		public const string MAIN_00_0027_080_HN = "MAIN_00_0027_080_HN";
		public const string MAIN_00_0027_081_LL = "MAIN_00_0027_081_LL";
		public const string MAIN_00_0027_082_YR = "MAIN_00_0027_082_YR";
		/// <summary>
		/// This is the last constant and List[68]. List.Length is 69, so valid indexes run from 0
		/// through 68, and List[69] throws IndexOutOfRangeException. Its two-letter tail occurs on
		/// no other name in this sheet.
		/// </summary>
		public const string MAIN_00_0027_083_AL = "MAIN_00_0027_083_AL";

		/// <summary>
		/// static readonly fixes only the field's reference. The array is one shared instance whose
		/// elements stay writable, so a write such as List[0] = x is seen by every reader for the
		/// rest of the process. The runtime builds it during type initialization, no later than the
		/// first read of this field. It holds literals, not references to the constants, so each
		/// string must be edited in both places. Equal literals compare equal with ==, so List[0]
		/// == MAIN_00_0027_002_HN is true.
		/// </summary>
		public static readonly string[] List = new string[] {
		"MAIN_00_0027_002_HN",
		"MAIN_00_0027_003_HN",
		"MAIN_00_0027_004_LL",
		"MAIN_00_0027_005_YR",
		"MAIN_00_0027_006_HN",
		"MAIN_00_0027_008_HN",
		"MAIN_00_0027_009_HN",
		"MAIN_00_0027_010_HN",
		"MAIN_00_0027_011_HN",
		"MAIN_00_0027_012_HN",
		"MAIN_00_0027_013_HN",
		"MAIN_00_0027_014_YR",
		"MAIN_00_0027_015_HN",
		"MAIN_00_0027_016_YR",
		"MAIN_00_0027_017_HN",
		"MAIN_00_0027_018_LL",
		"MAIN_00_0027_019_YR",
		"MAIN_00_0027_020_LL",
		"MAIN_00_0027_021_HN",
		"MAIN_00_0027_022_LL",
		"MAIN_00_0027_023_YR",
		"MAIN_00_0027_024_HN",
		"MAIN_00_0027_025_LL",
		"MAIN_00_0027_026_HN",
		"MAIN_00_0027_027_YR",
		"MAIN_00_0027_030_LL",
		"MAIN_00_0027_032_HN",
		"MAIN_00_0027_033_YR",
		"MAIN_00_0027_036_LL",
		"MAIN_00_0027_039_LL",
		"MAIN_00_0027_040_YR",
		"MAIN_00_0027_041_HN",
		"MAIN_00_0027_042_YR",
		"MAIN_00_0027_044_HN",
		"MAIN_00_0027_045_YR",
		"MAIN_00_0027_046_LL",
		"MAIN_00_0027_048_LL",
		"MAIN_00_0027_049_LL",
		"MAIN_00_0027_050_YR",
		"MAIN_00_0027_051_LL",
		"MAIN_00_0027_053_YR",
		"MAIN_00_0027_054_HN",
		"MAIN_00_0027_055_YR",
		"MAIN_00_0027_056_HN",
		"MAIN_00_0027_057_LL",
		"MAIN_00_0027_058_YR",
		"MAIN_00_0027_059_LL",
		"MAIN_00_0027_060_YR",
		"MAIN_00_0027_061_HN",
		"MAIN_00_0027_062_LL",
		"MAIN_00_0027_064_LL",
		"MAIN_00_0027_065_HN",
		"MAIN_00_0027_066_YR",
		"MAIN_00_0027_067_YR",
		"MAIN_00_0027_069_YR",
		"MAIN_00_0027_070_LL",
		"MAIN_00_0027_071_YR",
		"MAIN_00_0027_072_HN",
		"MAIN_00_0027_073_YR",
		"MAIN_00_0027_074_YR",
		"MAIN_00_0027_075_HN",
		"MAIN_00_0027_076_LL",
		"MAIN_00_0027_077_YR",
		"MAIN_00_0027_078_YR",
		"MAIN_00_0027_079_YR",
		"MAIN_00_0027_080_HN",
		"MAIN_00_0027_081_LL",
		"MAIN_00_0027_082_YR",
		"MAIN_00_0027_083_AL"
		};
	}
	/// <summary>
	/// This sheet follows the same pattern as the 0027 sheet, with 114 constants and a 114-entry
	/// List. Every string here carries the 0028 segment, so no value equals one in another sheet,
	/// and lookups across sheets cannot collide.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0028_CueSheet
	{
		/// <summary>
		/// This is List[0] of this sheet. Its digit field starts at 001, so index and digits
		/// already differ by one here. The gap grows after each skipped number: 003 is List[1], and
		/// 005 is List[2].
		/// </summary>
		public const string MAIN_00_0028_001_HN = "MAIN_00_0028_001_HN";
		public const string MAIN_00_0028_003_LL = "MAIN_00_0028_003_LL";
		public const string MAIN_00_0028_005_LL = "MAIN_00_0028_005_LL";
		public const string MAIN_00_0028_008_LL = "MAIN_00_0028_008_LL";
		public const string MAIN_00_0028_011_YR = "MAIN_00_0028_011_YR";
		public const string MAIN_00_0028_012_HN = "MAIN_00_0028_012_HN";
		public const string MAIN_00_0028_013_YR = "MAIN_00_0028_013_YR";
		public const string MAIN_00_0028_014_LL = "MAIN_00_0028_014_LL";
		public const string MAIN_00_0028_015_YR = "MAIN_00_0028_015_YR";
		public const string MAIN_00_0028_016_HN = "MAIN_00_0028_016_HN";
		public const string MAIN_00_0028_017_LL = "MAIN_00_0028_017_LL";
		public const string MAIN_00_0028_018_YR = "MAIN_00_0028_018_YR";
		public const string MAIN_00_0028_019_LL = "MAIN_00_0028_019_LL";
		public const string MAIN_00_0028_020_YR = "MAIN_00_0028_020_YR";
		public const string MAIN_00_0028_021_HN = "MAIN_00_0028_021_HN";
		public const string MAIN_00_0028_022_YR = "MAIN_00_0028_022_YR";
		public const string MAIN_00_0028_023_LL = "MAIN_00_0028_023_LL";
		public const string MAIN_00_0028_024_HN = "MAIN_00_0028_024_HN";
		public const string MAIN_00_0028_025_YR = "MAIN_00_0028_025_YR";
		public const string MAIN_00_0028_026_HN = "MAIN_00_0028_026_HN";
		public const string MAIN_00_0028_027_LL = "MAIN_00_0028_027_LL";
		public const string MAIN_00_0028_028_HN = "MAIN_00_0028_028_HN";
		public const string MAIN_00_0028_029_HN = "MAIN_00_0028_029_HN";
		public const string MAIN_00_0028_030_YR = "MAIN_00_0028_030_YR";
		public const string MAIN_00_0028_031_HN = "MAIN_00_0028_031_HN";
		public const string MAIN_00_0028_032_YR = "MAIN_00_0028_032_YR";
		public const string MAIN_00_0028_033_YR = "MAIN_00_0028_033_YR";
		public const string MAIN_00_0028_034_LL = "MAIN_00_0028_034_LL";
		public const string MAIN_00_0028_035_HN = "MAIN_00_0028_035_HN";
		public const string MAIN_00_0028_036_YR = "MAIN_00_0028_036_YR";
		public const string MAIN_00_0028_037_LL = "MAIN_00_0028_037_LL";
		public const string MAIN_00_0028_038_HN = "MAIN_00_0028_038_HN";
		public const string MAIN_00_0028_039_YR = "MAIN_00_0028_039_YR";
		public const string MAIN_00_0028_040_HN = "MAIN_00_0028_040_HN";
		public const string MAIN_00_0028_041_YR = "MAIN_00_0028_041_YR";
		public const string MAIN_00_0028_042_LL = "MAIN_00_0028_042_LL";
		public const string MAIN_00_0028_043_HN = "MAIN_00_0028_043_HN";
		public const string MAIN_00_0028_044_YR = "MAIN_00_0028_044_YR";
		public const string MAIN_00_0028_045_LL = "MAIN_00_0028_045_LL";
		public const string MAIN_00_0028_046_HN = "MAIN_00_0028_046_HN";
		public const string MAIN_00_0028_047_LL = "MAIN_00_0028_047_LL";
		public const string MAIN_00_0028_048_HN = "MAIN_00_0028_048_HN";
		public const string MAIN_00_0028_049_LL = "MAIN_00_0028_049_LL";
		public const string MAIN_00_0028_051_LL = "MAIN_00_0028_051_LL";
		/// <summary>
		/// Comparisons with ==, IndexOf or Contains are ordinal and case-sensitive. A lower-case
		/// spelling such as "main_00_0028_057_ll" matches nothing, and a trailing space also
		/// prevents a match.
		/// </summary>
		public const string MAIN_00_0028_057_LL = "MAIN_00_0028_057_LL";
		public const string MAIN_00_0028_059_LL = "MAIN_00_0028_059_LL";
		public const string MAIN_00_0028_060_YR = "MAIN_00_0028_060_YR";
		public const string MAIN_00_0028_061_HN = "MAIN_00_0028_061_HN";
		public const string MAIN_00_0028_063_LL = "MAIN_00_0028_063_LL";
		public const string MAIN_00_0028_064_LL = "MAIN_00_0028_064_LL";
		public const string MAIN_00_0028_066_HN = "MAIN_00_0028_066_HN";
		public const string MAIN_00_0028_068_YR = "MAIN_00_0028_068_YR";
		public const string MAIN_00_0028_070_HN = "MAIN_00_0028_070_HN";
		public const string MAIN_00_0028_071_HN = "MAIN_00_0028_071_HN";
		public const string MAIN_00_0028_073_HN = "MAIN_00_0028_073_HN";
		public const string MAIN_00_0028_074_YR = "MAIN_00_0028_074_YR";
		public const string MAIN_00_0028_075_HN = "MAIN_00_0028_075_HN";
		public const string MAIN_00_0028_077_LL = "MAIN_00_0028_077_LL";
		public const string MAIN_00_0028_079_HN = "MAIN_00_0028_079_HN";
		public const string MAIN_00_0028_080_LL = "MAIN_00_0028_080_LL";
		public const string MAIN_00_0028_081_YR = "MAIN_00_0028_081_YR";
		public const string MAIN_00_0028_082_HN = "MAIN_00_0028_082_HN";
		public const string MAIN_00_0028_083_YR = "MAIN_00_0028_083_YR";
		public const string MAIN_00_0028_084_HN = "MAIN_00_0028_084_HN";
		public const string MAIN_00_0028_085_YR = "MAIN_00_0028_085_YR";
		public const string MAIN_00_0028_086_YR = "MAIN_00_0028_086_YR";
		public const string MAIN_00_0028_087_LL = "MAIN_00_0028_087_LL";
		public const string MAIN_00_0028_088_YR = "MAIN_00_0028_088_YR";
		public const string MAIN_00_0028_089_HN = "MAIN_00_0028_089_HN";
		public const string MAIN_00_0028_090_YR = "MAIN_00_0028_090_YR";
		public const string MAIN_00_0028_091_HN = "MAIN_00_0028_091_HN";
		public const string MAIN_00_0028_092_LL = "MAIN_00_0028_092_LL";
		public const string MAIN_00_0028_093_HN = "MAIN_00_0028_093_HN";
		public const string MAIN_00_0028_094_HN = "MAIN_00_0028_094_HN";
		public const string MAIN_00_0028_096_HN = "MAIN_00_0028_096_HN";
		/// <summary>
		/// This entry is List[75]. The next entry, 100, is the first in this sheet whose digit
		/// field reaches three significant digits.
		/// </summary>
		public const string MAIN_00_0028_099_YR = "MAIN_00_0028_099_YR";
		/// <summary>
		/// This entry is List[76]. Both fields are three digits wide, so '0' &lt; '1' in the first
		/// digit keeps 100 after 099 in ordinal order too. An unpadded form would reverse them,
		/// since "99" sorts after "100".
		/// </summary>
		public const string MAIN_00_0028_100_HN = "MAIN_00_0028_100_HN";
		public const string MAIN_00_0028_101_LL = "MAIN_00_0028_101_LL";
		public const string MAIN_00_0028_102_YR = "MAIN_00_0028_102_YR";
		public const string MAIN_00_0028_103_HN = "MAIN_00_0028_103_HN";
		public const string MAIN_00_0028_104_HN = "MAIN_00_0028_104_HN";
		public const string MAIN_00_0028_105_HN = "MAIN_00_0028_105_HN";
		public const string MAIN_00_0028_107_HN = "MAIN_00_0028_107_HN";
		public const string MAIN_00_0028_109_HN = "MAIN_00_0028_109_HN";
		public const string MAIN_00_0028_110_YR = "MAIN_00_0028_110_YR";
		public const string MAIN_00_0028_111_LL = "MAIN_00_0028_111_LL";
		public const string MAIN_00_0028_112_HN = "MAIN_00_0028_112_HN";
		public const string MAIN_00_0028_114_YR = "MAIN_00_0028_114_YR";
		public const string MAIN_00_0028_115_LL = "MAIN_00_0028_115_LL";
		public const string MAIN_00_0028_116_LL = "MAIN_00_0028_116_LL";
		public const string MAIN_00_0028_117_HN = "MAIN_00_0028_117_HN";
		public const string MAIN_00_0028_118_YR = "MAIN_00_0028_118_YR";
		public const string MAIN_00_0028_119_HN = "MAIN_00_0028_119_HN";
		public const string MAIN_00_0028_120_YR = "MAIN_00_0028_120_YR";
		public const string MAIN_00_0028_122_HN = "MAIN_00_0028_122_HN";
		public const string MAIN_00_0028_123_YR = "MAIN_00_0028_123_YR";
		public const string MAIN_00_0028_124_HN = "MAIN_00_0028_124_HN";
		public const string MAIN_00_0028_125_YR = "MAIN_00_0028_125_YR";
		public const string MAIN_00_0028_127_LL = "MAIN_00_0028_127_LL";
		public const string MAIN_00_0028_128_YR = "MAIN_00_0028_128_YR";
		public const string MAIN_00_0028_133_YR = "MAIN_00_0028_133_YR";
		public const string MAIN_00_0028_134_LL = "MAIN_00_0028_134_LL";
		public const string MAIN_00_0028_135_HN = "MAIN_00_0028_135_HN";
		public const string MAIN_00_0028_136_YR = "MAIN_00_0028_136_YR";
		public const string MAIN_00_0028_137_HN = "MAIN_00_0028_137_HN";
		public const string MAIN_00_0028_138_YR = "MAIN_00_0028_138_YR";
		public const string MAIN_00_0028_139_LL = "MAIN_00_0028_139_LL";
		public const string MAIN_00_0028_140_HN = "MAIN_00_0028_140_HN";
		public const string MAIN_00_0028_141_LL = "MAIN_00_0028_141_LL";
		public const string MAIN_00_0028_142_HN = "MAIN_00_0028_142_HN";
		public const string MAIN_00_0028_143_YR = "MAIN_00_0028_143_YR";
		public const string MAIN_00_0028_144_HN = "MAIN_00_0028_144_HN";
		public const string MAIN_00_0028_146_LL = "MAIN_00_0028_146_LL";
		/// <summary>
		/// This is the final constant and List[113], and List.Length is 114. The highest digit
		/// field, 148, is larger than the count, so neither number can be derived from the other.
		/// </summary>
		public const string MAIN_00_0028_148_LL = "MAIN_00_0028_148_LL";

		/// <summary>
		/// This List is built like the 0027 List and follows the same sharing and initialization
		/// rules. The first access initializes only this nested class, not the other sheets and not
		/// CueName's own statics, because each nested type has its own type initializer.
		/// </summary>
		public static readonly string[] List = new string[] {
		"MAIN_00_0028_001_HN",
		"MAIN_00_0028_003_LL",
		"MAIN_00_0028_005_LL",
		"MAIN_00_0028_008_LL",
		"MAIN_00_0028_011_YR",
		"MAIN_00_0028_012_HN",
		"MAIN_00_0028_013_YR",
		"MAIN_00_0028_014_LL",
		"MAIN_00_0028_015_YR",
		"MAIN_00_0028_016_HN",
		"MAIN_00_0028_017_LL",
		"MAIN_00_0028_018_YR",
		"MAIN_00_0028_019_LL",
		"MAIN_00_0028_020_YR",
		"MAIN_00_0028_021_HN",
		"MAIN_00_0028_022_YR",
		"MAIN_00_0028_023_LL",
		"MAIN_00_0028_024_HN",
		"MAIN_00_0028_025_YR",
		"MAIN_00_0028_026_HN",
		"MAIN_00_0028_027_LL",
		"MAIN_00_0028_028_HN",
		"MAIN_00_0028_029_HN",
		"MAIN_00_0028_030_YR",
		"MAIN_00_0028_031_HN",
		"MAIN_00_0028_032_YR",
		"MAIN_00_0028_033_YR",
		"MAIN_00_0028_034_LL",
		"MAIN_00_0028_035_HN",
		"MAIN_00_0028_036_YR",
		"MAIN_00_0028_037_LL",
		"MAIN_00_0028_038_HN",
		"MAIN_00_0028_039_YR",
		"MAIN_00_0028_040_HN",
		"MAIN_00_0028_041_YR",
		"MAIN_00_0028_042_LL",
		"MAIN_00_0028_043_HN",
		"MAIN_00_0028_044_YR",
		"MAIN_00_0028_045_LL",
		"MAIN_00_0028_046_HN",
		"MAIN_00_0028_047_LL",
		"MAIN_00_0028_048_HN",
		"MAIN_00_0028_049_LL",
		"MAIN_00_0028_051_LL",
		"MAIN_00_0028_057_LL",
		"MAIN_00_0028_059_LL",
		"MAIN_00_0028_060_YR",
		"MAIN_00_0028_061_HN",
		"MAIN_00_0028_063_LL",
		"MAIN_00_0028_064_LL",
		"MAIN_00_0028_066_HN",
		"MAIN_00_0028_068_YR",
		"MAIN_00_0028_070_HN",
		"MAIN_00_0028_071_HN",
		"MAIN_00_0028_073_HN",
		"MAIN_00_0028_074_YR",
		"MAIN_00_0028_075_HN",
		"MAIN_00_0028_077_LL",
		"MAIN_00_0028_079_HN",
		"MAIN_00_0028_080_LL",
		"MAIN_00_0028_081_YR",
		"MAIN_00_0028_082_HN",
		"MAIN_00_0028_083_YR",
		"MAIN_00_0028_084_HN",
		"MAIN_00_0028_085_YR",
		"MAIN_00_0028_086_YR",
		"MAIN_00_0028_087_LL",
		"MAIN_00_0028_088_YR",
		"MAIN_00_0028_089_HN",
		"MAIN_00_0028_090_YR",
		"MAIN_00_0028_091_HN",
		"MAIN_00_0028_092_LL",
		"MAIN_00_0028_093_HN",
		"MAIN_00_0028_094_HN",
		"MAIN_00_0028_096_HN",
		"MAIN_00_0028_099_YR",
		"MAIN_00_0028_100_HN",
		"MAIN_00_0028_101_LL",
		"MAIN_00_0028_102_YR",
		"MAIN_00_0028_103_HN",
		"MAIN_00_0028_104_HN",
		"MAIN_00_0028_105_HN",
		"MAIN_00_0028_107_HN",
		"MAIN_00_0028_109_HN",
		"MAIN_00_0028_110_YR",
		"MAIN_00_0028_111_LL",
		"MAIN_00_0028_112_HN",
		"MAIN_00_0028_114_YR",
		"MAIN_00_0028_115_LL",
		"MAIN_00_0028_116_LL",
		"MAIN_00_0028_117_HN",
		"MAIN_00_0028_118_YR",
		"MAIN_00_0028_119_HN",
		"MAIN_00_0028_120_YR",
		"MAIN_00_0028_122_HN",
		"MAIN_00_0028_123_YR",
		"MAIN_00_0028_124_HN",
		"MAIN_00_0028_125_YR",
		"MAIN_00_0028_127_LL",
		"MAIN_00_0028_128_YR",
		"MAIN_00_0028_133_YR",
		"MAIN_00_0028_134_LL",
		"MAIN_00_0028_135_HN",
		"MAIN_00_0028_136_YR",
		"MAIN_00_0028_137_HN",
		"MAIN_00_0028_138_YR",
		"MAIN_00_0028_139_LL",
		"MAIN_00_0028_140_HN",
		"MAIN_00_0028_141_LL",
		"MAIN_00_0028_142_HN",
		"MAIN_00_0028_143_YR",
		"MAIN_00_0028_144_HN",
		"MAIN_00_0028_146_LL",
		"MAIN_00_0028_148_LL"
		};
	}
	/// <summary>
	/// This is the smallest of these sheets: seven constants and a seven-entry List, in the same
	/// order and with the same value-equals-name rule.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0029_CueSheet
	{
		/// <summary>
		/// This is List[0]. List.Length is 7, so indexes run from 0 to 6, and a loop bounded by
		/// List.Length visits each entry exactly once.
		/// </summary>
		public const string MAIN_00_0029_003_HN = "MAIN_00_0029_003_HN";
		public const string MAIN_00_0029_005_YR = "MAIN_00_0029_005_YR";
		public const string MAIN_00_0029_006_LL = "MAIN_00_0029_006_LL";
		public const string MAIN_00_0029_007_YR = "MAIN_00_0029_007_YR";
		public const string MAIN_00_0029_009_LL = "MAIN_00_0029_009_LL";
		public const string MAIN_00_0029_010_HN = "MAIN_00_0029_010_HN";
		/// <summary>
		/// This is List[6], the last entry. Because the digits here end at 011, an index of 11
		/// would be out of range even though the name contains 011.
		/// </summary>
		public const string MAIN_00_0029_011_YR = "MAIN_00_0029_011_YR";

		/// <summary>
		/// The array is created once per type initialization and then reused. Code that reorders it
		/// in place, for example with Array.Sort(List), changes the order for every later reader.
		/// Code that needs a different order should sort a copy, such as one made with
		/// (string[])List.Clone().
		/// </summary>
		public static readonly string[] List = new string[] {
		"MAIN_00_0029_003_HN",
		"MAIN_00_0029_005_YR",
		"MAIN_00_0029_006_LL",
		"MAIN_00_0029_007_YR",
		"MAIN_00_0029_009_LL",
		"MAIN_00_0029_010_HN",
		"MAIN_00_0029_011_YR"
		};
	}
	public static partial class VOICE_SCENE_MAIN_0030_CueSheet
	{
		/// <summary>
		/// This class, unlike the three sheets above, is declared partial. The compiler merges
		/// every declaration with this name inside CueName into one class, and a second declaration
		/// that reuses one of these names is a duplicate-member compile error. This declaration
		/// defines only constants and no List field. Each value still equals its identifier.
		/// </summary>
		public const string MAIN_00_0030_001_YR = "MAIN_00_0030_001_YR";
		public const string MAIN_00_0030_002_HN = "MAIN_00_0030_002_HN";
		public const string MAIN_00_0030_003_YR = "MAIN_00_0030_003_YR";
		public const string MAIN_00_0030_004_HN = "MAIN_00_0030_004_HN";
		public const string MAIN_00_0030_005_YR = "MAIN_00_0030_005_YR";
		public const string MAIN_00_0030_006_HN = "MAIN_00_0030_006_HN";
		public const string MAIN_00_0030_007_YR = "MAIN_00_0030_007_YR";
		public const string MAIN_00_0030_008_HN = "MAIN_00_0030_008_HN";
		/// <summary>
		/// The suffixes in this sheet change among HN, YR and LL in no fixed cycle: 010 LL, 011 HN,
		/// 012 YR, 013 LL. The suffix cannot be computed from the digits and has to be read from
		/// the name itself.
		/// </summary>
		public const string MAIN_00_0030_010_LL = "MAIN_00_0030_010_LL";
		public const string MAIN_00_0030_011_HN = "MAIN_00_0030_011_HN";
		public const string MAIN_00_0030_012_YR = "MAIN_00_0030_012_YR";
		public const string MAIN_00_0030_013_LL = "MAIN_00_0030_013_LL";
		public const string MAIN_00_0030_014_HN = "MAIN_00_0030_014_HN";
		public const string MAIN_00_0030_015_YR = "MAIN_00_0030_015_YR";
		public const string MAIN_00_0030_016_HN = "MAIN_00_0030_016_HN";
		public const string MAIN_00_0030_017_YR = "MAIN_00_0030_017_YR";
		public const string MAIN_00_0030_018_HN = "MAIN_00_0030_018_HN";
		public const string MAIN_00_0030_019_LL = "MAIN_00_0030_019_LL";
		public const string MAIN_00_0030_020_HN = "MAIN_00_0030_020_HN";
		public const string MAIN_00_0030_021_YR = "MAIN_00_0030_021_YR";
		public const string MAIN_00_0030_022_HN = "MAIN_00_0030_022_HN";
		public const string MAIN_00_0030_023_YR = "MAIN_00_0030_023_YR";
		public const string MAIN_00_0030_024_HN = "MAIN_00_0030_024_HN";
		public const string MAIN_00_0030_025_LL = "MAIN_00_0030_025_LL";
		public const string MAIN_00_0030_026_HN = "MAIN_00_0030_026_HN";
		public const string MAIN_00_0030_027_HN = "MAIN_00_0030_027_HN";
		/// <summary>
		/// Every value here is a compile-time constant. Each one can appear as a case label in a
		/// switch over a string, or as an attribute argument, without any run-time setup.
		/// </summary>
		public const string MAIN_00_0030_028_LL = "MAIN_00_0030_028_LL";
		public const string MAIN_00_0030_029_HN = "MAIN_00_0030_029_HN";
		public const string MAIN_00_0030_030_YR = "MAIN_00_0030_030_YR";
		public const string MAIN_00_0030_031_LL = "MAIN_00_0030_031_LL";
		public const string MAIN_00_0030_032_HN = "MAIN_00_0030_032_HN";
		public const string MAIN_00_0030_033_LL = "MAIN_00_0030_033_LL";
		public const string MAIN_00_0030_034_HN = "MAIN_00_0030_034_HN";
		public const string MAIN_00_0030_035_YR = "MAIN_00_0030_035_YR";
		public const string MAIN_00_0030_036_LL = "MAIN_00_0030_036_LL";
		public const string MAIN_00_0030_038_HN = "MAIN_00_0030_038_HN";
		public const string MAIN_00_0030_039_YR = "MAIN_00_0030_039_YR";
		public const string MAIN_00_0030_040_HN = "MAIN_00_0030_040_HN";
		public const string MAIN_00_0030_041_LL = "MAIN_00_0030_041_LL";
		public const string MAIN_00_0030_042_HN = "MAIN_00_0030_042_HN";
		public const string MAIN_00_0030_043_HN = "MAIN_00_0030_043_HN";
		public const string MAIN_00_0030_044_LL = "MAIN_00_0030_044_LL";
		public const string MAIN_00_0030_045_HN = "MAIN_00_0030_045_HN";
		public const string MAIN_00_0030_046_YR = "MAIN_00_0030_046_YR";
		public const string MAIN_00_0030_047_HN = "MAIN_00_0030_047_HN";
		public const string MAIN_00_0030_048_YR = "MAIN_00_0030_048_YR";
		public const string MAIN_00_0030_049_HN = "MAIN_00_0030_049_HN";
		/// <summary>
		/// This entry and the next are adjacent numbers, 050 and 051, with the same suffix. Each is
		/// still a separate constant with its own distinct value, so both can be referenced
		/// independently.
		/// </summary>
		public const string MAIN_00_0030_050_LL = "MAIN_00_0030_050_LL";
		public const string MAIN_00_0030_051_LL = "MAIN_00_0030_051_LL";
		public const string MAIN_00_0030_052_YR = "MAIN_00_0030_052_YR";
		public const string MAIN_00_0030_053_HN = "MAIN_00_0030_053_HN";
		public const string MAIN_00_0030_054_YR = "MAIN_00_0030_054_YR";
		public const string MAIN_00_0030_055_LL = "MAIN_00_0030_055_LL";
		public const string MAIN_00_0030_056_HN = "MAIN_00_0030_056_HN";
		public const string MAIN_00_0030_057_LL = "MAIN_00_0030_057_LL";
		public const string MAIN_00_0030_058_HN = "MAIN_00_0030_058_HN";
		public const string MAIN_00_0030_059_HN = "MAIN_00_0030_059_HN";
		public const string MAIN_00_0030_061_YR = "MAIN_00_0030_061_YR";
		public const string MAIN_00_0030_062_HN = "MAIN_00_0030_062_HN";
		public const string MAIN_00_0030_063_LL = "MAIN_00_0030_063_LL";
		public const string MAIN_00_0030_064_LL = "MAIN_00_0030_064_LL";
		public const string MAIN_00_0030_065_HN = "MAIN_00_0030_065_HN";
		public const string MAIN_00_0030_066_YR = "MAIN_00_0030_066_YR";
		public const string MAIN_00_0030_067_LL = "MAIN_00_0030_067_LL";
		/// <summary>
		/// This constant closes the 65 constants of this declaration, whose digit fields run from
		/// 001 to 068. Const fields need no static initialization, so using any of them never
		/// triggers a type initializer for this class.
		/// </summary>
		public const string MAIN_00_0030_068_HN = "MAIN_00_0030_068_HN";
	}
}
