public static partial class CueName
{
    /// <summary>
    /// Holds the cue keys for one sheet twice: as named constants and as an array. Each constant's
    /// value is its own identifier spelled as a string, so a caller can write
    /// VOICE_SCENE_MAIN_0038_CueSheet.MAIN_00_0038_002_HN instead of a literal, and a typo becomes
    /// a compile error rather than a key that matches nothing. The class has no methods. Its only
    /// runtime state is the List array, which its type initializer creates.
    /// </summary>
    public static class VOICE_SCENE_MAIN_0038_CueSheet
    {
        /// <summary>
        /// Every value in this sheet has the same form: MAIN_00_0038_, then a three-digit number,
        /// an underscore and a two-letter suffix. This one is number 002 with suffix HN. Because it
        /// is a const, the string is embedded in each call site when that code is compiled. A
        /// changed value therefore reaches only code compiled after the change. Reading the
        /// constant never runs this class's type initializer.
        /// </summary>
        public const string MAIN_00_0038_002_HN = "MAIN_00_0038_002_HN";
        public const string MAIN_00_0038_003_YR = "MAIN_00_0038_003_YR";
        public const string MAIN_00_0038_004_LL = "MAIN_00_0038_004_LL";
        public const string MAIN_00_0038_005_LL = "MAIN_00_0038_005_LL";
        public const string MAIN_00_0038_006_HN = "MAIN_00_0038_006_HN";
        public const string MAIN_00_0038_007_LL = "MAIN_00_0038_007_LL";
        public const string MAIN_00_0038_008_LL = "MAIN_00_0038_008_LL";
        public const string MAIN_00_0038_009_HN = "MAIN_00_0038_009_HN";
        public const string MAIN_00_0038_010_LL = "MAIN_00_0038_010_LL";
        public const string MAIN_00_0038_011_HN = "MAIN_00_0038_011_HN";
        public const string MAIN_00_0038_012_LL = "MAIN_00_0038_012_LL";
        /// <summary>
        /// Numbers are not contiguous: after 013 the next key is 017, and later gaps follow (018 to
        /// 020, 020 to 023). A key cannot be found by stepping a counter from one constant to the
        /// next. Each key that exists is exactly one of those declared here.
        /// </summary>
        public const string MAIN_00_0038_013_YR = "MAIN_00_0038_013_YR";
        public const string MAIN_00_0038_017_HN = "MAIN_00_0038_017_HN";
        public const string MAIN_00_0038_018_HN = "MAIN_00_0038_018_HN";
        public const string MAIN_00_0038_020_HN = "MAIN_00_0038_020_HN";
        public const string MAIN_00_0038_023_YR = "MAIN_00_0038_023_YR";
        public const string MAIN_00_0038_025_HN = "MAIN_00_0038_025_HN";
        public const string MAIN_00_0038_026_YR = "MAIN_00_0038_026_YR";
        public const string MAIN_00_0038_028_LL = "MAIN_00_0038_028_LL";
        public const string MAIN_00_0038_030_HN = "MAIN_00_0038_030_HN";
        public const string MAIN_00_0038_031_YR = "MAIN_00_0038_031_YR";
        public const string MAIN_00_0038_032_LL = "MAIN_00_0038_032_LL";
        public const string MAIN_00_0038_033_HN = "MAIN_00_0038_033_HN";
        public const string MAIN_00_0038_034_HN = "MAIN_00_0038_034_HN";
        public const string MAIN_00_0038_036_LL = "MAIN_00_0038_036_LL";
        public const string MAIN_00_0038_037_YR = "MAIN_00_0038_037_YR";
        public const string MAIN_00_0038_038_HN = "MAIN_00_0038_038_HN";
        public const string MAIN_00_0038_041_HN = "MAIN_00_0038_041_HN";
        public const string MAIN_00_0038_042_HN = "MAIN_00_0038_042_HN";
        public const string MAIN_00_0038_043_YR = "MAIN_00_0038_043_YR";
        public const string MAIN_00_0038_044_LL = "MAIN_00_0038_044_LL";
        public const string MAIN_00_0038_047_YR = "MAIN_00_0038_047_YR";
        public const string MAIN_00_0038_049_HN = "MAIN_00_0038_049_HN";
        public const string MAIN_00_0038_051_LL = "MAIN_00_0038_051_LL";
        public const string MAIN_00_0038_052_YR = "MAIN_00_0038_052_YR";
        public const string MAIN_00_0038_053_HN = "MAIN_00_0038_053_HN";
        public const string MAIN_00_0038_054_LL = "MAIN_00_0038_054_LL";
        public const string MAIN_00_0038_055_YR = "MAIN_00_0038_055_YR";
        public const string MAIN_00_0038_057_LL = "MAIN_00_0038_057_LL";
        public const string MAIN_00_0038_058_YR = "MAIN_00_0038_058_YR";
        public const string MAIN_00_0038_059_HN = "MAIN_00_0038_059_HN";
        /// <summary>
        /// The highest number in the sheet is 060. With 42 keys across the range 002 to 060, which
        /// holds 59 numbers, 17 of those numbers have no constant.
        /// </summary>
        public const string MAIN_00_0038_060_HN = "MAIN_00_0038_060_HN";

