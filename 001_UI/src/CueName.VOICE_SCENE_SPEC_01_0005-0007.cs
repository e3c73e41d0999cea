public static partial class CueName
{
    public static partial class VOICE_SCENE_SPEC_01_0007_CueSheet
    {
        /// <summary>
        /// Holds the 0007 cue names only as a flat array of 89 entries, in ascending order of their
        /// three-digit number, from index 0 ("SPEC_01_0007_002_YR") to index 88
        /// ("SPEC_01_0007_101_HN"). This class body has no named constants beside the array, so
        /// code can reach these names here only through List. The numbers skip values, such as 011,
        /// 051, 072 and 093 to 096. Once the first gap is passed, an entry's index is no longer its
        /// number minus two: 012 sits at index 9, not 10.
        /// </summary>
        public static readonly string[] List = new string[]{"SPEC_01_0007_002_YR","SPEC_01_0007_003_HN","SPEC_01_0007_004_YR","SPEC_01_0007_005_HN","SPEC_01_0007_006_YR","SPEC_01_0007_007_HN","SPEC_01_0007_008_YR","SPEC_01_0007_009_HN","SPEC_01_0007_010_YR","SPEC_01_0007_012_LL","SPEC_01_0007_013_YR","SPEC_01_0007_014_HN","SPEC_01_0007_015_LL","SPEC_01_0007_016_LL","SPEC_01_0007_017_HN","SPEC_01_0007_018_YR","SPEC_01_0007_019_LL","SPEC_01_0007_020_YR","SPEC_01_0007_021_HN","SPEC_01_0007_022_YR","SPEC_01_0007_023_HN","SPEC_01_0007_024_LL","SPEC_01_0007_025_HN","SPEC_01_0007_026_YR","SPEC_01_0007_027_HN","SPEC_01_0007_028_LL","SPEC_01_0007_029_HN","SPEC_01_0007_030_YR","SPEC_01_0007_031_LL","SPEC_01_0007_032_LL","SPEC_01_0007_033_HN","SPEC_01_0007_034_YR","SPEC_01_0007_035_LL","SPEC_01_0007_036_LL","SPEC_01_0007_037_HN","SPEC_01_0007_038_HN","SPEC_01_0007_039_LL","SPEC_01_0007_040_HN","SPEC_01_0007_041_LL","SPEC_01_0007_042_HN","SPEC_01_0007_043_YR","SPEC_01_0007_044_LL","SPEC_01_0007_045_YR","SPEC_01_0007_046_HN","SPEC_01_0007_047_YR","SPEC_01_0007_048_HN","SPEC_01_0007_049_YR","SPEC_01_0007_050_HN","SPEC_01_0007_052_YR","SPEC_01_0007_053_LL","SPEC_01_0007_054_HN","SPEC_01_0007_055_HN","SPEC_01_0007_056_YR","SPEC_01_0007_057_LL","SPEC_01_0007_058_YR","SPEC_01_0007_059_LL","SPEC_01_0007_060_YR","SPEC_01_0007_061_YR","SPEC_01_0007_062_HN","SPEC_01_0007_063_HN","SPEC_01_0007_064_LL","SPEC_01_0007_065_YR","SPEC_01_0007_066_HN","SPEC_01_0007_067_YR","SPEC_01_0007_068_HN","SPEC_01_0007_069_YR","SPEC_01_0007_070_HN","SPEC_01_0007_071_YR","SPEC_01_0007_073_HN","SPEC_01_0007_075_HN","SPEC_01_0007_076_YR","SPEC_01_0007_077_HN","SPEC_01_0007_078_LL","SPEC_01_0007_080_HN","SPEC_01_0007_081_LL","SPEC_01_0007_082_YR","SPEC_01_0007_083_HN","SPEC_01_0007_085_HN","SPEC_01_0007_086_YR","SPEC_01_0007_087_LL","SPEC_01_0007_089_HN","SPEC_01_0007_090_LL","SPEC_01_0007_091_HN","SPEC_01_0007_092_YR","SPEC_01_0007_097_HN","SPEC_01_0007_098_YR","SPEC_01_0007_099_LL","SPEC_01_0007_100_HN","SPEC_01_0007_101_HN"};
    }
    /// <summary>
    /// Each sheet class from here on pairs one public constant per cue with a List array that
    /// spells the same names out again. Every constant's value is exactly its own identifier, so
    /// writing the identifier and writing its text give the same string. A new cue should keep that
    /// match, or the constant and the string it yields would disagree.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0006_CueSheet
    {
        /// <summary>
        /// Every name has one fixed shape, joined by underscores: SPEC_01, the four-digit sheet
        /// number that matches the class name (0006 here), a zero-padded three-digit number, and
        /// one of the two-letter codes YR, HN or LL. Every name is therefore 19 characters long,
        /// counted for this one as 4+1+2+1+4+1+3+1+2.
        /// </summary>
        public const string SPEC_01_0006_002_YR = "SPEC_01_0006_002_YR";
        public const string SPEC_01_0006_003_HN = "SPEC_01_0006_003_HN";
        /// <summary>
        /// Because these are const, each value is copied into any assembly that refers to it when
        /// that assembly is compiled. Changing a value here reaches other assemblies only after
        /// they are rebuilt.
        /// </summary>
        public const string SPEC_01_0006_004_YR = "SPEC_01_0006_004_YR";
        public const string SPEC_01_0006_005_HN = "SPEC_01_0006_005_HN";
        public const string SPEC_01_0006_006_YR = "SPEC_01_0006_006_YR";
        public const string SPEC_01_0006_007_HN = "SPEC_01_0006_007_HN";
        /// <summary>
        /// The numbering is not contiguous. This sheet goes from 007 straight to 009 and later
        /// skips 021, 024, 028, 051, 062 and others, so no code should assume that every number in
        /// the range has a cue.
        /// </summary>
        public const string SPEC_01_0006_009_YR = "SPEC_01_0006_009_YR";
        public const string SPEC_01_0006_010_LL = "SPEC_01_0006_010_LL";
        public const string SPEC_01_0006_011_YR = "SPEC_01_0006_011_YR";
        public const string SPEC_01_0006_012_LL = "SPEC_01_0006_012_LL";
        public const string SPEC_01_0006_013_YR = "SPEC_01_0006_013_YR";
        /// <summary>
        /// The code suffix follows no fixed cycle: 013 and 014 are both YR. The suffix therefore
        /// cannot be derived from the number and has to be read from the name itself, as the text
        /// after the last underscore.
        /// </summary>
        public const string SPEC_01_0006_014_YR = "SPEC_01_0006_014_YR";
        public const string SPEC_01_0006_015_LL = "SPEC_01_0006_015_LL";
        public const string SPEC_01_0006_016_YR = "SPEC_01_0006_016_YR";
        public const string SPEC_01_0006_017_YR = "SPEC_01_0006_017_YR";
        public const string SPEC_01_0006_018_LL = "SPEC_01_0006_018_LL";
        public const string SPEC_01_0006_019_YR = "SPEC_01_0006_019_YR";
        public const string SPEC_01_0006_020_YR = "SPEC_01_0006_020_YR";
        public const string SPEC_01_0006_022_LL = "SPEC_01_0006_022_LL";
        public const string SPEC_01_0006_023_YR = "SPEC_01_0006_023_YR";
        public const string SPEC_01_0006_025_YR = "SPEC_01_0006_025_YR";
        public const string SPEC_01_0006_026_LL = "SPEC_01_0006_026_LL";
        public const string SPEC_01_0006_027_YR = "SPEC_01_0006_027_YR";
        public const string SPEC_01_0006_029_YR = "SPEC_01_0006_029_YR";
        public const string SPEC_01_0006_030_LL = "SPEC_01_0006_030_LL";
        public const string SPEC_01_0006_031_YR = "SPEC_01_0006_031_YR";
        public const string SPEC_01_0006_032_LL = "SPEC_01_0006_032_LL";
        public const string SPEC_01_0006_033_YR = "SPEC_01_0006_033_YR";
        public const string SPEC_01_0006_034_LL = "SPEC_01_0006_034_LL";
        public const string SPEC_01_0006_035_YR = "SPEC_01_0006_035_YR";
        public const string SPEC_01_0006_036_LL = "SPEC_01_0006_036_LL";
        public const string SPEC_01_0006_037_YR = "SPEC_01_0006_037_YR";
        /// <summary>
        /// HN first occurs in this sheet at 038; before it, only YR and LL appear. Across the three
        /// sheets only YR, HN and LL occur, but any of them can follow any other.
        /// </summary>
        public const string SPEC_01_0006_038_HN = "SPEC_01_0006_038_HN";
        public const string SPEC_01_0006_039_YR = "SPEC_01_0006_039_YR";
        public const string SPEC_01_0006_040_HN = "SPEC_01_0006_040_HN";
        public const string SPEC_01_0006_041_YR = "SPEC_01_0006_041_YR";
        public const string SPEC_01_0006_042_LL = "SPEC_01_0006_042_LL";
        public const string SPEC_01_0006_043_YR = "SPEC_01_0006_043_YR";
        public const string SPEC_01_0006_044_HN = "SPEC_01_0006_044_HN";
        public const string SPEC_01_0006_045_YR = "SPEC_01_0006_045_YR";
        public const string SPEC_01_0006_046_LL = "SPEC_01_0006_046_LL";
        public const string SPEC_01_0006_047_YR = "SPEC_01_0006_047_YR";
        public const string SPEC_01_0006_048_HN = "SPEC_01_0006_048_HN";
        public const string SPEC_01_0006_049_YR = "SPEC_01_0006_049_YR";
        public const string SPEC_01_0006_050_LL = "SPEC_01_0006_050_LL";
        /// <summary>
        /// The sheet jumps from 050 to 052. The constants and the List below both leave 051 out,
        /// and the two must match in the same way at every gap.
        /// </summary>
        public const string SPEC_01_0006_052_HN = "SPEC_01_0006_052_HN";
        public const string SPEC_01_0006_053_YR = "SPEC_01_0006_053_YR";
        public const string SPEC_01_0006_054_LL = "SPEC_01_0006_054_LL";
        public const string SPEC_01_0006_055_YR = "SPEC_01_0006_055_YR";
        public const string SPEC_01_0006_056_LL = "SPEC_01_0006_056_LL";
        public const string SPEC_01_0006_057_YR = "SPEC_01_0006_057_YR";
        public const string SPEC_01_0006_058_LL = "SPEC_01_0006_058_LL";
        public const string SPEC_01_0006_059_YR = "SPEC_01_0006_059_YR";
        public const string SPEC_01_0006_060_LL = "SPEC_01_0006_060_LL";
        public const string SPEC_01_0006_061_YR = "SPEC_01_0006_061_YR";
        public const string SPEC_01_0006_063_YR = "SPEC_01_0006_063_YR";
        public const string SPEC_01_0006_064_LL = "SPEC_01_0006_064_LL";
        public const string SPEC_01_0006_066_YR = "SPEC_01_0006_066_YR";
        public const string SPEC_01_0006_068_LL = "SPEC_01_0006_068_LL";
        public const string SPEC_01_0006_070_YR = "SPEC_01_0006_070_YR";
        public const string SPEC_01_0006_072_YR = "SPEC_01_0006_072_YR";
        public const string SPEC_01_0006_073_LL = "SPEC_01_0006_073_LL";
        public const string SPEC_01_0006_075_YR = "SPEC_01_0006_075_YR";
        public const string SPEC_01_0006_077_LL = "SPEC_01_0006_077_LL";
        public const string SPEC_01_0006_078_YR = "SPEC_01_0006_078_YR";
        public const string SPEC_01_0006_079_LL = "SPEC_01_0006_079_LL";
        public const string SPEC_01_0006_080_YR = "SPEC_01_0006_080_YR";
        public const string SPEC_01_0006_081_LL = "SPEC_01_0006_081_LL";
        public const string SPEC_01_0006_082_YR = "SPEC_01_0006_082_YR";
        public const string SPEC_01_0006_084_YR = "SPEC_01_0006_084_YR";
        public const string SPEC_01_0006_086_YR = "SPEC_01_0006_086_YR";
        public const string SPEC_01_0006_087_LL = "SPEC_01_0006_087_LL";
        /// <summary>
        /// The sheet jumps from 087 to 090, so two numbers, 088 and 089, are missing together.
        /// Every other gap in this sheet is a single number.
        /// </summary>
        public const string SPEC_01_0006_090_LL = "SPEC_01_0006_090_LL";
        public const string SPEC_01_0006_091_YR = "SPEC_01_0006_091_YR";
        public const string SPEC_01_0006_092_HN = "SPEC_01_0006_092_HN";
        public const string SPEC_01_0006_093_YR = "SPEC_01_0006_093_YR";
        public const string SPEC_01_0006_094_HN = "SPEC_01_0006_094_HN";
        public const string SPEC_01_0006_095_YR = "SPEC_01_0006_095_YR";
        public const string SPEC_01_0006_096_HN = "SPEC_01_0006_096_HN";
        public const string SPEC_01_0006_097_LL = "SPEC_01_0006_097_LL";
        public const string SPEC_01_0006_098_HN = "SPEC_01_0006_098_HN";
        public const string SPEC_01_0006_099_YR = "SPEC_01_0006_099_YR";
        /// <summary>
        /// The three-digit zero padding keeps ordinal string order equal to numeric order.
        /// Comparing "SPEC_01_0006_099_YR" with "SPEC_01_0006_100_HN", the first differing
        /// characters are '0' and '1', so 099 sorts first, just as it does numerically. Without the
        /// padding, "99" would sort after "100".
        /// </summary>
        public const string SPEC_01_0006_100_HN = "SPEC_01_0006_100_HN";
        public const string SPEC_01_0006_101_HN = "SPEC_01_0006_101_HN";
        public const string SPEC_01_0006_102_HN = "SPEC_01_0006_102_HN";
        public const string SPEC_01_0006_103_LL = "SPEC_01_0006_103_LL";
        public const string SPEC_01_0006_104_YR = "SPEC_01_0006_104_YR";
        public const string SPEC_01_0006_105_HN = "SPEC_01_0006_105_HN";
        public const string SPEC_01_0006_106_YR = "SPEC_01_0006_106_YR";
        public const string SPEC_01_0006_107_LL = "SPEC_01_0006_107_LL";
        public const string SPEC_01_0006_108_HN = "SPEC_01_0006_108_HN";
        public const string SPEC_01_0006_109_YR = "SPEC_01_0006_109_YR";
        public const string SPEC_01_0006_110_HN = "SPEC_01_0006_110_HN";
        public const string SPEC_01_0006_111_YR = "SPEC_01_0006_111_YR";
        public const string SPEC_01_0006_112_YR = "SPEC_01_0006_112_YR";
        public const string SPEC_01_0006_113_HN = "SPEC_01_0006_113_HN";
        public const string SPEC_01_0006_114_LL = "SPEC_01_0006_114_LL";
        public const string SPEC_01_0006_115_YR = "SPEC_01_0006_115_YR";
        /// <summary>
        /// This is the last constant, number 116. The range 002 to 116 spans 115 numbers, and 99
        /// constants are declared, so 16 numbers in that range have no cue.
        /// </summary>
        public const string SPEC_01_0006_116_HN = "SPEC_01_0006_116_HN";
        /// <summary>
        /// Repeats all 99 constants above as string literals, in the same order, so List.Length is
        /// 99, List[0] is "SPEC_01_0006_002_YR" and List[98] is "SPEC_01_0006_116_HN". The literals
        /// do not refer to the constants, so a cue added, removed or renamed above must also be
        /// edited here to keep the two sets equal. The readonly modifier only stops the field from
        /// pointing at another array; its elements can still be assigned, and any such write is
        /// seen by every reader of this one shared array.
        /// </summary>
        public static readonly string[] List = new string[]{"SPEC_01_0006_002_YR","SPEC_01_0006_003_HN","SPEC_01_0006_004_YR","SPEC_01_0006_005_HN","SPEC_01_0006_006_YR","SPEC_01_0006_007_HN","SPEC_01_0006_009_YR","SPEC_01_0006_010_LL","SPEC_01_0006_011_YR","SPEC_01_0006_012_LL","SPEC_01_0006_013_YR","SPEC_01_0006_014_YR","SPEC_01_0006_015_LL","SPEC_01_0006_016_YR","SPEC_01_0006_017_YR","SPEC_01_0006_018_LL","SPEC_01_0006_019_YR","SPEC_01_0006_020_YR","SPEC_01_0006_022_LL","SPEC_01_0006_023_YR","SPEC_01_0006_025_YR","SPEC_01_0006_026_LL","SPEC_01_0006_027_YR","SPEC_01_0006_029_YR","SPEC_01_0006_030_LL","SPEC_01_0006_031_YR","SPEC_01_0006_032_LL","SPEC_01_0006_033_YR","SPEC_01_0006_034_LL","SPEC_01_0006_035_YR","SPEC_01_0006_036_LL","SPEC_01_0006_037_YR","SPEC_01_0006_038_HN","SPEC_01_0006_039_YR","SPEC_01_0006_040_HN","SPEC_01_0006_041_YR","SPEC_01_0006_042_LL","SPEC_01_0006_043_YR","SPEC_01_0006_044_HN","SPEC_01_0006_045_YR","SPEC_01_0006_046_LL","SPEC_01_0006_047_YR","SPEC_01_0006_048_HN","SPEC_01_0006_049_YR","SPEC_01_0006_050_LL","SPEC_01_0006_052_HN","SPEC_01_0006_053_YR","SPEC_01_0006_054_LL","SPEC_01_0006_055_YR","SPEC_01_0006_056_LL","SPEC_01_0006_057_YR","SPEC_01_0006_058_LL","SPEC_01_0006_059_YR","SPEC_01_0006_060_LL","SPEC_01_0006_061_YR","SPEC_01_0006_063_YR","SPEC_01_0006_064_LL","SPEC_01_0006_066_YR","SPEC_01_0006_068_LL","SPEC_01_0006_070_YR","SPEC_01_0006_072_YR","SPEC_01_0006_073_LL","SPEC_01_0006_075_YR","SPEC_01_0006_077_LL","SPEC_01_0006_078_YR","SPEC_01_0006_079_LL","SPEC_01_0006_080_YR","SPEC_01_0006_081_LL","SPEC_01_0006_082_YR","SPEC_01_0006_084_YR","SPEC_01_0006_086_YR","SPEC_01_0006_087_LL","SPEC_01_0006_090_LL","SPEC_01_0006_091_YR","SPEC_01_0006_092_HN","SPEC_01_0006_093_YR","SPEC_01_0006_094_HN","SPEC_01_0006_095_YR","SPEC_01_0006_096_HN","SPEC_01_0006_097_LL","SPEC_01_0006_098_HN","SPEC_01_0006_099_YR","SPEC_01_0006_100_HN","SPEC_01_0006_101_HN","SPEC_01_0006_102_HN","SPEC_01_0006_103_LL","SPEC_01_0006_104_YR","SPEC_01_0006_105_HN","SPEC_01_0006_106_YR","SPEC_01_0006_107_LL","SPEC_01_0006_108_HN","SPEC_01_0006_109_YR","SPEC_01_0006_110_HN","SPEC_01_0006_111_YR","SPEC_01_0006_112_YR","SPEC_01_0006_113_HN","SPEC_01_0006_114_LL","SPEC_01_0006_115_YR","SPEC_01_0006_116_HN"};
    }
    /// <summary>
    /// Same layout as the 0006 sheet: named constants whose values equal their identifiers,
    /// followed by a List holding the same names in the same order. This sheet starts with HN at
    /// 002 rather than YR, and its first YR does not appear until 036.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0005_CueSheet
    {
        /// <summary>
        /// This sheet has no 003, so the second constant is 004. Of the 93 numbers from 002 to 094,
        /// only 003, 035 and 058 are absent.
        /// </summary>
        public const string SPEC_01_0005_002_HN = "SPEC_01_0005_002_HN";
        public const string SPEC_01_0005_004_LL = "SPEC_01_0005_004_LL";
        public const string SPEC_01_0005_005_HN = "SPEC_01_0005_005_HN";
        public const string SPEC_01_0005_006_LL = "SPEC_01_0005_006_LL";
        public const string SPEC_01_0005_007_HN = "SPEC_01_0005_007_HN";
        public const string SPEC_01_0005_008_LL = "SPEC_01_0005_008_LL";
        public const string SPEC_01_0005_009_LL = "SPEC_01_0005_009_LL";
        public const string SPEC_01_0005_010_HN = "SPEC_01_0005_010_HN";
        public const string SPEC_01_0005_011_LL = "SPEC_01_0005_011_LL";
        public const string SPEC_01_0005_012_HN = "SPEC_01_0005_012_HN";
        public const string SPEC_01_0005_013_HN = "SPEC_01_0005_013_HN";
        public const string SPEC_01_0005_014_HN = "SPEC_01_0005_014_HN";
        public const string SPEC_01_0005_015_LL = "SPEC_01_0005_015_LL";
        public const string SPEC_01_0005_016_HN = "SPEC_01_0005_016_HN";
        public const string SPEC_01_0005_017_HN = "SPEC_01_0005_017_HN";
        public const string SPEC_01_0005_018_LL = "SPEC_01_0005_018_LL";
        public const string SPEC_01_0005_019_HN = "SPEC_01_0005_019_HN";
        public const string SPEC_01_0005_020_HN = "SPEC_01_0005_020_HN";
        public const string SPEC_01_0005_021_LL = "SPEC_01_0005_021_LL";
        public const string SPEC_01_0005_022_LL = "SPEC_01_0005_022_LL";
        public const string SPEC_01_0005_023_HN = "SPEC_01_0005_023_HN";
        public const string SPEC_01_0005_024_LL = "SPEC_01_0005_024_LL";
        public const string SPEC_01_0005_025_HN = "SPEC_01_0005_025_HN";
        public const string SPEC_01_0005_026_LL = "SPEC_01_0005_026_LL";
        public const string SPEC_01_0005_027_HN = "SPEC_01_0005_027_HN";
        public const string SPEC_01_0005_028_HN = "SPEC_01_0005_028_HN";
        public const string SPEC_01_0005_029_LL = "SPEC_01_0005_029_LL";
        public const string SPEC_01_0005_030_HN = "SPEC_01_0005_030_HN";
        public const string SPEC_01_0005_031_LL = "SPEC_01_0005_031_LL";
        public const string SPEC_01_0005_032_HN = "SPEC_01_0005_032_HN";
        public const string SPEC_01_0005_033_LL = "SPEC_01_0005_033_LL";
        public const string SPEC_01_0005_034_HN = "SPEC_01_0005_034_HN";
        /// <summary>
        /// Numbering goes from 034 straight to 036, the second of this sheet's three gaps. From
        /// this point all three codes YR, HN and LL occur, where the earlier constants use only HN
        /// and LL.
        /// </summary>
        public const string SPEC_01_0005_036_YR = "SPEC_01_0005_036_YR";
        public const string SPEC_01_0005_037_HN = "SPEC_01_0005_037_HN";
        public const string SPEC_01_0005_038_YR = "SPEC_01_0005_038_YR";
        public const string SPEC_01_0005_039_LL = "SPEC_01_0005_039_LL";
        public const string SPEC_01_0005_040_YR = "SPEC_01_0005_040_YR";
        public const string SPEC_01_0005_041_LL = "SPEC_01_0005_041_LL";
        public const string SPEC_01_0005_042_YR = "SPEC_01_0005_042_YR";
        public const string SPEC_01_0005_043_LL = "SPEC_01_0005_043_LL";
        public const string SPEC_01_0005_044_YR = "SPEC_01_0005_044_YR";
        public const string SPEC_01_0005_045_LL = "SPEC_01_0005_045_LL";
        public const string SPEC_01_0005_046_YR = "SPEC_01_0005_046_YR";
        public const string SPEC_01_0005_047_LL = "SPEC_01_0005_047_LL";
        public const string SPEC_01_0005_048_YR = "SPEC_01_0005_048_YR";
        public const string SPEC_01_0005_049_LL = "SPEC_01_0005_049_LL";
        public const string SPEC_01_0005_050_YR = "SPEC_01_0005_050_YR";
        public const string SPEC_01_0005_051_LL = "SPEC_01_0005_051_LL";
        public const string SPEC_01_0005_052_HN = "SPEC_01_0005_052_HN";
        public const string SPEC_01_0005_053_LL = "SPEC_01_0005_053_LL";
        public const string SPEC_01_0005_054_YR = "SPEC_01_0005_054_YR";
        public const string SPEC_01_0005_055_HN = "SPEC_01_0005_055_HN";
        public const string SPEC_01_0005_056_LL = "SPEC_01_0005_056_LL";
        public const string SPEC_01_0005_057_HN = "SPEC_01_0005_057_HN";
        /// <summary>
        /// Numbering goes from 057 straight to 059, because 058 is absent. Index arithmetic on List
        /// has to account for every gap below a number. For example, 059 sits at index 54, three
        /// below the 57 that 059 minus 2 would give, one step for each of 003, 035 and 058.
        /// </summary>
        public const string SPEC_01_0005_059_HN = "SPEC_01_0005_059_HN";
        public const string SPEC_01_0005_060_LL = "SPEC_01_0005_060_LL";
        public const string SPEC_01_0005_061_HN = "SPEC_01_0005_061_HN";
        public const string SPEC_01_0005_062_LL = "SPEC_01_0005_062_LL";
        public const string SPEC_01_0005_063_HN = "SPEC_01_0005_063_HN";
        public const string SPEC_01_0005_064_LL = "SPEC_01_0005_064_LL";
        public const string SPEC_01_0005_065_LL = "SPEC_01_0005_065_LL";
        public const string SPEC_01_0005_066_HN = "SPEC_01_0005_066_HN";
        public const string SPEC_01_0005_067_LL = "SPEC_01_0005_067_LL";
        public const string SPEC_01_0005_068_HN = "SPEC_01_0005_068_HN";
        public const string SPEC_01_0005_069_LL = "SPEC_01_0005_069_LL";
        public const string SPEC_01_0005_070_HN = "SPEC_01_0005_070_HN";
        public const string SPEC_01_0005_071_LL = "SPEC_01_0005_071_LL";
        public const string SPEC_01_0005_072_HN = "SPEC_01_0005_072_HN";
        public const string SPEC_01_0005_073_LL = "SPEC_01_0005_073_LL";
        public const string SPEC_01_0005_074_YR = "SPEC_01_0005_074_YR";
        public const string SPEC_01_0005_075_LL = "SPEC_01_0005_075_LL";
        public const string SPEC_01_0005_076_LL = "SPEC_01_0005_076_LL";
        public const string SPEC_01_0005_077_YR = "SPEC_01_0005_077_YR";
        public const string SPEC_01_0005_078_LL = "SPEC_01_0005_078_LL";
        public const string SPEC_01_0005_079_YR = "SPEC_01_0005_079_YR";
        public const string SPEC_01_0005_080_HN = "SPEC_01_0005_080_HN";
        public const string SPEC_01_0005_081_YR = "SPEC_01_0005_081_YR";
        public const string SPEC_01_0005_082_HN = "SPEC_01_0005_082_HN";
        public const string SPEC_01_0005_083_YR = "SPEC_01_0005_083_YR";
        public const string SPEC_01_0005_084_HN = "SPEC_01_0005_084_HN";
        public const string SPEC_01_0005_085_HN = "SPEC_01_0005_085_HN";
        public const string SPEC_01_0005_086_YR = "SPEC_01_0005_086_YR";
        public const string SPEC_01_0005_087_HN = "SPEC_01_0005_087_HN";
        public const string SPEC_01_0005_088_HN = "SPEC_01_0005_088_HN";
        public const string SPEC_01_0005_089_YR = "SPEC_01_0005_089_YR";
        public const string SPEC_01_0005_090_HN = "SPEC_01_0005_090_HN";
        public const string SPEC_01_0005_091_HN = "SPEC_01_0005_091_HN";
        public const string SPEC_01_0005_092_HN = "SPEC_01_0005_092_HN";
        public const string SPEC_01_0005_093_YR = "SPEC_01_0005_093_YR";
        /// <summary>
        /// This is the last constant. The sheet spans 002 to 094 with 90 names, matching the 90
        /// literals in the List below, entry for entry.
        /// </summary>
        public const string SPEC_01_0005_094_HN = "SPEC_01_0005_094_HN";
        /// <summary>
        /// Restates all 90 names in the same order as the constants, so List.Length is 90, List[0]
        /// is "SPEC_01_0005_002_HN" and List[89] is "SPEC_01_0005_094_HN". As with the 0006 sheet,
        /// the entries are separate literals and must be edited together with the constants. Each
        /// array is created once, when its class's static fields are initialized, and every caller
        /// afterward shares that same instance.
        /// </summary>
        public static readonly string[] List = new string[]{"SPEC_01_0005_002_HN","SPEC_01_0005_004_LL","SPEC_01_0005_005_HN","SPEC_01_0005_006_LL","SPEC_01_0005_007_HN","SPEC_01_0005_008_LL","SPEC_01_0005_009_LL","SPEC_01_0005_010_HN","SPEC_01_0005_011_LL","SPEC_01_0005_012_HN","SPEC_01_0005_013_HN","SPEC_01_0005_014_HN","SPEC_01_0005_015_LL","SPEC_01_0005_016_HN","SPEC_01_0005_017_HN","SPEC_01_0005_018_LL","SPEC_01_0005_019_HN","SPEC_01_0005_020_HN","SPEC_01_0005_021_LL","SPEC_01_0005_022_LL","SPEC_01_0005_023_HN","SPEC_01_0005_024_LL","SPEC_01_0005_025_HN","SPEC_01_0005_026_LL","SPEC_01_0005_027_HN","SPEC_01_0005_028_HN","SPEC_01_0005_029_LL","SPEC_01_0005_030_HN","SPEC_01_0005_031_LL","SPEC_01_0005_032_HN","SPEC_01_0005_033_LL","SPEC_01_0005_034_HN","SPEC_01_0005_036_YR","SPEC_01_0005_037_HN","SPEC_01_0005_038_YR","SPEC_01_0005_039_LL","SPEC_01_0005_040_YR","SPEC_01_0005_041_LL","SPEC_01_0005_042_YR","SPEC_01_0005_043_LL","SPEC_01_0005_044_YR","SPEC_01_0005_045_LL","SPEC_01_0005_046_YR","SPEC_01_0005_047_LL","SPEC_01_0005_048_YR","SPEC_01_0005_049_LL","SPEC_01_0005_050_YR","SPEC_01_0005_051_LL","SPEC_01_0005_052_HN","SPEC_01_0005_053_LL","SPEC_01_0005_054_YR","SPEC_01_0005_055_HN","SPEC_01_0005_056_LL","SPEC_01_0005_057_HN","SPEC_01_0005_059_HN","SPEC_01_0005_060_LL","SPEC_01_0005_061_HN","SPEC_01_0005_062_LL","SPEC_01_0005_063_HN","SPEC_01_0005_064_LL","SPEC_01_0005_065_LL","SPEC_01_0005_066_HN","SPEC_01_0005_067_LL","SPEC_01_0005_068_HN","SPEC_01_0005_069_LL","SPEC_01_0005_070_HN","SPEC_01_0005_071_LL","SPEC_01_0005_072_HN","SPEC_01_0005_073_LL","SPEC_01_0005_074_YR","SPEC_01_0005_075_LL","SPEC_01_0005_076_LL","SPEC_01_0005_077_YR","SPEC_01_0005_078_LL","SPEC_01_0005_079_YR","SPEC_01_0005_080_HN","SPEC_01_0005_081_YR","SPEC_01_0005_082_HN","SPEC_01_0005_083_YR","SPEC_01_0005_084_HN","SPEC_01_0005_085_HN","SPEC_01_0005_086_YR","SPEC_01_0005_087_HN","SPEC_01_0005_088_HN","SPEC_01_0005_089_YR","SPEC_01_0005_090_HN","SPEC_01_0005_091_HN","SPEC_01_0005_092_HN","SPEC_01_0005_093_YR","SPEC_01_0005_094_HN"};
    }
}
