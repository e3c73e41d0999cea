/*
 * Defines groups of string constants nested inside the partial static class CueName, one group per
 * cue sheet (MAIN_0015, 0016 and 0017), where each constant's value is exactly its own identifier.
 * Referring to a cue through a member such as VOICE_SCENE_MAIN_0015_CueSheet.MAIN_00_0015_002_YR
 * instead of typing the literal means a misspelled name fails to compile rather than producing a
 * string that matches nothing. The 0015 and 0016 classes also build a List array from their
 * constants during static initialization, which lets callers enumerate a whole sheet or pick a cue
 * by index. Because the members are const, the compiler copies their values into every place that
 * uses them.
 */
using System.Collections.Generic;

public static partial class CueName {
  /// <summary>
  /// Holds the 36 cue names of the 0015 sheet. Each value is the MAIN_00_0015_ prefix, a
  /// three-digit number and a two-letter suffix. The numbers skip values (002, 004, 006, 007...),
  /// so a cue's number is not its position: MAIN_00_0015_006_HN is at index 2 of List.
  /// </summary>
  public static class VOICE_SCENE_MAIN_0015_CueSheet {
    /// <summary>
    /// The value matches the identifier character for character, so nameof(MAIN_00_0015_002_YR) and
    /// the constant give the same string. Keep this match when adding or renaming cues. Because
    /// const values are inlined, an assembly compiled against an old value keeps that old string
    /// until it is rebuilt.
    /// </summary>
    public const string MAIN_00_0015_002_YR = "MAIN_00_0015_002_YR";
    /// <summary>
    /// Only the YR, LL and HN suffixes occur in this sheet, interleaved in numeric order. The 0016
    /// and 0017 sheets instead add a second run of SK, MU and IM cues after these.
    /// </summary>
    public const string MAIN_00_0015_004_LL = "MAIN_00_0015_004_LL";
    public const string MAIN_00_0015_006_HN = "MAIN_00_0015_006_HN";
    public const string MAIN_00_0015_007_HN = "MAIN_00_0015_007_HN";
    public const string MAIN_00_0015_008_YR = "MAIN_00_0015_008_YR";
    public const string MAIN_00_0015_009_LL = "MAIN_00_0015_009_LL";
    public const string MAIN_00_0015_011_YR = "MAIN_00_0015_011_YR";
    public const string MAIN_00_0015_012_HN = "MAIN_00_0015_012_HN";
    public const string MAIN_00_0015_014_YR = "MAIN_00_0015_014_YR";
    public const string MAIN_00_0015_016_YR = "MAIN_00_0015_016_YR";
    public const string MAIN_00_0015_019_HN = "MAIN_00_0015_019_HN";
    public const string MAIN_00_0015_021_HN = "MAIN_00_0015_021_HN";
    public const string MAIN_00_0015_024_LL = "MAIN_00_0015_024_LL";
    public const string MAIN_00_0015_025_YR = "MAIN_00_0015_025_YR";
    public const string MAIN_00_0015_027_YR = "MAIN_00_0015_027_YR";
    public const string MAIN_00_0015_029_YR = "MAIN_00_0015_029_YR";
    public const string MAIN_00_0015_030_HN = "MAIN_00_0015_030_HN";
    public const string MAIN_00_0015_032_HN = "MAIN_00_0015_032_HN";
    public const string MAIN_00_0015_034_HN = "MAIN_00_0015_034_HN";
    public const string MAIN_00_0015_036_YR = "MAIN_00_0015_036_YR";
    public const string MAIN_00_0015_037_LL = "MAIN_00_0015_037_LL";
    public const string MAIN_00_0015_038_HN = "MAIN_00_0015_038_HN";
    public const string MAIN_00_0015_040_HN = "MAIN_00_0015_040_HN";
    public const string MAIN_00_0015_041_YR = "MAIN_00_0015_041_YR";
    public const string MAIN_00_0015_042_LL = "MAIN_00_0015_042_LL";
    public const string MAIN_00_0015_044_HN = "MAIN_00_0015_044_HN";
    public const string MAIN_00_0015_045_YR = "MAIN_00_0015_045_YR";
    public const string MAIN_00_0015_046_LL = "MAIN_00_0015_046_LL";
    public const string MAIN_00_0015_049_HN = "MAIN_00_0015_049_HN";
    public const string MAIN_00_0015_051_YR = "MAIN_00_0015_051_YR";
    public const string MAIN_00_0015_053_LL = "MAIN_00_0015_053_LL";
    public const string MAIN_00_0015_055_YR = "MAIN_00_0015_055_YR";
    public const string MAIN_00_0015_059_LL = "MAIN_00_0015_059_LL";
    public const string MAIN_00_0015_062_YR = "MAIN_00_0015_062_YR";
    public const string MAIN_00_0015_063_HN = "MAIN_00_0015_063_HN";
    /// <summary>
    /// Last constant of the sheet. A cue added here must also be written into List below, because
    /// List is filled by naming each field explicitly; a constant left out of it is unreachable by
    /// enumeration.
    /// </summary>
    public const string MAIN_00_0015_065_HN = "MAIN_00_0015_065_HN";