        /// <summary>
        /// Repeats every constant above as a literal, in the same order. It has 42 entries: index 0
        /// is MAIN_00_0038_002_HN and index 41 is MAIN_00_0038_060_HN. The strings are written out
        /// again rather than referring to the constants, so the two lists match only by hand. A
        /// constant added above is missing from List until its string is also added here. Entries
        /// ascend by the number field, which here is also ordinal string order. readonly fixes the
        /// array reference, not its elements, and any code holding the array can overwrite them.
        /// </summary>
        public static readonly string[] List = new[]
        {
            "MAIN_00_0038_002_HN",
            "MAIN_00_0038_003_YR",
            "MAIN_00_0038_004_LL",
            "MAIN_00_0038_005_LL",
            "MAIN_00_0038_006_HN",
            "MAIN_00_0038_007_LL",
            "MAIN_00_0038_008_LL",
            "MAIN_00_0038_009_HN",
            "MAIN_00_0038_010_LL",
            "MAIN_00_0038_011_HN",
            "MAIN_00_0038_012_LL",
            "MAIN_00_0038_013_YR",
            "MAIN_00_0038_017_HN",
            "MAIN_00_0038_018_HN",
            "MAIN_00_0038_020_HN",
            "MAIN_00_0038_023_YR",
            "MAIN_00_0038_025_HN",
            "MAIN_00_0038_026_YR",
            "MAIN_00_0038_028_LL",
            "MAIN_00_0038_030_HN",
            "MAIN_00_0038_031_YR",
            "MAIN_00_0038_032_LL",
            "MAIN_00_0038_033_HN",
            "MAIN_00_0038_034_HN",
            "MAIN_00_0038_036_LL",
            "MAIN_00_0038_037_YR",
            "MAIN_00_0038_038_HN",
            "MAIN_00_0038_041_HN",
            "MAIN_00_0038_042_HN",
            "MAIN_00_0038_043_YR",
            "MAIN_00_0038_044_LL",
            "MAIN_00_0038_047_YR",
            "MAIN_00_0038_049_HN",
            "MAIN_00_0038_051_LL",
            "MAIN_00_0038_052_YR",
            "MAIN_00_0038_053_HN",
            "MAIN_00_0038_054_LL",
            "MAIN_00_0038_055_YR",
            "MAIN_00_0038_057_LL",
            "MAIN_00_0038_058_YR",
            "MAIN_00_0038_059_HN",
            "MAIN_00_0038_060_HN"
        };
    }
    /// <summary>
    /// Same shape as the other sheets, with thirteen keys under the prefix TUTO_00_0003_. Each
    /// nested sheet class has its own static initialization. The first access to this class's List
    /// creates only this array, not the arrays of the neighbouring sheets.
    /// </summary>
    public static class VOICE_SCENE_TUTO_0003_CueSheet
    {
        /// <summary>
        /// In this sheet the number field is not always three digits. 002a, 002b and 002c carry a
        /// letter, share the number 002, and each has a different suffix. int.Parse on that field
        /// throws a FormatException for these three, so they have to be handled as whole strings.
        /// Ordinal order still puts them before 004, because the character '2' sorts below '4'.
        /// </summary>
        public const string TUTO_00_0003_002a_HN = "TUTO_00_0003_002a_HN";
        public const string TUTO_00_0003_002b_YR = "TUTO_00_0003_002b_YR";
        public const string TUTO_00_0003_002c_LL = "TUTO_00_0003_002c_LL";
        public const string TUTO_00_0003_004_LL = "TUTO_00_0003_004_LL";
        public const string TUTO_00_0003_005_HN = "TUTO_00_0003_005_HN";
        public const string TUTO_00_0003_006_YR = "TUTO_00_0003_006_YR";
        public const string TUTO_00_0003_007_HN = "TUTO_00_0003_007_HN";
        public const string TUTO_00_0003_008_YR = "TUTO_00_0003_008_YR";
        public const string TUTO_00_0003_009_LL = "TUTO_00_0003_009_LL";
        public const string TUTO_00_0003_010_HN = "TUTO_00_0003_010_HN";
        public const string TUTO_00_0003_011_LL = "TUTO_00_0003_011_LL";
        public const string TUTO_00_0003_012_HN = "TUTO_00_0003_012_HN";
        /// <summary>
        /// The last key of the sheet and the only one here with the AL suffix; the other twelve end
        /// in HN, YR or LL. The suffix is part of the key and must be copied exactly. Nothing in
        /// this class maps or validates it.
        /// </summary>
        public const string TUTO_00_0003_013_AL = "TUTO_00_0003_013_AL";

