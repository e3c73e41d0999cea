/*
 * Declares a nested static class inside the partial CueName class that holds string constants,
 * each set to text identical to its own identifier. It also holds a List array that repeats every
 * constant once, in the order they are declared. Callers name a cue as
 * CueName.VOICE_SCENE_MAIN_0018_CueSheet.X or loop over List. The array is built once, when the
 * nested class is first initialized.
 */
using UnityEngine;

public static partial class CueName
{
    public static class VOICE_SCENE_MAIN_0018_CueSheet
    {
        /// <summary>
        /// The middle number skips values: there is no 006, 014 to 017 or 022 to 024 here. No
        /// number is used twice in this sheet, but the number is not a position in List.
        /// </summary>
        public const string MAIN_00_0018_001_HN = "MAIN_00_0018_001_HN";
        public const string MAIN_00_0018_002_HN = "MAIN_00_0018_002_HN";
        public const string MAIN_00_0018_003_YR = "MAIN_00_0018_003_YR";
        public const string MAIN_00_0018_004_LL = "MAIN_00_0018_004_LL";
        public const string MAIN_00_0018_005_HN = "MAIN_00_0018_005_HN";
        public const string MAIN_00_0018_008_HN = "MAIN_00_0018_008_HN";
        public const string MAIN_00_0018_010_YR = "MAIN_00_0018_010_YR";
        public const string MAIN_00_0018_011_LL = "MAIN_00_0018_011_LL";
        public const string MAIN_00_0018_012_YR = "MAIN_00_0018_012_YR";
        public const string MAIN_00_0018_018_LL = "MAIN_00_0018_018_LL";
        public const string MAIN_00_0018_019_YR = "MAIN_00_0018_019_YR";
        public const string MAIN_00_0018_020_HN = "MAIN_00_0018_020_HN";
        /// <summary>
        /// From this line the numbering restarts at 007. List keeps the declared order, so List[11]
        /// is MAIN_00_0018_020_HN and List[12] is MAIN_00_0018_007_SK, not a sorted sequence.
        /// </summary>
        public const string MAIN_00_0018_007_SK = "MAIN_00_0018_007_SK";
        public const string MAIN_00_0018_009_SK = "MAIN_00_0018_009_SK";
        public const string MAIN_00_0018_013_IM = "MAIN_00_0018_013_IM";
        public const string MAIN_00_0018_017_IM = "MAIN_00_0018_017_IM";
        public const string MAIN_00_0018_021_IM = "MAIN_00_0018_021_IM";
        public const string MAIN_00_0018_025_IM = "MAIN_00_0018_025_IM";
        public const string MAIN_00_0018_026_SK = "MAIN_00_0018_026_SK";
        public const string MAIN_00_0018_027_IM = "MAIN_00_0018_027_IM";
        public const string MAIN_00_0018_028_MU = "MAIN_00_0018_028_MU";
        public const string MAIN_00_0018_029_SK = "MAIN_00_0018_029_SK";
        public const string MAIN_00_0018_030_SK = "MAIN_00_0018_030_SK";

        public static readonly string[] List = new string[] {
            MAIN_00_0018_001_HN,
            MAIN_00_0018_002_HN,
            MAIN_00_0018_003_YR,
            MAIN_00_0018_004_LL,
            MAIN_00_0018_005_HN,
            MAIN_00_0018_008_HN,
            MAIN_00_0018_010_YR,
            MAIN_00_0018_011_LL,
            MAIN_00_0018_012_YR,
            MAIN_00_0018_018_LL,
            MAIN_00_0018_019_YR,
            MAIN_00_0018_020_HN,
            MAIN_00_0018_007_SK,
            MAIN_00_0018_009_SK,
            MAIN_00_0018_013_IM,
            MAIN_00_0018_017_IM,
            MAIN_00_0018_021_IM,
            MAIN_00_0018_025_IM,
            MAIN_00_0018_026_SK,
            MAIN_00_0018_027_IM,
            MAIN_00_0018_028_MU,
            MAIN_00_0018_029_SK,
            MAIN_00_0018_030_SK,
        };    
    }
}