    /// <summary>
    /// Filled once by the static initializer in declaration order, so List[0] is
    /// MAIN_00_0015_002_YR, List[35] is MAIN_00_0015_065_HN and List.Length is 36. readonly applies
    /// only to the array reference: individual slots can still be assigned, and because every
    /// reader shares this one array, such a write is visible everywhere. The trailing comma after
    /// the last element is legal C#.
    /// </summary>
    public static readonly string[] List = new string[] {
      MAIN_00_0015_002_YR,
      MAIN_00_0015_004_LL,
      MAIN_00_0015_006_HN,
      MAIN_00_0015_007_HN,
      MAIN_00_0015_008_YR,
      MAIN_00_0015_009_LL,
      MAIN_00_0015_011_YR,
      MAIN_00_0015_012_HN,
      MAIN_00_0015_014_YR,
      MAIN_00_0015_016_YR,
      MAIN_00_0015_019_HN,
      MAIN_00_0015_021_HN,
      MAIN_00_0015_024_LL,
      MAIN_00_0015_025_YR,
      MAIN_00_0015_027_YR,
      MAIN_00_0015_029_YR,
      MAIN_00_0015_030_HN,
      MAIN_00_0015_032_HN,
      MAIN_00_0015_034_HN,
      MAIN_00_0015_036_YR,
      MAIN_00_0015_037_LL,
      MAIN_00_0015_038_HN,
      MAIN_00_0015_040_HN,
      MAIN_00_0015_041_YR,
      MAIN_00_0015_042_LL,
      MAIN_00_0015_044_HN,
      MAIN_00_0015_045_YR,
      MAIN_00_0015_046_LL,
      MAIN_00_0015_049_HN,
      MAIN_00_0015_051_YR,
      MAIN_00_0015_053_LL,
      MAIN_00_0015_055_YR,
      MAIN_00_0015_059_LL,
      MAIN_00_0015_062_YR,
      MAIN_00_0015_063_HN,
      MAIN_00_0015_065_HN,
    };
  }