        /// <summary>
        /// Thirteen literals that mirror the constants one for one, so List.Length is 13 and
        /// List[12] is TUTO_00_0003_013_AL. Entries 0 to 2 are the lettered 002a, 002b and 002c
        /// keys. A loop over List visits the keys in this order. The compiler does not check that
        /// every constant appears here, so the two declarations must be kept aligned by hand.
        /// </summary>
        public static readonly string[] List = new[]
        {
            "TUTO_00_0003_002a_HN",
            "TUTO_00_0003_002b_YR",
            "TUTO_00_0003_002c_LL",
            "TUTO_00_0003_004_LL",
            "TUTO_00_0003_005_HN",
            "TUTO_00_0003_006_YR",
            "TUTO_00_0003_007_HN",
            "TUTO_00_0003_008_YR",
            "TUTO_00_0003_009_LL",
            "TUTO_00_0003_010_HN",
            "TUTO_00_0003_011_LL",
            "TUTO_00_0003_012_HN",
            "TUTO_00_0003_013_AL"
        };
    }
    /// <summary>
    /// The smallest sheet: one constant and a List of length one. It keeps the same shape as the
    /// larger sheets, a constant plus List, so anything written against that shape also works here,
    /// with List.Length equal to 1.
    /// </summary>
    public static class VOICE_SCENE_TUTO_0002_CueSheet
    {
        /// <summary>
        /// Number 001 with suffix HN. The value again equals the identifier, so nameof on this
        /// constant and the constant itself give the same string.
        /// </summary>
        public const string TUTO_00_0002_001_HN = "TUTO_00_0002_001_HN";

