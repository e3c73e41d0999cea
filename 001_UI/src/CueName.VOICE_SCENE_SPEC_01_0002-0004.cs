public static partial class CueName
{
    /// <summary>
    /// Holds the cue names for the 0004 sheet as string constants, plus one array that lists them
    /// in order. Each constant's value is spelled exactly like its own identifier: SPEC_01_0004_,
    /// then a three-digit number, then a two-letter suffix. Code that passes the string around and
    /// code that names the constant therefore refer to the same text only while the two spellings
    /// stay identical.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0004_CueSheet
    {
        /// <summary>
        /// Numbering in this sheet starts at 002 and rises line by line, and List below repeats
        /// this order, so List[0] is this value. Because these are const fields, C# copies the
        /// literal into every compiled caller. Changing a value therefore takes a rebuild of each
        /// assembly that uses it, or those callers keep the old text.
        /// </summary>
        public const string SPEC_01_0004_002_YR = "SPEC_01_0004_002_YR";
        public const string SPEC_01_0004_003_LL = "SPEC_01_0004_003_LL";
        public const string SPEC_01_0004_004_YR = "SPEC_01_0004_004_YR";
        public const string SPEC_01_0004_005_LL = "SPEC_01_0004_005_LL";
        public const string SPEC_01_0004_006_YR = "SPEC_01_0004_006_YR";
        public const string SPEC_01_0004_007_LL = "SPEC_01_0004_007_LL";
        public const string SPEC_01_0004_008_YR = "SPEC_01_0004_008_YR";
        /// <summary>
        /// This is the first HN entry in the sheet. Each of YR, LL and HN recurs many times within
        /// one sheet, so a suffix never picks out a cue by itself. Only the full string, with its
        /// number, identifies a single cue.
        /// </summary>
        public const string SPEC_01_0004_009_HN = "SPEC_01_0004_009_HN";
        public const string SPEC_01_0004_010_LL = "SPEC_01_0004_010_LL";
        public const string SPEC_01_0004_011_YR = "SPEC_01_0004_011_YR";
        public const string SPEC_01_0004_012_HN = "SPEC_01_0004_012_HN";
        public const string SPEC_01_0004_013_LL = "SPEC_01_0004_013_LL";
        public const string SPEC_01_0004_014_YR = "SPEC_01_0004_014_YR";
        public const string SPEC_01_0004_015_LL = "SPEC_01_0004_015_LL";
        /// <summary>
        /// 016_HN and 017_HN stand next to each other with the same suffix, so the suffixes do not
        /// strictly alternate. Code that infers one entry's suffix from its neighbour's would get
        /// pairs like this wrong.
        /// </summary>
        public const string SPEC_01_0004_016_HN = "SPEC_01_0004_016_HN";
        public const string SPEC_01_0004_017_HN = "SPEC_01_0004_017_HN";
        public const string SPEC_01_0004_018_LL = "SPEC_01_0004_018_LL";
        public const string SPEC_01_0004_019_YR = "SPEC_01_0004_019_YR";
        public const string SPEC_01_0004_020_LL = "SPEC_01_0004_020_LL";
        public const string SPEC_01_0004_021_HN = "SPEC_01_0004_021_HN";
        public const string SPEC_01_0004_022_YR = "SPEC_01_0004_022_YR";
        public const string SPEC_01_0004_023_LL = "SPEC_01_0004_023_LL";
        public const string SPEC_01_0004_024_YR = "SPEC_01_0004_024_YR";
        public const string SPEC_01_0004_025_HN = "SPEC_01_0004_025_HN";
        public const string SPEC_01_0004_026_LL = "SPEC_01_0004_026_LL";
        public const string SPEC_01_0004_027_HN = "SPEC_01_0004_027_HN";
        public const string SPEC_01_0004_028_YR = "SPEC_01_0004_028_YR";
        public const string SPEC_01_0004_029_HN = "SPEC_01_0004_029_HN";
        public const string SPEC_01_0004_030_LL = "SPEC_01_0004_030_LL";
        public const string SPEC_01_0004_031_HN = "SPEC_01_0004_031_HN";
        /// <summary>
        /// The number jumps from 031 to 033 here, with no 032 declared in this sheet. Up to this
        /// line an entry sits at List index number minus 2, for example 031 at index 29. From here
        /// on the offset grows: 033 is at index 30, not 31.
        /// </summary>
        public const string SPEC_01_0004_033_LL = "SPEC_01_0004_033_LL";
        public const string SPEC_01_0004_034_YR = "SPEC_01_0004_034_YR";
        public const string SPEC_01_0004_035_HN = "SPEC_01_0004_035_HN";
        public const string SPEC_01_0004_036_YR = "SPEC_01_0004_036_YR";
        public const string SPEC_01_0004_037_LL = "SPEC_01_0004_037_LL";
        public const string SPEC_01_0004_038_YR = "SPEC_01_0004_038_YR";
        public const string SPEC_01_0004_039_HN = "SPEC_01_0004_039_HN";
        public const string SPEC_01_0004_040_YR = "SPEC_01_0004_040_YR";
        public const string SPEC_01_0004_041_LL = "SPEC_01_0004_041_LL";
        public const string SPEC_01_0004_042_HN = "SPEC_01_0004_042_HN";
        public const string SPEC_01_0004_043_YR = "SPEC_01_0004_043_YR";
        public const string SPEC_01_0004_044_LL = "SPEC_01_0004_044_LL";
        public const string SPEC_01_0004_045_HN = "SPEC_01_0004_045_HN";
        public const string SPEC_01_0004_046_LL = "SPEC_01_0004_046_LL";
        public const string SPEC_01_0004_047_HN = "SPEC_01_0004_047_HN";
        public const string SPEC_01_0004_048_YR = "SPEC_01_0004_048_YR";
        public const string SPEC_01_0004_049_HN = "SPEC_01_0004_049_HN";
        public const string SPEC_01_0004_050_LL = "SPEC_01_0004_050_LL";
        public const string SPEC_01_0004_051_HN = "SPEC_01_0004_051_HN";
        public const string SPEC_01_0004_052_YR = "SPEC_01_0004_052_YR";
        public const string SPEC_01_0004_053_LL = "SPEC_01_0004_053_LL";
        /// <summary>
        /// A second jump, from 053 to 055, shifts positions again. 055_HN lands at List index 51,
        /// because exactly 51 entries (002 through 053, without 032) come before it. Index
        /// arithmetic from the number alone would point one slot past the right entry.
        /// </summary>
        public const string SPEC_01_0004_055_HN = "SPEC_01_0004_055_HN";
        public const string SPEC_01_0004_056_LL = "SPEC_01_0004_056_LL";
        public const string SPEC_01_0004_057_HN = "SPEC_01_0004_057_HN";
        public const string SPEC_01_0004_058_YR = "SPEC_01_0004_058_YR";
        public const string SPEC_01_0004_059_HN = "SPEC_01_0004_059_HN";
        public const string SPEC_01_0004_060_LL = "SPEC_01_0004_060_LL";
        public const string SPEC_01_0004_061_HN = "SPEC_01_0004_061_HN";
        /// <summary>
        /// From 061 to 073 only odd numbers appear, all with the HN suffix. So 062, 064, 066, 068,
        /// 070 and 072 have no constant here, and stepping through numbers one by one would land on
        /// names this sheet never declares.
        /// </summary>
        public const string SPEC_01_0004_063_HN = "SPEC_01_0004_063_HN";
        public const string SPEC_01_0004_065_HN = "SPEC_01_0004_065_HN";
        public const string SPEC_01_0004_067_HN = "SPEC_01_0004_067_HN";
        public const string SPEC_01_0004_069_HN = "SPEC_01_0004_069_HN";
        public const string SPEC_01_0004_071_HN = "SPEC_01_0004_071_HN";
        public const string SPEC_01_0004_073_HN = "SPEC_01_0004_073_HN";
        public const string SPEC_01_0004_074_HN = "SPEC_01_0004_074_HN";
        public const string SPEC_01_0004_075_YR = "SPEC_01_0004_075_YR";
        public const string SPEC_01_0004_076_HN = "SPEC_01_0004_076_HN";
        /// <summary>
        /// 077 is absent, so 076_HN is followed directly by 078_LL. Together with the earlier gaps,
        /// the number in a name cannot be turned into a List position without searching the array.
        /// </summary>
        public const string SPEC_01_0004_078_LL = "SPEC_01_0004_078_LL";
        public const string SPEC_01_0004_079_YR = "SPEC_01_0004_079_YR";
        public const string SPEC_01_0004_080_HN = "SPEC_01_0004_080_HN";
        public const string SPEC_01_0004_081_YR = "SPEC_01_0004_081_YR";
        public const string SPEC_01_0004_082_LL = "SPEC_01_0004_082_LL";
        public const string SPEC_01_0004_083_HN = "SPEC_01_0004_083_HN";
        public const string SPEC_01_0004_084_HN = "SPEC_01_0004_084_HN";
        public const string SPEC_01_0004_085_HN = "SPEC_01_0004_085_HN";
        public const string SPEC_01_0004_086_LL = "SPEC_01_0004_086_LL";
        public const string SPEC_01_0004_087_YR = "SPEC_01_0004_087_YR";
        public const string SPEC_01_0004_088_HN = "SPEC_01_0004_088_HN";
        public const string SPEC_01_0004_089_YR = "SPEC_01_0004_089_YR";
        public const string SPEC_01_0004_090_LL = "SPEC_01_0004_090_LL";
        public const string SPEC_01_0004_091_LL = "SPEC_01_0004_091_LL";
        public const string SPEC_01_0004_092_HN = "SPEC_01_0004_092_HN";
        public const string SPEC_01_0004_093_YR = "SPEC_01_0004_093_YR";
        public const string SPEC_01_0004_094_HN = "SPEC_01_0004_094_HN";
        public const string SPEC_01_0004_095_YR = "SPEC_01_0004_095_YR";
        public const string SPEC_01_0004_096_YR = "SPEC_01_0004_096_YR";
        public const string SPEC_01_0004_097_HN = "SPEC_01_0004_097_HN";
        public const string SPEC_01_0004_098_YR = "SPEC_01_0004_098_YR";
        /// <summary>
        /// 099 through 103 are five consecutive entries with the same LL suffix. After them 104 is
        /// absent and the sequence resumes at 105.
        /// </summary>
        public const string SPEC_01_0004_099_LL = "SPEC_01_0004_099_LL";
        public const string SPEC_01_0004_100_LL = "SPEC_01_0004_100_LL";
        public const string SPEC_01_0004_101_LL = "SPEC_01_0004_101_LL";
        public const string SPEC_01_0004_102_LL = "SPEC_01_0004_102_LL";
        public const string SPEC_01_0004_103_LL = "SPEC_01_0004_103_LL";
        public const string SPEC_01_0004_105_HN = "SPEC_01_0004_105_HN";
        public const string SPEC_01_0004_106_LL = "SPEC_01_0004_106_LL";
        public const string SPEC_01_0004_107_YR = "SPEC_01_0004_107_YR";
        public const string SPEC_01_0004_108_HN = "SPEC_01_0004_108_HN";
        public const string SPEC_01_0004_109_LL = "SPEC_01_0004_109_LL";
        public const string SPEC_01_0004_110_YR = "SPEC_01_0004_110_YR";
        /// <summary>
        /// This is the last constant of the sheet. List ends with it, so with 100 constants
        /// declared above, List.Length is 100 and List[99] is this value.
        /// </summary>
        public const string SPEC_01_0004_111_HN = "SPEC_01_0004_111_HN";

        /// <summary>
        /// Holds all 100 constants in declaration order, which is also ascending number order. The
        /// initializer reads only const values, so it fills the array correctly whatever the
        /// textual order of the fields. static readonly fixes only the array reference: any caller
        /// holding the array can still overwrite an element, and every later reader in the process
        /// sees that change. A constant added above reaches List only if it is also added here.
        /// </summary>
        public static readonly string[] List =
        {
            SPEC_01_0004_002_YR,
            SPEC_01_0004_003_LL,
            SPEC_01_0004_004_YR,
            SPEC_01_0004_005_LL,
            SPEC_01_0004_006_YR,
            SPEC_01_0004_007_LL,
            SPEC_01_0004_008_YR,
            SPEC_01_0004_009_HN,
            SPEC_01_0004_010_LL,
            SPEC_01_0004_011_YR,
            SPEC_01_0004_012_HN,
            SPEC_01_0004_013_LL,
            SPEC_01_0004_014_YR,
            SPEC_01_0004_015_LL,
            SPEC_01_0004_016_HN,
            SPEC_01_0004_017_HN,
            SPEC_01_0004_018_LL,
            SPEC_01_0004_019_YR,
            SPEC_01_0004_020_LL,
            SPEC_01_0004_021_HN,
            SPEC_01_0004_022_YR,
            SPEC_01_0004_023_LL,
            SPEC_01_0004_024_YR,
            SPEC_01_0004_025_HN,
            SPEC_01_0004_026_LL,
            SPEC_01_0004_027_HN,
            SPEC_01_0004_028_YR,
            SPEC_01_0004_029_HN,
            SPEC_01_0004_030_LL,
            SPEC_01_0004_031_HN,
            SPEC_01_0004_033_LL,
            SPEC_01_0004_034_YR,
            SPEC_01_0004_035_HN,
            SPEC_01_0004_036_YR,
            SPEC_01_0004_037_LL,
            SPEC_01_0004_038_YR,
            SPEC_01_0004_039_HN,
            SPEC_01_0004_040_YR,
            SPEC_01_0004_041_LL,
            SPEC_01_0004_042_HN,
            SPEC_01_0004_043_YR,
            SPEC_01_0004_044_LL,
            SPEC_01_0004_045_HN,
            SPEC_01_0004_046_LL,
            SPEC_01_0004_047_HN,
            SPEC_01_0004_048_YR,
            SPEC_01_0004_049_HN,
            SPEC_01_0004_050_LL,
            SPEC_01_0004_051_HN,
            SPEC_01_0004_052_YR,
            SPEC_01_0004_053_LL,
            SPEC_01_0004_055_HN,
            SPEC_01_0004_056_LL,
            SPEC_01_0004_057_HN,
            SPEC_01_0004_058_YR,
            SPEC_01_0004_059_HN,
            SPEC_01_0004_060_LL,
            SPEC_01_0004_061_HN,
            SPEC_01_0004_063_HN,
            SPEC_01_0004_065_HN,
            SPEC_01_0004_067_HN,
            SPEC_01_0004_069_HN,
            SPEC_01_0004_071_HN,
            SPEC_01_0004_073_HN,
            SPEC_01_0004_074_HN,
            SPEC_01_0004_075_YR,
            SPEC_01_0004_076_HN,
            SPEC_01_0004_078_LL,
            SPEC_01_0004_079_YR,
            SPEC_01_0004_080_HN,
            SPEC_01_0004_081_YR,
            SPEC_01_0004_082_LL,
            SPEC_01_0004_083_HN,
            SPEC_01_0004_084_HN,
            SPEC_01_0004_085_HN,
            SPEC_01_0004_086_LL,
            SPEC_01_0004_087_YR,
            SPEC_01_0004_088_HN,
            SPEC_01_0004_089_YR,
            SPEC_01_0004_090_LL,
            SPEC_01_0004_091_LL,
            SPEC_01_0004_092_HN,
            SPEC_01_0004_093_YR,
            SPEC_01_0004_094_HN,
            SPEC_01_0004_095_YR,
            SPEC_01_0004_096_YR,
            SPEC_01_0004_097_HN,
            SPEC_01_0004_098_YR,
            SPEC_01_0004_099_LL,
            SPEC_01_0004_100_LL,
            SPEC_01_0004_101_LL,
            SPEC_01_0004_102_LL,
            SPEC_01_0004_103_LL,
            SPEC_01_0004_105_HN,
            SPEC_01_0004_106_LL,
            SPEC_01_0004_107_YR,
            SPEC_01_0004_108_HN,
            SPEC_01_0004_109_LL,
            SPEC_01_0004_110_YR,
            SPEC_01_0004_111_HN,
        };
    }

    /// <summary>
    /// Uses the same layout as the 0004 sheet with its own numbering: 89 constants, each valued as
    /// its identifier, SPEC_01_0003_ plus number plus suffix. The sheet segment inside each string
    /// matches the class. A constant copied between sheets needs both its name and its value
    /// renumbered, or the two stop agreeing.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0003_CueSheet
    {
        /// <summary>
        /// Numbering here starts at 004 and skips values early on (005, 007, 009, 011, 013, 014).
        /// The number therefore gives no index directly: 004_LL is at List index 0, 006_YR at 1 and
        /// 008_HN at 2.
        /// </summary>
        public const string SPEC_01_0003_004_LL = "SPEC_01_0003_004_LL";
        public const string SPEC_01_0003_006_YR = "SPEC_01_0003_006_YR";
        /// <summary>
        /// 008, 010 and 012 are three HN entries in a row, each two numbers apart. Neighbouring
        /// entries can share a suffix in this sheet too.
        /// </summary>
        public const string SPEC_01_0003_008_HN = "SPEC_01_0003_008_HN";
        public const string SPEC_01_0003_010_HN = "SPEC_01_0003_010_HN";
        public const string SPEC_01_0003_012_HN = "SPEC_01_0003_012_HN";
        public const string SPEC_01_0003_015_LL = "SPEC_01_0003_015_LL";
        public const string SPEC_01_0003_016_YR = "SPEC_01_0003_016_YR";
        public const string SPEC_01_0003_019_HN = "SPEC_01_0003_019_HN";
        public const string SPEC_01_0003_020_YR = "SPEC_01_0003_020_YR";
        public const string SPEC_01_0003_021_LL = "SPEC_01_0003_021_LL";
        public const string SPEC_01_0003_023_HN = "SPEC_01_0003_023_HN";
        public const string SPEC_01_0003_024_LL = "SPEC_01_0003_024_LL";
        public const string SPEC_01_0003_025_YR = "SPEC_01_0003_025_YR";
        public const string SPEC_01_0003_026_HN = "SPEC_01_0003_026_HN";
        public const string SPEC_01_0003_027_LL = "SPEC_01_0003_027_LL";
        public const string SPEC_01_0003_028_HN = "SPEC_01_0003_028_HN";
        public const string SPEC_01_0003_029_YR = "SPEC_01_0003_029_YR";
        public const string SPEC_01_0003_030_LL = "SPEC_01_0003_030_LL";
        public const string SPEC_01_0003_031_HN = "SPEC_01_0003_031_HN";
        /// <summary>
        /// 032 is absent, so 031_HN is followed by 033_HN. Both carry the HN suffix even though
        /// another number fell between them in the numbering.
        /// </summary>
        public const string SPEC_01_0003_033_HN = "SPEC_01_0003_033_HN";
        public const string SPEC_01_0003_034_YR = "SPEC_01_0003_034_YR";
        public const string SPEC_01_0003_035_LL = "SPEC_01_0003_035_LL";
        public const string SPEC_01_0003_036_HN = "SPEC_01_0003_036_HN";
        public const string SPEC_01_0003_038_HN = "SPEC_01_0003_038_HN";
        public const string SPEC_01_0003_040_HN = "SPEC_01_0003_040_HN";
        public const string SPEC_01_0003_041_LL = "SPEC_01_0003_041_LL";
        public const string SPEC_01_0003_043_YR = "SPEC_01_0003_043_YR";
        public const string SPEC_01_0003_045_HN = "SPEC_01_0003_045_HN";
        public const string SPEC_01_0003_047_YR = "SPEC_01_0003_047_YR";
        public const string SPEC_01_0003_049_LL = "SPEC_01_0003_049_LL";
        public const string SPEC_01_0003_050_HN = "SPEC_01_0003_050_HN";
        public const string SPEC_01_0003_052_YR = "SPEC_01_0003_052_YR";
        public const string SPEC_01_0003_053_LL = "SPEC_01_0003_053_LL";
        public const string SPEC_01_0003_055_HN = "SPEC_01_0003_055_HN";
        /// <summary>
        /// 056 and 057 are absent, so 055_HN is followed directly by 058_HN. A run that walks
        /// numbers in order finds nothing for those two values in this class.
        /// </summary>
        public const string SPEC_01_0003_058_HN = "SPEC_01_0003_058_HN";
        public const string SPEC_01_0003_059_YR = "SPEC_01_0003_059_YR";
        public const string SPEC_01_0003_060_LL = "SPEC_01_0003_060_LL";
        public const string SPEC_01_0003_061_HN = "SPEC_01_0003_061_HN";
        public const string SPEC_01_0003_062_HN = "SPEC_01_0003_062_HN";
        public const string SPEC_01_0003_063_YR = "SPEC_01_0003_063_YR";
        public const string SPEC_01_0003_064_HN = "SPEC_01_0003_064_HN";
        /// <summary>
        /// 065 is absent: 064_HN is followed by 066_HN, and then 067 and 068 resume single steps.
        /// </summary>
        public const string SPEC_01_0003_066_HN = "SPEC_01_0003_066_HN";
        public const string SPEC_01_0003_067_LL = "SPEC_01_0003_067_LL";
        public const string SPEC_01_0003_068_YR = "SPEC_01_0003_068_YR";
        public const string SPEC_01_0003_069_HN = "SPEC_01_0003_069_HN";
        public const string SPEC_01_0003_070_YR = "SPEC_01_0003_070_YR";
        public const string SPEC_01_0003_071_HN = "SPEC_01_0003_071_HN";
        public const string SPEC_01_0003_072_LL = "SPEC_01_0003_072_LL";
        public const string SPEC_01_0003_074_HN = "SPEC_01_0003_074_HN";
        public const string SPEC_01_0003_075_LL = "SPEC_01_0003_075_LL";
        public const string SPEC_01_0003_076_HN = "SPEC_01_0003_076_HN";
        public const string SPEC_01_0003_078_HN = "SPEC_01_0003_078_HN";
        public const string SPEC_01_0003_079_LL = "SPEC_01_0003_079_LL";
        public const string SPEC_01_0003_080_YR = "SPEC_01_0003_080_YR";
        public const string SPEC_01_0003_081_HN = "SPEC_01_0003_081_HN";
        public const string SPEC_01_0003_082_LL = "SPEC_01_0003_082_LL";
        public const string SPEC_01_0003_083_YR = "SPEC_01_0003_083_YR";
        public const string SPEC_01_0003_084_LL = "SPEC_01_0003_084_LL";
        public const string SPEC_01_0003_085_HN = "SPEC_01_0003_085_HN";
        public const string SPEC_01_0003_086_LL = "SPEC_01_0003_086_LL";
        public const string SPEC_01_0003_087_YR = "SPEC_01_0003_087_YR";
        public const string SPEC_01_0003_088_HN = "SPEC_01_0003_088_HN";
        public const string SPEC_01_0003_089_YR = "SPEC_01_0003_089_YR";
        public const string SPEC_01_0003_090_HN = "SPEC_01_0003_090_HN";
        public const string SPEC_01_0003_091_YR = "SPEC_01_0003_091_YR";
        public const string SPEC_01_0003_092_LL = "SPEC_01_0003_092_LL";
        public const string SPEC_01_0003_093_HN = "SPEC_01_0003_093_HN";
        public const string SPEC_01_0003_094_YR = "SPEC_01_0003_094_YR";
        public const string SPEC_01_0003_095_LL = "SPEC_01_0003_095_LL";
        public const string SPEC_01_0003_096_HN = "SPEC_01_0003_096_HN";
        public const string SPEC_01_0003_097_YR = "SPEC_01_0003_097_YR";
        public const string SPEC_01_0003_098_LL = "SPEC_01_0003_098_LL";
        public const string SPEC_01_0003_099_YR = "SPEC_01_0003_099_YR";
        public const string SPEC_01_0003_100_HN = "SPEC_01_0003_100_HN";
        public const string SPEC_01_0003_101_YR = "SPEC_01_0003_101_YR";
        public const string SPEC_01_0003_102_HN = "SPEC_01_0003_102_HN";
        /// <summary>
        /// This is the widest jump in the 0003 sheet: 103, 104 and 105 are absent, so 102_HN is
        /// followed by 106_HN. Entries around this point sit well below number minus 4 in List.
        /// </summary>
        public const string SPEC_01_0003_106_HN = "SPEC_01_0003_106_HN";
        public const string SPEC_01_0003_107_YR = "SPEC_01_0003_107_YR";
        public const string SPEC_01_0003_108_LL = "SPEC_01_0003_108_LL";
        public const string SPEC_01_0003_110_HN = "SPEC_01_0003_110_HN";
        public const string SPEC_01_0003_112_HN = "SPEC_01_0003_112_HN";
        public const string SPEC_01_0003_113_LL = "SPEC_01_0003_113_LL";
        public const string SPEC_01_0003_114_YR = "SPEC_01_0003_114_YR";
        public const string SPEC_01_0003_116_HN = "SPEC_01_0003_116_HN";
        public const string SPEC_01_0003_117_YR = "SPEC_01_0003_117_YR";
        public const string SPEC_01_0003_118_LL = "SPEC_01_0003_118_LL";
        /// <summary>
        /// 119 and 120 are absent, so 118_LL is followed by 121_YR. From here to the end of the
        /// sheet the numbers step by one.
        /// </summary>
        public const string SPEC_01_0003_121_YR = "SPEC_01_0003_121_YR";
        public const string SPEC_01_0003_122_HN = "SPEC_01_0003_122_HN";
        /// <summary>
        /// This is the last constant of the sheet. 123_LL is List[88], the final slot of the
        /// 89-entry array.
        /// </summary>
        public const string SPEC_01_0003_123_LL = "SPEC_01_0003_123_LL";

        /// <summary>
        /// Holds the 89 constants in ascending number order, matching the declarations above line
        /// for line. The array's length and order come only from this initializer, so a new
        /// constant appears in List only if it is written here too. Inserting it out of numeric
        /// order would break the ascending order that both sheets' arrays follow.
        /// </summary>
        public static readonly string[] List =
        {
            SPEC_01_0003_004_LL,
            SPEC_01_0003_006_YR,
            SPEC_01_0003_008_HN,
            SPEC_01_0003_010_HN,
            SPEC_01_0003_012_HN,
            SPEC_01_0003_015_LL,
            SPEC_01_0003_016_YR,
            SPEC_01_0003_019_HN,
            SPEC_01_0003_020_YR,
            SPEC_01_0003_021_LL,
            SPEC_01_0003_023_HN,
            SPEC_01_0003_024_LL,
            SPEC_01_0003_025_YR,
            SPEC_01_0003_026_HN,
            SPEC_01_0003_027_LL,
            SPEC_01_0003_028_HN,
            SPEC_01_0003_029_YR,
            SPEC_01_0003_030_LL,
            SPEC_01_0003_031_HN,
            SPEC_01_0003_033_HN,
            SPEC_01_0003_034_YR,
            SPEC_01_0003_035_LL,
            SPEC_01_0003_036_HN,
            SPEC_01_0003_038_HN,
            SPEC_01_0003_040_HN,
            SPEC_01_0003_041_LL,
            SPEC_01_0003_043_YR,
            SPEC_01_0003_045_HN,
            SPEC_01_0003_047_YR,
            SPEC_01_0003_049_LL,
            SPEC_01_0003_050_HN,
            SPEC_01_0003_052_YR,
            SPEC_01_0003_053_LL,
            SPEC_01_0003_055_HN,
            SPEC_01_0003_058_HN,
            SPEC_01_0003_059_YR,
            SPEC_01_0003_060_LL,
            SPEC_01_0003_061_HN,
            SPEC_01_0003_062_HN,
            SPEC_01_0003_063_YR,
            SPEC_01_0003_064_HN,
            SPEC_01_0003_066_HN,
            SPEC_01_0003_067_LL,
            SPEC_01_0003_068_YR,
            SPEC_01_0003_069_HN,
            SPEC_01_0003_070_YR,
            SPEC_01_0003_071_HN,
            SPEC_01_0003_072_LL,
            SPEC_01_0003_074_HN,
            SPEC_01_0003_075_LL,
            SPEC_01_0003_076_HN,
            SPEC_01_0003_078_HN,
            SPEC_01_0003_079_LL,
            SPEC_01_0003_080_YR,
            SPEC_01_0003_081_HN,
            SPEC_01_0003_082_LL,
            SPEC_01_0003_083_YR,
            SPEC_01_0003_084_LL,
            SPEC_01_0003_085_HN,
            SPEC_01_0003_086_LL,
            SPEC_01_0003_087_YR,
            SPEC_01_0003_088_HN,
            SPEC_01_0003_089_YR,
            SPEC_01_0003_090_HN,
            SPEC_01_0003_091_YR,
            SPEC_01_0003_092_LL,
            SPEC_01_0003_093_HN,
            SPEC_01_0003_094_YR,
            SPEC_01_0003_095_LL,
            SPEC_01_0003_096_HN,
            SPEC_01_0003_097_YR,
            SPEC_01_0003_098_LL,
            SPEC_01_0003_099_YR,
            SPEC_01_0003_100_HN,
            SPEC_01_0003_101_YR,
            SPEC_01_0003_102_HN,
            SPEC_01_0003_106_HN,
            SPEC_01_0003_107_YR,
            SPEC_01_0003_108_LL,
            SPEC_01_0003_110_HN,
            SPEC_01_0003_112_HN,
            SPEC_01_0003_113_LL,
            SPEC_01_0003_114_YR,
            SPEC_01_0003_116_HN,
            SPEC_01_0003_117_YR,
            SPEC_01_0003_118_LL,
            SPEC_01_0003_121_YR,
            SPEC_01_0003_122_HN,
            SPEC_01_0003_123_LL,
        };
    }

    public static partial class VOICE_SCENE_SPEC_01_0002_CueSheet
    {
        /// <summary>
        /// These 75 constants follow the same pattern, SPEC_01_0002_ plus a three-digit number and
        /// a suffix, each valued as its own identifier. Numbering here runs from 002 to 096. C#
        /// checks only that names are unique, not values, so two constants with equal text would
        /// compile. In all three sheets every number appears once.
        /// </summary>
        public const string SPEC_01_0002_002_HN = "SPEC_01_0002_002_HN";
        public const string SPEC_01_0002_003_YR = "SPEC_01_0002_003_YR";
        /// <summary>
        /// The sheet opens by alternating HN with YR or LL: 002, 004, 006, 008, 010 and 012 all end
        /// in HN.
        /// </summary>
        public const string SPEC_01_0002_004_HN = "SPEC_01_0002_004_HN";
        public const string SPEC_01_0002_005_LL = "SPEC_01_0002_005_LL";
        public const string SPEC_01_0002_006_HN = "SPEC_01_0002_006_HN";
        public const string SPEC_01_0002_007_YR = "SPEC_01_0002_007_YR";
        public const string SPEC_01_0002_008_HN = "SPEC_01_0002_008_HN";
        public const string SPEC_01_0002_009_LL = "SPEC_01_0002_009_LL";
        public const string SPEC_01_0002_010_HN = "SPEC_01_0002_010_HN";
        public const string SPEC_01_0002_011_YR = "SPEC_01_0002_011_YR";
        public const string SPEC_01_0002_012_HN = "SPEC_01_0002_012_HN";
        public const string SPEC_01_0002_013_LL = "SPEC_01_0002_013_LL";
        public const string SPEC_01_0002_014_YR = "SPEC_01_0002_014_YR";
        public const string SPEC_01_0002_015_LL = "SPEC_01_0002_015_LL";
        /// <summary>
        /// 016, 017 and 018 are three consecutive HN entries. They are the longest same-suffix run
        /// in this sheet's first part.
        /// </summary>
        public const string SPEC_01_0002_016_HN = "SPEC_01_0002_016_HN";
        public const string SPEC_01_0002_017_HN = "SPEC_01_0002_017_HN";
        public const string SPEC_01_0002_018_HN = "SPEC_01_0002_018_HN";
        public const string SPEC_01_0002_019_YR = "SPEC_01_0002_019_YR";
        public const string SPEC_01_0002_020_LL = "SPEC_01_0002_020_LL";
        public const string SPEC_01_0002_021_HN = "SPEC_01_0002_021_HN";
        public const string SPEC_01_0002_022_YR = "SPEC_01_0002_022_YR";
        public const string SPEC_01_0002_023_HN = "SPEC_01_0002_023_HN";
        public const string SPEC_01_0002_024_LL = "SPEC_01_0002_024_LL";
        public const string SPEC_01_0002_025_YR = "SPEC_01_0002_025_YR";
        /// <summary>
        /// 026_HN is the last HN entry until 083. From 027 through 081 only YR and LL appear, so
        /// these 26 constants alternate between just two suffixes.
        /// </summary>
        public const string SPEC_01_0002_026_HN = "SPEC_01_0002_026_HN";
        public const string SPEC_01_0002_027_YR = "SPEC_01_0002_027_YR";
        public const string SPEC_01_0002_028_LL = "SPEC_01_0002_028_LL";
        public const string SPEC_01_0002_029_YR = "SPEC_01_0002_029_YR";
        public const string SPEC_01_0002_030_LL = "SPEC_01_0002_030_LL";
        public const string SPEC_01_0002_031_YR = "SPEC_01_0002_031_YR";
        /// <summary>
        /// 032_LL and 033_LL share a suffix, and 034_YR and 035_YR after them do as well, so the
        /// alternation breaks into pairs here.
        /// </summary>
        public const string SPEC_01_0002_032_LL = "SPEC_01_0002_032_LL";
        public const string SPEC_01_0002_033_LL = "SPEC_01_0002_033_LL";
        public const string SPEC_01_0002_034_YR = "SPEC_01_0002_034_YR";
        public const string SPEC_01_0002_035_YR = "SPEC_01_0002_035_YR";
        public const string SPEC_01_0002_036_LL = "SPEC_01_0002_036_LL";
        public const string SPEC_01_0002_037_YR = "SPEC_01_0002_037_YR";
        public const string SPEC_01_0002_038_LL = "SPEC_01_0002_038_LL";
        public const string SPEC_01_0002_039_YR = "SPEC_01_0002_039_YR";
        /// <summary>
        /// 040 is absent, and from 039 to 047 only odd numbers appear: 041, 043, 045 and 047. The
        /// even values between them have no constant.
        /// </summary>
        public const string SPEC_01_0002_041_LL = "SPEC_01_0002_041_LL";
        public const string SPEC_01_0002_043_YR = "SPEC_01_0002_043_YR";
        public const string SPEC_01_0002_045_LL = "SPEC_01_0002_045_LL";
        public const string SPEC_01_0002_047_LL = "SPEC_01_0002_047_LL";
        public const string SPEC_01_0002_049_YR = "SPEC_01_0002_049_YR";
        public const string SPEC_01_0002_050_LL = "SPEC_01_0002_050_LL";
        public const string SPEC_01_0002_051_YR = "SPEC_01_0002_051_YR";
        public const string SPEC_01_0002_052_LL = "SPEC_01_0002_052_LL";
        /// <summary>
        /// 053 is absent, so 052_LL is followed by 054_LL and then 055_LL. The result is three LL
        /// entries in a row.
        /// </summary>
        public const string SPEC_01_0002_054_LL = "SPEC_01_0002_054_LL";
        public const string SPEC_01_0002_055_LL = "SPEC_01_0002_055_LL";
        public const string SPEC_01_0002_056_YR = "SPEC_01_0002_056_YR";
        public const string SPEC_01_0002_058_LL = "SPEC_01_0002_058_LL";
        public const string SPEC_01_0002_059_YR = "SPEC_01_0002_059_YR";
        public const string SPEC_01_0002_060_LL = "SPEC_01_0002_060_LL";
        /// <summary>
        /// This is the widest jump in the 0002 sheet: 063 through 067 are absent, so 062_YR is
        /// followed directly by 068_YR.
        /// </summary>
        public const string SPEC_01_0002_062_YR = "SPEC_01_0002_062_YR";
        public const string SPEC_01_0002_068_YR = "SPEC_01_0002_068_YR";
        public const string SPEC_01_0002_069_LL = "SPEC_01_0002_069_LL";
        public const string SPEC_01_0002_070_LL = "SPEC_01_0002_070_LL";
        public const string SPEC_01_0002_071_YR = "SPEC_01_0002_071_YR";
        /// <summary>
        /// 072 and 073 are absent before 074_LL. After it, 076 and 078 also skip one number each.
        /// </summary>
        public const string SPEC_01_0002_074_LL = "SPEC_01_0002_074_LL";
        public const string SPEC_01_0002_076_YR = "SPEC_01_0002_076_YR";
        public const string SPEC_01_0002_078_YR = "SPEC_01_0002_078_YR";
        public const string SPEC_01_0002_080_LL = "SPEC_01_0002_080_LL";
        public const string SPEC_01_0002_081_YR = "SPEC_01_0002_081_YR";
        /// <summary>
        /// HN returns here after 026. 083, 084 and 085 are three consecutive HN entries.
        /// </summary>
        public const string SPEC_01_0002_083_HN = "SPEC_01_0002_083_HN";
        public const string SPEC_01_0002_084_HN = "SPEC_01_0002_084_HN";
        public const string SPEC_01_0002_085_HN = "SPEC_01_0002_085_HN";
        public const string SPEC_01_0002_086_YR = "SPEC_01_0002_086_YR";
        public const string SPEC_01_0002_087_HN = "SPEC_01_0002_087_HN";
        public const string SPEC_01_0002_088_LL = "SPEC_01_0002_088_LL";
        public const string SPEC_01_0002_089_HN = "SPEC_01_0002_089_HN";
        /// <summary>
        /// 090 is absent, so 089_HN is followed by 091_HN and then 092_HN. These are three HN
        /// entries with a gap inside them.
        /// </summary>
        public const string SPEC_01_0002_091_HN = "SPEC_01_0002_091_HN";
        public const string SPEC_01_0002_092_HN = "SPEC_01_0002_092_HN";
        public const string SPEC_01_0002_093_LL = "SPEC_01_0002_093_LL";
        public const string SPEC_01_0002_094_HN = "SPEC_01_0002_094_HN";
        public const string SPEC_01_0002_095_YR = "SPEC_01_0002_095_YR";
        /// <summary>
        /// This is the final constant of the 0002 sheet. 096_YR follows 095_YR, so the sheet ends
        /// on two entries with the same suffix.
        /// </summary>
        public const string SPEC_01_0002_096_YR = "SPEC_01_0002_096_YR";
    }
}
