public static partial class CueName
{
    /// <summary>
    /// Holds one string constant per cue name of this sheet, each value spelled exactly like its
    /// identifier, plus List, an array holding all 129 of them. Callers can refer to a single name
    /// through its constant or walk List to reach every one. Adding a name takes two edits, a new
    /// constant and a new List element, and nothing here checks that the two stay in step. Because
    /// these are const, their values are copied into referencing code when that code is built, so a
    /// changed value only reaches it after it is rebuilt.
    /// </summary>
    public static class VOICE_SCENE_SPEC_03_0011_CueSheet
    {
        /// <summary>
        /// The 54 entries ending in _LL come first, rising from 004 to 120. Inside this block the
        /// numbers mostly step by two, and many of the skipped numbers belong to the _IM block
        /// below. Sorting all constants by their three-digit part would therefore interleave the
        /// two blocks rather than keep them apart as they are declared here.
        /// </summary>
        public const string SPEC_03_0011_004_LL = "SPEC_03_0011_004_LL";
        public const string SPEC_03_0011_006_LL = "SPEC_03_0011_006_LL";
        public const string SPEC_03_0011_008_LL = "SPEC_03_0011_008_LL";
        public const string SPEC_03_0011_010_LL = "SPEC_03_0011_010_LL";
        public const string SPEC_03_0011_012_LL = "SPEC_03_0011_012_LL";
        public const string SPEC_03_0011_014_LL = "SPEC_03_0011_014_LL";
        public const string SPEC_03_0011_016_LL = "SPEC_03_0011_016_LL";
        /// <summary>
        /// The step-by-two pattern breaks here: 016 and 017 are both _LL. The same happens at
        /// 023/024, 048/049, 058/059, 081/082, 103/104 and 106/107/108, so the suffix cannot be
        /// inferred from whether a number is odd or even.
        /// </summary>
        public const string SPEC_03_0011_017_LL = "SPEC_03_0011_017_LL";
        public const string SPEC_03_0011_019_LL = "SPEC_03_0011_019_LL";
        public const string SPEC_03_0011_021_LL = "SPEC_03_0011_021_LL";
        public const string SPEC_03_0011_023_LL = "SPEC_03_0011_023_LL";
        public const string SPEC_03_0011_024_LL = "SPEC_03_0011_024_LL";
        public const string SPEC_03_0011_026_LL = "SPEC_03_0011_026_LL";
        public const string SPEC_03_0011_028_LL = "SPEC_03_0011_028_LL";
        public const string SPEC_03_0011_030_LL = "SPEC_03_0011_030_LL";
        public const string SPEC_03_0011_032_LL = "SPEC_03_0011_032_LL";
        public const string SPEC_03_0011_034_LL = "SPEC_03_0011_034_LL";
        public const string SPEC_03_0011_036_LL = "SPEC_03_0011_036_LL";
        public const string SPEC_03_0011_038_LL = "SPEC_03_0011_038_LL";
        public const string SPEC_03_0011_040_LL = "SPEC_03_0011_040_LL";
        public const string SPEC_03_0011_042_LL = "SPEC_03_0011_042_LL";
        public const string SPEC_03_0011_044_LL = "SPEC_03_0011_044_LL";
        public const string SPEC_03_0011_046_LL = "SPEC_03_0011_046_LL";
        public const string SPEC_03_0011_048_LL = "SPEC_03_0011_048_LL";
        public const string SPEC_03_0011_049_LL = "SPEC_03_0011_049_LL";
        public const string SPEC_03_0011_052_LL = "SPEC_03_0011_052_LL";
        public const string SPEC_03_0011_054_LL = "SPEC_03_0011_054_LL";
        public const string SPEC_03_0011_056_LL = "SPEC_03_0011_056_LL";
        public const string SPEC_03_0011_058_LL = "SPEC_03_0011_058_LL";
        public const string SPEC_03_0011_059_LL = "SPEC_03_0011_059_LL";
        public const string SPEC_03_0011_061_LL = "SPEC_03_0011_061_LL";
        /// <summary>
        /// The numbers jump from 061 to 077 here. No constant in this sheet, under any suffix,
        /// carries 062, 063, 065, 067, 069, 071 to 074 or 076. A walk that steps through every
        /// number from 001 to 145 would therefore find no name for those values, while List only
        /// ever holds the names that are declared.
        /// </summary>
        public const string SPEC_03_0011_077_LL = "SPEC_03_0011_077_LL";
        public const string SPEC_03_0011_081_LL = "SPEC_03_0011_081_LL";
        public const string SPEC_03_0011_082_LL = "SPEC_03_0011_082_LL";
        public const string SPEC_03_0011_084_LL = "SPEC_03_0011_084_LL";
        public const string SPEC_03_0011_086_LL = "SPEC_03_0011_086_LL";
        public const string SPEC_03_0011_088_LL = "SPEC_03_0011_088_LL";
        public const string SPEC_03_0011_090_LL = "SPEC_03_0011_090_LL";
        public const string SPEC_03_0011_092_LL = "SPEC_03_0011_092_LL";
        public const string SPEC_03_0011_094_LL = "SPEC_03_0011_094_LL";
        public const string SPEC_03_0011_096_LL = "SPEC_03_0011_096_LL";
        public const string SPEC_03_0011_098_LL = "SPEC_03_0011_098_LL";
        public const string SPEC_03_0011_101_LL = "SPEC_03_0011_101_LL";
        public const string SPEC_03_0011_103_LL = "SPEC_03_0011_103_LL";
        public const string SPEC_03_0011_104_LL = "SPEC_03_0011_104_LL";
        public const string SPEC_03_0011_106_LL = "SPEC_03_0011_106_LL";
        public const string SPEC_03_0011_107_LL = "SPEC_03_0011_107_LL";
        public const string SPEC_03_0011_108_LL = "SPEC_03_0011_108_LL";
        public const string SPEC_03_0011_110_LL = "SPEC_03_0011_110_LL";
        public const string SPEC_03_0011_112_LL = "SPEC_03_0011_112_LL";
        public const string SPEC_03_0011_114_LL = "SPEC_03_0011_114_LL";
        public const string SPEC_03_0011_116_LL = "SPEC_03_0011_116_LL";
        public const string SPEC_03_0011_118_LL = "SPEC_03_0011_118_LL";
        public const string SPEC_03_0011_120_LL = "SPEC_03_0011_120_LL";
        /// <summary>
        /// The 51 entries ending in _IM start here, again rising, from 001 to 121. As a result, the
        /// declaration order, and the order of List with it, drops back to low numbers after
        /// 120_LL. Both 050 and 051 are _IM, so this block does not strictly alternate with the _LL
        /// block either.
        /// </summary>
        public const string SPEC_03_0011_001_IM = "SPEC_03_0011_001_IM";
        public const string SPEC_03_0011_003_IM = "SPEC_03_0011_003_IM";
        public const string SPEC_03_0011_005_IM = "SPEC_03_0011_005_IM";
        public const string SPEC_03_0011_007_IM = "SPEC_03_0011_007_IM";
        public const string SPEC_03_0011_009_IM = "SPEC_03_0011_009_IM";
        public const string SPEC_03_0011_011_IM = "SPEC_03_0011_011_IM";
        public const string SPEC_03_0011_013_IM = "SPEC_03_0011_013_IM";
        public const string SPEC_03_0011_015_IM = "SPEC_03_0011_015_IM";
        public const string SPEC_03_0011_018_IM = "SPEC_03_0011_018_IM";
        public const string SPEC_03_0011_020_IM = "SPEC_03_0011_020_IM";
        public const string SPEC_03_0011_022_IM = "SPEC_03_0011_022_IM";
        public const string SPEC_03_0011_025_IM = "SPEC_03_0011_025_IM";
        public const string SPEC_03_0011_027_IM = "SPEC_03_0011_027_IM";
        public const string SPEC_03_0011_029_IM = "SPEC_03_0011_029_IM";
        public const string SPEC_03_0011_031_IM = "SPEC_03_0011_031_IM";
        public const string SPEC_03_0011_033_IM = "SPEC_03_0011_033_IM";
        public const string SPEC_03_0011_035_IM = "SPEC_03_0011_035_IM";
        public const string SPEC_03_0011_037_IM = "SPEC_03_0011_037_IM";
        public const string SPEC_03_0011_039_IM = "SPEC_03_0011_039_IM";
        public const string SPEC_03_0011_041_IM = "SPEC_03_0011_041_IM";
        public const string SPEC_03_0011_043_IM = "SPEC_03_0011_043_IM";
        public const string SPEC_03_0011_045_IM = "SPEC_03_0011_045_IM";
        public const string SPEC_03_0011_047_IM = "SPEC_03_0011_047_IM";
        public const string SPEC_03_0011_050_IM = "SPEC_03_0011_050_IM";
        public const string SPEC_03_0011_051_IM = "SPEC_03_0011_051_IM";
        public const string SPEC_03_0011_053_IM = "SPEC_03_0011_053_IM";
        public const string SPEC_03_0011_055_IM = "SPEC_03_0011_055_IM";
        public const string SPEC_03_0011_057_IM = "SPEC_03_0011_057_IM";
        public const string SPEC_03_0011_060_IM = "SPEC_03_0011_060_IM";
        public const string SPEC_03_0011_064_IM = "SPEC_03_0011_064_IM";
        public const string SPEC_03_0011_066_IM = "SPEC_03_0011_066_IM";
        public const string SPEC_03_0011_068_IM = "SPEC_03_0011_068_IM";
        public const string SPEC_03_0011_070_IM = "SPEC_03_0011_070_IM";
        public const string SPEC_03_0011_075_IM = "SPEC_03_0011_075_IM";
        public const string SPEC_03_0011_079_IM = "SPEC_03_0011_079_IM";
        public const string SPEC_03_0011_087_IM = "SPEC_03_0011_087_IM";
        public const string SPEC_03_0011_089_IM = "SPEC_03_0011_089_IM";
        public const string SPEC_03_0011_091_IM = "SPEC_03_0011_091_IM";
        public const string SPEC_03_0011_093_IM = "SPEC_03_0011_093_IM";
        public const string SPEC_03_0011_095_IM = "SPEC_03_0011_095_IM";
        public const string SPEC_03_0011_097_IM = "SPEC_03_0011_097_IM";
        public const string SPEC_03_0011_099_IM = "SPEC_03_0011_099_IM";
        public const string SPEC_03_0011_102_IM = "SPEC_03_0011_102_IM";
        public const string SPEC_03_0011_105_IM = "SPEC_03_0011_105_IM";
        public const string SPEC_03_0011_109_IM = "SPEC_03_0011_109_IM";
        public const string SPEC_03_0011_111_IM = "SPEC_03_0011_111_IM";
        public const string SPEC_03_0011_113_IM = "SPEC_03_0011_113_IM";
        public const string SPEC_03_0011_115_IM = "SPEC_03_0011_115_IM";
        public const string SPEC_03_0011_117_IM = "SPEC_03_0011_117_IM";
        public const string SPEC_03_0011_119_IM = "SPEC_03_0011_119_IM";
        public const string SPEC_03_0011_121_IM = "SPEC_03_0011_121_IM";
        /// <summary>
        /// From 122 to 145 every number appears exactly once and each carries a single suffix,
        /// mixing _MU, _IM and _SK. These 24 names are declared in plain numeric order, unlike the
        /// two blocks above, so within this stretch the position in List follows the number
        /// directly.
        /// </summary>
        public const string SPEC_03_0011_122_MU = "SPEC_03_0011_122_MU";
        public const string SPEC_03_0011_123_IM = "SPEC_03_0011_123_IM";
        public const string SPEC_03_0011_124_MU = "SPEC_03_0011_124_MU";
        public const string SPEC_03_0011_125_IM = "SPEC_03_0011_125_IM";
        public const string SPEC_03_0011_126_MU = "SPEC_03_0011_126_MU";
        /// <summary>
        /// _SK appears for the first time at 127 and only in the final stretch: 127, 131, 134, 136,
        /// 138 and 144. _MU likewise appears only from 122 onward.
        /// </summary>
        public const string SPEC_03_0011_127_SK = "SPEC_03_0011_127_SK";
        public const string SPEC_03_0011_128_MU = "SPEC_03_0011_128_MU";
        public const string SPEC_03_0011_129_IM = "SPEC_03_0011_129_IM";
        public const string SPEC_03_0011_130_MU = "SPEC_03_0011_130_MU";
        public const string SPEC_03_0011_131_SK = "SPEC_03_0011_131_SK";
        public const string SPEC_03_0011_132_IM = "SPEC_03_0011_132_IM";
        public const string SPEC_03_0011_133_MU = "SPEC_03_0011_133_MU";
        public const string SPEC_03_0011_134_SK = "SPEC_03_0011_134_SK";
        public const string SPEC_03_0011_135_MU = "SPEC_03_0011_135_MU";
        public const string SPEC_03_0011_136_SK = "SPEC_03_0011_136_SK";
        public const string SPEC_03_0011_137_MU = "SPEC_03_0011_137_MU";
        public const string SPEC_03_0011_138_SK = "SPEC_03_0011_138_SK";
        public const string SPEC_03_0011_139_MU = "SPEC_03_0011_139_MU";
        public const string SPEC_03_0011_140_IM = "SPEC_03_0011_140_IM";
        public const string SPEC_03_0011_141_MU = "SPEC_03_0011_141_MU";
        public const string SPEC_03_0011_142_IM = "SPEC_03_0011_142_IM";
        public const string SPEC_03_0011_143_MU = "SPEC_03_0011_143_MU";
        public const string SPEC_03_0011_144_SK = "SPEC_03_0011_144_SK";
        public const string SPEC_03_0011_145_IM = "SPEC_03_0011_145_IM";
        /// <summary>
        /// Every constant above appears exactly once, in declaration order: the 54 _LL names, then
        /// the 51 _IM names, then the 24 mixed names, 129 in all. The index does not follow the
        /// number inside a name. List[0] is SPEC_03_0011_004_LL. List[54] is SPEC_03_0011_001_IM,
        /// because 54 _LL entries precede it. List[105] is SPEC_03_0011_122_MU, and List[128] is
        /// SPEC_03_0011_145_IM. Finding a name therefore takes a scan such as Array.IndexOf, which
        /// returns -1 for an absent name.
        /// </summary>
        public static readonly string[] List =
        {
            SPEC_03_0011_004_LL,
            SPEC_03_0011_006_LL,
            SPEC_03_0011_008_LL,
            SPEC_03_0011_010_LL,
            SPEC_03_0011_012_LL,
            SPEC_03_0011_014_LL,
            SPEC_03_0011_016_LL,
            SPEC_03_0011_017_LL,
            SPEC_03_0011_019_LL,
            SPEC_03_0011_021_LL,
            SPEC_03_0011_023_LL,
            SPEC_03_0011_024_LL,
            SPEC_03_0011_026_LL,
            SPEC_03_0011_028_LL,
            SPEC_03_0011_030_LL,
            SPEC_03_0011_032_LL,
            SPEC_03_0011_034_LL,
            SPEC_03_0011_036_LL,
            SPEC_03_0011_038_LL,
            SPEC_03_0011_040_LL,
            SPEC_03_0011_042_LL,
            SPEC_03_0011_044_LL,
            SPEC_03_0011_046_LL,
            SPEC_03_0011_048_LL,
            SPEC_03_0011_049_LL,
            SPEC_03_0011_052_LL,
            SPEC_03_0011_054_LL,
            SPEC_03_0011_056_LL,
            SPEC_03_0011_058_LL,
            SPEC_03_0011_059_LL,
            SPEC_03_0011_061_LL,
            SPEC_03_0011_077_LL,
            SPEC_03_0011_081_LL,
            SPEC_03_0011_082_LL,
            SPEC_03_0011_084_LL,
            SPEC_03_0011_086_LL,
            SPEC_03_0011_088_LL,
            SPEC_03_0011_090_LL,
            SPEC_03_0011_092_LL,
            SPEC_03_0011_094_LL,
            SPEC_03_0011_096_LL,
            SPEC_03_0011_098_LL,
            SPEC_03_0011_101_LL,
            SPEC_03_0011_103_LL,
            SPEC_03_0011_104_LL,
            SPEC_03_0011_106_LL,
            SPEC_03_0011_107_LL,
            SPEC_03_0011_108_LL,
            SPEC_03_0011_110_LL,
            SPEC_03_0011_112_LL,
            SPEC_03_0011_114_LL,
            SPEC_03_0011_116_LL,
            SPEC_03_0011_118_LL,
            SPEC_03_0011_120_LL,
            SPEC_03_0011_001_IM,
            SPEC_03_0011_003_IM,
            SPEC_03_0011_005_IM,
            SPEC_03_0011_007_IM,
            SPEC_03_0011_009_IM,
            SPEC_03_0011_011_IM,
            SPEC_03_0011_013_IM,
            SPEC_03_0011_015_IM,
            SPEC_03_0011_018_IM,
            SPEC_03_0011_020_IM,
            SPEC_03_0011_022_IM,
            SPEC_03_0011_025_IM,
            SPEC_03_0011_027_IM,
            SPEC_03_0011_029_IM,
            SPEC_03_0011_031_IM,
            SPEC_03_0011_033_IM,
            SPEC_03_0011_035_IM,
            SPEC_03_0011_037_IM,
            SPEC_03_0011_039_IM,
            SPEC_03_0011_041_IM,
            SPEC_03_0011_043_IM,
            SPEC_03_0011_045_IM,
            SPEC_03_0011_047_IM,
            SPEC_03_0011_050_IM,
            SPEC_03_0011_051_IM,
            SPEC_03_0011_053_IM,
            SPEC_03_0011_055_IM,
            SPEC_03_0011_057_IM,
            SPEC_03_0011_060_IM,
            SPEC_03_0011_064_IM,
            SPEC_03_0011_066_IM,
            SPEC_03_0011_068_IM,
            SPEC_03_0011_070_IM,
            SPEC_03_0011_075_IM,
            SPEC_03_0011_079_IM,
            SPEC_03_0011_087_IM,
            SPEC_03_0011_089_IM,
            SPEC_03_0011_091_IM,
            SPEC_03_0011_093_IM,
            SPEC_03_0011_095_IM,
            SPEC_03_0011_097_IM,
            SPEC_03_0011_099_IM,
            SPEC_03_0011_102_IM,
            SPEC_03_0011_105_IM,
            SPEC_03_0011_109_IM,
            SPEC_03_0011_111_IM,
            SPEC_03_0011_113_IM,
            SPEC_03_0011_115_IM,
            SPEC_03_0011_117_IM,
            SPEC_03_0011_119_IM,
            SPEC_03_0011_121_IM,
            SPEC_03_0011_122_MU,
            SPEC_03_0011_123_IM,
            SPEC_03_0011_124_MU,
            SPEC_03_0011_125_IM,
            SPEC_03_0011_126_MU,
            SPEC_03_0011_127_SK,
            SPEC_03_0011_128_MU,
            SPEC_03_0011_129_IM,
            SPEC_03_0011_130_MU,
            SPEC_03_0011_131_SK,
            SPEC_03_0011_132_IM,
            SPEC_03_0011_133_MU,
            SPEC_03_0011_134_SK,
            SPEC_03_0011_135_MU,
            SPEC_03_0011_136_SK,
            SPEC_03_0011_137_MU,
            SPEC_03_0011_138_SK,
            SPEC_03_0011_139_MU,
            SPEC_03_0011_140_IM,
            SPEC_03_0011_141_MU,
            SPEC_03_0011_142_IM,
            SPEC_03_0011_143_MU,
            SPEC_03_0011_144_SK,
            SPEC_03_0011_145_IM,
        };
    }