        /// <summary>
        /// Holds a single element. List[0] is the only valid index and equals the constant above;
        /// List[1] throws an IndexOutOfRangeException.
        /// </summary>
        public static readonly string[] List = new[]
        {
            "TUTO_00_0002_001_HN"
        };
    }
    /// <summary>
    /// The largest of these sheets: 92 keys numbered from 001 to 136, so 44 numbers in that range
    /// have no key. The first entry has the AL suffix and every other entry ends in HN, YR or LL.
    /// The values use the prefix TUTO_00_0001_, while the class name leaves out the 00 field.
    /// </summary>
    public static class VOICE_SCENE_TUTO_0001_CueSheet
    {
        /// <summary>
        /// Opens the sheet with the AL suffix. Numbering then skips 006, 008, 010 and 012, so
        /// neighbouring constants are not always one number apart.
        /// </summary>
        public const string TUTO_00_0001_001_AL = "TUTO_00_0001_001_AL";
        public const string TUTO_00_0001_002_LL = "TUTO_00_0001_002_LL";
        public const string TUTO_00_0001_003_YR = "TUTO_00_0001_003_YR";
        public const string TUTO_00_0001_004_HN = "TUTO_00_0001_004_HN";
        public const string TUTO_00_0001_005_LL = "TUTO_00_0001_005_LL";
        public const string TUTO_00_0001_007_YR = "TUTO_00_0001_007_YR";
        public const string TUTO_00_0001_009_LL = "TUTO_00_0001_009_LL";
        public const string TUTO_00_0001_011_HN = "TUTO_00_0001_011_HN";
        public const string TUTO_00_0001_013_HN = "TUTO_00_0001_013_HN";
        public const string TUTO_00_0001_014_YR = "TUTO_00_0001_014_YR";
        public const string TUTO_00_0001_015_LL = "TUTO_00_0001_015_LL";
        public const string TUTO_00_0001_017_HN = "TUTO_00_0001_017_HN";
        public const string TUTO_00_0001_018_LL = "TUTO_00_0001_018_LL";
        public const string TUTO_00_0001_019_YR = "TUTO_00_0001_019_YR";
        public const string TUTO_00_0001_020_HN = "TUTO_00_0001_020_HN";
        public const string TUTO_00_0001_021_LL = "TUTO_00_0001_021_LL";
        public const string TUTO_00_0001_022_YR = "TUTO_00_0001_022_YR";
        public const string TUTO_00_0001_023_HN = "TUTO_00_0001_023_HN";
        public const string TUTO_00_0001_024_YR = "TUTO_00_0001_024_YR";
        public const string TUTO_00_0001_025_HN = "TUTO_00_0001_025_HN";
        public const string TUTO_00_0001_026_LL = "TUTO_00_0001_026_LL";
        public const string TUTO_00_0001_027_HN = "TUTO_00_0001_027_HN";
        public const string TUTO_00_0001_028_YR = "TUTO_00_0001_028_YR";
        public const string TUTO_00_0001_029_HN = "TUTO_00_0001_029_HN";
        public const string TUTO_00_0001_030_YR = "TUTO_00_0001_030_YR";
        public const string TUTO_00_0001_031_HN = "TUTO_00_0001_031_HN";
        public const string TUTO_00_0001_032_LL = "TUTO_00_0001_032_LL";
        public const string TUTO_00_0001_033_YR = "TUTO_00_0001_033_YR";
        public const string TUTO_00_0001_034_HN = "TUTO_00_0001_034_HN";
        public const string TUTO_00_0001_035_LL = "TUTO_00_0001_035_LL";
        public const string TUTO_00_0001_036_LL = "TUTO_00_0001_036_LL";
        public const string TUTO_00_0001_037_HN = "TUTO_00_0001_037_HN";
        public const string TUTO_00_0001_039_HN = "TUTO_00_0001_039_HN";
        public const string TUTO_00_0001_040_YR = "TUTO_00_0001_040_YR";
        public const string TUTO_00_0001_041_LL = "TUTO_00_0001_041_LL";
        public const string TUTO_00_0001_042_LL = "TUTO_00_0001_042_LL";
        public const string TUTO_00_0001_047_YR = "TUTO_00_0001_047_YR";
        public const string TUTO_00_0001_048_HN = "TUTO_00_0001_048_HN";
        public const string TUTO_00_0001_052_LL = "TUTO_00_0001_052_LL";
        public const string TUTO_00_0001_055_HN = "TUTO_00_0001_055_HN";
        public const string TUTO_00_0001_056_YR = "TUTO_00_0001_056_YR";
        public const string TUTO_00_0001_059_HN = "TUTO_00_0001_059_HN";
        public const string TUTO_00_0001_061_LL = "TUTO_00_0001_061_LL";
        public const string TUTO_00_0001_062_HN = "TUTO_00_0001_062_HN";
        public const string TUTO_00_0001_063_YR = "TUTO_00_0001_063_YR";
        public const string TUTO_00_0001_064_HN = "TUTO_00_0001_064_HN";
        public const string TUTO_00_0001_066_YR = "TUTO_00_0001_066_YR";
        public const string TUTO_00_0001_067_HN = "TUTO_00_0001_067_HN";
        public const string TUTO_00_0001_069_HN = "TUTO_00_0001_069_HN";
        public const string TUTO_00_0001_070_LL = "TUTO_00_0001_070_LL";
        public const string TUTO_00_0001_071_YR = "TUTO_00_0001_071_YR";
        public const string TUTO_00_0001_074_HN = "TUTO_00_0001_074_HN";
        public const string TUTO_00_0001_076_YR = "TUTO_00_0001_076_YR";
        public const string TUTO_00_0001_078_YR = "TUTO_00_0001_078_YR";
        public const string TUTO_00_0001_080_HN = "TUTO_00_0001_080_HN";
        public const string TUTO_00_0001_081_LL = "TUTO_00_0001_081_LL";
        public const string TUTO_00_0001_082_YR = "TUTO_00_0001_082_YR";
        public const string TUTO_00_0001_084_YR = "TUTO_00_0001_084_YR";
        public const string TUTO_00_0001_085_HN = "TUTO_00_0001_085_HN";
        public const string TUTO_00_0001_086_YR = "TUTO_00_0001_086_YR";
        public const string TUTO_00_0001_087_LL = "TUTO_00_0001_087_LL";
        public const string TUTO_00_0001_090_YR = "TUTO_00_0001_090_YR";
        public const string TUTO_00_0001_092_HN = "TUTO_00_0001_092_HN";
        public const string TUTO_00_0001_093_YR = "TUTO_00_0001_093_YR";
        public const string TUTO_00_0001_094_LL = "TUTO_00_0001_094_LL";
        public const string TUTO_00_0001_095_YR = "TUTO_00_0001_095_YR";
        public const string TUTO_00_0001_096_HN = "TUTO_00_0001_096_HN";
        public const string TUTO_00_0001_097_LL = "TUTO_00_0001_097_LL";
        public const string TUTO_00_0001_099_HN = "TUTO_00_0001_099_HN";
        public const string TUTO_00_0001_100_YR = "TUTO_00_0001_100_YR";
        public const string TUTO_00_0001_101_YR = "TUTO_00_0001_101_YR";
        public const string TUTO_00_0001_102_YR = "TUTO_00_0001_102_YR";
        public const string TUTO_00_0001_106_YR = "TUTO_00_0001_106_YR";
        public const string TUTO_00_0001_108_HN = "TUTO_00_0001_108_HN";
        public const string TUTO_00_0001_109_LL = "TUTO_00_0001_109_LL";
        public const string TUTO_00_0001_110_YR = "TUTO_00_0001_110_YR";
        public const string TUTO_00_0001_112_HN = "TUTO_00_0001_112_HN";
        public const string TUTO_00_0001_114_YR = "TUTO_00_0001_114_YR";
        public const string TUTO_00_0001_117_LL = "TUTO_00_0001_117_LL";
        public const string TUTO_00_0001_118_YR = "TUTO_00_0001_118_YR";
        public const string TUTO_00_0001_121_HN = "TUTO_00_0001_121_HN";
        public const string TUTO_00_0001_122_LL = "TUTO_00_0001_122_LL";
        public const string TUTO_00_0001_123_YR = "TUTO_00_0001_123_YR";
        public const string TUTO_00_0001_124_YR = "TUTO_00_0001_124_YR";
        public const string TUTO_00_0001_125_HN = "TUTO_00_0001_125_HN";
        public const string TUTO_00_0001_126_LL = "TUTO_00_0001_126_LL";
        public const string TUTO_00_0001_127_YR = "TUTO_00_0001_127_YR";
        public const string TUTO_00_0001_129_YR = "TUTO_00_0001_129_YR";
        public const string TUTO_00_0001_130_LL = "TUTO_00_0001_130_LL";
        public const string TUTO_00_0001_132_YR = "TUTO_00_0001_132_YR";
        public const string TUTO_00_0001_134_HN = "TUTO_00_0001_134_HN";
        public const string TUTO_00_0001_136_HN = "TUTO_00_0001_136_HN";