  /// <summary>
  /// Holds 112 cue names for the 0016 sheet in two runs. The first run of 89 uses the YR, LL and HN
  /// suffixes, numbered 001 to 139 with gaps. The second run of 23 uses SK, MU and IM, numbered 042
  /// to 095, so numeric order restarts partway through the class.
  /// </summary>
  public static class VOICE_SCENE_MAIN_0016_CueSheet {
    /// <summary>
    /// Same prefix scheme as the 0015 sheet, with 0016 as the second segment. Each value again
    /// equals its identifier, so the prefix identifies which sheet a cue string belongs to.
    /// </summary>
    public const string MAIN_00_0016_001_YR = "MAIN_00_0016_001_YR";
    public const string MAIN_00_0016_002_HN = "MAIN_00_0016_002_HN";
    public const string MAIN_00_0016_003_LL = "MAIN_00_0016_003_LL";
    public const string MAIN_00_0016_004_HN = "MAIN_00_0016_004_HN";
    public const string MAIN_00_0016_005_YR = "MAIN_00_0016_005_YR";
    public const string MAIN_00_0016_006_LL = "MAIN_00_0016_006_LL";
    public const string MAIN_00_0016_007_HN = "MAIN_00_0016_007_HN";
    public const string MAIN_00_0016_008_YR = "MAIN_00_0016_008_YR";
    public const string MAIN_00_0016_009_LL = "MAIN_00_0016_009_LL";
    /// <summary>
    /// Number 010 does not appear in this sheet, so 009 is followed directly by 011.
    /// </summary>
    public const string MAIN_00_0016_011_LL = "MAIN_00_0016_011_LL";
    public const string MAIN_00_0016_012_YR = "MAIN_00_0016_012_YR";
    public const string MAIN_00_0016_013_HN = "MAIN_00_0016_013_HN";
    public const string MAIN_00_0016_014_YR = "MAIN_00_0016_014_YR";
    public const string MAIN_00_0016_015_LL = "MAIN_00_0016_015_LL";
    public const string MAIN_00_0016_016_HN = "MAIN_00_0016_016_HN";
    public const string MAIN_00_0016_017_YR = "MAIN_00_0016_017_YR";
    public const string MAIN_00_0016_018_LL = "MAIN_00_0016_018_LL";
    public const string MAIN_00_0016_019_YR = "MAIN_00_0016_019_YR";
    public const string MAIN_00_0016_020_HN = "MAIN_00_0016_020_HN";
    public const string MAIN_00_0016_021_HN = "MAIN_00_0016_021_HN";
    public const string MAIN_00_0016_022_YR = "MAIN_00_0016_022_YR";
    public const string MAIN_00_0016_023_LL = "MAIN_00_0016_023_LL";
    public const string MAIN_00_0016_024_HN = "MAIN_00_0016_024_HN";
    public const string MAIN_00_0016_025_YR = "MAIN_00_0016_025_YR";
    public const string MAIN_00_0016_026_HN = "MAIN_00_0016_026_HN";
    public const string MAIN_00_0016_027_LL = "MAIN_00_0016_027_LL";
    public const string MAIN_00_0016_028_YR = "MAIN_00_0016_028_YR";
    public const string MAIN_00_0016_029_LL = "MAIN_00_0016_029_LL";
    public const string MAIN_00_0016_030_LL = "MAIN_00_0016_030_LL";
    public const string MAIN_00_0016_031_HN = "MAIN_00_0016_031_HN";
    public const string MAIN_00_0016_032_LL = "MAIN_00_0016_032_LL";
    public const string MAIN_00_0016_033_YR = "MAIN_00_0016_033_YR";
    public const string MAIN_00_0016_034_LL = "MAIN_00_0016_034_LL";
    public const string MAIN_00_0016_035_YR = "MAIN_00_0016_035_YR";
    public const string MAIN_00_0016_036_HN = "MAIN_00_0016_036_HN";
    public const string MAIN_00_0016_037_LL = "MAIN_00_0016_037_LL";
    /// <summary>
    /// The third segment is not always three digits. 038a and 038b are two separate cues that share
    /// one number, so code that splits these names on underscores and parses that segment as an
    /// integer would fail on both.
    /// </summary>
    public const string MAIN_00_0016_038a_HN = "MAIN_00_0016_038a_HN";
    public const string MAIN_00_0016_038b_HN = "MAIN_00_0016_038b_HN";
    public const string MAIN_00_0016_039_LL = "MAIN_00_0016_039_LL";
    public const string MAIN_00_0016_040_HN = "MAIN_00_0016_040_HN";
    public const string MAIN_00_0016_041_YR = "MAIN_00_0016_041_YR";
    /// <summary>
    /// Numbering jumps from 041 to 064 here and from 068 to 097 a few lines down. Some numbers in
    /// those gaps, such as 042, 044 and 069, are used later in the SK, MU and IM run instead.
    /// </summary>
    public const string MAIN_00_0016_064_LL = "MAIN_00_0016_064_LL";
    public const string MAIN_00_0016_065_YR = "MAIN_00_0016_065_YR";
    public const string MAIN_00_0016_066_HN = "MAIN_00_0016_066_HN";
    public const string MAIN_00_0016_067_LL = "MAIN_00_0016_067_LL";
    public const string MAIN_00_0016_068_YR = "MAIN_00_0016_068_YR";
    public const string MAIN_00_0016_097_YR = "MAIN_00_0016_097_YR";
    public const string MAIN_00_0016_098_LL = "MAIN_00_0016_098_LL";
    public const string MAIN_00_0016_099_HN = "MAIN_00_0016_099_HN";
    public const string MAIN_00_0016_100_YR = "MAIN_00_0016_100_YR";
    public const string MAIN_00_0016_101_LL = "MAIN_00_0016_101_LL";
    public const string MAIN_00_0016_102_YR = "MAIN_00_0016_102_YR";
    public const string MAIN_00_0016_103_HN = "MAIN_00_0016_103_HN";
    public const string MAIN_00_0016_104_LL = "MAIN_00_0016_104_LL";
    public const string MAIN_00_0016_105_YR = "MAIN_00_0016_105_YR";
    public const string MAIN_00_0016_106_HN = "MAIN_00_0016_106_HN";
    public const string MAIN_00_0016_107_HN = "MAIN_00_0016_107_HN";
    public const string MAIN_00_0016_108_LL = "MAIN_00_0016_108_LL";
    public const string MAIN_00_0016_109_YR = "MAIN_00_0016_109_YR";
    public const string MAIN_00_0016_110_HN = "MAIN_00_0016_110_HN";
    public const string MAIN_00_0016_111_YR = "MAIN_00_0016_111_YR";
    public const string MAIN_00_0016_112_YR = "MAIN_00_0016_112_YR";
    public const string MAIN_00_0016_113_HN = "MAIN_00_0016_113_HN";
    public const string MAIN_00_0016_114_LL = "MAIN_00_0016_114_LL";
    public const string MAIN_00_0016_115_HN = "MAIN_00_0016_115_HN";
    public const string MAIN_00_0016_116_HN = "MAIN_00_0016_116_HN";
    public const string MAIN_00_0016_117_HN = "MAIN_00_0016_117_HN";
    public const string MAIN_00_0016_118_YR = "MAIN_00_0016_118_YR";
    public const string MAIN_00_0016_119_HN = "MAIN_00_0016_119_HN";
    public const string MAIN_00_0016_120_HN = "MAIN_00_0016_120_HN";
    public const string MAIN_00_0016_121_HN = "MAIN_00_0016_121_HN";
    public const string MAIN_00_0016_122_YR = "MAIN_00_0016_122_YR";
    public const string MAIN_00_0016_123_LL = "MAIN_00_0016_123_LL";
    public const string MAIN_00_0016_124_HN = "MAIN_00_0016_124_HN";
    public const string MAIN_00_0016_125_HN = "MAIN_00_0016_125_HN";
    public const string MAIN_00_0016_126_HN = "MAIN_00_0016_126_HN";
    public const string MAIN_00_0016_127_YR = "MAIN_00_0016_127_YR";
    public const string MAIN_00_0016_128_HN = "MAIN_00_0016_128_HN";
    public const string MAIN_00_0016_129_LL = "MAIN_00_0016_129_LL";
    public const string MAIN_00_0016_130_YR = "MAIN_00_0016_130_YR";
    public const string MAIN_00_0016_131_LL = "MAIN_00_0016_131_LL";
    public const string MAIN_00_0016_132_LL = "MAIN_00_0016_132_LL";
    public const string MAIN_00_0016_133_HN = "MAIN_00_0016_133_HN";
    public const string MAIN_00_0016_134_LL = "MAIN_00_0016_134_LL";
    public const string MAIN_00_0016_135_YR = "MAIN_00_0016_135_YR";
    public const string MAIN_00_0016_136_HN = "MAIN_00_0016_136_HN";
    public const string MAIN_00_0016_137_YR = "MAIN_00_0016_137_YR";
    public const string MAIN_00_0016_138_LL = "MAIN_00_0016_138_LL";
    public const string MAIN_00_0016_139_HN = "MAIN_00_0016_139_HN";
    /// <summary>
    /// Start of the second run. Its numbers (042, 044, 047...) fall inside the range already
    /// covered above without repeating any of them, so sorting the class by number would interleave
    /// the two runs. List keeps them in the order declared here.
    /// </summary>
    public const string MAIN_00_0016_042_SK = "MAIN_00_0016_042_SK";
    public const string MAIN_00_0016_044_SK = "MAIN_00_0016_044_SK";
    public const string MAIN_00_0016_047_MU = "MAIN_00_0016_047_MU";
    public const string MAIN_00_0016_049_MU = "MAIN_00_0016_049_MU";
    public const string MAIN_00_0016_051_MU = "MAIN_00_0016_051_MU";
    public const string MAIN_00_0016_053_IM = "MAIN_00_0016_053_IM";
    public const string MAIN_00_0016_055_IM = "MAIN_00_0016_055_IM";
    public const string MAIN_00_0016_058_SK = "MAIN_00_0016_058_SK";
    public const string MAIN_00_0016_060_MU = "MAIN_00_0016_060_MU";
    public const string MAIN_00_0016_061_IM = "MAIN_00_0016_061_IM";
    public const string MAIN_00_0016_063_SK = "MAIN_00_0016_063_SK";
    public const string MAIN_00_0016_069_IM = "MAIN_00_0016_069_IM";
    public const string MAIN_00_0016_073_IM = "MAIN_00_0016_073_IM";
    public const string MAIN_00_0016_074_MU = "MAIN_00_0016_074_MU";
    public const string MAIN_00_0016_078_MU = "MAIN_00_0016_078_MU";
    public const string MAIN_00_0016_079_SK = "MAIN_00_0016_079_SK";
    public const string MAIN_00_0016_083_MU = "MAIN_00_0016_083_MU";
    public const string MAIN_00_0016_084_SK = "MAIN_00_0016_084_SK";
    public const string MAIN_00_0016_087_SK = "MAIN_00_0016_087_SK";
    public const string MAIN_00_0016_088_MU = "MAIN_00_0016_088_MU";
    public const string MAIN_00_0016_089_IM = "MAIN_00_0016_089_IM";
    public const string MAIN_00_0016_091_SK = "MAIN_00_0016_091_SK";
    public const string MAIN_00_0016_095_SK = "MAIN_00_0016_095_SK";

