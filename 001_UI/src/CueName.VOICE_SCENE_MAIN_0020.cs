/*
 * Declares a nested static class inside the partial CueName class with 60 string constants, each
 * set to text identical to its identifier, and a List array that repeats them in declaration
 * order. In this sheet the declared order is also strictly ascending by number, and only the HN,
 * YR and LL suffixes occur. So List[0] is the lowest-numbered cue and List[59] the highest.
 */
using UnityEngine;

public static partial class CueName
{
    /// <summary>
    /// The members are compile-time consts, so their literal text is copied into code that
    /// references them. Changing a value does not reach already compiled callers elsewhere until
    /// they are rebuilt.
    /// </summary>
    public static class VOICE_SCENE_MAIN_0020_CueSheet
    {
        /// <summary>
        /// Numbers begin at 001 and skip values such as 002, 004, 012, 013, 016 and 017. Because of
        /// these gaps, the number cannot be turned into a List index by subtraction.
        /// </summary>
        public const string MAIN_00_0020_001_HN = "MAIN_00_0020_001_HN";
        public const string MAIN_00_0020_003_YR = "MAIN_00_0020_003_YR";
        public const string MAIN_00_0020_005_LL = "MAIN_00_0020_005_LL";
        public const string MAIN_00_0020_006_HN = "MAIN_00_0020_006_HN";
        public const string MAIN_00_0020_007_LL = "MAIN_00_0020_007_LL";
        public const string MAIN_00_0020_008_YR = "MAIN_00_0020_008_YR";
        public const string MAIN_00_0020_009_LL = "MAIN_00_0020_009_LL";
        public const string MAIN_00_0020_010_HN = "MAIN_00_0020_010_HN";
        public const string MAIN_00_0020_011_LL = "MAIN_00_0020_011_LL";
        public const string MAIN_00_0020_014_HN = "MAIN_00_0020_014_HN";
        public const string MAIN_00_0020_015_YR = "MAIN_00_0020_015_YR";
        public const string MAIN_00_0020_018_YR = "MAIN_00_0020_018_YR";
        public const string MAIN_00_0020_019_HN = "MAIN_00_0020_019_HN";
        public const string MAIN_00_0020_020_LL = "MAIN_00_0020_020_LL";
        public const string MAIN_00_0020_021_YR = "MAIN_00_0020_021_YR";
        public const string MAIN_00_0020_022_HN = "MAIN_00_0020_022_HN";
        public const string MAIN_00_0020_023_YR = "MAIN_00_0020_023_YR";
        public const string MAIN_00_0020_024_LL = "MAIN_00_0020_024_LL";
        public const string MAIN_00_0020_025_YR = "MAIN_00_0020_025_YR";
        public const string MAIN_00_0020_026_HN = "MAIN_00_0020_026_HN";
        /// <summary>
        /// The sequence jumps from 028 to 031 here, then to 034. Each number still appears at most
        /// once in the sheet.
        /// </summary>
        public const string MAIN_00_0020_028_HN = "MAIN_00_0020_028_HN";
        public const string MAIN_00_0020_031_HN = "MAIN_00_0020_031_HN";
        public const string MAIN_00_0020_034_YR = "MAIN_00_0020_034_YR";
        public const string MAIN_00_0020_035_LL = "MAIN_00_0020_035_LL";
        public const string MAIN_00_0020_036_HN = "MAIN_00_0020_036_HN";
        public const string MAIN_00_0020_037_YR = "MAIN_00_0020_037_YR";
        public const string MAIN_00_0020_038_LL = "MAIN_00_0020_038_LL";
        public const string MAIN_00_0020_039_LL = "MAIN_00_0020_039_LL";
        public const string MAIN_00_0020_040_YR = "MAIN_00_0020_040_YR";
        public const string MAIN_00_0020_041_HN = "MAIN_00_0020_041_HN";
        public const string MAIN_00_0020_042_LL = "MAIN_00_0020_042_LL";
        public const string MAIN_00_0020_045_YR = "MAIN_00_0020_045_YR";
        public const string MAIN_00_0020_046_LL = "MAIN_00_0020_046_LL";
        public const string MAIN_00_0020_048_HN = "MAIN_00_0020_048_HN";
        public const string MAIN_00_0020_049_LL = "MAIN_00_0020_049_LL";
        public const string MAIN_00_0020_050_YR = "MAIN_00_0020_050_YR";
        public const string MAIN_00_0020_051_LL = "MAIN_00_0020_051_LL";
        public const string MAIN_00_0020_052_LL = "MAIN_00_0020_052_LL";
        public const string MAIN_00_0020_053_HN = "MAIN_00_0020_053_HN";
        public const string MAIN_00_0020_054_YR = "MAIN_00_0020_054_YR";
        public const string MAIN_00_0020_056_HN = "MAIN_00_0020_056_HN";
        public const string MAIN_00_0020_058_HN = "MAIN_00_0020_058_HN";
        public const string MAIN_00_0020_059_YR = "MAIN_00_0020_059_YR";
        public const string MAIN_00_0020_060_LL = "MAIN_00_0020_060_LL";
        /// <summary>
        /// From 060 onward the gaps widen, with 061, 063, 067, 069 and 070 absent. The ascending
        /// order still holds.
        /// </summary>
        public const string MAIN_00_0020_062_LL = "MAIN_00_0020_062_LL";
        public const string MAIN_00_0020_064_HN = "MAIN_00_0020_064_HN";
        public const string MAIN_00_0020_065_LL = "MAIN_00_0020_065_LL";
        public const string MAIN_00_0020_066_YR = "MAIN_00_0020_066_YR";
        public const string MAIN_00_0020_068_LL = "MAIN_00_0020_068_LL";
        public const string MAIN_00_0020_071_LL = "MAIN_00_0020_071_LL";
        public const string MAIN_00_0020_072_YR = "MAIN_00_0020_072_YR";
        public const string MAIN_00_0020_075_HN = "MAIN_00_0020_075_HN";
        public const string MAIN_00_0020_077_HN = "MAIN_00_0020_077_HN";
        public const string MAIN_00_0020_079_YR = "MAIN_00_0020_079_YR";
        public const string MAIN_00_0020_081_LL = "MAIN_00_0020_081_LL";
        public const string MAIN_00_0020_083_YR = "MAIN_00_0020_083_YR";
        public const string MAIN_00_0020_085_HN = "MAIN_00_0020_085_HN";
        public const string MAIN_00_0020_086_YR = "MAIN_00_0020_086_YR";
        public const string MAIN_00_0020_087_LL = "MAIN_00_0020_087_LL";
        /// <summary>
        /// 088_HN is the highest and final constant, and it becomes List[59].
        /// </summary>
        public const string MAIN_00_0020_088_HN = "MAIN_00_0020_088_HN";