        /// <summary>
        /// Ninety-two literals in declaration order: List[0] is TUTO_00_0001_001_AL and List[91] is
        /// TUTO_00_0001_136_HN. Because the numbers skip, an entry's index is not its number. For
        /// example, TUTO_00_0001_047_YR sits at index 36, since 36 keys come before it. Inserting a
        /// new key anywhere but the end shifts the index of every later entry.
        /// </summary>
        public static readonly string[] List = new[]
        {
            "TUTO_00_0001_001_AL",
            "TUTO_00_0001_002_LL",
            "TUTO_00_0001_003_YR",
            "TUTO_00_0001_004_HN",
            "TUTO_00_0001_005_LL",
            "TUTO_00_0001_007_YR",
            "TUTO_00_0001_009_LL",
            "TUTO_00_0001_011_HN",
            "TUTO_00_0001_013_HN",
            "TUTO_00_0001_014_YR",
            "TUTO_00_0001_015_LL",
            "TUTO_00_0001_017_HN",
            "TUTO_00_0001_018_LL",
            "TUTO_00_0001_019_YR",
            "TUTO_00_0001_020_HN",
            "TUTO_00_0001_021_LL",
            "TUTO_00_0001_022_YR",
            "TUTO_00_0001_023_HN",
            "TUTO_00_0001_024_YR",
            "TUTO_00_0001_025_HN",
            "TUTO_00_0001_026_LL",
            "TUTO_00_0001_027_HN",
            "TUTO_00_0001_028_YR",
            "TUTO_00_0001_029_HN",
            "TUTO_00_0001_030_YR",
            "TUTO_00_0001_031_HN",
            "TUTO_00_0001_032_LL",
            "TUTO_00_0001_033_YR",
            "TUTO_00_0001_034_HN",
            "TUTO_00_0001_035_LL",
            "TUTO_00_0001_036_LL",
            "TUTO_00_0001_037_HN",
            "TUTO_00_0001_039_HN",
            "TUTO_00_0001_040_YR",
            "TUTO_00_0001_041_LL",
            "TUTO_00_0001_042_LL",
            "TUTO_00_0001_047_YR",
            "TUTO_00_0001_048_HN",
            "TUTO_00_0001_052_LL",
            "TUTO_00_0001_055_HN",
            "TUTO_00_0001_056_YR",
            "TUTO_00_0001_059_HN",
            "TUTO_00_0001_061_LL",
            "TUTO_00_0001_062_HN",
            "TUTO_00_0001_063_YR",
            "TUTO_00_0001_064_HN",
            "TUTO_00_0001_066_YR",
            "TUTO_00_0001_067_HN",
            "TUTO_00_0001_069_HN",
            "TUTO_00_0001_070_LL",
            "TUTO_00_0001_071_YR",
            "TUTO_00_0001_074_HN",
            "TUTO_00_0001_076_YR",
            "TUTO_00_0001_078_YR",
            "TUTO_00_0001_080_HN",
            "TUTO_00_0001_081_LL",
            "TUTO_00_0001_082_YR",
            "TUTO_00_0001_084_YR",
            "TUTO_00_0001_085_HN",
            "TUTO_00_0001_086_YR",
            "TUTO_00_0001_087_LL",
            "TUTO_00_0001_090_YR",
            "TUTO_00_0001_092_HN",
            "TUTO_00_0001_093_YR",
            "TUTO_00_0001_094_LL",
            "TUTO_00_0001_095_YR",
            "TUTO_00_0001_096_HN",
            "TUTO_00_0001_097_LL",
            "TUTO_00_0001_099_HN",
            "TUTO_00_0001_100_YR",
            "TUTO_00_0001_101_YR",
            "TUTO_00_0001_102_YR",
            "TUTO_00_0001_106_YR",
            "TUTO_00_0001_108_HN",
            "TUTO_00_0001_109_LL",
            "TUTO_00_0001_110_YR",
            "TUTO_00_0001_112_HN",
            "TUTO_00_0001_114_YR",
            "TUTO_00_0001_117_LL",
            "TUTO_00_0001_118_YR",
            "TUTO_00_0001_121_HN",
            "TUTO_00_0001_122_LL",
            "TUTO_00_0001_123_YR",
            "TUTO_00_0001_124_YR",
            "TUTO_00_0001_125_HN",
            "TUTO_00_0001_126_LL",
            "TUTO_00_0001_127_YR",
            "TUTO_00_0001_129_YR",
            "TUTO_00_0001_130_LL",
            "TUTO_00_0001_132_YR",
            "TUTO_00_0001_134_HN",
            "TUTO_00_0001_136_HN"
        };
    }
    /// <summary>
    /// A sheet with the prefix SPEC_03_0012_, where the second field is 03 instead of the 00 used
    /// by the sheets above, and the class name keeps that field. It has 78 keys numbered 001 to
    /// 119. Fifty-four of them end in LL; the other 24 end in HN or YR.
    /// </summary>
    public static class VOICE_SCENE_SPEC_03_0012_CueSheet
    {
        /// <summary>
        /// First key of the sheet, number 001 with suffix HN. From 001 to 010 the numbers run
        /// without gaps, and the suffixes vary from one key to the next.
        /// </summary>
        public const string SPEC_03_0012_001_HN = "SPEC_03_0012_001_HN";
        public const string SPEC_03_0012_002_LL = "SPEC_03_0012_002_LL";
        public const string SPEC_03_0012_003_YR = "SPEC_03_0012_003_YR";
        public const string SPEC_03_0012_004_LL = "SPEC_03_0012_004_LL";
        public const string SPEC_03_0012_005_HN = "SPEC_03_0012_005_HN";
        public const string SPEC_03_0012_006_YR = "SPEC_03_0012_006_YR";
        public const string SPEC_03_0012_007_LL = "SPEC_03_0012_007_LL";
        public const string SPEC_03_0012_008_HN = "SPEC_03_0012_008_HN";
        public const string SPEC_03_0012_009_YR = "SPEC_03_0012_009_YR";
        public const string SPEC_03_0012_010_LL = "SPEC_03_0012_010_LL";
        /// <summary>
        /// From 013 to 027 the keys step by two, and all have the LL suffix. The even numbers in
        /// that stretch do not exist here under another suffix; they are simply absent from this
        /// sheet.
        /// </summary>
        public const string SPEC_03_0012_013_LL = "SPEC_03_0012_013_LL";
        public const string SPEC_03_0012_015_LL = "SPEC_03_0012_015_LL";
        public const string SPEC_03_0012_017_LL = "SPEC_03_0012_017_LL";
        public const string SPEC_03_0012_019_LL = "SPEC_03_0012_019_LL";
        public const string SPEC_03_0012_021_LL = "SPEC_03_0012_021_LL";
        public const string SPEC_03_0012_023_LL = "SPEC_03_0012_023_LL";
        public const string SPEC_03_0012_025_LL = "SPEC_03_0012_025_LL";
        public const string SPEC_03_0012_027_LL = "SPEC_03_0012_027_LL";
        public const string SPEC_03_0012_029_HN = "SPEC_03_0012_029_HN";
        public const string SPEC_03_0012_030_LL = "SPEC_03_0012_030_LL";
        public const string SPEC_03_0012_031_HN = "SPEC_03_0012_031_HN";
        public const string SPEC_03_0012_033_HN = "SPEC_03_0012_033_HN";
        public const string SPEC_03_0012_034_HN = "SPEC_03_0012_034_HN";
        public const string SPEC_03_0012_036_LL = "SPEC_03_0012_036_LL";
        public const string SPEC_03_0012_038_LL = "SPEC_03_0012_038_LL";
        public const string SPEC_03_0012_042_LL = "SPEC_03_0012_042_LL";
        public const string SPEC_03_0012_044_LL = "SPEC_03_0012_044_LL";
        public const string SPEC_03_0012_046_LL = "SPEC_03_0012_046_LL";
        public const string SPEC_03_0012_048_LL = "SPEC_03_0012_048_LL";
        public const string SPEC_03_0012_051_LL = "SPEC_03_0012_051_LL";
        public const string SPEC_03_0012_053_LL = "SPEC_03_0012_053_LL";
        public const string SPEC_03_0012_055_LL = "SPEC_03_0012_055_LL";
        public const string SPEC_03_0012_057_LL = "SPEC_03_0012_057_LL";
        public const string SPEC_03_0012_058_LL = "SPEC_03_0012_058_LL";
        public const string SPEC_03_0012_060_LL = "SPEC_03_0012_060_LL";
        public const string SPEC_03_0012_063_LL = "SPEC_03_0012_063_LL";
        public const string SPEC_03_0012_065_LL = "SPEC_03_0012_065_LL";
        public const string SPEC_03_0012_068_HN = "SPEC_03_0012_068_HN";
        public const string SPEC_03_0012_069_YR = "SPEC_03_0012_069_YR";
        public const string SPEC_03_0012_070_LL = "SPEC_03_0012_070_LL";
        public const string SPEC_03_0012_071_HN = "SPEC_03_0012_071_HN";
        public const string SPEC_03_0012_073_HN = "SPEC_03_0012_073_HN";
        public const string SPEC_03_0012_075_LL = "SPEC_03_0012_075_LL";
        public const string SPEC_03_0012_076_HN = "SPEC_03_0012_076_HN";
        public const string SPEC_03_0012_078_HN = "SPEC_03_0012_078_HN";
        public const string SPEC_03_0012_080_LL = "SPEC_03_0012_080_LL";
        public const string SPEC_03_0012_081_HN = "SPEC_03_0012_081_HN";
        public const string SPEC_03_0012_082_YR = "SPEC_03_0012_082_YR";
        public const string SPEC_03_0012_083_LL = "SPEC_03_0012_083_LL";
        public const string SPEC_03_0012_084_YR = "SPEC_03_0012_084_YR";
        public const string SPEC_03_0012_085_LL = "SPEC_03_0012_085_LL";
        public const string SPEC_03_0012_086_LL = "SPEC_03_0012_086_LL";
        public const string SPEC_03_0012_087_HN = "SPEC_03_0012_087_HN";
        public const string SPEC_03_0012_088_YR = "SPEC_03_0012_088_YR";
        public const string SPEC_03_0012_089_LL = "SPEC_03_0012_089_LL";
        public const string SPEC_03_0012_090_YR = "SPEC_03_0012_090_YR";
        public const string SPEC_03_0012_092_LL = "SPEC_03_0012_092_LL";
        public const string SPEC_03_0012_094_LL = "SPEC_03_0012_094_LL";
        /// <summary>
        /// From 094 to 100 the numbers are consecutive again, all with LL, while earlier stretches
        /// stepped by two or more. The spacing between keys therefore varies and cannot be
        /// predicted from the neighbouring entries.
        /// </summary>
        public const string SPEC_03_0012_095_LL = "SPEC_03_0012_095_LL";
        public const string SPEC_03_0012_096_LL = "SPEC_03_0012_096_LL";
        public const string SPEC_03_0012_097_LL = "SPEC_03_0012_097_LL";
        public const string SPEC_03_0012_098_LL = "SPEC_03_0012_098_LL";
        public const string SPEC_03_0012_099_LL = "SPEC_03_0012_099_LL";
        public const string SPEC_03_0012_100_LL = "SPEC_03_0012_100_LL";
        public const string SPEC_03_0012_102_LL = "SPEC_03_0012_102_LL";
        public const string SPEC_03_0012_104_LL = "SPEC_03_0012_104_LL";
        public const string SPEC_03_0012_105_LL = "SPEC_03_0012_105_LL";
        public const string SPEC_03_0012_106_LL = "SPEC_03_0012_106_LL";
        public const string SPEC_03_0012_107_LL = "SPEC_03_0012_107_LL";
        public const string SPEC_03_0012_108_LL = "SPEC_03_0012_108_LL";
        public const string SPEC_03_0012_109_LL = "SPEC_03_0012_109_LL";
        public const string SPEC_03_0012_110_LL = "SPEC_03_0012_110_LL";
        public const string SPEC_03_0012_112_LL = "SPEC_03_0012_112_LL";
        public const string SPEC_03_0012_114_YR = "SPEC_03_0012_114_YR";
        public const string SPEC_03_0012_115_LL = "SPEC_03_0012_115_LL";
        public const string SPEC_03_0012_116_YR = "SPEC_03_0012_116_YR";
        public const string SPEC_03_0012_117_LL = "SPEC_03_0012_117_LL";
        public const string SPEC_03_0012_119_LL = "SPEC_03_0012_119_LL";