    /// <summary>
    /// Built the same way as the 0015 List, with 112 entries in declaration order, which differs
    /// from numeric order. Tracing the first run: 001–009 fill indices 0–8, 011–037 fill 9–35, then
    /// 038a, 038b and 039–041 fill 36–40, which puts MAIN_00_0016_064_LL at index 41. The second
    /// run starts at index 89 with MAIN_00_0016_042_SK and ends at List[111] with
    /// MAIN_00_0016_095_SK. Any caller that selects cues by index depends on this order, so
    /// inserting a cue in the middle shifts every later index.
    /// </summary>
    public static readonly string[] List = new string[] {
      MAIN_00_0016_001_YR,
      MAIN_00_0016_002_HN,
      MAIN_00_0016_003_LL,
      MAIN_00_0016_004_HN,
      MAIN_00_0016_005_YR,
      MAIN_00_0016_006_LL,
      MAIN_00_0016_007_HN,
      MAIN_00_0016_008_YR,
      MAIN_00_0016_009_LL,
      MAIN_00_0016_011_LL,
      MAIN_00_0016_012_YR,
      MAIN_00_0016_013_HN,
      MAIN_00_0016_014_YR,
      MAIN_00_0016_015_LL,
      MAIN_00_0016_016_HN,
      MAIN_00_0016_017_YR,
      MAIN_00_0016_018_LL,
      MAIN_00_0016_019_YR,
      MAIN_00_0016_020_HN,
      MAIN_00_0016_021_HN,
      MAIN_00_0016_022_YR,
      MAIN_00_0016_023_LL,
      MAIN_00_0016_024_HN,
      MAIN_00_0016_025_YR,
      MAIN_00_0016_026_HN,
      MAIN_00_0016_027_LL,
      MAIN_00_0016_028_YR,
      MAIN_00_0016_029_LL,
      MAIN_00_0016_030_LL,
      MAIN_00_0016_031_HN,
      MAIN_00_0016_032_LL,
      MAIN_00_0016_033_YR,
      MAIN_00_0016_034_LL,
      MAIN_00_0016_035_YR,
      MAIN_00_0016_036_HN,
      MAIN_00_0016_037_LL,
      MAIN_00_0016_038a_HN,
      MAIN_00_0016_038b_HN,
      MAIN_00_0016_039_LL,
      MAIN_00_0016_040_HN,
      MAIN_00_0016_041_YR,
      MAIN_00_0016_064_LL,
      MAIN_00_0016_065_YR,
      MAIN_00_0016_066_HN,
      MAIN_00_0016_067_LL,
      MAIN_00_0016_068_YR,
      MAIN_00_0016_097_YR,
      MAIN_00_0016_098_LL,
      MAIN_00_0016_099_HN,
      MAIN_00_0016_100_YR,
      MAIN_00_0016_101_LL,
      MAIN_00_0016_102_YR,
      MAIN_00_0016_103_HN,
      MAIN_00_0016_104_LL,
      MAIN_00_0016_105_YR,
      MAIN_00_0016_106_HN,
      MAIN_00_0016_107_HN,
      MAIN_00_0016_108_LL,
      MAIN_00_0016_109_YR,
      MAIN_00_0016_110_HN,
      MAIN_00_0016_111_YR,
      MAIN_00_0016_112_YR,
      MAIN_00_0016_113_HN,
      MAIN_00_0016_114_LL,
      MAIN_00_0016_115_HN,
      MAIN_00_0016_116_HN,
      MAIN_00_0016_117_HN,
      MAIN_00_0016_118_YR,
      MAIN_00_0016_119_HN,
      MAIN_00_0016_120_HN,
      MAIN_00_0016_121_HN,
      MAIN_00_0016_122_YR,
      MAIN_00_0016_123_LL,
      MAIN_00_0016_124_HN,
      MAIN_00_0016_125_HN,
      MAIN_00_0016_126_HN,
      MAIN_00_0016_127_YR,
      MAIN_00_0016_128_HN,
      MAIN_00_0016_129_LL,
      MAIN_00_0016_130_YR,
      MAIN_00_0016_131_LL,
      MAIN_00_0016_132_LL,
      MAIN_00_0016_133_HN,
      MAIN_00_0016_134_LL,
      MAIN_00_0016_135_YR,
      MAIN_00_0016_136_HN,
      MAIN_00_0016_137_YR,
      MAIN_00_0016_138_LL,
      MAIN_00_0016_139_HN,
      MAIN_00_0016_042_SK,
      MAIN_00_0016_044_SK,
      MAIN_00_0016_047_MU,
      MAIN_00_0016_049_MU,
      MAIN_00_0016_051_MU,
      MAIN_00_0016_053_IM,
      MAIN_00_0016_055_IM,
      MAIN_00_0016_058_SK,
      MAIN_00_0016_060_MU,
      MAIN_00_0016_061_IM,
      MAIN_00_0016_063_SK,
      MAIN_00_0016_069_IM,
      MAIN_00_0016_073_IM,
      MAIN_00_0016_074_MU,
      MAIN_00_0016_078_MU,
      MAIN_00_0016_079_SK,
      MAIN_00_0016_083_MU,
      MAIN_00_0016_084_SK,
      MAIN_00_0016_087_SK,
      MAIN_00_0016_088_MU,
      MAIN_00_0016_089_IM,
      MAIN_00_0016_091_SK,
      MAIN_00_0016_095_SK,
    };
  }

