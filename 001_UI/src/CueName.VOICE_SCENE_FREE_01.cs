/*
 * Holds voice cue names as strings, grouped into one static class per cue sheet inside the partial
 * CueName class. A caller can name a single cue through a compile-time constant, or walk every cue
 * of a sheet through that class's List array. Each constant's value is the same text as its
 * identifier, and each List repeats those values in the order the constants are declared, so a
 * constant and its List entry have to be edited together. Cue numbers inside a sheet often skip
 * values, so a cue's position in List cannot always be worked out from its number. There are no
 * methods and no call order: constants are fixed at compile time, and each List is built once when
 * its class is first initialized.
 */
using UnityEngine;

public static partial class CueName{
    public static partial class VOICE_SCENE_SPEC_01_0002_CueSheet
    {
        /// <summary>
        /// Declared partial, and this part holds only List, with 75 names and no per-cue constants,
        /// so these cues can be reached here only by index or by searching the array. The numbers
        /// run from 002 to 096 with 20 values absent, for example 040, 042 and 063 to 067. The gaps
        /// shift positions: List[0] is 002 and List[37] is 039, so index equals number minus 2 up
        /// to there, but List[38] is 041. Any code that derives an index from a cue number breaks
        /// after the first gap.
        /// </summary>
        public static readonly string[] List = new string[] { @"SPEC_01_0002_002_HN", @"SPEC_01_0002_003_YR", @"SPEC_01_0002_004_HN", @"SPEC_01_0002_005_LL", @"SPEC_01_0002_006_HN", @"SPEC_01_0002_007_YR", @"SPEC_01_0002_008_HN", @"SPEC_01_0002_009_LL", @"SPEC_01_0002_010_HN", @"SPEC_01_0002_011_YR", @"SPEC_01_0002_012_HN", @"SPEC_01_0002_013_LL", @"SPEC_01_0002_014_YR", @"SPEC_01_0002_015_LL", @"SPEC_01_0002_016_HN", @"SPEC_01_0002_017_HN", @"SPEC_01_0002_018_HN", @"SPEC_01_0002_019_YR", @"SPEC_01_0002_020_LL", @"SPEC_01_0002_021_HN", @"SPEC_01_0002_022_YR", @"SPEC_01_0002_023_HN", @"SPEC_01_0002_024_LL", @"SPEC_01_0002_025_YR", @"SPEC_01_0002_026_HN", @"SPEC_01_0002_027_YR", @"SPEC_01_0002_028_LL", @"SPEC_01_0002_029_YR", @"SPEC_01_0002_030_LL", @"SPEC_01_0002_031_YR", @"SPEC_01_0002_032_LL", @"SPEC_01_0002_033_LL", @"SPEC_01_0002_034_YR", @"SPEC_01_0002_035_YR", @"SPEC_01_0002_036_LL", @"SPEC_01_0002_037_YR", @"SPEC_01_0002_038_LL", @"SPEC_01_0002_039_YR", @"SPEC_01_0002_041_LL", @"SPEC_01_0002_043_YR", @"SPEC_01_0002_045_LL", @"SPEC_01_0002_047_LL", @"SPEC_01_0002_049_YR", @"SPEC_01_0002_050_LL", @"SPEC_01_0002_051_YR", @"SPEC_01_0002_052_LL", @"SPEC_01_0002_054_LL", @"SPEC_01_0002_055_LL", @"SPEC_01_0002_056_YR", @"SPEC_01_0002_058_LL", @"SPEC_01_0002_059_YR", @"SPEC_01_0002_060_LL", @"SPEC_01_0002_062_YR", @"SPEC_01_0002_068_YR", @"SPEC_01_0002_069_LL", @"SPEC_01_0002_070_LL", @"SPEC_01_0002_071_YR", @"SPEC_01_0002_074_LL", @"SPEC_01_0002_076_YR", @"SPEC_01_0002_078_YR", @"SPEC_01_0002_080_LL", @"SPEC_01_0002_081_YR", @"SPEC_01_0002_083_HN", @"SPEC_01_0002_084_HN", @"SPEC_01_0002_085_HN", @"SPEC_01_0002_086_YR", @"SPEC_01_0002_087_HN", @"SPEC_01_0002_088_LL", @"SPEC_01_0002_089_HN", @"SPEC_01_0002_091_HN", @"SPEC_01_0002_092_HN", @"SPEC_01_0002_093_LL", @"SPEC_01_0002_094_HN", @"SPEC_01_0002_095_YR", @"SPEC_01_0002_096_YR"};

    }
    /// <summary>
    /// Cue sheet with 86 constants numbered 001 to 088, with 014 and 065 absent. The List at the
    /// end repeats all 86 values in the same order.
    /// </summary>
    public static class VOICE_SCENE_SPEC_01_0001_CueSheet
    {
        /// <summary>
        /// Value matches the identifier exactly, and verbatim literals with no escapes make the @
        /// prefix change nothing. Because this is a const, code in other assemblies compiled
        /// against it gets the text copied in, so changing a value means recompiling those callers
        /// as well.
        /// </summary>
        public const string SPEC_01_0001_001_HN = @"SPEC_01_0001_001_HN";
        public const string SPEC_01_0001_002_LL = @"SPEC_01_0001_002_LL";
        public const string SPEC_01_0001_003_HN = @"SPEC_01_0001_003_HN";
        public const string SPEC_01_0001_004_LL = @"SPEC_01_0001_004_LL";
        public const string SPEC_01_0001_005_HN = @"SPEC_01_0001_005_HN";
        public const string SPEC_01_0001_006_HN = @"SPEC_01_0001_006_HN";
        public const string SPEC_01_0001_007_LL = @"SPEC_01_0001_007_LL";
        public const string SPEC_01_0001_008_HN = @"SPEC_01_0001_008_HN";
        public const string SPEC_01_0001_009_LL = @"SPEC_01_0001_009_LL";
        public const string SPEC_01_0001_010_HN = @"SPEC_01_0001_010_HN";
        public const string SPEC_01_0001_011_LL = @"SPEC_01_0001_011_LL";
        public const string SPEC_01_0001_012_HN = @"SPEC_01_0001_012_HN";
        public const string SPEC_01_0001_013_HN = @"SPEC_01_0001_013_HN";
        /// <summary>
        /// Directly follows 013 because 014 is absent. Cues 001 to 013 fill indices 0 to 12 of
        /// List, so this cue sits at index 13, not 14.
        /// </summary>
        public const string SPEC_01_0001_015_LL = @"SPEC_01_0001_015_LL";
        public const string SPEC_01_0001_016_HN = @"SPEC_01_0001_016_HN";
        public const string SPEC_01_0001_017_LL = @"SPEC_01_0001_017_LL";
        public const string SPEC_01_0001_018_HN = @"SPEC_01_0001_018_HN";
        public const string SPEC_01_0001_019_HN = @"SPEC_01_0001_019_HN";
        public const string SPEC_01_0001_020_YR = @"SPEC_01_0001_020_YR";
        public const string SPEC_01_0001_021_HN = @"SPEC_01_0001_021_HN";
        public const string SPEC_01_0001_022_YR = @"SPEC_01_0001_022_YR";
        public const string SPEC_01_0001_023_HN = @"SPEC_01_0001_023_HN";
        public const string SPEC_01_0001_024_LL = @"SPEC_01_0001_024_LL";
        public const string SPEC_01_0001_025_YR = @"SPEC_01_0001_025_YR";
        public const string SPEC_01_0001_026_HN = @"SPEC_01_0001_026_HN";
        public const string SPEC_01_0001_027_LL = @"SPEC_01_0001_027_LL";
        public const string SPEC_01_0001_028_YR = @"SPEC_01_0001_028_YR";
        public const string SPEC_01_0001_029_LL = @"SPEC_01_0001_029_LL";
        public const string SPEC_01_0001_030_HN = @"SPEC_01_0001_030_HN";
        public const string SPEC_01_0001_031_YR = @"SPEC_01_0001_031_YR";
        public const string SPEC_01_0001_032_HN = @"SPEC_01_0001_032_HN";
        public const string SPEC_01_0001_033_YR = @"SPEC_01_0001_033_YR";
        public const string SPEC_01_0001_034_LL = @"SPEC_01_0001_034_LL";
        public const string SPEC_01_0001_035_HN = @"SPEC_01_0001_035_HN";
        public const string SPEC_01_0001_036_YR = @"SPEC_01_0001_036_YR";
        public const string SPEC_01_0001_037_HN = @"SPEC_01_0001_037_HN";
        public const string SPEC_01_0001_038_YR = @"SPEC_01_0001_038_YR";
        public const string SPEC_01_0001_039_HN = @"SPEC_01_0001_039_HN";
        public const string SPEC_01_0001_040_LL = @"SPEC_01_0001_040_LL";
        public const string SPEC_01_0001_041_YR = @"SPEC_01_0001_041_YR";
        public const string SPEC_01_0001_042_YR = @"SPEC_01_0001_042_YR";
        public const string SPEC_01_0001_043_LL = @"SPEC_01_0001_043_LL";
        public const string SPEC_01_0001_044_YR = @"SPEC_01_0001_044_YR";
        public const string SPEC_01_0001_045_LL = @"SPEC_01_0001_045_LL";
        public const string SPEC_01_0001_046_YR = @"SPEC_01_0001_046_YR";
        public const string SPEC_01_0001_047_LL = @"SPEC_01_0001_047_LL";
        public const string SPEC_01_0001_048_YR = @"SPEC_01_0001_048_YR";
        public const string SPEC_01_0001_049_HN = @"SPEC_01_0001_049_HN";
        public const string SPEC_01_0001_050_HN = @"SPEC_01_0001_050_HN";
        public const string SPEC_01_0001_051_LL = @"SPEC_01_0001_051_LL";
        public const string SPEC_01_0001_052_YR = @"SPEC_01_0001_052_YR";
        public const string SPEC_01_0001_053_LL = @"SPEC_01_0001_053_LL";
        public const string SPEC_01_0001_054_YR = @"SPEC_01_0001_054_YR";
        public const string SPEC_01_0001_055_LL = @"SPEC_01_0001_055_LL";
        public const string SPEC_01_0001_056_YR = @"SPEC_01_0001_056_YR";
        public const string SPEC_01_0001_057_LL = @"SPEC_01_0001_057_LL";
        public const string SPEC_01_0001_058_YR = @"SPEC_01_0001_058_YR";
        public const string SPEC_01_0001_059_LL = @"SPEC_01_0001_059_LL";
        public const string SPEC_01_0001_060_YR = @"SPEC_01_0001_060_YR";
        public const string SPEC_01_0001_061_YR = @"SPEC_01_0001_061_YR";
        public const string SPEC_01_0001_062_LL = @"SPEC_01_0001_062_LL";
        public const string SPEC_01_0001_063_HN = @"SPEC_01_0001_063_HN";
        public const string SPEC_01_0001_064_HN = @"SPEC_01_0001_064_HN";
        /// <summary>
        /// Follows 064 because 065 is absent. Indices 0 to 12 hold 001 to 013 and indices 13 to 62
        /// hold the 50 cues 015 to 064, which puts this cue at index 63. The last cue, 088, ends up
        /// at index 85.
        /// </summary>
        public const string SPEC_01_0001_066_HN = @"SPEC_01_0001_066_HN";
        public const string SPEC_01_0001_067_YR = @"SPEC_01_0001_067_YR";
        public const string SPEC_01_0001_068_LL = @"SPEC_01_0001_068_LL";
        public const string SPEC_01_0001_069_YR = @"SPEC_01_0001_069_YR";
        public const string SPEC_01_0001_070_LL = @"SPEC_01_0001_070_LL";
        public const string SPEC_01_0001_071_YR = @"SPEC_01_0001_071_YR";
        public const string SPEC_01_0001_072_YR = @"SPEC_01_0001_072_YR";
        public const string SPEC_01_0001_073_LL = @"SPEC_01_0001_073_LL";
        public const string SPEC_01_0001_074_HN = @"SPEC_01_0001_074_HN";
        public const string SPEC_01_0001_075_HN = @"SPEC_01_0001_075_HN";
        public const string SPEC_01_0001_076_HN = @"SPEC_01_0001_076_HN";
        public const string SPEC_01_0001_077_YR = @"SPEC_01_0001_077_YR";
        public const string SPEC_01_0001_078_LL = @"SPEC_01_0001_078_LL";
        public const string SPEC_01_0001_079_HN = @"SPEC_01_0001_079_HN";
        public const string SPEC_01_0001_080_LL = @"SPEC_01_0001_080_LL";
        public const string SPEC_01_0001_081_YR = @"SPEC_01_0001_081_YR";
        public const string SPEC_01_0001_082_HN = @"SPEC_01_0001_082_HN";
        public const string SPEC_01_0001_083_HN = @"SPEC_01_0001_083_HN";
        public const string SPEC_01_0001_084_HN = @"SPEC_01_0001_084_HN";
        public const string SPEC_01_0001_085_YR = @"SPEC_01_0001_085_YR";
        public const string SPEC_01_0001_086_HN = @"SPEC_01_0001_086_HN";
        public const string SPEC_01_0001_087_HN = @"SPEC_01_0001_087_HN";
        public const string SPEC_01_0001_088_HN = @"SPEC_01_0001_088_HN";
        /// <summary>
        /// Lists the same 86 names as the constants above, in declaration order. static readonly
        /// stops the field from being pointed at another array, but it does not stop its elements
        /// from being written. The one array is shared by every caller, so a write through any
        /// caller is seen by all of them.
        /// </summary>
        public static readonly string[] List = new string[] { @"SPEC_01_0001_001_HN", @"SPEC_01_0001_002_LL", @"SPEC_01_0001_003_HN", @"SPEC_01_0001_004_LL", @"SPEC_01_0001_005_HN", @"SPEC_01_0001_006_HN", @"SPEC_01_0001_007_LL", @"SPEC_01_0001_008_HN", @"SPEC_01_0001_009_LL", @"SPEC_01_0001_010_HN", @"SPEC_01_0001_011_LL", @"SPEC_01_0001_012_HN", @"SPEC_01_0001_013_HN", @"SPEC_01_0001_015_LL", @"SPEC_01_0001_016_HN", @"SPEC_01_0001_017_LL", @"SPEC_01_0001_018_HN", @"SPEC_01_0001_019_HN", @"SPEC_01_0001_020_YR", @"SPEC_01_0001_021_HN", @"SPEC_01_0001_022_YR", @"SPEC_01_0001_023_HN", @"SPEC_01_0001_024_LL", @"SPEC_01_0001_025_YR", @"SPEC_01_0001_026_HN", @"SPEC_01_0001_027_LL", @"SPEC_01_0001_028_YR", @"SPEC_01_0001_029_LL", @"SPEC_01_0001_030_HN", @"SPEC_01_0001_031_YR", @"SPEC_01_0001_032_HN", @"SPEC_01_0001_033_YR", @"SPEC_01_0001_034_LL", @"SPEC_01_0001_035_HN", @"SPEC_01_0001_036_YR", @"SPEC_01_0001_037_HN", @"SPEC_01_0001_038_YR", @"SPEC_01_0001_039_HN", @"SPEC_01_0001_040_LL", @"SPEC_01_0001_041_YR", @"SPEC_01_0001_042_YR", @"SPEC_01_0001_043_LL", @"SPEC_01_0001_044_YR", @"SPEC_01_0001_045_LL", @"SPEC_01_0001_046_YR", @"SPEC_01_0001_047_LL", @"SPEC_01_0001_048_YR", @"SPEC_01_0001_049_HN", @"SPEC_01_0001_050_HN", @"SPEC_01_0001_051_LL", @"SPEC_01_0001_052_YR", @"SPEC_01_0001_053_LL", @"SPEC_01_0001_054_YR", @"SPEC_01_0001_055_LL", @"SPEC_01_0001_056_YR", @"SPEC_01_0001_057_LL", @"SPEC_01_0001_058_YR", @"SPEC_01_0001_059_LL", @"SPEC_01_0001_060_YR", @"SPEC_01_0001_061_YR", @"SPEC_01_0001_062_LL", @"SPEC_01_0001_063_HN", @"SPEC_01_0001_064_HN", @"SPEC_01_0001_066_HN", @"SPEC_01_0001_067_YR", @"SPEC_01_0001_068_LL", @"SPEC_01_0001_069_YR", @"SPEC_01_0001_070_LL", @"SPEC_01_0001_071_YR", @"SPEC_01_0001_072_YR", @"SPEC_01_0001_073_LL", @"SPEC_01_0001_074_HN", @"SPEC_01_0001_075_HN", @"SPEC_01_0001_076_HN", @"SPEC_01_0001_077_YR", @"SPEC_01_0001_078_LL", @"SPEC_01_0001_079_HN", @"SPEC_01_0001_080_LL", @"SPEC_01_0001_081_YR", @"SPEC_01_0001_082_HN", @"SPEC_01_0001_083_HN", @"SPEC_01_0001_084_HN", @"SPEC_01_0001_085_YR", @"SPEC_01_0001_086_HN", @"SPEC_01_0001_087_HN", @"SPEC_01_0001_088_HN"};

    }
    /// <summary>
    /// Nine cues numbered 001 to 009 with no gaps. For this sheet only, a cue's List index is its
    /// number minus one, so 005_HN is at index 4.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_7032_CueSheet
    {
        public const string FREE_01_7032_001_HN = @"FREE_01_7032_001_HN";
        public const string FREE_01_7032_002_LL = @"FREE_01_7032_002_LL";
        public const string FREE_01_7032_003_HN = @"FREE_01_7032_003_HN";
        public const string FREE_01_7032_004_YR = @"FREE_01_7032_004_YR";
        public const string FREE_01_7032_005_HN = @"FREE_01_7032_005_HN";
        public const string FREE_01_7032_006_YR = @"FREE_01_7032_006_YR";
        public const string FREE_01_7032_007_YR = @"FREE_01_7032_007_YR";
        public const string FREE_01_7032_008_HN = @"FREE_01_7032_008_HN";
        public const string FREE_01_7032_009_YR = @"FREE_01_7032_009_YR";
        /// <summary>
        /// Its nine entries match the nine constants one for one. A constant added above but not
        /// here is still usable by name, but it is skipped by anything that iterates List.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_7032_001_HN", @"FREE_01_7032_002_LL", @"FREE_01_7032_003_HN", @"FREE_01_7032_004_YR", @"FREE_01_7032_005_HN", @"FREE_01_7032_006_YR", @"FREE_01_7032_007_YR", @"FREE_01_7032_008_HN", @"FREE_01_7032_009_YR"};

    }
    /// <summary>
    /// Six cues numbered 001 to 006 with no gaps. Like several sheets here, all three suffixes
    /// occur, and the last cue, 006_HN, is at index 5.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_7031_CueSheet
    {
        public const string FREE_01_7031_001_LL = @"FREE_01_7031_001_LL";
        public const string FREE_01_7031_002_YR = @"FREE_01_7031_002_YR";
        public const string FREE_01_7031_003_HN = @"FREE_01_7031_003_HN";
        public const string FREE_01_7031_004_YR = @"FREE_01_7031_004_YR";
        public const string FREE_01_7031_005_LL = @"FREE_01_7031_005_LL";
        public const string FREE_01_7031_006_HN = @"FREE_01_7031_006_HN";
        /// <summary>
        /// Same six names in the same order as the constants, so List.Length is 6.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_7031_001_LL", @"FREE_01_7031_002_YR", @"FREE_01_7031_003_HN", @"FREE_01_7031_004_YR", @"FREE_01_7031_005_LL", @"FREE_01_7031_006_HN"};

    }
    /// <summary>
    /// Eight cues, 001 to 008, whose suffixes alternate strictly: odd numbers end in YR and even
    /// numbers in HN. List[7] is therefore 008_HN.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_7022_CueSheet
    {
        public const string FREE_01_7022_001_YR = @"FREE_01_7022_001_YR";
        public const string FREE_01_7022_002_HN = @"FREE_01_7022_002_HN";
        public const string FREE_01_7022_003_YR = @"FREE_01_7022_003_YR";
        public const string FREE_01_7022_004_HN = @"FREE_01_7022_004_HN";
        public const string FREE_01_7022_005_YR = @"FREE_01_7022_005_YR";
        public const string FREE_01_7022_006_HN = @"FREE_01_7022_006_HN";
        public const string FREE_01_7022_007_YR = @"FREE_01_7022_007_YR";
        public const string FREE_01_7022_008_HN = @"FREE_01_7022_008_HN";
        /// <summary>
        /// Entries follow numeric order, so a search of this array for a name starting with
        /// FREE_01_7022_003 returns index 2.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_7022_001_YR", @"FREE_01_7022_002_HN", @"FREE_01_7022_003_YR", @"FREE_01_7022_004_HN", @"FREE_01_7022_005_YR", @"FREE_01_7022_006_HN", @"FREE_01_7022_007_YR", @"FREE_01_7022_008_HN"};

    }
    /// <summary>
    /// Eight cues numbered 001 to 009 with 006 absent. Indices 0 to 4 hold 001 to 005, and the gap
    /// shifts the rest down by one.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_7021_CueSheet
    {
        public const string FREE_01_7021_001_HN = @"FREE_01_7021_001_HN";
        public const string FREE_01_7021_002_LL = @"FREE_01_7021_002_LL";
        public const string FREE_01_7021_003_HN = @"FREE_01_7021_003_HN";
        public const string FREE_01_7021_004_LL = @"FREE_01_7021_004_LL";
        public const string FREE_01_7021_005_HN = @"FREE_01_7021_005_HN";
        /// <summary>
        /// First cue after the gap, so it sits at List index 5 even though its number is 007.
        /// </summary>
        public const string FREE_01_7021_007_YR = @"FREE_01_7021_007_YR";
        public const string FREE_01_7021_008_HN = @"FREE_01_7021_008_HN";
        public const string FREE_01_7021_009_YR = @"FREE_01_7021_009_YR";
        /// <summary>
        /// Eight entries ending at FREE_01_7021_009_YR, which is at index 7.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_7021_001_HN", @"FREE_01_7021_002_LL", @"FREE_01_7021_003_HN", @"FREE_01_7021_004_LL", @"FREE_01_7021_005_HN", @"FREE_01_7021_007_YR", @"FREE_01_7021_008_HN", @"FREE_01_7021_009_YR"};

    }
    /// <summary>
    /// Eight cues, all ending in HN, numbered 003, 004, 005, 009, 010, 011, 012 and 014. Numbering
    /// does not start at 001: List[0] is 003 and List[3] is 009.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_7012_CueSheet
    {
        public const string FREE_01_7012_003_HN = @"FREE_01_7012_003_HN";
        public const string FREE_01_7012_004_HN = @"FREE_01_7012_004_HN";
        public const string FREE_01_7012_005_HN = @"FREE_01_7012_005_HN";
        public const string FREE_01_7012_009_HN = @"FREE_01_7012_009_HN";
        public const string FREE_01_7012_010_HN = @"FREE_01_7012_010_HN";
        public const string FREE_01_7012_011_HN = @"FREE_01_7012_011_HN";
        public const string FREE_01_7012_012_HN = @"FREE_01_7012_012_HN";
        public const string FREE_01_7012_014_HN = @"FREE_01_7012_014_HN";
        /// <summary>
        /// Index and number line up nowhere in this array. For example, 014 is at index 7.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_7012_003_HN", @"FREE_01_7012_004_HN", @"FREE_01_7012_005_HN", @"FREE_01_7012_009_HN", @"FREE_01_7012_010_HN", @"FREE_01_7012_011_HN", @"FREE_01_7012_012_HN", @"FREE_01_7012_014_HN"};

    }
    /// <summary>
    /// Five cues, all ending in HN, with numbers 002, 003, 005, 007 and 009. Index 2 holds 005 and
    /// index 4 holds 009, so the sheet's highest number is 009 even though it has only five
    /// entries.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_7011_CueSheet
    {
        public const string FREE_01_7011_002_HN = @"FREE_01_7011_002_HN";
        public const string FREE_01_7011_003_HN = @"FREE_01_7011_003_HN";
        public const string FREE_01_7011_005_HN = @"FREE_01_7011_005_HN";
        public const string FREE_01_7011_007_HN = @"FREE_01_7011_007_HN";
        public const string FREE_01_7011_009_HN = @"FREE_01_7011_009_HN";
        /// <summary>
        /// Matches the five constants in the same order.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_7011_002_HN", @"FREE_01_7011_003_HN", @"FREE_01_7011_005_HN", @"FREE_01_7011_007_HN", @"FREE_01_7011_009_HN"};

    }
    /// <summary>
    /// Eight cues, 001 to 008, with no gaps, so each index is its number minus one.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_6032_CueSheet
    {
        public const string FREE_01_6032_001_LL = @"FREE_01_6032_001_LL";
        public const string FREE_01_6032_002_HN = @"FREE_01_6032_002_HN";
        public const string FREE_01_6032_003_LL = @"FREE_01_6032_003_LL";
        public const string FREE_01_6032_004_HN = @"FREE_01_6032_004_HN";
        public const string FREE_01_6032_005_YR = @"FREE_01_6032_005_YR";
        public const string FREE_01_6032_006_HN = @"FREE_01_6032_006_HN";
        public const string FREE_01_6032_007_YR = @"FREE_01_6032_007_YR";
        public const string FREE_01_6032_008_HN = @"FREE_01_6032_008_HN";
        /// <summary>
        /// Same eight names and order as the constants above.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_6032_001_LL", @"FREE_01_6032_002_HN", @"FREE_01_6032_003_LL", @"FREE_01_6032_004_HN", @"FREE_01_6032_005_YR", @"FREE_01_6032_006_HN", @"FREE_01_6032_007_YR", @"FREE_01_6032_008_HN"};

    }
    /// <summary>
    /// Nine cues, 001 to 009, with no gaps. The suffixes rotate through HN, YR and LL with no fixed
    /// period, so a suffix cannot be inferred from a cue's number.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_6031_CueSheet
    {
        public const string FREE_01_6031_001_HN = @"FREE_01_6031_001_HN";
        public const string FREE_01_6031_002_YR = @"FREE_01_6031_002_YR";
        public const string FREE_01_6031_003_LL = @"FREE_01_6031_003_LL";
        public const string FREE_01_6031_004_HN = @"FREE_01_6031_004_HN";
        public const string FREE_01_6031_005_LL = @"FREE_01_6031_005_LL";
        public const string FREE_01_6031_006_YR = @"FREE_01_6031_006_YR";
        public const string FREE_01_6031_007_LL = @"FREE_01_6031_007_LL";
        public const string FREE_01_6031_008_HN = @"FREE_01_6031_008_HN";
        public const string FREE_01_6031_009_YR = @"FREE_01_6031_009_YR";
        /// <summary>
        /// Nine entries. List[8] is FREE_01_6031_009_YR.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_6031_001_HN", @"FREE_01_6031_002_YR", @"FREE_01_6031_003_LL", @"FREE_01_6031_004_HN", @"FREE_01_6031_005_LL", @"FREE_01_6031_006_YR", @"FREE_01_6031_007_LL", @"FREE_01_6031_008_HN", @"FREE_01_6031_009_YR"};

    }
    /// <summary>
    /// Five cues, 001 to 005, with no gaps.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_6022_CueSheet
    {
        public const string FREE_01_6022_001_HN = @"FREE_01_6022_001_HN";
        public const string FREE_01_6022_002_LL = @"FREE_01_6022_002_LL";
        public const string FREE_01_6022_003_HN = @"FREE_01_6022_003_HN";
        public const string FREE_01_6022_004_YR = @"FREE_01_6022_004_YR";
        public const string FREE_01_6022_005_LL = @"FREE_01_6022_005_LL";
        /// <summary>
        /// Matches the five constants above.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_6022_001_HN", @"FREE_01_6022_002_LL", @"FREE_01_6022_003_HN", @"FREE_01_6022_004_YR", @"FREE_01_6022_005_LL"};

    }
    /// <summary>
    /// Eight cues numbered 001 to 010 with 002 and 005 absent. 001 is at index 0, 003 at 1 and 004
    /// at 2, then 006 drops to index 3 and 010 ends at index 7.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_6021_CueSheet
    {
        public const string FREE_01_6021_001_YR = @"FREE_01_6021_001_YR";
        public const string FREE_01_6021_003_LL = @"FREE_01_6021_003_LL";
        public const string FREE_01_6021_004_HN = @"FREE_01_6021_004_HN";
        public const string FREE_01_6021_006_LL = @"FREE_01_6021_006_LL";
        public const string FREE_01_6021_007_YR = @"FREE_01_6021_007_YR";
        public const string FREE_01_6021_008_LL = @"FREE_01_6021_008_LL";
        public const string FREE_01_6021_009_YR = @"FREE_01_6021_009_YR";
        public const string FREE_01_6021_010_LL = @"FREE_01_6021_010_LL";
        /// <summary>
        /// Order matches the constants, including both gaps.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_6021_001_YR", @"FREE_01_6021_003_LL", @"FREE_01_6021_004_HN", @"FREE_01_6021_006_LL", @"FREE_01_6021_007_YR", @"FREE_01_6021_008_LL", @"FREE_01_6021_009_YR", @"FREE_01_6021_010_LL"};

    }
    /// <summary>
    /// Seven cues, 001 to 007, with no gaps.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_6012_CueSheet
    {
        public const string FREE_01_6012_001_HN = @"FREE_01_6012_001_HN";
        public const string FREE_01_6012_002_YR = @"FREE_01_6012_002_YR";
        public const string FREE_01_6012_003_HN = @"FREE_01_6012_003_HN";
        public const string FREE_01_6012_004_LL = @"FREE_01_6012_004_LL";
        public const string FREE_01_6012_005_HN = @"FREE_01_6012_005_HN";
        public const string FREE_01_6012_006_HN = @"FREE_01_6012_006_HN";
        public const string FREE_01_6012_007_YR = @"FREE_01_6012_007_YR";
        /// <summary>
        /// Same seven names in the same order.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_6012_001_HN", @"FREE_01_6012_002_YR", @"FREE_01_6012_003_HN", @"FREE_01_6012_004_LL", @"FREE_01_6012_005_HN", @"FREE_01_6012_006_HN", @"FREE_01_6012_007_YR"};

    }
    /// <summary>
    /// Six cues, all ending in HN, numbered 001 to 008 with 003 and 005 absent. 004 is at index 2
    /// and 006 at index 3.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_6011_CueSheet
    {
        public const string FREE_01_6011_001_HN = @"FREE_01_6011_001_HN";
        public const string FREE_01_6011_002_HN = @"FREE_01_6011_002_HN";
        public const string FREE_01_6011_004_HN = @"FREE_01_6011_004_HN";
        public const string FREE_01_6011_006_HN = @"FREE_01_6011_006_HN";
        public const string FREE_01_6011_007_HN = @"FREE_01_6011_007_HN";
        public const string FREE_01_6011_008_HN = @"FREE_01_6011_008_HN";
        /// <summary>
        /// Six entries, ending with 008 at index 5.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_6011_001_HN", @"FREE_01_6011_002_HN", @"FREE_01_6011_004_HN", @"FREE_01_6011_006_HN", @"FREE_01_6011_007_HN", @"FREE_01_6011_008_HN"};

    }
    /// <summary>
    /// Seven cues numbered 001 to 007, declared grouped by suffix rather than by number: the two HN
    /// cues come first, then the five SK cues. List keeps this grouping, so its order is not
    /// numeric.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_5032_CueSheet
    {
        public const string FREE_01_5032_002_HN = @"FREE_01_5032_002_HN";
        public const string FREE_01_5032_005_HN = @"FREE_01_5032_005_HN";
        /// <summary>
        /// Declared after 005_HN even though its number is lower. In List it sits at index 2, so
        /// code that sorts by name or number gets a different order than List gives.
        /// </summary>
        public const string FREE_01_5032_001_SK = @"FREE_01_5032_001_SK";
        public const string FREE_01_5032_003_SK = @"FREE_01_5032_003_SK";
        public const string FREE_01_5032_004_SK = @"FREE_01_5032_004_SK";
        public const string FREE_01_5032_006_SK = @"FREE_01_5032_006_SK";
        public const string FREE_01_5032_007_SK = @"FREE_01_5032_007_SK";
        /// <summary>
        /// Order is 002, 005, 001, 003, 004, 006, 007. Index 0 is 002_HN and index 6 is 007_SK.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_5032_002_HN", @"FREE_01_5032_005_HN", @"FREE_01_5032_001_SK", @"FREE_01_5032_003_SK", @"FREE_01_5032_004_SK", @"FREE_01_5032_006_SK", @"FREE_01_5032_007_SK"};

    }
    /// <summary>
    /// Eleven cues numbered 001 to 011 and again grouped by suffix: the four HN cues (001, 003,
    /// 006, 009) come before the seven SK cues.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_5031_CueSheet
    {
        public const string FREE_01_5031_001_HN = @"FREE_01_5031_001_HN";
        public const string FREE_01_5031_003_HN = @"FREE_01_5031_003_HN";
        public const string FREE_01_5031_006_HN = @"FREE_01_5031_006_HN";
        public const string FREE_01_5031_009_HN = @"FREE_01_5031_009_HN";
        /// <summary>
        /// First SK cue. It is at List index 4, after the four HN cues, although its number is 002.
        /// </summary>
        public const string FREE_01_5031_002_SK = @"FREE_01_5031_002_SK";
        public const string FREE_01_5031_004_SK = @"FREE_01_5031_004_SK";
        public const string FREE_01_5031_005_SK = @"FREE_01_5031_005_SK";
        public const string FREE_01_5031_007_SK = @"FREE_01_5031_007_SK";
        public const string FREE_01_5031_008_SK = @"FREE_01_5031_008_SK";
        public const string FREE_01_5031_010_SK = @"FREE_01_5031_010_SK";
        public const string FREE_01_5031_011_SK = @"FREE_01_5031_011_SK";
        /// <summary>
        /// Eleven entries in the grouped order of the constants, so List[3] is 009_HN and List[4]
        /// is 002_SK.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_5031_001_HN", @"FREE_01_5031_003_HN", @"FREE_01_5031_006_HN", @"FREE_01_5031_009_HN", @"FREE_01_5031_002_SK", @"FREE_01_5031_004_SK", @"FREE_01_5031_005_SK", @"FREE_01_5031_007_SK", @"FREE_01_5031_008_SK", @"FREE_01_5031_010_SK", @"FREE_01_5031_011_SK"};

    }
    /// <summary>
    /// Seven cues, 001 to 007, with no gaps, in numeric order.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_5022_CueSheet
    {
        public const string FREE_01_5022_001_YR = @"FREE_01_5022_001_YR";
        public const string FREE_01_5022_002_LL = @"FREE_01_5022_002_LL";
        public const string FREE_01_5022_003_HN = @"FREE_01_5022_003_HN";
        public const string FREE_01_5022_004_YR = @"FREE_01_5022_004_YR";
        public const string FREE_01_5022_005_LL = @"FREE_01_5022_005_LL";
        public const string FREE_01_5022_006_YR = @"FREE_01_5022_006_YR";
        public const string FREE_01_5022_007_HN = @"FREE_01_5022_007_HN";
        /// <summary>
        /// Same seven names and order as the constants.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_5022_001_YR", @"FREE_01_5022_002_LL", @"FREE_01_5022_003_HN", @"FREE_01_5022_004_YR", @"FREE_01_5022_005_LL", @"FREE_01_5022_006_YR", @"FREE_01_5022_007_HN"};

    }
    /// <summary>
    /// Ten cues, 001 to 010, with no gaps, so each index is its number minus one and 010_HN is at
    /// index 9.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_5021_CueSheet
    {
        public const string FREE_01_5021_001_HN = @"FREE_01_5021_001_HN";
        public const string FREE_01_5021_002_LL = @"FREE_01_5021_002_LL";
        public const string FREE_01_5021_003_HN = @"FREE_01_5021_003_HN";
        public const string FREE_01_5021_004_LL = @"FREE_01_5021_004_LL";
        public const string FREE_01_5021_005_HN = @"FREE_01_5021_005_HN";
        public const string FREE_01_5021_006_LL = @"FREE_01_5021_006_LL";
        public const string FREE_01_5021_007_HN = @"FREE_01_5021_007_HN";
        public const string FREE_01_5021_008_HN = @"FREE_01_5021_008_HN";
        public const string FREE_01_5021_009_LL = @"FREE_01_5021_009_LL";
        public const string FREE_01_5021_010_HN = @"FREE_01_5021_010_HN";
        /// <summary>
        /// Matches the ten constants in the same order.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_5021_001_HN", @"FREE_01_5021_002_LL", @"FREE_01_5021_003_HN", @"FREE_01_5021_004_LL", @"FREE_01_5021_005_HN", @"FREE_01_5021_006_LL", @"FREE_01_5021_007_HN", @"FREE_01_5021_008_HN", @"FREE_01_5021_009_LL", @"FREE_01_5021_010_HN"};

    }
    /// <summary>
    /// Nine cues, 001 to 009, with no gaps and alternating suffixes: odd numbers end in YR and even
    /// numbers in HN.
    /// </summary>
    public static class VOICE_SCENE_FREE_01_5012_CueSheet
    {
        public const string FREE_01_5012_001_YR = @"FREE_01_5012_001_YR";
        public const string FREE_01_5012_002_HN = @"FREE_01_5012_002_HN";
        public const string FREE_01_5012_003_YR = @"FREE_01_5012_003_YR";
        public const string FREE_01_5012_004_HN = @"FREE_01_5012_004_HN";
        public const string FREE_01_5012_005_YR = @"FREE_01_5012_005_YR";
        public const string FREE_01_5012_006_HN = @"FREE_01_5012_006_HN";
        public const string FREE_01_5012_007_YR = @"FREE_01_5012_007_YR";
        public const string FREE_01_5012_008_HN = @"FREE_01_5012_008_HN";
        public const string FREE_01_5012_009_YR = @"FREE_01_5012_009_YR";
        /// <summary>
        /// Nine entries. List[0] is 001_YR and List[8] is 009_YR, the last member of this file.
        /// </summary>
        public static readonly string[] List = new string[] { @"FREE_01_5012_001_YR", @"FREE_01_5012_002_HN", @"FREE_01_5012_003_YR", @"FREE_01_5012_004_HN", @"FREE_01_5012_005_YR", @"FREE_01_5012_006_HN", @"FREE_01_5012_007_YR", @"FREE_01_5012_008_HN", @"FREE_01_5012_009_YR"};

    }
}