        /// <summary>
        /// Seventy-eight literals in the constants' order, so List[0] is SPEC_03_0012_001_HN and
        /// List[77] is SPEC_03_0012_119_LL. As in the other sheets, the array is built once, when
        /// this class is first initialized, and every caller shares it. Writing to an element
        /// changes it for all of them, because readonly guards only the field. Additions must keep
        /// the ascending order shown here if anything relies on it.
        /// </summary>
        public static readonly string[] List = new[]
        {
            "SPEC_03_0012_001_HN",
            "SPEC_03_0012_002_LL",
            "SPEC_03_0012_003_YR",
            "SPEC_03_0012_004_LL",
            "SPEC_03_0012_005_HN",
            "SPEC_03_0012_006_YR",
            "SPEC_03_0012_007_LL",
            "SPEC_03_0012_008_HN",
            "SPEC_03_0012_009_YR",
            "SPEC_03_0012_010_LL",
            "SPEC_03_0012_013_LL",
            "SPEC_03_0012_015_LL",
            "SPEC_03_0012_017_LL",
            "SPEC_03_0012_019_LL",
            "SPEC_03_0012_021_LL",
            "SPEC_03_0012_023_LL",
            "SPEC_03_0012_025_LL",
            "SPEC_03_0012_027_LL",
            "SPEC_03_0012_029_HN",
            "SPEC_03_0012_030_LL",
            "SPEC_03_0012_031_HN",
            "SPEC_03_0012_033_HN",
            "SPEC_03_0012_034_HN",
            "SPEC_03_0012_036_LL",
            "SPEC_03_0012_038_LL",
            "SPEC_03_0012_042_LL",
            "SPEC_03_0012_044_LL",
            "SPEC_03_0012_046_LL",
            "SPEC_03_0012_048_LL",
            "SPEC_03_0012_051_LL",
            "SPEC_03_0012_053_LL",
            "SPEC_03_0012_055_LL",
            "SPEC_03_0012_057_LL",
            "SPEC_03_0012_058_LL",
            "SPEC_03_0012_060_LL",
            "SPEC_03_0012_063_LL",
            "SPEC_03_0012_065_LL",
            "SPEC_03_0012_068_HN",
            "SPEC_03_0012_069_YR",
            "SPEC_03_0012_070_LL",
            "SPEC_03_0012_071_HN",
            "SPEC_03_0012_073_HN",
            "SPEC_03_0012_075_LL",
            "SPEC_03_0012_076_HN",
            "SPEC_03_0012_078_HN",
            "SPEC_03_0012_080_LL",
            "SPEC_03_0012_081_HN",
            "SPEC_03_0012_082_YR",
            "SPEC_03_0012_083_LL",
            "SPEC_03_0012_084_YR",
            "SPEC_03_0012_085_LL",
            "SPEC_03_0012_086_LL",
            "SPEC_03_0012_087_HN",
            "SPEC_03_0012_088_YR",
            "SPEC_03_0012_089_LL",
            "SPEC_03_0012_090_YR",
            "SPEC_03_0012_092_LL",
            "SPEC_03_0012_094_LL",
            "SPEC_03_0012_095_LL",
            "SPEC_03_0012_096_LL",
            "SPEC_03_0012_097_LL",
            "SPEC_03_0012_098_LL",
            "SPEC_03_0012_099_LL",
            "SPEC_03_0012_100_LL",
            "SPEC_03_0012_102_LL",
            "SPEC_03_0012_104_LL",
            "SPEC_03_0012_105_LL",
            "SPEC_03_0012_106_LL",
            "SPEC_03_0012_107_LL",
            "SPEC_03_0012_108_LL",
            "SPEC_03_0012_109_LL",
            "SPEC_03_0012_110_LL",
            "SPEC_03_0012_112_LL",
            "SPEC_03_0012_114_YR",
            "SPEC_03_0012_115_LL",
            "SPEC_03_0012_116_YR",
            "SPEC_03_0012_117_LL",
            "SPEC_03_0012_119_LL"
        };
    }
}
