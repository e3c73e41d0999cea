public static partial class CueName {
    public static partial class VOICE_SCENE_SPEC_03_0006_CueSheet {
        /// <summary>
        /// Scene 0006 has its cue names only in this array, with no named constants beside it, so
        /// callers reach an entry by index or by searching for its exact text. Array.IndexOf
        /// compares with ordinal string equality and returns -1 for a name that is absent. Entries
        /// run in ascending order of the three-digit segment from 002 to 131. The segments 001,
        /// 051, 075 and 088 are absent, which leaves 127 entries. Because of those gaps, an index
        /// cannot be worked out from the segment: index 48 holds 050, but index 49 holds 052.
        /// </summary>
        public static readonly string[] List = new string[] {
            "SPEC_03_0006_002_YR",
            "SPEC_03_0006_003_YR",
            "SPEC_03_0006_004_LL",
            "SPEC_03_0006_005_YR",
            "SPEC_03_0006_006_LL",
            "SPEC_03_0006_007_LL",
            "SPEC_03_0006_008_YR",
            "SPEC_03_0006_009_HN",
            "SPEC_03_0006_010_YR",
            "SPEC_03_0006_011_HN",
            "SPEC_03_0006_012_YR",
            "SPEC_03_0006_013_LL",
            "SPEC_03_0006_014_HN",
            "SPEC_03_0006_015_YR",
            "SPEC_03_0006_016_HN",
            "SPEC_03_0006_017_YR",
            "SPEC_03_0006_018_YR",
            "SPEC_03_0006_019_YR",
            "SPEC_03_0006_020_HN",
            "SPEC_03_0006_021_YR",
            "SPEC_03_0006_022_HN",
            "SPEC_03_0006_023_LL",
            "SPEC_03_0006_024_YR",
            "SPEC_03_0006_025_HN",
            "SPEC_03_0006_026_YR",
            "SPEC_03_0006_027_HN",
            "SPEC_03_0006_028_LL",
            "SPEC_03_0006_029_YR",
            "SPEC_03_0006_030_LL",
            "SPEC_03_0006_031_LL",
            "SPEC_03_0006_032_YR",
            "SPEC_03_0006_033_HN",
            "SPEC_03_0006_034_YR",
            "SPEC_03_0006_035_LL",
            "SPEC_03_0006_036_LL",
            "SPEC_03_0006_037_YR",
            "SPEC_03_0006_038_HN",
            "SPEC_03_0006_039_LL",
            "SPEC_03_0006_040_YR",
            "SPEC_03_0006_041_LL",
            "SPEC_03_0006_042_YR",
            "SPEC_03_0006_043_HN",
            "SPEC_03_0006_044_LL",
            "SPEC_03_0006_045_HN",
            "SPEC_03_0006_046_LL",
            "SPEC_03_0006_047_HN",
            "SPEC_03_0006_048_YR",
            "SPEC_03_0006_049_HN",
            "SPEC_03_0006_050_YR",
            "SPEC_03_0006_052_LL",
            "SPEC_03_0006_053_YR",
            "SPEC_03_0006_054_HN",
            "SPEC_03_0006_055_LL",
            "SPEC_03_0006_056_YR",
            "SPEC_03_0006_057_HN",
            "SPEC_03_0006_058_HN",
            "SPEC_03_0006_059_HN",
            "SPEC_03_0006_060_HN",
            "SPEC_03_0006_061_LL",
            "SPEC_03_0006_062_HN",
            "SPEC_03_0006_063_YR",
            "SPEC_03_0006_064_HN",
            "SPEC_03_0006_065_HN",
            "SPEC_03_0006_066_YR",
            "SPEC_03_0006_067_LL",
            "SPEC_03_0006_068_HN",
            "SPEC_03_0006_069_LL",
            "SPEC_03_0006_070_HN",
            "SPEC_03_0006_071_YR",
            "SPEC_03_0006_072_HN",
            "SPEC_03_0006_073_LL",
            "SPEC_03_0006_074_YR",
            "SPEC_03_0006_076_YR",
            "SPEC_03_0006_077_YR",
            "SPEC_03_0006_078_YR",
            "SPEC_03_0006_079_LL",
            "SPEC_03_0006_080_HN",
            "SPEC_03_0006_081_LL",
            "SPEC_03_0006_082_HN",
            "SPEC_03_0006_083_LL",
            "SPEC_03_0006_084_YR",
            "SPEC_03_0006_085_LL",
            "SPEC_03_0006_086_HN",
            "SPEC_03_0006_087_YR",
            "SPEC_03_0006_089_LL",
            "SPEC_03_0006_090_HN",
            "SPEC_03_0006_091_YR",
            "SPEC_03_0006_092_LL",
            "SPEC_03_0006_093_HN",
            "SPEC_03_0006_094_YR",
            "SPEC_03_0006_095_HN",
            "SPEC_03_0006_096_YR",
            "SPEC_03_0006_097_HN",
            "SPEC_03_0006_098_HN",
            "SPEC_03_0006_099_YR",
            "SPEC_03_0006_100_HN",
            "SPEC_03_0006_101_YR",
            "SPEC_03_0006_102_HN",
            "SPEC_03_0006_103_LL",
            "SPEC_03_0006_104_YR",
            "SPEC_03_0006_105_HN",
            "SPEC_03_0006_106_LL",
            "SPEC_03_0006_107_HN",
            "SPEC_03_0006_108_LL",
            "SPEC_03_0006_109_LL",
            "SPEC_03_0006_110_YR",
            "SPEC_03_0006_111_LL",
            "SPEC_03_0006_112_HN",
            "SPEC_03_0006_113_YR",
            "SPEC_03_0006_114_HN",
            "SPEC_03_0006_115_YR",
            "SPEC_03_0006_116_HN",
            "SPEC_03_0006_117_LL",
            "SPEC_03_0006_118_HN",
            "SPEC_03_0006_119_YR",
            "SPEC_03_0006_120_LL",
            "SPEC_03_0006_121_HN",
            "SPEC_03_0006_122_LL",
            "SPEC_03_0006_123_LL",
            "SPEC_03_0006_124_HN",
            "SPEC_03_0006_125_HN",
            "SPEC_03_0006_126_YR",
            "SPEC_03_0006_127_LL",
            "SPEC_03_0006_128_LL",
            "SPEC_03_0006_129_HN",
            "SPEC_03_0006_130_YR",
            "SPEC_03_0006_131_LL",
        };
    }

    /// <summary>
    /// Scene 0005 gives its cue names in two forms. Named constants let callers refer to a cue at
    /// compile time, and the List array at the end lets them loop over the cues or reach one by
    /// index. Every constant's value is the same text as its own identifier, so code that prints a
    /// constant gets back the name it used. The segments run from 002 to 120 with 15 absent, which
    /// leaves 104 constants.
    /// </summary>
    public static class VOICE_SCENE_SPEC_03_0005_CueSheet {
        /// <summary>
        /// A const value is built into every caller when that caller is compiled. If this text is
        /// changed, code in another assembly keeps the old text until it is rebuilt. The List entry
        /// with the same text also needs the same edit, because the array does not refer to the
        /// constants.
        /// </summary>
        public const string SPEC_03_0005_002_HN = "SPEC_03_0005_002_HN";
        public const string SPEC_03_0005_003_YR = "SPEC_03_0005_003_YR";
        public const string SPEC_03_0005_004_HN = "SPEC_03_0005_004_HN";
        public const string SPEC_03_0005_005_LL = "SPEC_03_0005_005_LL";
        public const string SPEC_03_0005_006_HN = "SPEC_03_0005_006_HN";
        public const string SPEC_03_0005_007_LL = "SPEC_03_0005_007_LL";
        public const string SPEC_03_0005_008_LL = "SPEC_03_0005_008_LL";
        public const string SPEC_03_0005_009_HN = "SPEC_03_0005_009_HN";
        public const string SPEC_03_0005_010_LL = "SPEC_03_0005_010_LL";
        /// <summary>
        /// The first three segments alternate suffixes, but that pattern does not continue: 007 and
        /// 008 both end in LL, and 012 and 013 do too. A caller therefore cannot derive a full cue
        /// name from the scene and segment alone and must take it from this class.
        /// </summary>
        public const string SPEC_03_0005_011_YR = "SPEC_03_0005_011_YR";
        public const string SPEC_03_0005_012_LL = "SPEC_03_0005_012_LL";
        public const string SPEC_03_0005_013_LL = "SPEC_03_0005_013_LL";
        public const string SPEC_03_0005_014_YR = "SPEC_03_0005_014_YR";
        public const string SPEC_03_0005_015_HN = "SPEC_03_0005_015_HN";
        public const string SPEC_03_0005_016_LL = "SPEC_03_0005_016_LL";
        public const string SPEC_03_0005_017_YR = "SPEC_03_0005_017_YR";
        public const string SPEC_03_0005_018_LL = "SPEC_03_0005_018_LL";
        public const string SPEC_03_0005_019_LL = "SPEC_03_0005_019_LL";
        public const string SPEC_03_0005_020_YR = "SPEC_03_0005_020_YR";
        public const string SPEC_03_0005_021_HN = "SPEC_03_0005_021_HN";
        public const string SPEC_03_0005_022_LL = "SPEC_03_0005_022_LL";
        public const string SPEC_03_0005_023_YR = "SPEC_03_0005_023_YR";
        public const string SPEC_03_0005_024_HN = "SPEC_03_0005_024_HN";
        public const string SPEC_03_0005_025_YR = "SPEC_03_0005_025_YR";
        public const string SPEC_03_0005_026_LL = "SPEC_03_0005_026_LL";
        public const string SPEC_03_0005_027_YR = "SPEC_03_0005_027_YR";
        public const string SPEC_03_0005_028_LL = "SPEC_03_0005_028_LL";
        public const string SPEC_03_0005_029_HN = "SPEC_03_0005_029_HN";
        public const string SPEC_03_0005_030_YR = "SPEC_03_0005_030_YR";
        public const string SPEC_03_0005_031_LL = "SPEC_03_0005_031_LL";
        public const string SPEC_03_0005_032_YR = "SPEC_03_0005_032_YR";
        public const string SPEC_03_0005_033_LL = "SPEC_03_0005_033_LL";
        public const string SPEC_03_0005_034_HN = "SPEC_03_0005_034_HN";
        public const string SPEC_03_0005_035_LL = "SPEC_03_0005_035_LL";
        public const string SPEC_03_0005_036_HN = "SPEC_03_0005_036_HN";
        public const string SPEC_03_0005_037_LL = "SPEC_03_0005_037_LL";
        public const string SPEC_03_0005_038_LL = "SPEC_03_0005_038_LL";
        public const string SPEC_03_0005_039_HN = "SPEC_03_0005_039_HN";
        public const string SPEC_03_0005_040_YR = "SPEC_03_0005_040_YR";
        public const string SPEC_03_0005_041_LL = "SPEC_03_0005_041_LL";
        public const string SPEC_03_0005_042_YR = "SPEC_03_0005_042_YR";
        public const string SPEC_03_0005_043_LL = "SPEC_03_0005_043_LL";
        public const string SPEC_03_0005_044_HN = "SPEC_03_0005_044_HN";
        public const string SPEC_03_0005_045_LL = "SPEC_03_0005_045_LL";
        public const string SPEC_03_0005_046_YR = "SPEC_03_0005_046_YR";
        public const string SPEC_03_0005_047_LL = "SPEC_03_0005_047_LL";
        public const string SPEC_03_0005_048_HN = "SPEC_03_0005_048_HN";
        /// <summary>
        /// Segments 048 and 049 both end in HN. A name with the right scene and segment but the
        /// wrong suffix matches no constant and no List entry.
        /// </summary>
        public const string SPEC_03_0005_049_HN = "SPEC_03_0005_049_HN";
        public const string SPEC_03_0005_050_YR = "SPEC_03_0005_050_YR";
        public const string SPEC_03_0005_051_HN = "SPEC_03_0005_051_HN";
        public const string SPEC_03_0005_052_LL = "SPEC_03_0005_052_LL";
        public const string SPEC_03_0005_053_YR = "SPEC_03_0005_053_YR";
        /// <summary>
        /// Segment 054 has no constant and no List entry, so 055 follows 053 directly. In List, 053
        /// sits at index 51 and 055 at index 52. From this point on, every index is at least two
        /// less than the segment.
        /// </summary>
        public const string SPEC_03_0005_055_YR = "SPEC_03_0005_055_YR";
        public const string SPEC_03_0005_056_LL = "SPEC_03_0005_056_LL";
        public const string SPEC_03_0005_057_HN = "SPEC_03_0005_057_HN";
        public const string SPEC_03_0005_058_YR = "SPEC_03_0005_058_YR";
        /// <summary>
        /// Segments 058 and 059 are consecutive YR entries, which is another place where suffixes
        /// do not alternate.
        /// </summary>
        public const string SPEC_03_0005_059_YR = "SPEC_03_0005_059_YR";
        public const string SPEC_03_0005_060_LL = "SPEC_03_0005_060_LL";
        public const string SPEC_03_0005_061_YR = "SPEC_03_0005_061_YR";
        public const string SPEC_03_0005_062_HN = "SPEC_03_0005_062_HN";
        public const string SPEC_03_0005_063_YR = "SPEC_03_0005_063_YR";
        public const string SPEC_03_0005_064_LL = "SPEC_03_0005_064_LL";
        public const string SPEC_03_0005_065_YR = "SPEC_03_0005_065_YR";
        /// <summary>
        /// Segment 066 is absent, and so are 068 and 070 just below. From 065 to 071 only every
        /// other segment exists: 065, 067, 069, 071. Code that steps through segments one at a time
        /// will find no cue at the even ones.
        /// </summary>
        public const string SPEC_03_0005_067_HN = "SPEC_03_0005_067_HN";
        public const string SPEC_03_0005_069_LL = "SPEC_03_0005_069_LL";
        public const string SPEC_03_0005_071_YR = "SPEC_03_0005_071_YR";
        public const string SPEC_03_0005_072_LL = "SPEC_03_0005_072_LL";
        public const string SPEC_03_0005_073_YR = "SPEC_03_0005_073_YR";
        public const string SPEC_03_0005_074_HN = "SPEC_03_0005_074_HN";
        public const string SPEC_03_0005_075_LL = "SPEC_03_0005_075_LL";
        public const string SPEC_03_0005_076_YR = "SPEC_03_0005_076_YR";
        public const string SPEC_03_0005_077_HN = "SPEC_03_0005_077_HN";
        public const string SPEC_03_0005_078_LL = "SPEC_03_0005_078_LL";
        public const string SPEC_03_0005_079_YR = "SPEC_03_0005_079_YR";
        public const string SPEC_03_0005_080_LL = "SPEC_03_0005_080_LL";
        public const string SPEC_03_0005_081_YR = "SPEC_03_0005_081_YR";
        public const string SPEC_03_0005_082_HN = "SPEC_03_0005_082_HN";
        /// <summary>
        /// Segment 083 is absent, so 084 follows 082. Segments 086 and 088 are also absent, giving
        /// the sequence 084, 085, 087, 089.
        /// </summary>
        public const string SPEC_03_0005_084_LL = "SPEC_03_0005_084_LL";
        public const string SPEC_03_0005_085_YR = "SPEC_03_0005_085_YR";
        public const string SPEC_03_0005_087_YR = "SPEC_03_0005_087_YR";
        public const string SPEC_03_0005_089_LL = "SPEC_03_0005_089_LL";
        public const string SPEC_03_0005_090_YR = "SPEC_03_0005_090_YR";
        public const string SPEC_03_0005_091_LL = "SPEC_03_0005_091_LL";
        public const string SPEC_03_0005_092_YR = "SPEC_03_0005_092_YR";
        public const string SPEC_03_0005_093_LL = "SPEC_03_0005_093_LL";
        /// <summary>
        /// Segment 094 is absent, so 095 follows 093. Segment 098 is also absent just below.
        /// </summary>
        public const string SPEC_03_0005_095_YR = "SPEC_03_0005_095_YR";
        public const string SPEC_03_0005_096_HN = "SPEC_03_0005_096_HN";
        public const string SPEC_03_0005_097_LL = "SPEC_03_0005_097_LL";
        public const string SPEC_03_0005_099_LL = "SPEC_03_0005_099_LL";
        public const string SPEC_03_0005_100_HN = "SPEC_03_0005_100_HN";
        public const string SPEC_03_0005_101_YR = "SPEC_03_0005_101_YR";
        public const string SPEC_03_0005_102_LL = "SPEC_03_0005_102_LL";
        public const string SPEC_03_0005_103_YR = "SPEC_03_0005_103_YR";
        /// <summary>
        /// From 103 to 111 only the odd segments exist: 104, 106, 108 and 110 are all absent. Of
        /// these, 105 through 111 all end in LL.
        /// </summary>
        public const string SPEC_03_0005_105_LL = "SPEC_03_0005_105_LL";
        public const string SPEC_03_0005_107_LL = "SPEC_03_0005_107_LL";
        public const string SPEC_03_0005_109_LL = "SPEC_03_0005_109_LL";
        public const string SPEC_03_0005_111_LL = "SPEC_03_0005_111_LL";
        /// <summary>
        /// Segments 112 and 113 both end in YR. Segment 114 is absent, so 115 follows them.
        /// </summary>
        public const string SPEC_03_0005_112_YR = "SPEC_03_0005_112_YR";
        public const string SPEC_03_0005_113_YR = "SPEC_03_0005_113_YR";
        public const string SPEC_03_0005_115_YR = "SPEC_03_0005_115_YR";
        public const string SPEC_03_0005_116_LL = "SPEC_03_0005_116_LL";
        public const string SPEC_03_0005_117_HN = "SPEC_03_0005_117_HN";
        public const string SPEC_03_0005_118_LL = "SPEC_03_0005_118_LL";
        /// <summary>
        /// Segment 120 is the highest in this scene, and 119 is absent just before it. The 104th
        /// constant pairs with List index 103.
        /// </summary>
        public const string SPEC_03_0005_120_LL = "SPEC_03_0005_120_LL";
        /// <summary>
        /// The List repeats each constant's text as a separate literal instead of naming the
        /// constant, so the two forms can drift apart. Adding, renaming or removing a cue means
        /// editing both the constant and this array, keeping ascending segment order. The array has
        /// 104 entries that match the constants one for one and in the same order. readonly only
        /// fixes which array the field points to. Its elements can still be written, and because
        /// the array is shared through a static field, a write is seen by every reader.
        /// </summary>
        public static readonly string[] List = new string[] {
            "SPEC_03_0005_002_HN",
            "SPEC_03_0005_003_YR",
            "SPEC_03_0005_004_HN",
            "SPEC_03_0005_005_LL",
            "SPEC_03_0005_006_HN",
            "SPEC_03_0005_007_LL",
            "SPEC_03_0005_008_LL",
            "SPEC_03_0005_009_HN",
            "SPEC_03_0005_010_LL",
            "SPEC_03_0005_011_YR",
            "SPEC_03_0005_012_LL",
            "SPEC_03_0005_013_LL",
            "SPEC_03_0005_014_YR",
            "SPEC_03_0005_015_HN",
            "SPEC_03_0005_016_LL",
            "SPEC_03_0005_017_YR",
            "SPEC_03_0005_018_LL",
            "SPEC_03_0005_019_LL",
            "SPEC_03_0005_020_YR",
            "SPEC_03_0005_021_HN",
            "SPEC_03_0005_022_LL",
            "SPEC_03_0005_023_YR",
            "SPEC_03_0005_024_HN",
            "SPEC_03_0005_025_YR",
            "SPEC_03_0005_026_LL",
            "SPEC_03_0005_027_YR",
            "SPEC_03_0005_028_LL",
            "SPEC_03_0005_029_HN",
            "SPEC_03_0005_030_YR",
            "SPEC_03_0005_031_LL",
            "SPEC_03_0005_032_YR",
            "SPEC_03_0005_033_LL",
            "SPEC_03_0005_034_HN",
            "SPEC_03_0005_035_LL",
            "SPEC_03_0005_036_HN",
            "SPEC_03_0005_037_LL",
            "SPEC_03_0005_038_LL",
            "SPEC_03_0005_039_HN",
            "SPEC_03_0005_040_YR",
            "SPEC_03_0005_041_LL",
            "SPEC_03_0005_042_YR",
            "SPEC_03_0005_043_LL",
            "SPEC_03_0005_044_HN",
            "SPEC_03_0005_045_LL",
            "SPEC_03_0005_046_YR",
            "SPEC_03_0005_047_LL",
            "SPEC_03_0005_048_HN",
            "SPEC_03_0005_049_HN",
            "SPEC_03_0005_050_YR",
            "SPEC_03_0005_051_HN",
            "SPEC_03_0005_052_LL",
            "SPEC_03_0005_053_YR",
            "SPEC_03_0005_055_YR",
            "SPEC_03_0005_056_LL",
            "SPEC_03_0005_057_HN",
            "SPEC_03_0005_058_YR",
            "SPEC_03_0005_059_YR",
            "SPEC_03_0005_060_LL",
            "SPEC_03_0005_061_YR",
            "SPEC_03_0005_062_HN",
            "SPEC_03_0005_063_YR",
            "SPEC_03_0005_064_LL",
            "SPEC_03_0005_065_YR",
            "SPEC_03_0005_067_HN",
            "SPEC_03_0005_069_LL",
            "SPEC_03_0005_071_YR",
            "SPEC_03_0005_072_LL",
            "SPEC_03_0005_073_YR",
            "SPEC_03_0005_074_HN",
            "SPEC_03_0005_075_LL",
            "SPEC_03_0005_076_YR",
            "SPEC_03_0005_077_HN",
            "SPEC_03_0005_078_LL",
            "SPEC_03_0005_079_YR",
            "SPEC_03_0005_080_LL",
            "SPEC_03_0005_081_YR",
            "SPEC_03_0005_082_HN",
            "SPEC_03_0005_084_LL",
            "SPEC_03_0005_085_YR",
            "SPEC_03_0005_087_YR",
            "SPEC_03_0005_089_LL",
            "SPEC_03_0005_090_YR",
            "SPEC_03_0005_091_LL",
            "SPEC_03_0005_092_YR",
            "SPEC_03_0005_093_LL",
            "SPEC_03_0005_095_YR",
            "SPEC_03_0005_096_HN",
            "SPEC_03_0005_097_LL",
            "SPEC_03_0005_099_LL",
            "SPEC_03_0005_100_HN",
            "SPEC_03_0005_101_YR",
            "SPEC_03_0005_102_LL",
            "SPEC_03_0005_103_YR",
            "SPEC_03_0005_105_LL",
            "SPEC_03_0005_107_LL",
            "SPEC_03_0005_109_LL",
            "SPEC_03_0005_111_LL",
            "SPEC_03_0005_112_YR",
            "SPEC_03_0005_113_YR",
            "SPEC_03_0005_115_YR",
            "SPEC_03_0005_116_LL",
            "SPEC_03_0005_117_HN",
            "SPEC_03_0005_118_LL",
            "SPEC_03_0005_120_LL",
        };
    }

    /// <summary>
    /// Scene 0004 uses the same two-form layout as scene 0005: 90 named constants, then a List with
    /// the same strings in the same order. The segments run from 002 to 093, and only 068 and 073
    /// are absent. Each constant's value equals its identifier.
    /// </summary>
    public static class VOICE_SCENE_SPEC_03_0004_CueSheet {
        /// <summary>
        /// This first constant is List index 0. Up to segment 067, the index is the segment minus
        /// two: 067 is at index 65.
        /// </summary>
        public const string SPEC_03_0004_002_LL = "SPEC_03_0004_002_LL";
        public const string SPEC_03_0004_003_HN = "SPEC_03_0004_003_HN";
        public const string SPEC_03_0004_004_YR = "SPEC_03_0004_004_YR";
        public const string SPEC_03_0004_005_LL = "SPEC_03_0004_005_LL";
        public const string SPEC_03_0004_006_HN = "SPEC_03_0004_006_HN";
        public const string SPEC_03_0004_007_YR = "SPEC_03_0004_007_YR";
        public const string SPEC_03_0004_008_LL = "SPEC_03_0004_008_LL";
        /// <summary>
        /// Segments 008, 009 and 010 all end in LL, three in a row. The suffix cannot be predicted
        /// from the position, so a caller must copy a full name from this class.
        /// </summary>
        public const string SPEC_03_0004_009_LL = "SPEC_03_0004_009_LL";
        public const string SPEC_03_0004_010_LL = "SPEC_03_0004_010_LL";
        public const string SPEC_03_0004_011_HN = "SPEC_03_0004_011_HN";
        public const string SPEC_03_0004_012_LL = "SPEC_03_0004_012_LL";
        public const string SPEC_03_0004_013_HN = "SPEC_03_0004_013_HN";
        public const string SPEC_03_0004_014_LL = "SPEC_03_0004_014_LL";
        public const string SPEC_03_0004_015_HN = "SPEC_03_0004_015_HN";
        public const string SPEC_03_0004_016_LL = "SPEC_03_0004_016_LL";
        public const string SPEC_03_0004_017_YR = "SPEC_03_0004_017_YR";
        public const string SPEC_03_0004_018_LL = "SPEC_03_0004_018_LL";
        public const string SPEC_03_0004_019_YR = "SPEC_03_0004_019_YR";
        public const string SPEC_03_0004_020_HN = "SPEC_03_0004_020_HN";
        public const string SPEC_03_0004_021_LL = "SPEC_03_0004_021_LL";
        public const string SPEC_03_0004_022_HN = "SPEC_03_0004_022_HN";
        public const string SPEC_03_0004_023_YR = "SPEC_03_0004_023_YR";
        public const string SPEC_03_0004_024_LL = "SPEC_03_0004_024_LL";
        public const string SPEC_03_0004_025_YR = "SPEC_03_0004_025_YR";
        public const string SPEC_03_0004_026_LL = "SPEC_03_0004_026_LL";
        public const string SPEC_03_0004_027_HN = "SPEC_03_0004_027_HN";
        public const string SPEC_03_0004_028_YR = "SPEC_03_0004_028_YR";
        public const string SPEC_03_0004_029_LL = "SPEC_03_0004_029_LL";
        public const string SPEC_03_0004_030_HN = "SPEC_03_0004_030_HN";
        public const string SPEC_03_0004_031_LL = "SPEC_03_0004_031_LL";
        public const string SPEC_03_0004_032_HN = "SPEC_03_0004_032_HN";
        public const string SPEC_03_0004_033_YR = "SPEC_03_0004_033_YR";
        public const string SPEC_03_0004_034_HN = "SPEC_03_0004_034_HN";
        public const string SPEC_03_0004_035_LL = "SPEC_03_0004_035_LL";
        public const string SPEC_03_0004_036_HN = "SPEC_03_0004_036_HN";
        public const string SPEC_03_0004_037_YR = "SPEC_03_0004_037_YR";
        /// <summary>
        /// Segments 038 and 039 both end in HN, and 042 and 043 below both end in YR. These are
        /// further runs that show the suffixes follow no fixed rotation.
        /// </summary>
        public const string SPEC_03_0004_038_HN = "SPEC_03_0004_038_HN";
        public const string SPEC_03_0004_039_HN = "SPEC_03_0004_039_HN";
        public const string SPEC_03_0004_040_YR = "SPEC_03_0004_040_YR";
        public const string SPEC_03_0004_041_HN = "SPEC_03_0004_041_HN";
        public const string SPEC_03_0004_042_YR = "SPEC_03_0004_042_YR";
        public const string SPEC_03_0004_043_YR = "SPEC_03_0004_043_YR";
        public const string SPEC_03_0004_044_HN = "SPEC_03_0004_044_HN";
        public const string SPEC_03_0004_045_YR = "SPEC_03_0004_045_YR";
        public const string SPEC_03_0004_046_HN = "SPEC_03_0004_046_HN";
        public const string SPEC_03_0004_047_YR = "SPEC_03_0004_047_YR";
        public const string SPEC_03_0004_048_LL = "SPEC_03_0004_048_LL";
        public const string SPEC_03_0004_049_YR = "SPEC_03_0004_049_YR";
        public const string SPEC_03_0004_050_HN = "SPEC_03_0004_050_HN";
        public const string SPEC_03_0004_051_YR = "SPEC_03_0004_051_YR";
        public const string SPEC_03_0004_052_HN = "SPEC_03_0004_052_HN";
        public const string SPEC_03_0004_053_LL = "SPEC_03_0004_053_LL";
        /// <summary>
        /// Segments 053 and 054 both end in LL. Their List indexes are 51 and 52, still the segment
        /// minus two.
        /// </summary>
        public const string SPEC_03_0004_054_LL = "SPEC_03_0004_054_LL";
        public const string SPEC_03_0004_055_HN = "SPEC_03_0004_055_HN";
        public const string SPEC_03_0004_056_YR = "SPEC_03_0004_056_YR";
        public const string SPEC_03_0004_057_LL = "SPEC_03_0004_057_LL";
        public const string SPEC_03_0004_058_HN = "SPEC_03_0004_058_HN";
        public const string SPEC_03_0004_059_YR = "SPEC_03_0004_059_YR";
        public const string SPEC_03_0004_060_LL = "SPEC_03_0004_060_LL";
        public const string SPEC_03_0004_061_HN = "SPEC_03_0004_061_HN";
        public const string SPEC_03_0004_062_YR = "SPEC_03_0004_062_YR";
        public const string SPEC_03_0004_063_LL = "SPEC_03_0004_063_LL";
        public const string SPEC_03_0004_064_HN = "SPEC_03_0004_064_HN";
        public const string SPEC_03_0004_065_YR = "SPEC_03_0004_065_YR";
        public const string SPEC_03_0004_066_LL = "SPEC_03_0004_066_LL";
        public const string SPEC_03_0004_067_HN = "SPEC_03_0004_067_HN";
        /// <summary>
        /// Segment 068 is absent, so 069 follows 067 and sits at List index 66. From here until the
        /// next gap, the index is the segment minus three.
        /// </summary>
        public const string SPEC_03_0004_069_HN = "SPEC_03_0004_069_HN";
        public const string SPEC_03_0004_070_LL = "SPEC_03_0004_070_LL";
        public const string SPEC_03_0004_071_YR = "SPEC_03_0004_071_YR";
        public const string SPEC_03_0004_072_HN = "SPEC_03_0004_072_HN";
        /// <summary>
        /// Segment 073 is absent, so 074 follows 072. Segment 072 is at List index 69 and 074 at
        /// index 70, and from here on the index is the segment minus four.
        /// </summary>
        public const string SPEC_03_0004_074_LL = "SPEC_03_0004_074_LL";
        public const string SPEC_03_0004_075_HN = "SPEC_03_0004_075_HN";
        public const string SPEC_03_0004_076_YR = "SPEC_03_0004_076_YR";
        public const string SPEC_03_0004_077_LL = "SPEC_03_0004_077_LL";
        public const string SPEC_03_0004_078_LL = "SPEC_03_0004_078_LL";
        public const string SPEC_03_0004_079_YR = "SPEC_03_0004_079_YR";
        public const string SPEC_03_0004_080_HN = "SPEC_03_0004_080_HN";
        public const string SPEC_03_0004_081_YR = "SPEC_03_0004_081_YR";
        public const string SPEC_03_0004_082_LL = "SPEC_03_0004_082_LL";
        public const string SPEC_03_0004_083_YR = "SPEC_03_0004_083_YR";
        public const string SPEC_03_0004_084_LL = "SPEC_03_0004_084_LL";
        public const string SPEC_03_0004_085_HN = "SPEC_03_0004_085_HN";
        public const string SPEC_03_0004_086_LL = "SPEC_03_0004_086_LL";
        public const string SPEC_03_0004_087_HN = "SPEC_03_0004_087_HN";
        public const string SPEC_03_0004_088_YR = "SPEC_03_0004_088_YR";
        public const string SPEC_03_0004_089_LL = "SPEC_03_0004_089_LL";
        public const string SPEC_03_0004_090_HN = "SPEC_03_0004_090_HN";
        public const string SPEC_03_0004_091_YR = "SPEC_03_0004_091_YR";
        public const string SPEC_03_0004_092_LL = "SPEC_03_0004_092_LL";
        /// <summary>
        /// Segment 093 is the highest in this scene and sits at the last List index, 89. It follows
        /// 092, which also ends in LL.
        /// </summary>
        public const string SPEC_03_0004_093_LL = "SPEC_03_0004_093_LL";
        /// <summary>
        /// The List holds 90 entries in ascending segment order, so looping over it visits the cues
        /// in that order. Reaching a cue by index has to account for the shifts at 068 and 073: the
        /// offset grows from two to three to four. The text of each entry is repeated here rather
        /// than taken from the constants, so both must be edited together. The array elements can
        /// be written, and a write is seen by all readers.
        /// </summary>
        public static readonly string[] List = new string[] {
            "SPEC_03_0004_002_LL",
            "SPEC_03_0004_003_HN",
            "SPEC_03_0004_004_YR",
            "SPEC_03_0004_005_LL",
            "SPEC_03_0004_006_HN",
            "SPEC_03_0004_007_YR",
            "SPEC_03_0004_008_LL",
            "SPEC_03_0004_009_LL",
            "SPEC_03_0004_010_LL",
            "SPEC_03_0004_011_HN",
            "SPEC_03_0004_012_LL",
            "SPEC_03_0004_013_HN",
            "SPEC_03_0004_014_LL",
            "SPEC_03_0004_015_HN",
            "SPEC_03_0004_016_LL",
            "SPEC_03_0004_017_YR",
            "SPEC_03_0004_018_LL",
            "SPEC_03_0004_019_YR",
            "SPEC_03_0004_020_HN",
            "SPEC_03_0004_021_LL",
            "SPEC_03_0004_022_HN",
            "SPEC_03_0004_023_YR",
            "SPEC_03_0004_024_LL",
            "SPEC_03_0004_025_YR",
            "SPEC_03_0004_026_LL",
            "SPEC_03_0004_027_HN",
            "SPEC_03_0004_028_YR",
            "SPEC_03_0004_029_LL",
            "SPEC_03_0004_030_HN",
            "SPEC_03_0004_031_LL",
            "SPEC_03_0004_032_HN",
            "SPEC_03_0004_033_YR",
            "SPEC_03_0004_034_HN",
            "SPEC_03_0004_035_LL",
            "SPEC_03_0004_036_HN",
            "SPEC_03_0004_037_YR",
            "SPEC_03_0004_038_HN",
            "SPEC_03_0004_039_HN",
            "SPEC_03_0004_040_YR",
            "SPEC_03_0004_041_HN",
            "SPEC_03_0004_042_YR",
            "SPEC_03_0004_043_YR",
            "SPEC_03_0004_044_HN",
            "SPEC_03_0004_045_YR",
            "SPEC_03_0004_046_HN",
            "SPEC_03_0004_047_YR",
            "SPEC_03_0004_048_LL",
            "SPEC_03_0004_049_YR",
            "SPEC_03_0004_050_HN",
            "SPEC_03_0004_051_YR",
            "SPEC_03_0004_052_HN",
            "SPEC_03_0004_053_LL",
            "SPEC_03_0004_054_LL",
            "SPEC_03_0004_055_HN",
            "SPEC_03_0004_056_YR",
            "SPEC_03_0004_057_LL",
            "SPEC_03_0004_058_HN",
            "SPEC_03_0004_059_YR",
            "SPEC_03_0004_060_LL",
            "SPEC_03_0004_061_HN",
            "SPEC_03_0004_062_YR",
            "SPEC_03_0004_063_LL",
            "SPEC_03_0004_064_HN",
            "SPEC_03_0004_065_YR",
            "SPEC_03_0004_066_LL",
            "SPEC_03_0004_067_HN",
            "SPEC_03_0004_069_HN",
            "SPEC_03_0004_070_LL",
            "SPEC_03_0004_071_YR",
            "SPEC_03_0004_072_HN",
            "SPEC_03_0004_074_LL",
            "SPEC_03_0004_075_HN",
            "SPEC_03_0004_076_YR",
            "SPEC_03_0004_077_LL",
            "SPEC_03_0004_078_LL",
            "SPEC_03_0004_079_YR",
            "SPEC_03_0004_080_HN",
            "SPEC_03_0004_081_YR",
            "SPEC_03_0004_082_LL",
            "SPEC_03_0004_083_YR",
            "SPEC_03_0004_084_LL",
            "SPEC_03_0004_085_HN",
            "SPEC_03_0004_086_LL",
            "SPEC_03_0004_087_HN",
            "SPEC_03_0004_088_YR",
            "SPEC_03_0004_089_LL",
            "SPEC_03_0004_090_HN",
            "SPEC_03_0004_091_YR",
            "SPEC_03_0004_092_LL",
            "SPEC_03_0004_093_LL",
        };
    }
}
