public static partial class CueName
{
public static partial class VOICE_SCENE_SPEC_01_0012_CueSheet
{
    /// <summary>
    /// Holds this sheet's cue names only as literal strings, with no matching constants in this
    /// class, so callers reach a name by index or by searching the array. The order is not numeric.
    /// The 56 entries ending HN, YR or LL come first, rising from 005 to 136. Then the 76 ending
    /// SK, MU or IM rise from 001 to 134. So index 0 is SPEC_01_0012_005_HN and index 56 is
    /// SPEC_01_0012_001_SK. A binary search will not find names here. readonly fixes only the array
    /// reference, so a write into an element is seen by every reader.
    /// </summary>
    public static readonly string[] List =
    {
        "SPEC_01_0012_005_HN",
        "SPEC_01_0012_007_HN",
        "SPEC_01_0012_009_HN",
        "SPEC_01_0012_011_HN",
        "SPEC_01_0012_014_HN",
        "SPEC_01_0012_015_HN",
        "SPEC_01_0012_017_HN",
        "SPEC_01_0012_021_HN",
        "SPEC_01_0012_027_HN",
        "SPEC_01_0012_034_HN",
        "SPEC_01_0012_036_HN",
        "SPEC_01_0012_038_HN",
        "SPEC_01_0012_040_HN",
        "SPEC_01_0012_044_HN",
        "SPEC_01_0012_045_YR",
        "SPEC_01_0012_047_YR",
        "SPEC_01_0012_049_YR",
        "SPEC_01_0012_052_LL",
        "SPEC_01_0012_054_LL",
        "SPEC_01_0012_056_LL",
        "SPEC_01_0012_058_HN",
        "SPEC_01_0012_060_HN",
        "SPEC_01_0012_062_HN",
        "SPEC_01_0012_064_HN",
        "SPEC_01_0012_066_HN",
        "SPEC_01_0012_069_HN",
        "SPEC_01_0012_071_HN",
        "SPEC_01_0012_073_HN",
        "SPEC_01_0012_075_HN",
        "SPEC_01_0012_077_HN",
        "SPEC_01_0012_079_HN",
        "SPEC_01_0012_081_HN",
        "SPEC_01_0012_083_HN",
        "SPEC_01_0012_084_HN",
        "SPEC_01_0012_086_YR",
        "SPEC_01_0012_087_HN",
        "SPEC_01_0012_089_YR",
        "SPEC_01_0012_094_LL",
        "SPEC_01_0012_095_YR",
        "SPEC_01_0012_096_HN",
        "SPEC_01_0012_098_LL",
        "SPEC_01_0012_099_HN",
        "SPEC_01_0012_103_HN",
        "SPEC_01_0012_105_HN",
        "SPEC_01_0012_107_HN",
        "SPEC_01_0012_109_HN",
        "SPEC_01_0012_117_YR",
        "SPEC_01_0012_119_YR",
        "SPEC_01_0012_121_YR",
        "SPEC_01_0012_123_YR",
        "SPEC_01_0012_126_HN",
        "SPEC_01_0012_129_HN",
        "SPEC_01_0012_131_HN",
        "SPEC_01_0012_133_HN",
        "SPEC_01_0012_135_HN",
        "SPEC_01_0012_136_HN",
        "SPEC_01_0012_001_SK",
        "SPEC_01_0012_002_SK",
        "SPEC_01_0012_003_SK",
        "SPEC_01_0012_004_SK",
        "SPEC_01_0012_006_SK",
        "SPEC_01_0012_008_SK",
        "SPEC_01_0012_010_SK",
        "SPEC_01_0012_012_SK",
        "SPEC_01_0012_013_SK",
        "SPEC_01_0012_016_SK",
        "SPEC_01_0012_019_MU",
        "SPEC_01_0012_020_MU",
        "SPEC_01_0012_022_MU",
        "SPEC_01_0012_023_SK",
        "SPEC_01_0012_024_MU",
        "SPEC_01_0012_025_SK",
        "SPEC_01_0012_026_MU",
        "SPEC_01_0012_028_MU",
        "SPEC_01_0012_029_SK",
        "SPEC_01_0012_030_MU",
        "SPEC_01_0012_032_IM",
        "SPEC_01_0012_033_SK",
        "SPEC_01_0012_035_IM",
        "SPEC_01_0012_037_IM",
        "SPEC_01_0012_039_IM",
        "SPEC_01_0012_041_SK",
        "SPEC_01_0012_042_MU",
        "SPEC_01_0012_043_SK",
        "SPEC_01_0012_046_MU",
        "SPEC_01_0012_048_MU",
        "SPEC_01_0012_050_MU",
        "SPEC_01_0012_051_MU",
        "SPEC_01_0012_053_IM",
        "SPEC_01_0012_055_IM",
        "SPEC_01_0012_057_IM",
        "SPEC_01_0012_059_SK",
        "SPEC_01_0012_061_SK",
        "SPEC_01_0012_063_SK",
        "SPEC_01_0012_065_SK",
        "SPEC_01_0012_067_SK",
        "SPEC_01_0012_068_SK",
        "SPEC_01_0012_070_SK",
        "SPEC_01_0012_072_SK",
        "SPEC_01_0012_074_SK",
        "SPEC_01_0012_076_SK",
        "SPEC_01_0012_078_SK",
        "SPEC_01_0012_080_SK",
        "SPEC_01_0012_082_SK",
        "SPEC_01_0012_085_SK",
        "SPEC_01_0012_090_SK",
        "SPEC_01_0012_092_MU",
        "SPEC_01_0012_093_IM",
        "SPEC_01_0012_097_SK",
        "SPEC_01_0012_100_SK",
        "SPEC_01_0012_101_SK",
        "SPEC_01_0012_102_SK",
        "SPEC_01_0012_104_SK",
        "SPEC_01_0012_106_SK",
        "SPEC_01_0012_108_SK",
        "SPEC_01_0012_110_SK",
        "SPEC_01_0012_111_SK",
        "SPEC_01_0012_112_MU",
        "SPEC_01_0012_113_IM",
        "SPEC_01_0012_114_MU",
        "SPEC_01_0012_115_IM",
        "SPEC_01_0012_116_MU",
        "SPEC_01_0012_118_MU",
        "SPEC_01_0012_120_MU",
        "SPEC_01_0012_122_MU",
        "SPEC_01_0012_124_MU",
        "SPEC_01_0012_125_MU",
        "SPEC_01_0012_127_SK",
        "SPEC_01_0012_128_MU",
        "SPEC_01_0012_130_SK",
        "SPEC_01_0012_132_SK",
        "SPEC_01_0012_134_SK",
    };
}
/// <summary>
/// Exposes each cue name of this sheet twice. Each name is a const whose value equals its
/// identifier, for references fixed at build time. Each is also an element of List, for code that
/// walks or indexes the whole sheet. The two sets are separate literals, not linked, so adding,
/// renaming or removing a cue means editing both places and keeping their order matched.
/// </summary>
public static class VOICE_SCENE_SPEC_01_0011_CueSheet
{
    /// <summary>
    /// Numbers run from 001 to 128 with 26 of them absent, which gives 102 constants, and each
    /// value is spelled exactly as its name. Because these are const, callers' assemblies get a
    /// copy of the string at build time, so a changed value reaches them only after they are
    /// rebuilt.
    /// </summary>
    public const string SPEC_01_0011_001_HN = "SPEC_01_0011_001_HN";
    public const string SPEC_01_0011_002_YR = "SPEC_01_0011_002_YR";
    public const string SPEC_01_0011_003_HN = "SPEC_01_0011_003_HN";
    public const string SPEC_01_0011_004_LL = "SPEC_01_0011_004_LL";
    public const string SPEC_01_0011_005_YR = "SPEC_01_0011_005_YR";
    public const string SPEC_01_0011_006_HN = "SPEC_01_0011_006_HN";
    public const string SPEC_01_0011_007_YR = "SPEC_01_0011_007_YR";
    public const string SPEC_01_0011_008_HN = "SPEC_01_0011_008_HN";
    public const string SPEC_01_0011_009_LL = "SPEC_01_0011_009_LL";
    public const string SPEC_01_0011_010_YR = "SPEC_01_0011_010_YR";
    public const string SPEC_01_0011_011_HN = "SPEC_01_0011_011_HN";
    public const string SPEC_01_0011_012_YR = "SPEC_01_0011_012_YR";
    public const string SPEC_01_0011_013_HN = "SPEC_01_0011_013_HN";
    public const string SPEC_01_0011_014_YR = "SPEC_01_0011_014_YR";
    public const string SPEC_01_0011_015_LL = "SPEC_01_0011_015_LL";
    public const string SPEC_01_0011_016_HN = "SPEC_01_0011_016_HN";
    public const string SPEC_01_0011_017_YR = "SPEC_01_0011_017_YR";
    public const string SPEC_01_0011_018_HN = "SPEC_01_0011_018_HN";
    public const string SPEC_01_0011_019_YR = "SPEC_01_0011_019_YR";
    public const string SPEC_01_0011_020_HN = "SPEC_01_0011_020_HN";
    public const string SPEC_01_0011_021_LL = "SPEC_01_0011_021_LL";
    public const string SPEC_01_0011_022_HN = "SPEC_01_0011_022_HN";
    public const string SPEC_01_0011_023_LL = "SPEC_01_0011_023_LL";
    public const string SPEC_01_0011_024_HN = "SPEC_01_0011_024_HN";
    public const string SPEC_01_0011_025_LL = "SPEC_01_0011_025_LL";
    public const string SPEC_01_0011_026_HN = "SPEC_01_0011_026_HN";
    /// <summary>
    /// No 027 exists, and List skips the same number. So from here a cue's List index is its number
    /// minus two: SPEC_01_0011_028_HN sits at index 26.
    /// </summary>
    public const string SPEC_01_0011_028_HN = "SPEC_01_0011_028_HN";
    public const string SPEC_01_0011_029_YR = "SPEC_01_0011_029_YR";
    public const string SPEC_01_0011_030_LL = "SPEC_01_0011_030_LL";
    public const string SPEC_01_0011_031_HN = "SPEC_01_0011_031_HN";
    public const string SPEC_01_0011_032_YR = "SPEC_01_0011_032_YR";
    public const string SPEC_01_0011_033_HN = "SPEC_01_0011_033_HN";
    public const string SPEC_01_0011_034_YR = "SPEC_01_0011_034_YR";
    public const string SPEC_01_0011_035_LL = "SPEC_01_0011_035_LL";
    public const string SPEC_01_0011_036_HN = "SPEC_01_0011_036_HN";
    public const string SPEC_01_0011_037_LL = "SPEC_01_0011_037_LL";
    public const string SPEC_01_0011_038_HN = "SPEC_01_0011_038_HN";
    public const string SPEC_01_0011_039_LL = "SPEC_01_0011_039_LL";
    public const string SPEC_01_0011_040_HN = "SPEC_01_0011_040_HN";
    public const string SPEC_01_0011_041_YR = "SPEC_01_0011_041_YR";
    public const string SPEC_01_0011_042_YR = "SPEC_01_0011_042_YR";
    public const string SPEC_01_0011_043_HN = "SPEC_01_0011_043_HN";
    public const string SPEC_01_0011_044_LL = "SPEC_01_0011_044_LL";
    public const string SPEC_01_0011_045_HN = "SPEC_01_0011_045_HN";
    /// <summary>
    /// 046 is absent too, so the offset grows to three: SPEC_01_0011_047_HN is at index 44, after
    /// 045 at index 43.
    /// </summary>
    public const string SPEC_01_0011_047_HN = "SPEC_01_0011_047_HN";
    public const string SPEC_01_0011_048_HN = "SPEC_01_0011_048_HN";
    public const string SPEC_01_0011_049_YR = "SPEC_01_0011_049_YR";
    public const string SPEC_01_0011_050_HN = "SPEC_01_0011_050_HN";
    public const string SPEC_01_0011_051_HN = "SPEC_01_0011_051_HN";
    public const string SPEC_01_0011_052_YR = "SPEC_01_0011_052_YR";
    public const string SPEC_01_0011_053_HN = "SPEC_01_0011_053_HN";
    public const string SPEC_01_0011_054_YR = "SPEC_01_0011_054_YR";
    public const string SPEC_01_0011_055_LL = "SPEC_01_0011_055_LL";
    /// <summary>
    /// 056 is absent, so SPEC_01_0011_057_LL lands at index 53, directly after 055 at index 52.
    /// More gaps follow from here on.
    /// </summary>
    public const string SPEC_01_0011_057_LL = "SPEC_01_0011_057_LL";
    public const string SPEC_01_0011_059_YR = "SPEC_01_0011_059_YR";
    public const string SPEC_01_0011_060_HN = "SPEC_01_0011_060_HN";
    public const string SPEC_01_0011_061_LL = "SPEC_01_0011_061_LL";
    public const string SPEC_01_0011_063_LL = "SPEC_01_0011_063_LL";
    public const string SPEC_01_0011_065_LL = "SPEC_01_0011_065_LL";
    /// <summary>
    /// This LL run up to 093 skips many intermediate numbers, with at least one gap between most
    /// pairs. A cue number therefore cannot be turned into a List index by simple arithmetic;
    /// search List or use the constant directly.
    /// </summary>
    public const string SPEC_01_0011_067_LL = "SPEC_01_0011_067_LL";
    public const string SPEC_01_0011_068_LL = "SPEC_01_0011_068_LL";
    public const string SPEC_01_0011_070_LL = "SPEC_01_0011_070_LL";
    public const string SPEC_01_0011_072_LL = "SPEC_01_0011_072_LL";
    public const string SPEC_01_0011_074_LL = "SPEC_01_0011_074_LL";
    public const string SPEC_01_0011_076_LL = "SPEC_01_0011_076_LL";
    public const string SPEC_01_0011_078_LL = "SPEC_01_0011_078_LL";
    public const string SPEC_01_0011_080_LL = "SPEC_01_0011_080_LL";
    public const string SPEC_01_0011_082_LL = "SPEC_01_0011_082_LL";
    public const string SPEC_01_0011_084_LL = "SPEC_01_0011_084_LL";
    public const string SPEC_01_0011_087_LL = "SPEC_01_0011_087_LL";
    public const string SPEC_01_0011_089_LL = "SPEC_01_0011_089_LL";
    public const string SPEC_01_0011_091_LL = "SPEC_01_0011_091_LL";
    public const string SPEC_01_0011_093_LL = "SPEC_01_0011_093_LL";
    /// <summary>
    /// From 094 the suffixes alternate YR and HN again, with 098 and 103 missing. Suffix and number
    /// follow no fixed rule, so code that needs the suffix should read it from the name.
    /// </summary>
    public const string SPEC_01_0011_094_YR = "SPEC_01_0011_094_YR";
    public const string SPEC_01_0011_095_HN = "SPEC_01_0011_095_HN";
    public const string SPEC_01_0011_096_YR = "SPEC_01_0011_096_YR";
    public const string SPEC_01_0011_097_HN = "SPEC_01_0011_097_HN";
    public const string SPEC_01_0011_099_YR = "SPEC_01_0011_099_YR";
    public const string SPEC_01_0011_100_HN = "SPEC_01_0011_100_HN";
    public const string SPEC_01_0011_101_YR = "SPEC_01_0011_101_YR";
    public const string SPEC_01_0011_102_HN = "SPEC_01_0011_102_HN";
    public const string SPEC_01_0011_104_LL = "SPEC_01_0011_104_LL";
    public const string SPEC_01_0011_105_LL = "SPEC_01_0011_105_LL";
    public const string SPEC_01_0011_106_LL = "SPEC_01_0011_106_LL";
    public const string SPEC_01_0011_107_HN = "SPEC_01_0011_107_HN";
    public const string SPEC_01_0011_108_LL = "SPEC_01_0011_108_LL";
    public const string SPEC_01_0011_109_HN = "SPEC_01_0011_109_HN";
    public const string SPEC_01_0011_110_LL = "SPEC_01_0011_110_LL";
    public const string SPEC_01_0011_111_YR = "SPEC_01_0011_111_YR";
    public const string SPEC_01_0011_112_LL = "SPEC_01_0011_112_LL";
    public const string SPEC_01_0011_113_HN = "SPEC_01_0011_113_HN";
    public const string SPEC_01_0011_114_LL = "SPEC_01_0011_114_LL";
    public const string SPEC_01_0011_115_LL = "SPEC_01_0011_115_LL";
    public const string SPEC_01_0011_116_HN = "SPEC_01_0011_116_HN";
    public const string SPEC_01_0011_117_YR = "SPEC_01_0011_117_YR";
    public const string SPEC_01_0011_118_LL = "SPEC_01_0011_118_LL";
    public const string SPEC_01_0011_119_LL = "SPEC_01_0011_119_LL";
    /// <summary>
    /// 120, 122, 124 and 126 are absent, so the LL entries here step by two until 128 closes the
    /// sheet.
    /// </summary>
    public const string SPEC_01_0011_121_LL = "SPEC_01_0011_121_LL";
    public const string SPEC_01_0011_123_LL = "SPEC_01_0011_123_LL";
    public const string SPEC_01_0011_125_LL = "SPEC_01_0011_125_LL";
    public const string SPEC_01_0011_127_LL = "SPEC_01_0011_127_LL";
    /// <summary>
    /// Last constant. List ends with the same value, so List[List.Length - 1], index 101, equals
    /// this string.
    /// </summary>
    public const string SPEC_01_0011_128_HN = "SPEC_01_0011_128_HN";