        /// <summary>
        /// List is written out by hand with one entry per constant, 60 in total, in the same
        /// ascending order as the declarations. Any new constant must be added here as well, or
        /// loops over List will not see it. The trailing comma after the last entry is valid C#
        /// array-initializer syntax.
        /// </summary>
        public static readonly string[] List = new string[] {
            MAIN_00_0020_001_HN,
            MAIN_00_0020_003_YR,
            MAIN_00_0020_005_LL,
            MAIN_00_0020_006_HN,
            MAIN_00_0020_007_LL,
            MAIN_00_0020_008_YR,
            MAIN_00_0020_009_LL,
            MAIN_00_0020_010_HN,
            MAIN_00_0020_011_LL,
            MAIN_00_0020_014_HN,
            MAIN_00_0020_015_YR,
            MAIN_00_0020_018_YR,
            MAIN_00_0020_019_HN,
            MAIN_00_0020_020_LL,
            MAIN_00_0020_021_YR,
            MAIN_00_0020_022_HN,
            MAIN_00_0020_023_YR,
            MAIN_00_0020_024_LL,
            MAIN_00_0020_025_YR,
            MAIN_00_0020_026_HN,
            MAIN_00_0020_028_HN,
            MAIN_00_0020_031_HN,
            MAIN_00_0020_034_YR,
            MAIN_00_0020_035_LL,
            MAIN_00_0020_036_HN,
            MAIN_00_0020_037_YR,
            MAIN_00_0020_038_LL,
            MAIN_00_0020_039_LL,
            MAIN_00_0020_040_YR,
            MAIN_00_0020_041_HN,
            MAIN_00_0020_042_LL,
            MAIN_00_0020_045_YR,
            MAIN_00_0020_046_LL,
            MAIN_00_0020_048_HN,
            MAIN_00_0020_049_LL,
            MAIN_00_0020_050_YR,
            MAIN_00_0020_051_LL,
            MAIN_00_0020_052_LL,
            MAIN_00_0020_053_HN,
            MAIN_00_0020_054_YR,
            MAIN_00_0020_056_HN,
            MAIN_00_0020_058_HN,
            MAIN_00_0020_059_YR,
            MAIN_00_0020_060_LL,
            MAIN_00_0020_062_LL,
            MAIN_00_0020_064_HN,
            MAIN_00_0020_065_LL,
            MAIN_00_0020_066_YR,
            MAIN_00_0020_068_LL,
            MAIN_00_0020_071_LL,
            MAIN_00_0020_072_YR,
            MAIN_00_0020_075_HN,
            MAIN_00_0020_077_HN,
            MAIN_00_0020_079_YR,
            MAIN_00_0020_081_LL,
            MAIN_00_0020_083_YR,
            MAIN_00_0020_085_HN,
            MAIN_00_0020_086_YR,
            MAIN_00_0020_087_LL,
            MAIN_00_0020_088_HN,
        };    
    }
}