    /// <summary>
    /// Follows the same pattern as the sheet above, with 95 constants under the suffixes _HN (37
    /// names), _YR (34) and _LL (24). Here the three-digit part runs from 001 to 095 with no gaps
    /// and no repeats, and each number carries exactly one suffix. A number alone therefore picks
    /// out a single name. The values all contain 0010 rather than 0011, so no string is shared with
    /// the other sheet, even where the suffix matches.
    /// </summary>
    public static class VOICE_SCENE_SPEC_03_0010_CueSheet
    {
        /// <summary>
        /// The first 17 entries, 001 to 017, use only _HN and _YR, mostly alternating. The pattern
        /// breaks at 011/012 and 014/015, which are both _HN. _LL first appears at 018.
        /// </summary>
        public const string SPEC_03_0010_001_HN = "SPEC_03_0010_001_HN";
        public const string SPEC_03_0010_002_YR = "SPEC_03_0010_002_YR";
        public const string SPEC_03_0010_003_HN = "SPEC_03_0010_003_HN";
        public const string SPEC_03_0010_004_YR = "SPEC_03_0010_004_YR";
        public const string SPEC_03_0010_005_HN = "SPEC_03_0010_005_HN";
        public const string SPEC_03_0010_006_YR = "SPEC_03_0010_006_YR";
        public const string SPEC_03_0010_007_HN = "SPEC_03_0010_007_HN";
        public const string SPEC_03_0010_008_YR = "SPEC_03_0010_008_YR";
        public const string SPEC_03_0010_009_HN = "SPEC_03_0010_009_HN";
        public const string SPEC_03_0010_010_YR = "SPEC_03_0010_010_YR";
        public const string SPEC_03_0010_011_HN = "SPEC_03_0010_011_HN";
        public const string SPEC_03_0010_012_HN = "SPEC_03_0010_012_HN";
        public const string SPEC_03_0010_013_YR = "SPEC_03_0010_013_YR";
        public const string SPEC_03_0010_014_HN = "SPEC_03_0010_014_HN";
        public const string SPEC_03_0010_015_HN = "SPEC_03_0010_015_HN";
        public const string SPEC_03_0010_016_YR = "SPEC_03_0010_016_YR";
        public const string SPEC_03_0010_017_HN = "SPEC_03_0010_017_HN";
        public const string SPEC_03_0010_018_LL = "SPEC_03_0010_018_LL";
        public const string SPEC_03_0010_019_HN = "SPEC_03_0010_019_HN";
        public const string SPEC_03_0010_020_LL = "SPEC_03_0010_020_LL";
        public const string SPEC_03_0010_021_YR = "SPEC_03_0010_021_YR";
        public const string SPEC_03_0010_022_LL = "SPEC_03_0010_022_LL";
        public const string SPEC_03_0010_023_HN = "SPEC_03_0010_023_HN";
        public const string SPEC_03_0010_024_YR = "SPEC_03_0010_024_YR";
        public const string SPEC_03_0010_025_LL = "SPEC_03_0010_025_LL";
        public const string SPEC_03_0010_026_HN = "SPEC_03_0010_026_HN";
        public const string SPEC_03_0010_027_YR = "SPEC_03_0010_027_YR";
        public const string SPEC_03_0010_028_LL = "SPEC_03_0010_028_LL";
        public const string SPEC_03_0010_029_HN = "SPEC_03_0010_029_HN";
        public const string SPEC_03_0010_030_YR = "SPEC_03_0010_030_YR";
        public const string SPEC_03_0010_031_LL = "SPEC_03_0010_031_LL";
        public const string SPEC_03_0010_032_HN = "SPEC_03_0010_032_HN";
        public const string SPEC_03_0010_033_YR = "SPEC_03_0010_033_YR";
        public const string SPEC_03_0010_034_HN = "SPEC_03_0010_034_HN";
        public const string SPEC_03_0010_035_HN = "SPEC_03_0010_035_HN";
        public const string SPEC_03_0010_036_YR = "SPEC_03_0010_036_YR";
        public const string SPEC_03_0010_037_YR = "SPEC_03_0010_037_YR";
        public const string SPEC_03_0010_038_HN = "SPEC_03_0010_038_HN";
        public const string SPEC_03_0010_039_LL = "SPEC_03_0010_039_LL";
        public const string SPEC_03_0010_040_YR = "SPEC_03_0010_040_YR";
        public const string SPEC_03_0010_041_LL = "SPEC_03_0010_041_LL";
        public const string SPEC_03_0010_042_HN = "SPEC_03_0010_042_HN";
        public const string SPEC_03_0010_043_YR = "SPEC_03_0010_043_YR";
        public const string SPEC_03_0010_044_LL = "SPEC_03_0010_044_LL";
        public const string SPEC_03_0010_045_HN = "SPEC_03_0010_045_HN";
        public const string SPEC_03_0010_046_YR = "SPEC_03_0010_046_YR";
        public const string SPEC_03_0010_047_HN = "SPEC_03_0010_047_HN";
        public const string SPEC_03_0010_048_LL = "SPEC_03_0010_048_LL";
        public const string SPEC_03_0010_049_YR = "SPEC_03_0010_049_YR";
        public const string SPEC_03_0010_050_LL = "SPEC_03_0010_050_LL";
        public const string SPEC_03_0010_051_YR = "SPEC_03_0010_051_YR";
        public const string SPEC_03_0010_052_HN = "SPEC_03_0010_052_HN";
        public const string SPEC_03_0010_053_HN = "SPEC_03_0010_053_HN";
        public const string SPEC_03_0010_054_YR = "SPEC_03_0010_054_YR";
        public const string SPEC_03_0010_055_HN = "SPEC_03_0010_055_HN";
        public const string SPEC_03_0010_056_YR = "SPEC_03_0010_056_YR";
        public const string SPEC_03_0010_057_HN = "SPEC_03_0010_057_HN";
        public const string SPEC_03_0010_058_LL = "SPEC_03_0010_058_LL";
        public const string SPEC_03_0010_059_HN = "SPEC_03_0010_059_HN";
        public const string SPEC_03_0010_060_YR = "SPEC_03_0010_060_YR";
        public const string SPEC_03_0010_061_LL = "SPEC_03_0010_061_LL";
        public const string SPEC_03_0010_062_LL = "SPEC_03_0010_062_LL";
        public const string SPEC_03_0010_063_HN = "SPEC_03_0010_063_HN";
        public const string SPEC_03_0010_064_LL = "SPEC_03_0010_064_LL";
        public const string SPEC_03_0010_065_YR = "SPEC_03_0010_065_YR";
        public const string SPEC_03_0010_066_HN = "SPEC_03_0010_066_HN";
        /// <summary>
        /// Runs of one suffix do occur: 066 to 068 are all _HN and 069/070 are both _YR. The suffix
        /// of a name cannot be worked out from its neighbours.
        /// </summary>
        public const string SPEC_03_0010_067_HN = "SPEC_03_0010_067_HN";
        public const string SPEC_03_0010_068_HN = "SPEC_03_0010_068_HN";
        public const string SPEC_03_0010_069_YR = "SPEC_03_0010_069_YR";
        public const string SPEC_03_0010_070_YR = "SPEC_03_0010_070_YR";
        public const string SPEC_03_0010_071_HN = "SPEC_03_0010_071_HN";
        public const string SPEC_03_0010_072_YR = "SPEC_03_0010_072_YR";
        public const string SPEC_03_0010_073_HN = "SPEC_03_0010_073_HN";
        public const string SPEC_03_0010_074_YR = "SPEC_03_0010_074_YR";
        public const string SPEC_03_0010_075_HN = "SPEC_03_0010_075_HN";
        public const string SPEC_03_0010_076_YR = "SPEC_03_0010_076_YR";
        public const string SPEC_03_0010_077_LL = "SPEC_03_0010_077_LL";
        public const string SPEC_03_0010_078_YR = "SPEC_03_0010_078_YR";
        public const string SPEC_03_0010_079_LL = "SPEC_03_0010_079_LL";
        public const string SPEC_03_0010_080_HN = "SPEC_03_0010_080_HN";
        public const string SPEC_03_0010_081_YR = "SPEC_03_0010_081_YR";
        public const string SPEC_03_0010_082_LL = "SPEC_03_0010_082_LL";
        public const string SPEC_03_0010_083_YR = "SPEC_03_0010_083_YR";
        public const string SPEC_03_0010_084_LL = "SPEC_03_0010_084_LL";
        /// <summary>
        /// 084, 085 and 086 are three consecutive _LL names, the longest run of that suffix in this
        /// sheet. The sheet ends on an _LL name at 095.
        /// </summary>
        public const string SPEC_03_0010_085_LL = "SPEC_03_0010_085_LL";
        public const string SPEC_03_0010_086_LL = "SPEC_03_0010_086_LL";
        public const string SPEC_03_0010_087_HN = "SPEC_03_0010_087_HN";
        public const string SPEC_03_0010_088_YR = "SPEC_03_0010_088_YR";
        public const string SPEC_03_0010_089_LL = "SPEC_03_0010_089_LL";
        public const string SPEC_03_0010_090_HN = "SPEC_03_0010_090_HN";
        public const string SPEC_03_0010_091_YR = "SPEC_03_0010_091_YR";
        public const string SPEC_03_0010_092_LL = "SPEC_03_0010_092_LL";
        public const string SPEC_03_0010_093_YR = "SPEC_03_0010_093_YR";
        public const string SPEC_03_0010_094_HN = "SPEC_03_0010_094_HN";
        public const string SPEC_03_0010_095_LL = "SPEC_03_0010_095_LL";