    /// <summary>
    /// Repeats the constants above as literal strings in the same order, and is built once when the
    /// class is first used. All entries share the prefix SPEC_01_0011_ followed by a unique
    /// zero-padded three-digit number, and they rise strictly. So ordinal string order equals
    /// numeric order, and Array.BinarySearch with StringComparer.Ordinal finds a name. Its length,
    /// 102, is the cue count for this sheet.
    /// </summary>
    public static readonly string[] List =
    {
        "SPEC_01_0011_001_HN",
        "SPEC_01_0011_002_YR",
        "SPEC_01_0011_003_HN",
        "SPEC_01_0011_004_LL",
        "SPEC_01_0011_005_YR",
        "SPEC_01_0011_006_HN",
        "SPEC_01_0011_007_YR",
        "SPEC_01_0011_008_HN",
        "SPEC_01_0011_009_LL",
        "SPEC_01_0011_010_YR",
        "SPEC_01_0011_011_HN",
        "SPEC_01_0011_012_YR",
        "SPEC_01_0011_013_HN",
        "SPEC_01_0011_014_YR",
        "SPEC_01_0011_015_LL",
        "SPEC_01_0011_016_HN",
        "SPEC_01_0011_017_YR",
        "SPEC_01_0011_018_HN",
        "SPEC_01_0011_019_YR",
        "SPEC_01_0011_020_HN",
        "SPEC_01_0011_021_LL",
        "SPEC_01_0011_022_HN",
        "SPEC_01_0011_023_LL",
        "SPEC_01_0011_024_HN",
        "SPEC_01_0011_025_LL",
        "SPEC_01_0011_026_HN",
        "SPEC_01_0011_028_HN",
        "SPEC_01_0011_029_YR",
        "SPEC_01_0011_030_LL",
        "SPEC_01_0011_031_HN",
        "SPEC_01_0011_032_YR",
        "SPEC_01_0011_033_HN",
        "SPEC_01_0011_034_YR",
        "SPEC_01_0011_035_LL",
        "SPEC_01_0011_036_HN",
        "SPEC_01_0011_037_LL",
        "SPEC_01_0011_038_HN",
        "SPEC_01_0011_039_LL",
        "SPEC_01_0011_040_HN",
        "SPEC_01_0011_041_YR",
        "SPEC_01_0011_042_YR",
        "SPEC_01_0011_043_HN",
        "SPEC_01_0011_044_LL",
        "SPEC_01_0011_045_HN",
        "SPEC_01_0011_047_HN",
        "SPEC_01_0011_048_HN",
        "SPEC_01_0011_049_YR",
        "SPEC_01_0011_050_HN",
        "SPEC_01_0011_051_HN",
        "SPEC_01_0011_052_YR",
        "SPEC_01_0011_053_HN",
        "SPEC_01_0011_054_YR",
        "SPEC_01_0011_055_LL",
        "SPEC_01_0011_057_LL",
        "SPEC_01_0011_059_YR",
        "SPEC_01_0011_060_HN",
        "SPEC_01_0011_061_LL",
        "SPEC_01_0011_063_LL",
        "SPEC_01_0011_065_LL",
        "SPEC_01_0011_067_LL",
        "SPEC_01_0011_068_LL",
        "SPEC_01_0011_070_LL",
        "SPEC_01_0011_072_LL",
        "SPEC_01_0011_074_LL",
        "SPEC_01_0011_076_LL",
        "SPEC_01_0011_078_LL",
        "SPEC_01_0011_080_LL",
        "SPEC_01_0011_082_LL",
        "SPEC_01_0011_084_LL",
        "SPEC_01_0011_087_LL",
        "SPEC_01_0011_089_LL",
        "SPEC_01_0011_091_LL",
        "SPEC_01_0011_093_LL",
        "SPEC_01_0011_094_YR",
        "SPEC_01_0011_095_HN",
        "SPEC_01_0011_096_YR",
        "SPEC_01_0011_097_HN",
        "SPEC_01_0011_099_YR",
        "SPEC_01_0011_100_HN",
        "SPEC_01_0011_101_YR",
        "SPEC_01_0011_102_HN",
        "SPEC_01_0011_104_LL",
        "SPEC_01_0011_105_LL",
        "SPEC_01_0011_106_LL",
        "SPEC_01_0011_107_HN",
        "SPEC_01_0011_108_LL",
        "SPEC_01_0011_109_HN",
        "SPEC_01_0011_110_LL",
        "SPEC_01_0011_111_YR",
        "SPEC_01_0011_112_LL",
        "SPEC_01_0011_113_HN",
        "SPEC_01_0011_114_LL",
        "SPEC_01_0011_115_LL",
        "SPEC_01_0011_116_HN",
        "SPEC_01_0011_117_YR",
        "SPEC_01_0011_118_LL",
        "SPEC_01_0011_119_LL",
        "SPEC_01_0011_121_LL",
        "SPEC_01_0011_123_LL",
        "SPEC_01_0011_125_LL",
        "SPEC_01_0011_127_LL",
        "SPEC_01_0011_128_HN",
    };
}
/// <summary>
/// Same layout as the 0011 sheet: constants whose values match their names, then List holding the
/// same strings as separate literals in the same order. Numbers run from 001 to 098 with 047, 071
/// and 076 absent, so the sheet has 95 cues.
/// </summary>
public static class VOICE_SCENE_SPEC_01_0010_CueSheet
{
    /// <summary>
    /// The only entry in this sheet with the LL suffix. From 002 the suffixes alternate HN and YR,
    /// even numbers HN and odd numbers YR, up to 035.
    /// </summary>
    public const string SPEC_01_0010_001_LL = "SPEC_01_0010_001_LL";
    public const string SPEC_01_0010_002_HN = "SPEC_01_0010_002_HN";
    public const string SPEC_01_0010_003_YR = "SPEC_01_0010_003_YR";
    public const string SPEC_01_0010_004_HN = "SPEC_01_0010_004_HN";
    public const string SPEC_01_0010_005_YR = "SPEC_01_0010_005_YR";
    public const string SPEC_01_0010_006_HN = "SPEC_01_0010_006_HN";
    public const string SPEC_01_0010_007_YR = "SPEC_01_0010_007_YR";
    public const string SPEC_01_0010_008_HN = "SPEC_01_0010_008_HN";
    public const string SPEC_01_0010_009_YR = "SPEC_01_0010_009_YR";
    public const string SPEC_01_0010_010_HN = "SPEC_01_0010_010_HN";
    public const string SPEC_01_0010_011_YR = "SPEC_01_0010_011_YR";
    public const string SPEC_01_0010_012_HN = "SPEC_01_0010_012_HN";
    public const string SPEC_01_0010_013_YR = "SPEC_01_0010_013_YR";
    public const string SPEC_01_0010_014_HN = "SPEC_01_0010_014_HN";
    public const string SPEC_01_0010_015_YR = "SPEC_01_0010_015_YR";
    public const string SPEC_01_0010_016_HN = "SPEC_01_0010_016_HN";
    public const string SPEC_01_0010_017_YR = "SPEC_01_0010_017_YR";
    public const string SPEC_01_0010_018_HN = "SPEC_01_0010_018_HN";
    public const string SPEC_01_0010_019_YR = "SPEC_01_0010_019_YR";
    public const string SPEC_01_0010_020_HN = "SPEC_01_0010_020_HN";
    public const string SPEC_01_0010_021_YR = "SPEC_01_0010_021_YR";
    public const string SPEC_01_0010_022_HN = "SPEC_01_0010_022_HN";
    public const string SPEC_01_0010_023_YR = "SPEC_01_0010_023_YR";
    public const string SPEC_01_0010_024_HN = "SPEC_01_0010_024_HN";
    public const string SPEC_01_0010_025_YR = "SPEC_01_0010_025_YR";
    public const string SPEC_01_0010_026_HN = "SPEC_01_0010_026_HN";
    public const string SPEC_01_0010_027_YR = "SPEC_01_0010_027_YR";
    public const string SPEC_01_0010_028_HN = "SPEC_01_0010_028_HN";
    public const string SPEC_01_0010_029_YR = "SPEC_01_0010_029_YR";
    public const string SPEC_01_0010_030_HN = "SPEC_01_0010_030_HN";
    public const string SPEC_01_0010_031_YR = "SPEC_01_0010_031_YR";
    public const string SPEC_01_0010_032_HN = "SPEC_01_0010_032_HN";
    public const string SPEC_01_0010_033_YR = "SPEC_01_0010_033_YR";
    public const string SPEC_01_0010_034_HN = "SPEC_01_0010_034_HN";
    public const string SPEC_01_0010_035_YR = "SPEC_01_0010_035_YR";
    /// <summary>
    /// 035, 036 and 037 are all YR, which breaks the odd/even alternation. Do not infer the suffix
    /// from the parity of the number; read it from the name.
    /// </summary>
    public const string SPEC_01_0010_036_YR = "SPEC_01_0010_036_YR";
    public const string SPEC_01_0010_037_YR = "SPEC_01_0010_037_YR";
    public const string SPEC_01_0010_038_HN = "SPEC_01_0010_038_HN";
    public const string SPEC_01_0010_039_YR = "SPEC_01_0010_039_YR";
    public const string SPEC_01_0010_040_HN = "SPEC_01_0010_040_HN";
    public const string SPEC_01_0010_041_HN = "SPEC_01_0010_041_HN";
    public const string SPEC_01_0010_042_YR = "SPEC_01_0010_042_YR";
    public const string SPEC_01_0010_043_YR = "SPEC_01_0010_043_YR";
    public const string SPEC_01_0010_044_HN = "SPEC_01_0010_044_HN";
    public const string SPEC_01_0010_045_YR = "SPEC_01_0010_045_YR";
    public const string SPEC_01_0010_046_HN = "SPEC_01_0010_046_HN";
    /// <summary>
    /// 047 is absent, so from here the List index is the cue number minus two: SPEC_01_0010_048_YR
    /// sits at index 46, right after 046 at index 45.
    /// </summary>
    public const string SPEC_01_0010_048_YR = "SPEC_01_0010_048_YR";
    public const string SPEC_01_0010_049_HN = "SPEC_01_0010_049_HN";
    public const string SPEC_01_0010_050_YR = "SPEC_01_0010_050_YR";
    public const string SPEC_01_0010_051_HN = "SPEC_01_0010_051_HN";
    public const string SPEC_01_0010_052_YR = "SPEC_01_0010_052_YR";
    public const string SPEC_01_0010_053_HN = "SPEC_01_0010_053_HN";
    public const string SPEC_01_0010_054_YR = "SPEC_01_0010_054_YR";
    public const string SPEC_01_0010_055_HN = "SPEC_01_0010_055_HN";
    public const string SPEC_01_0010_056_YR = "SPEC_01_0010_056_YR";
    public const string SPEC_01_0010_057_HN = "SPEC_01_0010_057_HN";
    public const string SPEC_01_0010_058_YR = "SPEC_01_0010_058_YR";
    public const string SPEC_01_0010_059_HN = "SPEC_01_0010_059_HN";
    public const string SPEC_01_0010_060_YR = "SPEC_01_0010_060_YR";
    public const string SPEC_01_0010_061_HN = "SPEC_01_0010_061_HN";
    /// <summary>
    /// Starts an unbroken HN stretch from 061 through 077, skipping 071 and 076, which ends when YR
    /// returns at 078.
    /// </summary>
    public const string SPEC_01_0010_062_HN = "SPEC_01_0010_062_HN";
    public const string SPEC_01_0010_063_HN = "SPEC_01_0010_063_HN";
    public const string SPEC_01_0010_064_HN = "SPEC_01_0010_064_HN";
    public const string SPEC_01_0010_065_HN = "SPEC_01_0010_065_HN";
    public const string SPEC_01_0010_066_HN = "SPEC_01_0010_066_HN";
    public const string SPEC_01_0010_067_HN = "SPEC_01_0010_067_HN";
    public const string SPEC_01_0010_068_HN = "SPEC_01_0010_068_HN";
    public const string SPEC_01_0010_069_HN = "SPEC_01_0010_069_HN";
    public const string SPEC_01_0010_070_HN = "SPEC_01_0010_070_HN";
    /// <summary>
    /// 071 is absent, so the offset becomes three: SPEC_01_0010_072_HN is at index 69, after 070 at
    /// index 68.
    /// </summary>
    public const string SPEC_01_0010_072_HN = "SPEC_01_0010_072_HN";
    public const string SPEC_01_0010_073_HN = "SPEC_01_0010_073_HN";
    public const string SPEC_01_0010_074_HN = "SPEC_01_0010_074_HN";
    public const string SPEC_01_0010_075_HN = "SPEC_01_0010_075_HN";
    /// <summary>
    /// 076 is also absent, so from 077 the index is the cue number minus four, ending with
    /// SPEC_01_0010_098_HN at index 94.
    /// </summary>
    public const string SPEC_01_0010_077_HN = "SPEC_01_0010_077_HN";
    public const string SPEC_01_0010_078_YR = "SPEC_01_0010_078_YR";
    public const string SPEC_01_0010_079_HN = "SPEC_01_0010_079_HN";
    public const string SPEC_01_0010_080_YR = "SPEC_01_0010_080_YR";
    public const string SPEC_01_0010_081_YR = "SPEC_01_0010_081_YR";
    public const string SPEC_01_0010_082_HN = "SPEC_01_0010_082_HN";
    public const string SPEC_01_0010_083_YR = "SPEC_01_0010_083_YR";
    public const string SPEC_01_0010_084_HN = "SPEC_01_0010_084_HN";
    public const string SPEC_01_0010_085_YR = "SPEC_01_0010_085_YR";
    public const string SPEC_01_0010_086_HN = "SPEC_01_0010_086_HN";
    public const string SPEC_01_0010_087_YR = "SPEC_01_0010_087_YR";
    public const string SPEC_01_0010_088_HN = "SPEC_01_0010_088_HN";
    public const string SPEC_01_0010_089_YR = "SPEC_01_0010_089_YR";
    public const string SPEC_01_0010_090_HN = "SPEC_01_0010_090_HN";
    public const string SPEC_01_0010_091_YR = "SPEC_01_0010_091_YR";
    public const string SPEC_01_0010_092_HN = "SPEC_01_0010_092_HN";
    public const string SPEC_01_0010_093_YR = "SPEC_01_0010_093_YR";
    public const string SPEC_01_0010_094_HN = "SPEC_01_0010_094_HN";
    public const string SPEC_01_0010_095_YR = "SPEC_01_0010_095_YR";
    public const string SPEC_01_0010_096_HN = "SPEC_01_0010_096_HN";
    public const string SPEC_01_0010_097_YR = "SPEC_01_0010_097_YR";
    /// <summary>
    /// Last constant of the sheet; it equals List[94], the final slot of the 95-entry array.
    /// </summary>
    public const string SPEC_01_0010_098_HN = "SPEC_01_0010_098_HN";

