public static partial class CueName
{
    /// <summary>
    /// Groups the cue identifiers for scene 0009 as string constants plus one ordered array of
    /// them. Callers reach a member as CueName.VOICE_SCENE_SPEC_01_0009_CueSheet.Member. Each
    /// constant's value is exactly its own identifier text, so a cue name held as a plain string
    /// can be matched to the member with the same spelling. The class is static and holds no
    /// instance state. Its only runtime object is List, which the static field initializer builds
    /// once.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0009_CueSheet
    {
        /// <summary>
        /// The three-digit field after the scene number orders the cues. In this sheet the numbers
        /// rise strictly from 001 to 102 with no repeats, and the two-letter tail varies from cue
        /// to cue. Because these are const fields, C# copies each literal into every caller at
        /// compile time. Editing a value here therefore reaches other assemblies only after they
        /// are rebuilt.
        /// </summary>
        public const string SPEC_01_0009_001_HN = "SPEC_01_0009_001_HN";
        /// <summary>
        /// Two cues in a row may share a suffix, as 001 and 002 both end in HN. From 003 through
        /// 015 the suffix alternates between YR and HN.
        /// </summary>
        public const string SPEC_01_0009_002_HN = "SPEC_01_0009_002_HN";
        public const string SPEC_01_0009_003_YR = "SPEC_01_0009_003_YR";
        public const string SPEC_01_0009_004_HN = "SPEC_01_0009_004_HN";
        public const string SPEC_01_0009_005_YR = "SPEC_01_0009_005_YR";
        public const string SPEC_01_0009_006_HN = "SPEC_01_0009_006_HN";
        public const string SPEC_01_0009_007_YR = "SPEC_01_0009_007_YR";
        public const string SPEC_01_0009_008_HN = "SPEC_01_0009_008_HN";
        public const string SPEC_01_0009_009_YR = "SPEC_01_0009_009_YR";
        public const string SPEC_01_0009_010_HN = "SPEC_01_0009_010_HN";
        public const string SPEC_01_0009_011_YR = "SPEC_01_0009_011_YR";
        public const string SPEC_01_0009_012_HN = "SPEC_01_0009_012_HN";
        public const string SPEC_01_0009_013_YR = "SPEC_01_0009_013_YR";
        public const string SPEC_01_0009_014_HN = "SPEC_01_0009_014_HN";
        public const string SPEC_01_0009_015_YR = "SPEC_01_0009_015_YR";
        /// <summary>
        /// 016 is the first LL entry in this sheet. From 016 to 022 the LL entries alternate with
        /// YR and HN.
        /// </summary>
        public const string SPEC_01_0009_016_LL = "SPEC_01_0009_016_LL";
        public const string SPEC_01_0009_017_YR = "SPEC_01_0009_017_YR";
        public const string SPEC_01_0009_018_LL = "SPEC_01_0009_018_LL";
        public const string SPEC_01_0009_019_HN = "SPEC_01_0009_019_HN";
        public const string SPEC_01_0009_020_LL = "SPEC_01_0009_020_LL";
        public const string SPEC_01_0009_021_HN = "SPEC_01_0009_021_HN";
        public const string SPEC_01_0009_022_LL = "SPEC_01_0009_022_LL";
        /// <summary>
        /// From 023 through 038 the suffixes alternate strictly between HN and YR.
        /// </summary>
        public const string SPEC_01_0009_023_HN = "SPEC_01_0009_023_HN";
        public const string SPEC_01_0009_024_YR = "SPEC_01_0009_024_YR";
        public const string SPEC_01_0009_025_HN = "SPEC_01_0009_025_HN";
        public const string SPEC_01_0009_026_YR = "SPEC_01_0009_026_YR";
        public const string SPEC_01_0009_027_HN = "SPEC_01_0009_027_HN";
        public const string SPEC_01_0009_028_YR = "SPEC_01_0009_028_YR";
        public const string SPEC_01_0009_029_HN = "SPEC_01_0009_029_HN";
        public const string SPEC_01_0009_030_YR = "SPEC_01_0009_030_YR";
        public const string SPEC_01_0009_031_HN = "SPEC_01_0009_031_HN";
        public const string SPEC_01_0009_032_YR = "SPEC_01_0009_032_YR";
        public const string SPEC_01_0009_033_HN = "SPEC_01_0009_033_HN";
        public const string SPEC_01_0009_034_YR = "SPEC_01_0009_034_YR";
        public const string SPEC_01_0009_035_HN = "SPEC_01_0009_035_HN";
        public const string SPEC_01_0009_036_YR = "SPEC_01_0009_036_YR";
        public const string SPEC_01_0009_037_HN = "SPEC_01_0009_037_HN";
        public const string SPEC_01_0009_038_YR = "SPEC_01_0009_038_YR";
        /// <summary>
        /// This entry sits at List index 38. Up to this point each index equals the cue number
        /// minus one; right after it the numbering jumps from 039 to 041.
        /// </summary>
        public const string SPEC_01_0009_039_LL = "SPEC_01_0009_039_LL";
        /// <summary>
        /// This entry sits at List index 39, not 40, because no 040 constant is declared. From here
        /// on, subtracting one from the cue number no longer gives its List index.
        /// </summary>
        public const string SPEC_01_0009_041_YR = "SPEC_01_0009_041_YR";
        public const string SPEC_01_0009_042_HN = "SPEC_01_0009_042_HN";
        public const string SPEC_01_0009_043_YR = "SPEC_01_0009_043_YR";
        public const string SPEC_01_0009_044_HN = "SPEC_01_0009_044_HN";
        public const string SPEC_01_0009_045_YR = "SPEC_01_0009_045_YR";
        public const string SPEC_01_0009_046_HN = "SPEC_01_0009_046_HN";
        public const string SPEC_01_0009_047_YR = "SPEC_01_0009_047_YR";
        public const string SPEC_01_0009_048_HN = "SPEC_01_0009_048_HN";
        public const string SPEC_01_0009_049_YR = "SPEC_01_0009_049_YR";
        public const string SPEC_01_0009_050_HN = "SPEC_01_0009_050_HN";
        public const string SPEC_01_0009_051_YR = "SPEC_01_0009_051_YR";
        /// <summary>
        /// The sequence skips 052, so 053_LL sits at index 50 and the gap between cue number and
        /// index grows to three.
        /// </summary>
        public const string SPEC_01_0009_053_LL = "SPEC_01_0009_053_LL";
        public const string SPEC_01_0009_054_YR = "SPEC_01_0009_054_YR";
        public const string SPEC_01_0009_055_HN = "SPEC_01_0009_055_HN";
        public const string SPEC_01_0009_056_YR = "SPEC_01_0009_056_YR";
        public const string SPEC_01_0009_057_HN = "SPEC_01_0009_057_HN";
        public const string SPEC_01_0009_058_YR = "SPEC_01_0009_058_YR";
        public const string SPEC_01_0009_059_HN = "SPEC_01_0009_059_HN";
        public const string SPEC_01_0009_060_YR = "SPEC_01_0009_060_YR";
        /// <summary>
        /// 061_LL breaks the YR/HN alternation that runs from 054 to 060. This entry takes index
        /// 58.
        /// </summary>
        public const string SPEC_01_0009_061_LL = "SPEC_01_0009_061_LL";
        public const string SPEC_01_0009_062_YR = "SPEC_01_0009_062_YR";
        public const string SPEC_01_0009_063_HN = "SPEC_01_0009_063_HN";
        public const string SPEC_01_0009_064_YR = "SPEC_01_0009_064_YR";
        public const string SPEC_01_0009_065_HN = "SPEC_01_0009_065_HN";
        public const string SPEC_01_0009_066_LL = "SPEC_01_0009_066_LL";
        public const string SPEC_01_0009_067_YR = "SPEC_01_0009_067_YR";
        public const string SPEC_01_0009_068_HN = "SPEC_01_0009_068_HN";
        public const string SPEC_01_0009_069_YR = "SPEC_01_0009_069_YR";
        public const string SPEC_01_0009_070_HN = "SPEC_01_0009_070_HN";
        public const string SPEC_01_0009_071_LL = "SPEC_01_0009_071_LL";
        public const string SPEC_01_0009_072_HN = "SPEC_01_0009_072_HN";
        /// <summary>
        /// After 072 the numbering resumes at 079, a jump of seven numbers; this entry takes index
        /// 70.
        /// </summary>
        public const string SPEC_01_0009_079_LL = "SPEC_01_0009_079_LL";
        public const string SPEC_01_0009_082_HN = "SPEC_01_0009_082_HN";
        public const string SPEC_01_0009_083_YR = "SPEC_01_0009_083_YR";
        public const string SPEC_01_0009_086_LL = "SPEC_01_0009_086_LL";
        public const string SPEC_01_0009_088_LL = "SPEC_01_0009_088_LL";
        /// <summary>
        /// From 079 onward the numbers are sparse: 079, 082, 083, 086, 088, 092, 093, 098, 101 and
        /// 102. So the last ten entries cover a span of 24 cue numbers.
        /// </summary>
        public const string SPEC_01_0009_092_HN = "SPEC_01_0009_092_HN";
        public const string SPEC_01_0009_093_YR = "SPEC_01_0009_093_YR";
        public const string SPEC_01_0009_098_LL = "SPEC_01_0009_098_LL";
        public const string SPEC_01_0009_101_YR = "SPEC_01_0009_101_YR";
        /// <summary>
        /// This is the highest cue number in the sheet and lands at index 79. That makes
        /// List.Length 80, equal to the 80 constants declared above.
        /// </summary>
        public const string SPEC_01_0009_102_HN = "SPEC_01_0009_102_HN";
        /// <summary>
        /// Holds every constant above exactly once, in declaration order and therefore ascending by
        /// cue number, so iterating it walks the scene's cues in sequence. For example, List[0] is
        /// SPEC_01_0009_001_HN and List[39] is SPEC_01_0009_041_YR. The array is built from the
        /// constants rather than from literals, so a changed value flows in automatically. A newly
        /// added constant appears here only if it is also written into the initializer. static
        /// readonly fixes the array reference, but its elements stay writable, and a write by one
        /// caller is seen by every other caller.
        /// </summary>
        public static readonly string[] List = new[] {
            SPEC_01_0009_001_HN,
            SPEC_01_0009_002_HN,
            SPEC_01_0009_003_YR,
            SPEC_01_0009_004_HN,
            SPEC_01_0009_005_YR,
            SPEC_01_0009_006_HN,
            SPEC_01_0009_007_YR,
            SPEC_01_0009_008_HN,
            SPEC_01_0009_009_YR,
            SPEC_01_0009_010_HN,
            SPEC_01_0009_011_YR,
            SPEC_01_0009_012_HN,
            SPEC_01_0009_013_YR,
            SPEC_01_0009_014_HN,
            SPEC_01_0009_015_YR,
            SPEC_01_0009_016_LL,
            SPEC_01_0009_017_YR,
            SPEC_01_0009_018_LL,
            SPEC_01_0009_019_HN,
            SPEC_01_0009_020_LL,
            SPEC_01_0009_021_HN,
            SPEC_01_0009_022_LL,
            SPEC_01_0009_023_HN,
            SPEC_01_0009_024_YR,
            SPEC_01_0009_025_HN,
            SPEC_01_0009_026_YR,
            SPEC_01_0009_027_HN,
            SPEC_01_0009_028_YR,
            SPEC_01_0009_029_HN,
            SPEC_01_0009_030_YR,
            SPEC_01_0009_031_HN,
            SPEC_01_0009_032_YR,
            SPEC_01_0009_033_HN,
            SPEC_01_0009_034_YR,
            SPEC_01_0009_035_HN,
            SPEC_01_0009_036_YR,
            SPEC_01_0009_037_HN,
            SPEC_01_0009_038_YR,
            SPEC_01_0009_039_LL,
            SPEC_01_0009_041_YR,
            SPEC_01_0009_042_HN,
            SPEC_01_0009_043_YR,
            SPEC_01_0009_044_HN,
            SPEC_01_0009_045_YR,
            SPEC_01_0009_046_HN,
            SPEC_01_0009_047_YR,
            SPEC_01_0009_048_HN,
            SPEC_01_0009_049_YR,
            SPEC_01_0009_050_HN,
            SPEC_01_0009_051_YR,
            SPEC_01_0009_053_LL,
            SPEC_01_0009_054_YR,
            SPEC_01_0009_055_HN,
            SPEC_01_0009_056_YR,
            SPEC_01_0009_057_HN,
            SPEC_01_0009_058_YR,
            SPEC_01_0009_059_HN,
            SPEC_01_0009_060_YR,
            SPEC_01_0009_061_LL,
            SPEC_01_0009_062_YR,
            SPEC_01_0009_063_HN,
            SPEC_01_0009_064_YR,
            SPEC_01_0009_065_HN,
            SPEC_01_0009_066_LL,
            SPEC_01_0009_067_YR,
            SPEC_01_0009_068_HN,
            SPEC_01_0009_069_YR,
            SPEC_01_0009_070_HN,
            SPEC_01_0009_071_LL,
            SPEC_01_0009_072_HN,
            SPEC_01_0009_079_LL,
            SPEC_01_0009_082_HN,
            SPEC_01_0009_083_YR,
            SPEC_01_0009_086_LL,
            SPEC_01_0009_088_LL,
            SPEC_01_0009_092_HN,
            SPEC_01_0009_093_YR,
            SPEC_01_0009_098_LL,
            SPEC_01_0009_101_YR,
            SPEC_01_0009_102_HN,
        };
    }
    /// <summary>
    /// Same layout as the scene 0009 sheet: constants whose values equal their names, and a List of
    /// all of them in ascending cue order. This sheet runs from 001 to 126 but holds only 97
    /// entries, so gaps are frequent. A List index therefore cannot be computed from the cue
    /// number.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0008_CueSheet
    {
        /// <summary>
        /// The sheet opens with two YR cues followed by three HN cues in a row. Suffix runs here
        /// are longer than the strict alternation early in the 0009 sheet.
        /// </summary>
        public const string SPEC_01_0008_001_YR = "SPEC_01_0008_001_YR";
        public const string SPEC_01_0008_002_YR = "SPEC_01_0008_002_YR";
        public const string SPEC_01_0008_003_HN = "SPEC_01_0008_003_HN";
        public const string SPEC_01_0008_004_HN = "SPEC_01_0008_004_HN";
        public const string SPEC_01_0008_005_HN = "SPEC_01_0008_005_HN";
        /// <summary>
        /// This is the first LL cue of the sheet, at List index 5.
        /// </summary>
        public const string SPEC_01_0008_006_LL = "SPEC_01_0008_006_LL";
        public const string SPEC_01_0008_007_HN = "SPEC_01_0008_007_HN";
        public const string SPEC_01_0008_008_YR = "SPEC_01_0008_008_YR";
        public const string SPEC_01_0008_009_HN = "SPEC_01_0008_009_HN";
        /// <summary>
        /// The numbering skips 010, so this cue sits at index 9 rather than 10.
        /// </summary>
        public const string SPEC_01_0008_011_LL = "SPEC_01_0008_011_LL";
        public const string SPEC_01_0008_012_HN = "SPEC_01_0008_012_HN";
        public const string SPEC_01_0008_013_YR = "SPEC_01_0008_013_YR";
        /// <summary>
        /// Neither 014 nor 016 is declared, so 013, 015 and 017 take consecutive indices 11, 12 and
        /// 13.
        /// </summary>
        public const string SPEC_01_0008_015_YR = "SPEC_01_0008_015_YR";
        public const string SPEC_01_0008_017_YR = "SPEC_01_0008_017_YR";
        public const string SPEC_01_0008_018_YR = "SPEC_01_0008_018_YR";
        public const string SPEC_01_0008_019_LL = "SPEC_01_0008_019_LL";
        public const string SPEC_01_0008_020_YR = "SPEC_01_0008_020_YR";
        public const string SPEC_01_0008_021_HN = "SPEC_01_0008_021_HN";
        public const string SPEC_01_0008_022_YR = "SPEC_01_0008_022_YR";
        public const string SPEC_01_0008_023_LL = "SPEC_01_0008_023_LL";
        public const string SPEC_01_0008_025_HN = "SPEC_01_0008_025_HN";
        public const string SPEC_01_0008_026_YR = "SPEC_01_0008_026_YR";
        public const string SPEC_01_0008_027_LL = "SPEC_01_0008_027_LL";
        public const string SPEC_01_0008_029_HN = "SPEC_01_0008_029_HN";
        public const string SPEC_01_0008_031_YR = "SPEC_01_0008_031_YR";
        public const string SPEC_01_0008_033_LL = "SPEC_01_0008_033_LL";
        public const string SPEC_01_0008_034_YR = "SPEC_01_0008_034_YR";
        public const string SPEC_01_0008_035_HN = "SPEC_01_0008_035_HN";
        public const string SPEC_01_0008_036_YR = "SPEC_01_0008_036_YR";
        public const string SPEC_01_0008_037_LL = "SPEC_01_0008_037_LL";
        public const string SPEC_01_0008_038_HN = "SPEC_01_0008_038_HN";
        public const string SPEC_01_0008_039_HN = "SPEC_01_0008_039_HN";
        public const string SPEC_01_0008_041_YR = "SPEC_01_0008_041_YR";
        public const string SPEC_01_0008_042_LL = "SPEC_01_0008_042_LL";
        public const string SPEC_01_0008_043_YR = "SPEC_01_0008_043_YR";
        public const string SPEC_01_0008_044_YR = "SPEC_01_0008_044_YR";
        public const string SPEC_01_0008_045_HN = "SPEC_01_0008_045_HN";
        public const string SPEC_01_0008_046_YR = "SPEC_01_0008_046_YR";
        public const string SPEC_01_0008_047_LL = "SPEC_01_0008_047_LL";
        public const string SPEC_01_0008_048_HN = "SPEC_01_0008_048_HN";
        public const string SPEC_01_0008_049_HN = "SPEC_01_0008_049_HN";
        /// <summary>
        /// From 049 the sequence steps by two for a while: 049, 051, 053 and 055 sit at consecutive
        /// indices 40 through 43.
        /// </summary>
        public const string SPEC_01_0008_051_HN = "SPEC_01_0008_051_HN";
        public const string SPEC_01_0008_053_HN = "SPEC_01_0008_053_HN";
        public const string SPEC_01_0008_055_HN = "SPEC_01_0008_055_HN";
        public const string SPEC_01_0008_056_YR = "SPEC_01_0008_056_YR";
        public const string SPEC_01_0008_057_LL = "SPEC_01_0008_057_LL";
        public const string SPEC_01_0008_058_HN = "SPEC_01_0008_058_HN";
        public const string SPEC_01_0008_059_YR = "SPEC_01_0008_059_YR";
        public const string SPEC_01_0008_060_HN = "SPEC_01_0008_060_HN";
        public const string SPEC_01_0008_061_YR = "SPEC_01_0008_061_YR";
        public const string SPEC_01_0008_062_LL = "SPEC_01_0008_062_LL";
        public const string SPEC_01_0008_063_HN = "SPEC_01_0008_063_HN";
        public const string SPEC_01_0008_065_HN = "SPEC_01_0008_065_HN";
        public const string SPEC_01_0008_066_HN = "SPEC_01_0008_066_HN";
        public const string SPEC_01_0008_067_YR = "SPEC_01_0008_067_YR";
        public const string SPEC_01_0008_068_HN = "SPEC_01_0008_068_HN";
        public const string SPEC_01_0008_069_LL = "SPEC_01_0008_069_LL";
        public const string SPEC_01_0008_070_HN = "SPEC_01_0008_070_HN";
        /// <summary>
        /// The numbering jumps from 070 to 073; this entry takes index 58.
        /// </summary>
        public const string SPEC_01_0008_073_YR = "SPEC_01_0008_073_YR";
        public const string SPEC_01_0008_074_LL = "SPEC_01_0008_074_LL";
        public const string SPEC_01_0008_075_HN = "SPEC_01_0008_075_HN";
        public const string SPEC_01_0008_077_LL = "SPEC_01_0008_077_LL";
        public const string SPEC_01_0008_078_YR = "SPEC_01_0008_078_YR";
        /// <summary>
        /// This is the last entry before the blank line, at index 63. The 64 constants declared so
        /// far fill indices 0 through 63.
        /// </summary>
        public const string SPEC_01_0008_079_HN = "SPEC_01_0008_079_HN";

        /// <summary>
        /// After the blank line the numbering resumes at 082, skipping 080 and 081. This cue takes
        /// index 64; the blank line changes neither order nor count.
        /// </summary>
        public const string SPEC_01_0008_082_HN = "SPEC_01_0008_082_HN";
        public const string SPEC_01_0008_084_LL = "SPEC_01_0008_084_LL";
        public const string SPEC_01_0008_085_HN = "SPEC_01_0008_085_HN";
        public const string SPEC_01_0008_086_YR = "SPEC_01_0008_086_YR";
        public const string SPEC_01_0008_087_HN = "SPEC_01_0008_087_HN";
        public const string SPEC_01_0008_088_LL = "SPEC_01_0008_088_LL";
        public const string SPEC_01_0008_089_HN = "SPEC_01_0008_089_HN";
        public const string SPEC_01_0008_091_YR = "SPEC_01_0008_091_YR";
        /// <summary>
        /// 092_LL sits at index 72. Nearby, 094 and 097 are not declared, so 093, 095, 096 and 098
        /// still take consecutive slots.
        /// </summary>
        public const string SPEC_01_0008_092_LL = "SPEC_01_0008_092_LL";
        public const string SPEC_01_0008_093_YR = "SPEC_01_0008_093_YR";
        public const string SPEC_01_0008_095_YR = "SPEC_01_0008_095_YR";
        public const string SPEC_01_0008_096_LL = "SPEC_01_0008_096_LL";
        public const string SPEC_01_0008_098_YR = "SPEC_01_0008_098_YR";
        /// <summary>
        /// 099, 100 and 101 all carry HN and sit at indices 77, 78 and 79.
        /// </summary>
        public const string SPEC_01_0008_099_HN = "SPEC_01_0008_099_HN";
        public const string SPEC_01_0008_100_HN = "SPEC_01_0008_100_HN";
        public const string SPEC_01_0008_101_HN = "SPEC_01_0008_101_HN";
        public const string SPEC_01_0008_103_HN = "SPEC_01_0008_103_HN";
        public const string SPEC_01_0008_104_HN = "SPEC_01_0008_104_HN";
        public const string SPEC_01_0008_105_YR = "SPEC_01_0008_105_YR";
        public const string SPEC_01_0008_106_HN = "SPEC_01_0008_106_HN";
        public const string SPEC_01_0008_107_YR = "SPEC_01_0008_107_YR";
        public const string SPEC_01_0008_108_HN = "SPEC_01_0008_108_HN";
        public const string SPEC_01_0008_109_YR = "SPEC_01_0008_109_YR";
        public const string SPEC_01_0008_110_HN = "SPEC_01_0008_110_HN";
        public const string SPEC_01_0008_111_YR = "SPEC_01_0008_111_YR";
        public const string SPEC_01_0008_113_HN = "SPEC_01_0008_113_HN";
        /// <summary>
        /// After 113 the numbers thin out: 116, 118, 120, 121, 124, 125 and 126 follow. This entry
        /// takes index 90.
        /// </summary>
        public const string SPEC_01_0008_116_LL = "SPEC_01_0008_116_LL";
        public const string SPEC_01_0008_118_YR = "SPEC_01_0008_118_YR";
        public const string SPEC_01_0008_120_HN = "SPEC_01_0008_120_HN";
        public const string SPEC_01_0008_121_HN = "SPEC_01_0008_121_HN";
        public const string SPEC_01_0008_124_LL = "SPEC_01_0008_124_LL";
        public const string SPEC_01_0008_125_YR = "SPEC_01_0008_125_YR";
        /// <summary>
        /// This is the highest cue in the sheet, at index 96. So List.Length is 97: 64 constants
        /// before the blank line plus 33 after it.
        /// </summary>
        public const string SPEC_01_0008_126_HN = "SPEC_01_0008_126_HN";
        /// <summary>
        /// Follows the same rules as the scene 0009 List: every constant appears once, in ascending
        /// cue order, and is built from the constants so values stay in step. The blank line inside
        /// the initializer mirrors the one in the declarations and adds no element. For example,
        /// List[9] is SPEC_01_0008_011_LL and List[64] is SPEC_01_0008_082_HN. Adding a cue means
        /// adding both the constant and its slot here at its numeric position. Otherwise iteration
        /// order and every later index shift.
        /// </summary>
        public static readonly string[] List = new[] {
            SPEC_01_0008_001_YR,
            SPEC_01_0008_002_YR,
            SPEC_01_0008_003_HN,
            SPEC_01_0008_004_HN,
            SPEC_01_0008_005_HN,
            SPEC_01_0008_006_LL,
            SPEC_01_0008_007_HN,
            SPEC_01_0008_008_YR,
            SPEC_01_0008_009_HN,
            SPEC_01_0008_011_LL,
            SPEC_01_0008_012_HN,
            SPEC_01_0008_013_YR,
            SPEC_01_0008_015_YR,
            SPEC_01_0008_017_YR,
            SPEC_01_0008_018_YR,
            SPEC_01_0008_019_LL,
            SPEC_01_0008_020_YR,
            SPEC_01_0008_021_HN,
            SPEC_01_0008_022_YR,
            SPEC_01_0008_023_LL,
            SPEC_01_0008_025_HN,
            SPEC_01_0008_026_YR,
            SPEC_01_0008_027_LL,
            SPEC_01_0008_029_HN,
            SPEC_01_0008_031_YR,
            SPEC_01_0008_033_LL,
            SPEC_01_0008_034_YR,
            SPEC_01_0008_035_HN,
            SPEC_01_0008_036_YR,
            SPEC_01_0008_037_LL,
            SPEC_01_0008_038_HN,
            SPEC_01_0008_039_HN,
            SPEC_01_0008_041_YR,
            SPEC_01_0008_042_LL,
            SPEC_01_0008_043_YR,
            SPEC_01_0008_044_YR,
            SPEC_01_0008_045_HN,
            SPEC_01_0008_046_YR,
            SPEC_01_0008_047_LL,
            SPEC_01_0008_048_HN,
            SPEC_01_0008_049_HN,
            SPEC_01_0008_051_HN,
            SPEC_01_0008_053_HN,
            SPEC_01_0008_055_HN,
            SPEC_01_0008_056_YR,
            SPEC_01_0008_057_LL,
            SPEC_01_0008_058_HN,
            SPEC_01_0008_059_YR,
            SPEC_01_0008_060_HN,
            SPEC_01_0008_061_YR,
            SPEC_01_0008_062_LL,
            SPEC_01_0008_063_HN,
            SPEC_01_0008_065_HN,
            SPEC_01_0008_066_HN,
            SPEC_01_0008_067_YR,
            SPEC_01_0008_068_HN,
            SPEC_01_0008_069_LL,
            SPEC_01_0008_070_HN,
            SPEC_01_0008_073_YR,
            SPEC_01_0008_074_LL,
            SPEC_01_0008_075_HN,
            SPEC_01_0008_077_LL,
            SPEC_01_0008_078_YR,
            SPEC_01_0008_079_HN,

            SPEC_01_0008_082_HN,
            SPEC_01_0008_084_LL,
            SPEC_01_0008_085_HN,
            SPEC_01_0008_086_YR,
            SPEC_01_0008_087_HN,
            SPEC_01_0008_088_LL,
            SPEC_01_0008_089_HN,
            SPEC_01_0008_091_YR,
            SPEC_01_0008_092_LL,
            SPEC_01_0008_093_YR,
            SPEC_01_0008_095_YR,
            SPEC_01_0008_096_LL,
            SPEC_01_0008_098_YR,
            SPEC_01_0008_099_HN,
            SPEC_01_0008_100_HN,
            SPEC_01_0008_101_HN,
            SPEC_01_0008_103_HN,
            SPEC_01_0008_104_HN,
            SPEC_01_0008_105_YR,
            SPEC_01_0008_106_HN,
            SPEC_01_0008_107_YR,
            SPEC_01_0008_108_HN,
            SPEC_01_0008_109_YR,
            SPEC_01_0008_110_HN,
            SPEC_01_0008_111_YR,
            SPEC_01_0008_113_HN,
            SPEC_01_0008_116_LL,
            SPEC_01_0008_118_YR,
            SPEC_01_0008_120_HN,
            SPEC_01_0008_121_HN,
            SPEC_01_0008_124_LL,
            SPEC_01_0008_125_YR,
            SPEC_01_0008_126_HN,
        };
    }
    public static partial class VOICE_SCENE_SPEC_01_0007_CueSheet
    {
        /// <summary>
        /// Scene 0007 constants follow the same naming: the value equals the identifier, then a
        /// three-digit cue number and a two-letter tail. Numbering here starts at 002 rather than
        /// 001, and 89 constants are declared from 002 through 101.
        /// </summary>
        public const string SPEC_01_0007_002_YR = "SPEC_01_0007_002_YR";
        public const string SPEC_01_0007_003_HN = "SPEC_01_0007_003_HN";
        public const string SPEC_01_0007_004_YR = "SPEC_01_0007_004_YR";
        public const string SPEC_01_0007_005_HN = "SPEC_01_0007_005_HN";
        public const string SPEC_01_0007_006_YR = "SPEC_01_0007_006_YR";
        public const string SPEC_01_0007_007_HN = "SPEC_01_0007_007_HN";
        public const string SPEC_01_0007_008_YR = "SPEC_01_0007_008_YR";
        public const string SPEC_01_0007_009_HN = "SPEC_01_0007_009_HN";
        public const string SPEC_01_0007_010_YR = "SPEC_01_0007_010_YR";
        /// <summary>
        /// The sequence skips 011, so 010_YR is followed directly by 012_LL.
        /// </summary>
        public const string SPEC_01_0007_012_LL = "SPEC_01_0007_012_LL";
        public const string SPEC_01_0007_013_YR = "SPEC_01_0007_013_YR";
        public const string SPEC_01_0007_014_HN = "SPEC_01_0007_014_HN";
        /// <summary>
        /// 015 and 016 are consecutive LL cues. This is one of several places where the same suffix
        /// repeats back to back; 031/032 and 035/036 are others.
        /// </summary>
        public const string SPEC_01_0007_015_LL = "SPEC_01_0007_015_LL";
        public const string SPEC_01_0007_016_LL = "SPEC_01_0007_016_LL";
        public const string SPEC_01_0007_017_HN = "SPEC_01_0007_017_HN";
        public const string SPEC_01_0007_018_YR = "SPEC_01_0007_018_YR";
        public const string SPEC_01_0007_019_LL = "SPEC_01_0007_019_LL";
        public const string SPEC_01_0007_020_YR = "SPEC_01_0007_020_YR";
        public const string SPEC_01_0007_021_HN = "SPEC_01_0007_021_HN";
        public const string SPEC_01_0007_022_YR = "SPEC_01_0007_022_YR";
        public const string SPEC_01_0007_023_HN = "SPEC_01_0007_023_HN";
        public const string SPEC_01_0007_024_LL = "SPEC_01_0007_024_LL";
        public const string SPEC_01_0007_025_HN = "SPEC_01_0007_025_HN";
        public const string SPEC_01_0007_026_YR = "SPEC_01_0007_026_YR";
        public const string SPEC_01_0007_027_HN = "SPEC_01_0007_027_HN";
        public const string SPEC_01_0007_028_LL = "SPEC_01_0007_028_LL";
        public const string SPEC_01_0007_029_HN = "SPEC_01_0007_029_HN";
        public const string SPEC_01_0007_030_YR = "SPEC_01_0007_030_YR";
        public const string SPEC_01_0007_031_LL = "SPEC_01_0007_031_LL";
        public const string SPEC_01_0007_032_LL = "SPEC_01_0007_032_LL";
        public const string SPEC_01_0007_033_HN = "SPEC_01_0007_033_HN";
        public const string SPEC_01_0007_034_YR = "SPEC_01_0007_034_YR";
        public const string SPEC_01_0007_035_LL = "SPEC_01_0007_035_LL";
        public const string SPEC_01_0007_036_LL = "SPEC_01_0007_036_LL";
        public const string SPEC_01_0007_037_HN = "SPEC_01_0007_037_HN";
        public const string SPEC_01_0007_038_HN = "SPEC_01_0007_038_HN";
        public const string SPEC_01_0007_039_LL = "SPEC_01_0007_039_LL";
        public const string SPEC_01_0007_040_HN = "SPEC_01_0007_040_HN";
        public const string SPEC_01_0007_041_LL = "SPEC_01_0007_041_LL";
        public const string SPEC_01_0007_042_HN = "SPEC_01_0007_042_HN";
        public const string SPEC_01_0007_043_YR = "SPEC_01_0007_043_YR";
        public const string SPEC_01_0007_044_LL = "SPEC_01_0007_044_LL";
        public const string SPEC_01_0007_045_YR = "SPEC_01_0007_045_YR";
        public const string SPEC_01_0007_046_HN = "SPEC_01_0007_046_HN";
        public const string SPEC_01_0007_047_YR = "SPEC_01_0007_047_YR";
        public const string SPEC_01_0007_048_HN = "SPEC_01_0007_048_HN";
        public const string SPEC_01_0007_049_YR = "SPEC_01_0007_049_YR";
        public const string SPEC_01_0007_050_HN = "SPEC_01_0007_050_HN";
        /// <summary>
        /// The numbering jumps from 050 to 052.
        /// </summary>
        public const string SPEC_01_0007_052_YR = "SPEC_01_0007_052_YR";
        public const string SPEC_01_0007_053_LL = "SPEC_01_0007_053_LL";
        public const string SPEC_01_0007_054_HN = "SPEC_01_0007_054_HN";
        public const string SPEC_01_0007_055_HN = "SPEC_01_0007_055_HN";
        public const string SPEC_01_0007_056_YR = "SPEC_01_0007_056_YR";
        public const string SPEC_01_0007_057_LL = "SPEC_01_0007_057_LL";
        public const string SPEC_01_0007_058_YR = "SPEC_01_0007_058_YR";
        public const string SPEC_01_0007_059_LL = "SPEC_01_0007_059_LL";
        /// <summary>
        /// 060 and 061 are consecutive YR cues; 062 and 063 that follow are consecutive HN cues.
        /// </summary>
        public const string SPEC_01_0007_060_YR = "SPEC_01_0007_060_YR";
        public const string SPEC_01_0007_061_YR = "SPEC_01_0007_061_YR";
        public const string SPEC_01_0007_062_HN = "SPEC_01_0007_062_HN";
        public const string SPEC_01_0007_063_HN = "SPEC_01_0007_063_HN";
        public const string SPEC_01_0007_064_LL = "SPEC_01_0007_064_LL";
        public const string SPEC_01_0007_065_YR = "SPEC_01_0007_065_YR";
        public const string SPEC_01_0007_066_HN = "SPEC_01_0007_066_HN";
        public const string SPEC_01_0007_067_YR = "SPEC_01_0007_067_YR";
        public const string SPEC_01_0007_068_HN = "SPEC_01_0007_068_HN";
        public const string SPEC_01_0007_069_YR = "SPEC_01_0007_069_YR";
        public const string SPEC_01_0007_070_HN = "SPEC_01_0007_070_HN";
        public const string SPEC_01_0007_071_YR = "SPEC_01_0007_071_YR";
        /// <summary>
        /// From 071 the numbers thin out: 073, 075, 076, 077, 078 and 080 follow. 072, 074 and 079
        /// are not declared.
        /// </summary>
        public const string SPEC_01_0007_073_HN = "SPEC_01_0007_073_HN";
        public const string SPEC_01_0007_075_HN = "SPEC_01_0007_075_HN";
        public const string SPEC_01_0007_076_YR = "SPEC_01_0007_076_YR";
        public const string SPEC_01_0007_077_HN = "SPEC_01_0007_077_HN";
        public const string SPEC_01_0007_078_LL = "SPEC_01_0007_078_LL";
        public const string SPEC_01_0007_080_HN = "SPEC_01_0007_080_HN";
        public const string SPEC_01_0007_081_LL = "SPEC_01_0007_081_LL";
        public const string SPEC_01_0007_082_YR = "SPEC_01_0007_082_YR";
        public const string SPEC_01_0007_083_HN = "SPEC_01_0007_083_HN";
        /// <summary>
        /// 084 is not declared, so 083 is followed by 085. Likewise, 088 is not declared between
        /// 087 and 089.
        /// </summary>
        public const string SPEC_01_0007_085_HN = "SPEC_01_0007_085_HN";
        public const string SPEC_01_0007_086_YR = "SPEC_01_0007_086_YR";
        public const string SPEC_01_0007_087_LL = "SPEC_01_0007_087_LL";
        public const string SPEC_01_0007_089_HN = "SPEC_01_0007_089_HN";
        public const string SPEC_01_0007_090_LL = "SPEC_01_0007_090_LL";
        public const string SPEC_01_0007_091_HN = "SPEC_01_0007_091_HN";
        public const string SPEC_01_0007_092_YR = "SPEC_01_0007_092_YR";
        /// <summary>
        /// This is the widest gap in the sheet: 093 through 096 are not declared, so 092_YR is
        /// followed directly by 097_HN.
        /// </summary>
        public const string SPEC_01_0007_097_HN = "SPEC_01_0007_097_HN";
        public const string SPEC_01_0007_098_YR = "SPEC_01_0007_098_YR";
        public const string SPEC_01_0007_099_LL = "SPEC_01_0007_099_LL";
        public const string SPEC_01_0007_100_HN = "SPEC_01_0007_100_HN";
        /// <summary>
        /// This is the highest cue number in the sheet. 100 and 101 both end in HN.
        /// </summary>
        public const string SPEC_01_0007_101_HN = "SPEC_01_0007_101_HN";
    }
}