        /// <summary>
        /// Lists all 95 constants once each, in declaration order, which here is also numeric
        /// order, so the index is the number minus one. List[0] is SPEC_03_0010_001_HN and List[94]
        /// is SPEC_03_0010_095_LL. That mapping holds only while every number stays present and in
        /// place; inserting, removing or reordering an element shifts every later index by one. The
        /// readonly modifier binds the field to this one array instance, but its elements remain
        /// ordinary array slots. The array is built once, from the const values, when the class's
        /// static fields are initialized.
        /// </summary>
        public static readonly string[] List =
        {
            SPEC_03_0010_001_HN,
            SPEC_03_0010_002_YR,
            SPEC_03_0010_003_HN,
            SPEC_03_0010_004_YR,
            SPEC_03_0010_005_HN,
            SPEC_03_0010_006_YR,
            SPEC_03_0010_007_HN,
            SPEC_03_0010_008_YR,
            SPEC_03_0010_009_HN,
            SPEC_03_0010_010_YR,
            SPEC_03_0010_011_HN,
            SPEC_03_0010_012_HN,
            SPEC_03_0010_013_YR,
            SPEC_03_0010_014_HN,
            SPEC_03_0010_015_HN,
            SPEC_03_0010_016_YR,
            SPEC_03_0010_017_HN,
            SPEC_03_0010_018_LL,
            SPEC_03_0010_019_HN,
            SPEC_03_0010_020_LL,
            SPEC_03_0010_021_YR,
            SPEC_03_0010_022_LL,
            SPEC_03_0010_023_HN,
            SPEC_03_0010_024_YR,
            SPEC_03_0010_025_LL,
            SPEC_03_0010_026_HN,
            SPEC_03_0010_027_YR,
            SPEC_03_0010_028_LL,
            SPEC_03_0010_029_HN,
            SPEC_03_0010_030_YR,
            SPEC_03_0010_031_LL,
            SPEC_03_0010_032_HN,
            SPEC_03_0010_033_YR,
            SPEC_03_0010_034_HN,
            SPEC_03_0010_035_HN,
            SPEC_03_0010_036_YR,
            SPEC_03_0010_037_YR,
            SPEC_03_0010_038_HN,
            SPEC_03_0010_039_LL,
            SPEC_03_0010_040_YR,
            SPEC_03_0010_041_LL,
            SPEC_03_0010_042_HN,
            SPEC_03_0010_043_YR,
            SPEC_03_0010_044_LL,
            SPEC_03_0010_045_HN,
            SPEC_03_0010_046_YR,
            SPEC_03_0010_047_HN,
            SPEC_03_0010_048_LL,
            SPEC_03_0010_049_YR,
            SPEC_03_0010_050_LL,
            SPEC_03_0010_051_YR,
            SPEC_03_0010_052_HN,
            SPEC_03_0010_053_HN,
            SPEC_03_0010_054_YR,
            SPEC_03_0010_055_HN,
            SPEC_03_0010_056_YR,
            SPEC_03_0010_057_HN,
            SPEC_03_0010_058_LL,
            SPEC_03_0010_059_HN,
            SPEC_03_0010_060_YR,
            SPEC_03_0010_061_LL,
            SPEC_03_0010_062_LL,
            SPEC_03_0010_063_HN,
            SPEC_03_0010_064_LL,
            SPEC_03_0010_065_YR,
            SPEC_03_0010_066_HN,
            SPEC_03_0010_067_HN,
            SPEC_03_0010_068_HN,
            SPEC_03_0010_069_YR,
            SPEC_03_0010_070_YR,
            SPEC_03_0010_071_HN,
            SPEC_03_0010_072_YR,
            SPEC_03_0010_073_HN,
            SPEC_03_0010_074_YR,
            SPEC_03_0010_075_HN,
            SPEC_03_0010_076_YR,
            SPEC_03_0010_077_LL,
            SPEC_03_0010_078_YR,
            SPEC_03_0010_079_LL,
            SPEC_03_0010_080_HN,
            SPEC_03_0010_081_YR,
            SPEC_03_0010_082_LL,
            SPEC_03_0010_083_YR,
            SPEC_03_0010_084_LL,
            SPEC_03_0010_085_LL,
            SPEC_03_0010_086_LL,
            SPEC_03_0010_087_HN,
            SPEC_03_0010_088_YR,
            SPEC_03_0010_089_LL,
            SPEC_03_0010_090_HN,
            SPEC_03_0010_091_YR,
            SPEC_03_0010_092_LL,
            SPEC_03_0010_093_YR,
            SPEC_03_0010_094_HN,
            SPEC_03_0010_095_LL,
        };
    }
}