  public static partial class VOICE_SCENE_MAIN_0017_CueSheet {
    /// <summary>
    /// First of 106 constants for the 0017 sheet: 65 in a YR, LL and HN run, then 41 in an SK, MU
    /// and IM run. The enclosing class is declared partial, so the compiler merges its members with
    /// those of any other partial declaration of VOICE_SCENE_MAIN_0017_CueSheet into one type, and
    /// constant names must be unique across all of those declarations.
    /// </summary>
    public const string MAIN_00_0017_001_HN = "MAIN_00_0017_001_HN";
    public const string MAIN_00_0017_002_YR = "MAIN_00_0017_002_YR";
    public const string MAIN_00_0017_003_LL = "MAIN_00_0017_003_LL";
    public const string MAIN_00_0017_004_HN = "MAIN_00_0017_004_HN";
    public const string MAIN_00_0017_005_LL = "MAIN_00_0017_005_LL";
    public const string MAIN_00_0017_006_YR = "MAIN_00_0017_006_YR";
    public const string MAIN_00_0017_007_LL = "MAIN_00_0017_007_LL";
    public const string MAIN_00_0017_008_HN = "MAIN_00_0017_008_HN";
    public const string MAIN_00_0017_009_YR = "MAIN_00_0017_009_YR";
    public const string MAIN_00_0017_010_LL = "MAIN_00_0017_010_LL";
    public const string MAIN_00_0017_011_HN = "MAIN_00_0017_011_HN";
    /// <summary>
    /// Numbers 012, 014, 016 and 018 do not appear in this sheet. Meanwhile 023 and 025, which sit
    /// inside this stretch of the first run, are declared later as IM cues.
    /// </summary>
    public const string MAIN_00_0017_013_YR = "MAIN_00_0017_013_YR";
    public const string MAIN_00_0017_015_LL = "MAIN_00_0017_015_LL";
    public const string MAIN_00_0017_017_HN = "MAIN_00_0017_017_HN";
    public const string MAIN_00_0017_019_HN = "MAIN_00_0017_019_HN";
    public const string MAIN_00_0017_020_YR = "MAIN_00_0017_020_YR";
    public const string MAIN_00_0017_021_HN = "MAIN_00_0017_021_HN";
    public const string MAIN_00_0017_022_LL = "MAIN_00_0017_022_LL";
    public const string MAIN_00_0017_024_LL = "MAIN_00_0017_024_LL";
    public const string MAIN_00_0017_026_LL = "MAIN_00_0017_026_LL";
    public const string MAIN_00_0017_027_HN = "MAIN_00_0017_027_HN";
    public const string MAIN_00_0017_028_LL = "MAIN_00_0017_028_LL";
    public const string MAIN_00_0017_029_YR = "MAIN_00_0017_029_YR";
    public const string MAIN_00_0017_030_LL = "MAIN_00_0017_030_LL";
    public const string MAIN_00_0017_031_HN = "MAIN_00_0017_031_HN";
    public const string MAIN_00_0017_032_YR = "MAIN_00_0017_032_YR";
    public const string MAIN_00_0017_033_LL = "MAIN_00_0017_033_LL";
    public const string MAIN_00_0017_034_YR = "MAIN_00_0017_034_YR";
    public const string MAIN_00_0017_035_HN = "MAIN_00_0017_035_HN";
    public const string MAIN_00_0017_036_LL = "MAIN_00_0017_036_LL";
    public const string MAIN_00_0017_037_HN = "MAIN_00_0017_037_HN";
    public const string MAIN_00_0017_038_YR = "MAIN_00_0017_038_YR";
    /// <summary>
    /// Numbering jumps from 038 to 054 here. Of the numbers in between, 039, 040, 042, 044, 046,
    /// 049 and 052 are used by MU cues in the second run below.
    /// </summary>
    public const string MAIN_00_0017_054_HN = "MAIN_00_0017_054_HN";
    public const string MAIN_00_0017_055_YR = "MAIN_00_0017_055_YR";
    public const string MAIN_00_0017_056_LL = "MAIN_00_0017_056_LL";
    public const string MAIN_00_0017_057_HN = "MAIN_00_0017_057_HN";
    public const string MAIN_00_0017_058_YR = "MAIN_00_0017_058_YR";
    public const string MAIN_00_0017_060_HN = "MAIN_00_0017_060_HN";
    public const string MAIN_00_0017_061_YR = "MAIN_00_0017_061_YR";
    public const string MAIN_00_0017_062_LL = "MAIN_00_0017_062_LL";
    public const string MAIN_00_0017_064_YR = "MAIN_00_0017_064_YR";
    public const string MAIN_00_0017_066_YR = "MAIN_00_0017_066_YR";
    public const string MAIN_00_0017_069_LL = "MAIN_00_0017_069_LL";
    public const string MAIN_00_0017_070_LL = "MAIN_00_0017_070_LL";
    public const string MAIN_00_0017_075_LL = "MAIN_00_0017_075_LL";
    public const string MAIN_00_0017_076_HN = "MAIN_00_0017_076_HN";
    public const string MAIN_00_0017_078_HN = "MAIN_00_0017_078_HN";
    public const string MAIN_00_0017_081_HN = "MAIN_00_0017_081_HN";
    public const string MAIN_00_0017_083_YR = "MAIN_00_0017_083_YR";
    public const string MAIN_00_0017_084_LL = "MAIN_00_0017_084_LL";
    public const string MAIN_00_0017_085_LL = "MAIN_00_0017_085_LL";
    public const string MAIN_00_0017_086_HN = "MAIN_00_0017_086_HN";
    public const string MAIN_00_0017_087_HN = "MAIN_00_0017_087_HN";
    public const string MAIN_00_0017_091_HN = "MAIN_00_0017_091_HN";
    public const string MAIN_00_0017_093_HN = "MAIN_00_0017_093_HN";
    public const string MAIN_00_0017_094_YR = "MAIN_00_0017_094_YR";
    public const string MAIN_00_0017_095_LL = "MAIN_00_0017_095_LL";
    public const string MAIN_00_0017_097_LL = "MAIN_00_0017_097_LL";
    public const string MAIN_00_0017_098_YR = "MAIN_00_0017_098_YR";
    public const string MAIN_00_0017_099_HN = "MAIN_00_0017_099_HN";
    /// <summary>
    /// 123 follows 099 directly in this run. Numbers 102 to 122 are used by SK, MU and IM cues in
    /// the second run, except for 108, which does not appear in this sheet.
    /// </summary>
    public const string MAIN_00_0017_123_LL = "MAIN_00_0017_123_LL";
    public const string MAIN_00_0017_124_YR = "MAIN_00_0017_124_YR";
    public const string MAIN_00_0017_126_LL = "MAIN_00_0017_126_LL";
    public const string MAIN_00_0017_127_YR = "MAIN_00_0017_127_YR";
    public const string MAIN_00_0017_132_HN = "MAIN_00_0017_132_HN";
    /// <summary>
    /// Start of the second run, whose numbers (023 to 122) overlap the first run's range. No number
    /// is used by two cues in this sheet, so within 0017 the number alone still distinguishes every
    /// cue even though suffixes differ between runs.
    /// </summary>
    public const string MAIN_00_0017_023_IM = "MAIN_00_0017_023_IM";
    public const string MAIN_00_0017_025_IM = "MAIN_00_0017_025_IM";
    public const string MAIN_00_0017_039_MU = "MAIN_00_0017_039_MU";
    public const string MAIN_00_0017_040_MU = "MAIN_00_0017_040_MU";
    public const string MAIN_00_0017_042_MU = "MAIN_00_0017_042_MU";
    public const string MAIN_00_0017_044_MU = "MAIN_00_0017_044_MU";
    public const string MAIN_00_0017_046_MU = "MAIN_00_0017_046_MU";
    public const string MAIN_00_0017_049_MU = "MAIN_00_0017_049_MU";
    public const string MAIN_00_0017_052_MU = "MAIN_00_0017_052_MU";
    public const string MAIN_00_0017_059_SK = "MAIN_00_0017_059_SK";
    public const string MAIN_00_0017_063_SK = "MAIN_00_0017_063_SK";
    public const string MAIN_00_0017_065_IM = "MAIN_00_0017_065_IM";
    public const string MAIN_00_0017_067_SK = "MAIN_00_0017_067_SK";
    public const string MAIN_00_0017_068_SK = "MAIN_00_0017_068_SK";
    public const string MAIN_00_0017_071_SK = "MAIN_00_0017_071_SK";
    public const string MAIN_00_0017_072_MU = "MAIN_00_0017_072_MU";
    public const string MAIN_00_0017_073_SK = "MAIN_00_0017_073_SK";
    public const string MAIN_00_0017_074_MU = "MAIN_00_0017_074_MU";
    public const string MAIN_00_0017_077_SK = "MAIN_00_0017_077_SK";
    public const string MAIN_00_0017_079_SK = "MAIN_00_0017_079_SK";
    public const string MAIN_00_0017_082_MU = "MAIN_00_0017_082_MU";
    /// <summary>
    /// The values from 102 to 122 are nearly contiguous, with only 108 absent. Any code that
    /// assumes numbers inside a sheet are consecutive would therefore break on the gaps elsewhere
    /// in this class.
    /// </summary>
    public const string MAIN_00_0017_102_SK = "MAIN_00_0017_102_SK";
    public const string MAIN_00_0017_103_IM = "MAIN_00_0017_103_IM";
    public const string MAIN_00_0017_104_SK = "MAIN_00_0017_104_SK";
    public const string MAIN_00_0017_105_IM = "MAIN_00_0017_105_IM";
    public const string MAIN_00_0017_106_SK = "MAIN_00_0017_106_SK";
    public const string MAIN_00_0017_107_MU = "MAIN_00_0017_107_MU";
    public const string MAIN_00_0017_109_SK = "MAIN_00_0017_109_SK";
    public const string MAIN_00_0017_110_SK = "MAIN_00_0017_110_SK";
    public const string MAIN_00_0017_111_IM = "MAIN_00_0017_111_IM";
    public const string MAIN_00_0017_112_SK = "MAIN_00_0017_112_SK";
    public const string MAIN_00_0017_113_MU = "MAIN_00_0017_113_MU";
    public const string MAIN_00_0017_114_SK = "MAIN_00_0017_114_SK";
    public const string MAIN_00_0017_115_MU = "MAIN_00_0017_115_MU";
    public const string MAIN_00_0017_116_MU = "MAIN_00_0017_116_MU";
    public const string MAIN_00_0017_117_SK = "MAIN_00_0017_117_SK";
    public const string MAIN_00_0017_118_MU = "MAIN_00_0017_118_MU";
    public const string MAIN_00_0017_119_IM = "MAIN_00_0017_119_IM";
    public const string MAIN_00_0017_120_IM = "MAIN_00_0017_120_IM";
    public const string MAIN_00_0017_121_SK = "MAIN_00_0017_121_SK";
    /// <summary>
    /// Last constant of the 0017 sheet. When adding cues here, keep each value equal to its
    /// identifier, as every other member in this file does.
    /// </summary>
    public const string MAIN_00_0017_122_MU = "MAIN_00_0017_122_MU";
  }
}