    /// <summary>
    /// Same strings and same order as the constants above, built once when the class is first used.
    /// All names share the prefix SPEC_01_0010_ and a unique zero-padded number rising strictly, so
    /// an ordinal binary search finds any entry. The index can also be computed from the number
    /// minus the one to four gaps noted on the constants.
    /// </summary>
    public static readonly string[] List =
    {
        "SPEC_01_0010_001_LL",
        "SPEC_01_0010_002_HN",
        "SPEC_01_0010_003_YR",
        "SPEC_01_0010_004_HN",
        "SPEC_01_0010_005_YR",
        "SPEC_01_0010_006_HN",
        "SPEC_01_0010_007_YR",
        "SPEC_01_0010_008_HN",
        "SPEC_01_0010_009_YR",
        "SPEC_01_0010_010_HN",
        "SPEC_01_0010_011_YR",
        "SPEC_01_0010_012_HN",
        "SPEC_01_0010_013_YR",
        "SPEC_01_0010_014_HN",
        "SPEC_01_0010_015_YR",
        "SPEC_01_0010_016_HN",
        "SPEC_01_0010_017_YR",
        "SPEC_01_0010_018_HN",
        "SPEC_01_0010_019_YR",
        "SPEC_01_0010_020_HN",
        "SPEC_01_0010_021_YR",
        "SPEC_01_0010_022_HN",
        "SPEC_01_0010_023_YR",
        "SPEC_01_0010_024_HN",
        "SPEC_01_0010_025_YR",
        "SPEC_01_0010_026_HN",
        "SPEC_01_0010_027_YR",
        "SPEC_01_0010_028_HN",
        "SPEC_01_0010_029_YR",
        "SPEC_01_0010_030_HN",
        "SPEC_01_0010_031_YR",
        "SPEC_01_0010_032_HN",
        "SPEC_01_0010_033_YR",
        "SPEC_01_0010_034_HN",
        "SPEC_01_0010_035_YR",
        "SPEC_01_0010_036_YR",
        "SPEC_01_0010_037_YR",
        "SPEC_01_0010_038_HN",
        "SPEC_01_0010_039_YR",
        "SPEC_01_0010_040_HN",
        "SPEC_01_0010_041_HN",
        "SPEC_01_0010_042_YR",
        "SPEC_01_0010_043_YR",
        "SPEC_01_0010_044_HN",
        "SPEC_01_0010_045_YR",
        "SPEC_01_0010_046_HN",
        "SPEC_01_0010_048_YR",
        "SPEC_01_0010_049_HN",
        "SPEC_01_0010_050_YR",
        "SPEC_01_0010_051_HN",
        "SPEC_01_0010_052_YR",
        "SPEC_01_0010_053_HN",
        "SPEC_01_0010_054_YR",
        "SPEC_01_0010_055_HN",
        "SPEC_01_0010_056_YR",
        "SPEC_01_0010_057_HN",
        "SPEC_01_0010_058_YR",
        "SPEC_01_0010_059_HN",
        "SPEC_01_0010_060_YR",
        "SPEC_01_0010_061_HN",
        "SPEC_01_0010_062_HN",
        "SPEC_01_0010_063_HN",
        "SPEC_01_0010_064_HN",
        "SPEC_01_0010_065_HN",
        "SPEC_01_0010_066_HN",
        "SPEC_01_0010_067_HN",
        "SPEC_01_0010_068_HN",
        "SPEC_01_0010_069_HN",
        "SPEC_01_0010_070_HN",
        "SPEC_01_0010_072_HN",
        "SPEC_01_0010_073_HN",
        "SPEC_01_0010_074_HN",
        "SPEC_01_0010_075_HN",
        "SPEC_01_0010_077_HN",
        "SPEC_01_0010_078_YR",
        "SPEC_01_0010_079_HN",
        "SPEC_01_0010_080_YR",
        "SPEC_01_0010_081_YR",
        "SPEC_01_0010_082_HN",
        "SPEC_01_0010_083_YR",
        "SPEC_01_0010_084_HN",
        "SPEC_01_0010_085_YR",
        "SPEC_01_0010_086_HN",
        "SPEC_01_0010_087_YR",
        "SPEC_01_0010_088_HN",
        "SPEC_01_0010_089_YR",
        "SPEC_01_0010_090_HN",
        "SPEC_01_0010_091_YR",
        "SPEC_01_0010_092_HN",
        "SPEC_01_0010_093_YR",
        "SPEC_01_0010_094_HN",
        "SPEC_01_0010_095_YR",
        "SPEC_01_0010_096_HN",
        "SPEC_01_0010_097_YR",
        "SPEC_01_0010_098_HN",
    };
}
}
