/*
 * Groups voice cue names into one nested static class per scene sheet, numbered 0034 to 0037,
 * inside the partial static class CueName. Sheets 0035, 0036 and 0037 each give every cue twice:
 * once as a string constant whose value is exactly its own name, and again as an entry in a
 * readonly List array that keeps the constants' order. A cue can therefore be named by identifier
 * or reached by position. The 0034 sheet holds only its List here. No type has methods or state
 * beyond the array elements, so no call order is required.
 */
using UnityEngine;

public static partial class CueName {


public static partial class VOICE_SCENE_MAIN_0034_CueSheet {
    /// <summary>
    /// Holds the 61 cue names of sheet 0034. This file gives them no matching constants, so code
    /// here can reach them only by index or by scanning the array. The numbers rise but skip 011,
    /// 019, 034, 037 and 040, so an entry's index is not its number minus one. For example,
    /// "MAIN_00_0034_012_YR" sits at index 10, and "MAIN_00_0034_066_LL" sits at the last index,
    /// 60. readonly stops the field from being reassigned but does not stop writes to its elements,
    /// which every reader shares.
    /// </summary>
    public static readonly string[] List = new string[] {"MAIN_00_0034_001_HN","MAIN_00_0034_002_LL","MAIN_00_0034_003_HN","MAIN_00_0034_004_LL","MAIN_00_0034_005_HN","MAIN_00_0034_006_LL","MAIN_00_0034_007_HN","MAIN_00_0034_008_LL","MAIN_00_0034_009_HN","MAIN_00_0034_010_LL","MAIN_00_0034_012_YR","MAIN_00_0034_013_HN","MAIN_00_0034_014_YR","MAIN_00_0034_015_LL","MAIN_00_0034_016_YR","MAIN_00_0034_017_LL","MAIN_00_0034_018_YR","MAIN_00_0034_020_YR","MAIN_00_0034_021_HN","MAIN_00_0034_022_YR","MAIN_00_0034_023_HN","MAIN_00_0034_024_YR","MAIN_00_0034_025_HN","MAIN_00_0034_026_YR","MAIN_00_0034_027_HN","MAIN_00_0034_028_YR","MAIN_00_0034_029_YR","MAIN_00_0034_030_HN","MAIN_00_0034_031_YR","MAIN_00_0034_032_HN","MAIN_00_0034_033_YR","MAIN_00_0034_035_HN","MAIN_00_0034_036_YR","MAIN_00_0034_038_HN","MAIN_00_0034_039_HN","MAIN_00_0034_041_LL","MAIN_00_0034_042_HN","MAIN_00_0034_043_LL","MAIN_00_0034_044_LL","MAIN_00_0034_045_HN","MAIN_00_0034_046_LL","MAIN_00_0034_047_HN","MAIN_00_0034_048_LL","MAIN_00_0034_049_LL","MAIN_00_0034_050_HN","MAIN_00_0034_051_LL","MAIN_00_0034_052_HN","MAIN_00_0034_053_LL","MAIN_00_0034_054_HN","MAIN_00_0034_055_HN","MAIN_00_0034_056_LL","MAIN_00_0034_057_HN","MAIN_00_0034_058_HN","MAIN_00_0034_059_LL","MAIN_00_0034_060_HN","MAIN_00_0034_061_LL","MAIN_00_0034_062_HN","MAIN_00_0034_063_LL","MAIN_00_0034_064_HN","MAIN_00_0034_065_LL","MAIN_00_0034_066_LL"};
}


/// <summary>
/// Sheet 0035 keeps 58 cues. Unlike the 0034 class it is not partial, so the members below are all
/// it has. Each constant and its matching List entry are separate literals. A rename or an
/// insertion must be made in both places, and the trailing index notes renumbered, or a constant
/// and the List slot its note names will disagree.
/// </summary>
public static  class VOICE_SCENE_MAIN_0035_CueSheet {
    /// <summary>
    /// The trailing number on each constant is its zero-based position in List, so List[0] is this
    /// same string. Because it is const, its value is copied into any code compiled against it, and
    /// changing it means rebuilding those callers too.
    /// </summary>
    public const string MAIN_00_0035_002_YR = "MAIN_00_0035_002_YR";//0
    public const string MAIN_00_0035_004_LL = "MAIN_00_0035_004_LL";//1
    public const string MAIN_00_0035_005_YR = "MAIN_00_0035_005_YR";//2
    public const string MAIN_00_0035_006_LL = "MAIN_00_0035_006_LL";//3
    public const string MAIN_00_0035_007_YR = "MAIN_00_0035_007_YR";//4
    public const string MAIN_00_0035_008_LL = "MAIN_00_0035_008_LL";//5
    public const string MAIN_00_0035_009_YR = "MAIN_00_0035_009_YR";//6
    public const string MAIN_00_0035_010_LL = "MAIN_00_0035_010_LL";//7
    public const string MAIN_00_0035_011_YR = "MAIN_00_0035_011_YR";//8
    /// <summary>
    /// Worked position: this sheet has no cue 001 or 003, so from 004 onward the index is the cue
    /// number minus three. That puts 012 at 9 as noted, and the rule holds up to 060 at index 57,
    /// the last.
    /// </summary>
    public const string MAIN_00_0035_012_YR = "MAIN_00_0035_012_YR";//9
    public const string MAIN_00_0035_013_LL = "MAIN_00_0035_013_LL";//10
    public const string MAIN_00_0035_014_YR = "MAIN_00_0035_014_YR";//11
    public const string MAIN_00_0035_015_LL = "MAIN_00_0035_015_LL";//12
    public const string MAIN_00_0035_016_YR = "MAIN_00_0035_016_YR";//13
    public const string MAIN_00_0035_017_LL = "MAIN_00_0035_017_LL";//14
    /// <summary>
    /// Two LL cues follow each other here, 017 at 14 and 018 at 15, so the suffixes do not strictly
    /// alternate. An entry's suffix cannot be inferred from whether its index is odd or even.
    /// </summary>
    public const string MAIN_00_0035_018_LL = "MAIN_00_0035_018_LL";//15
    public const string MAIN_00_0035_019_YR = "MAIN_00_0035_019_YR";//16
    public const string MAIN_00_0035_020_LL = "MAIN_00_0035_020_LL";//17
    public const string MAIN_00_0035_021_YR = "MAIN_00_0035_021_YR";//18
    public const string MAIN_00_0035_022_LL = "MAIN_00_0035_022_LL";//19
    public const string MAIN_00_0035_023_YR = "MAIN_00_0035_023_YR";//20
    public const string MAIN_00_0035_024_LL = "MAIN_00_0035_024_LL";//21
    public const string MAIN_00_0035_025_YR = "MAIN_00_0035_025_YR";//22
    public const string MAIN_00_0035_026_LL = "MAIN_00_0035_026_LL";//23
    public const string MAIN_00_0035_027_YR = "MAIN_00_0035_027_YR";//24
    public const string MAIN_00_0035_028_LL = "MAIN_00_0035_028_LL";//25
    public const string MAIN_00_0035_029_YR = "MAIN_00_0035_029_YR";//26
    public const string MAIN_00_0035_030_LL = "MAIN_00_0035_030_LL";//27
    public const string MAIN_00_0035_031_YR = "MAIN_00_0035_031_YR";//28
    /// <summary>
    /// Another adjacent pair with the same suffix: 031 at 28 and this 032 at 29, both YR. The
    /// number-minus-three rule still gives 29.
    /// </summary>
    public const string MAIN_00_0035_032_YR = "MAIN_00_0035_032_YR";//29
    public const string MAIN_00_0035_033_LL = "MAIN_00_0035_033_LL";//30
    public const string MAIN_00_0035_034_YR = "MAIN_00_0035_034_YR";//31
    public const string MAIN_00_0035_035_LL = "MAIN_00_0035_035_LL";//32
    public const string MAIN_00_0035_036_YR = "MAIN_00_0035_036_YR";//33
    public const string MAIN_00_0035_037_YR = "MAIN_00_0035_037_YR";//34
    public const string MAIN_00_0035_038_LL = "MAIN_00_0035_038_LL";//35
    public const string MAIN_00_0035_039_LL = "MAIN_00_0035_039_LL";//36
    public const string MAIN_00_0035_040_YR = "MAIN_00_0035_040_YR";//37
    public const string MAIN_00_0035_041_YR = "MAIN_00_0035_041_YR";//38
    public const string MAIN_00_0035_042_LL = "MAIN_00_0035_042_LL";//39
    public const string MAIN_00_0035_043_LL = "MAIN_00_0035_043_LL";//40
    public const string MAIN_00_0035_044_YR = "MAIN_00_0035_044_YR";//41
    public const string MAIN_00_0035_045_LL = "MAIN_00_0035_045_LL";//42
    public const string MAIN_00_0035_046_YR = "MAIN_00_0035_046_YR";//43
    public const string MAIN_00_0035_047_LL = "MAIN_00_0035_047_LL";//44
    public const string MAIN_00_0035_048_YR = "MAIN_00_0035_048_YR";//45
    public const string MAIN_00_0035_049_LL = "MAIN_00_0035_049_LL";//46
    public const string MAIN_00_0035_050_YR = "MAIN_00_0035_050_YR";//47
    public const string MAIN_00_0035_051_LL = "MAIN_00_0035_051_LL";//48
    public const string MAIN_00_0035_052_YR = "MAIN_00_0035_052_YR";//49
    public const string MAIN_00_0035_053_LL = "MAIN_00_0035_053_LL";//50
    public const string MAIN_00_0035_054_YR = "MAIN_00_0035_054_YR";//51
    public const string MAIN_00_0035_055_LL = "MAIN_00_0035_055_LL";//52
    public const string MAIN_00_0035_056_YR = "MAIN_00_0035_056_YR";//53
    public const string MAIN_00_0035_057_LL = "MAIN_00_0035_057_LL";//54
    public const string MAIN_00_0035_058_LL = "MAIN_00_0035_058_LL";//55
    public const string MAIN_00_0035_059_YR = "MAIN_00_0035_059_YR";//56
    /// <summary>
    /// Last constant of the sheet, at index 57, which equals List.Length - 1.
    /// </summary>
    public const string MAIN_00_0035_060_LL = "MAIN_00_0035_060_LL";//57
    /// <summary>
    /// The trailing 58 here is the element count, one more than the last constant's index, not a
    /// position. Iterating from 0 to List.Length - 1 visits every constant exactly once, in
    /// declaration order.
    /// </summary>
    public static readonly string[] List = new string[] {"MAIN_00_0035_002_YR","MAIN_00_0035_004_LL","MAIN_00_0035_005_YR","MAIN_00_0035_006_LL","MAIN_00_0035_007_YR","MAIN_00_0035_008_LL","MAIN_00_0035_009_YR","MAIN_00_0035_010_LL","MAIN_00_0035_011_YR","MAIN_00_0035_012_YR","MAIN_00_0035_013_LL","MAIN_00_0035_014_YR","MAIN_00_0035_015_LL","MAIN_00_0035_016_YR","MAIN_00_0035_017_LL","MAIN_00_0035_018_LL","MAIN_00_0035_019_YR","MAIN_00_0035_020_LL","MAIN_00_0035_021_YR","MAIN_00_0035_022_LL","MAIN_00_0035_023_YR","MAIN_00_0035_024_LL","MAIN_00_0035_025_YR","MAIN_00_0035_026_LL","MAIN_00_0035_027_YR","MAIN_00_0035_028_LL","MAIN_00_0035_029_YR","MAIN_00_0035_030_LL","MAIN_00_0035_031_YR","MAIN_00_0035_032_YR","MAIN_00_0035_033_LL","MAIN_00_0035_034_YR","MAIN_00_0035_035_LL","MAIN_00_0035_036_YR","MAIN_00_0035_037_YR","MAIN_00_0035_038_LL","MAIN_00_0035_039_LL","MAIN_00_0035_040_YR","MAIN_00_0035_041_YR","MAIN_00_0035_042_LL","MAIN_00_0035_043_LL","MAIN_00_0035_044_YR","MAIN_00_0035_045_LL","MAIN_00_0035_046_YR","MAIN_00_0035_047_LL","MAIN_00_0035_048_YR","MAIN_00_0035_049_LL","MAIN_00_0035_050_YR","MAIN_00_0035_051_LL","MAIN_00_0035_052_YR","MAIN_00_0035_053_LL","MAIN_00_0035_054_YR","MAIN_00_0035_055_LL","MAIN_00_0035_056_YR","MAIN_00_0035_057_LL","MAIN_00_0035_058_LL","MAIN_00_0035_059_YR","MAIN_00_0035_060_LL"};//58
}


/// <summary>
/// Sheet 0036 holds 68 cues with wide gaps in their numbers, for example none between 016 and 021
/// or between 062 and 068. Positions must therefore be read from the index notes or from List, not
/// computed from the cue number.
/// </summary>
public static  class VOICE_SCENE_MAIN_0036_CueSheet {
    public const string MAIN_00_0036_001_HN = "MAIN_00_0036_001_HN";//0
    public const string MAIN_00_0036_003_HN = "MAIN_00_0036_003_HN";//1
    public const string MAIN_00_0036_006_HN = "MAIN_00_0036_006_HN";//2
    public const string MAIN_00_0036_008_HN = "MAIN_00_0036_008_HN";//3
    public const string MAIN_00_0036_009_YR = "MAIN_00_0036_009_YR";//4
    public const string MAIN_00_0036_010_LL = "MAIN_00_0036_010_LL";//5
    public const string MAIN_00_0036_011_YR = "MAIN_00_0036_011_YR";//6
    public const string MAIN_00_0036_012_LL = "MAIN_00_0036_012_LL";//7
    public const string MAIN_00_0036_013_YR = "MAIN_00_0036_013_YR";//8
    public const string MAIN_00_0036_014_LL = "MAIN_00_0036_014_LL";//9
    public const string MAIN_00_0036_015_YR = "MAIN_00_0036_015_YR";//10
    public const string MAIN_00_0036_016_HN = "MAIN_00_0036_016_HN";//11
    /// <summary>
    /// Worked gap: 016 sits at index 11 and the next cue, 021, sits here at 12. A jump of five in
    /// the number moves the index by only one.
    /// </summary>
    public const string MAIN_00_0036_021_HN = "MAIN_00_0036_021_HN";//12
    public const string MAIN_00_0036_027_HN = "MAIN_00_0036_027_HN";//13
    public const string MAIN_00_0036_030_HN = "MAIN_00_0036_030_HN";//14
    public const string MAIN_00_0036_033_HN = "MAIN_00_0036_033_HN";//15
    public const string MAIN_00_0036_035_HN = "MAIN_00_0036_035_HN";//16
    public const string MAIN_00_0036_040_HN = "MAIN_00_0036_040_HN";//17
    public const string MAIN_00_0036_042_HN = "MAIN_00_0036_042_HN";//18
    public const string MAIN_00_0036_043_HN = "MAIN_00_0036_043_HN";//19
    public const string MAIN_00_0036_047_HN = "MAIN_00_0036_047_HN";//20
    public const string MAIN_00_0036_049_LL = "MAIN_00_0036_049_LL";//21
    public const string MAIN_00_0036_051_YR = "MAIN_00_0036_051_YR";//22
    public const string MAIN_00_0036_052_LL = "MAIN_00_0036_052_LL";//23
    public const string MAIN_00_0036_054_YR = "MAIN_00_0036_054_YR";//24
    public const string MAIN_00_0036_055_LL = "MAIN_00_0036_055_LL";//25
    /// <summary>
    /// 055, 056 and 057 are three LL cues in a row, at indices 25 to 27.
    /// </summary>
    public const string MAIN_00_0036_056_LL = "MAIN_00_0036_056_LL";//26
    public const string MAIN_00_0036_057_LL = "MAIN_00_0036_057_LL";//27
    public const string MAIN_00_0036_058_YR = "MAIN_00_0036_058_YR";//28
    public const string MAIN_00_0036_061_LL = "MAIN_00_0036_061_LL";//29
    public const string MAIN_00_0036_062_YR = "MAIN_00_0036_062_YR";//30
    /// <summary>
    /// Numbers 063 to 067 are absent, so the index advances by one, from 30 to 31, while the number
    /// jumps by six.
    /// </summary>
    public const string MAIN_00_0036_068_HN = "MAIN_00_0036_068_HN";//31
    public const string MAIN_00_0036_070_YR = "MAIN_00_0036_070_YR";//32
    public const string MAIN_00_0036_071_LL = "MAIN_00_0036_071_LL";//33
    public const string MAIN_00_0036_072_HN = "MAIN_00_0036_072_HN";//34
    public const string MAIN_00_0036_076_YR = "MAIN_00_0036_076_YR";//35
    public const string MAIN_00_0036_077_LL = "MAIN_00_0036_077_LL";//36
    public const string MAIN_00_0036_078_HN = "MAIN_00_0036_078_HN";//37
    public const string MAIN_00_0036_079_YR = "MAIN_00_0036_079_YR";//38
    public const string MAIN_00_0036_080_HN = "MAIN_00_0036_080_HN";//39
    public const string MAIN_00_0036_081_LL = "MAIN_00_0036_081_LL";//40
    public const string MAIN_00_0036_082_HN = "MAIN_00_0036_082_HN";//41
    public const string MAIN_00_0036_083_YR = "MAIN_00_0036_083_YR";//42
    public const string MAIN_00_0036_084_LL = "MAIN_00_0036_084_LL";//43
    public const string MAIN_00_0036_085_YR = "MAIN_00_0036_085_YR";//44
    public const string MAIN_00_0036_086_LL = "MAIN_00_0036_086_LL";//45
    public const string MAIN_00_0036_087_HN = "MAIN_00_0036_087_HN";//46
    public const string MAIN_00_0036_088_YR = "MAIN_00_0036_088_YR";//47
    public const string MAIN_00_0036_089_LL = "MAIN_00_0036_089_LL";//48
    public const string MAIN_00_0036_090_HN = "MAIN_00_0036_090_HN";//49
    public const string MAIN_00_0036_091_YR = "MAIN_00_0036_091_YR";//50
    public const string MAIN_00_0036_092_LL = "MAIN_00_0036_092_LL";//51
    public const string MAIN_00_0036_093_HN = "MAIN_00_0036_093_HN";//52
    public const string MAIN_00_0036_094_YR = "MAIN_00_0036_094_YR";//53
    public const string MAIN_00_0036_095_LL = "MAIN_00_0036_095_LL";//54
    public const string MAIN_00_0036_096_YR = "MAIN_00_0036_096_YR";//55
    public const string MAIN_00_0036_097_HN = "MAIN_00_0036_097_HN";//56
    public const string MAIN_00_0036_098_YR = "MAIN_00_0036_098_YR";//57
    public const string MAIN_00_0036_099_HN = "MAIN_00_0036_099_HN";//58
    public const string MAIN_00_0036_100_LL = "MAIN_00_0036_100_LL";//59
    public const string MAIN_00_0036_101_HN = "MAIN_00_0036_101_HN";//60
    public const string MAIN_00_0036_102_YR = "MAIN_00_0036_102_YR";//61
    /// <summary>
    /// 103_YR at 62 follows 102_YR at 61. The next entry is 105 at 63, since this sheet has no 104.
    /// </summary>
    public const string MAIN_00_0036_103_YR = "MAIN_00_0036_103_YR";//62
    public const string MAIN_00_0036_105_YR = "MAIN_00_0036_105_YR";//63
    public const string MAIN_00_0036_106_LL = "MAIN_00_0036_106_LL";//64
    public const string MAIN_00_0036_107_HN = "MAIN_00_0036_107_HN";//65
    public const string MAIN_00_0036_108_LL = "MAIN_00_0036_108_LL";//66
    public const string MAIN_00_0036_109_YR = "MAIN_00_0036_109_YR";//67
    /// <summary>
    /// 68 entries run from index 0 for cue 001 to index 67 for cue 109, and the trailing 68 is the
    /// count. The array is built from literals in a static field initializer, so it is filled
    /// before the field is first read and needs no setup call.
    /// </summary>
    public static readonly string[] List = new string[] {"MAIN_00_0036_001_HN","MAIN_00_0036_003_HN","MAIN_00_0036_006_HN","MAIN_00_0036_008_HN","MAIN_00_0036_009_YR","MAIN_00_0036_010_LL","MAIN_00_0036_011_YR","MAIN_00_0036_012_LL","MAIN_00_0036_013_YR","MAIN_00_0036_014_LL","MAIN_00_0036_015_YR","MAIN_00_0036_016_HN","MAIN_00_0036_021_HN","MAIN_00_0036_027_HN","MAIN_00_0036_030_HN","MAIN_00_0036_033_HN","MAIN_00_0036_035_HN","MAIN_00_0036_040_HN","MAIN_00_0036_042_HN","MAIN_00_0036_043_HN","MAIN_00_0036_047_HN","MAIN_00_0036_049_LL","MAIN_00_0036_051_YR","MAIN_00_0036_052_LL","MAIN_00_0036_054_YR","MAIN_00_0036_055_LL","MAIN_00_0036_056_LL","MAIN_00_0036_057_LL","MAIN_00_0036_058_YR","MAIN_00_0036_061_LL","MAIN_00_0036_062_YR","MAIN_00_0036_068_HN","MAIN_00_0036_070_YR","MAIN_00_0036_071_LL","MAIN_00_0036_072_HN","MAIN_00_0036_076_YR","MAIN_00_0036_077_LL","MAIN_00_0036_078_HN","MAIN_00_0036_079_YR","MAIN_00_0036_080_HN","MAIN_00_0036_081_LL","MAIN_00_0036_082_HN","MAIN_00_0036_083_YR","MAIN_00_0036_084_LL","MAIN_00_0036_085_YR","MAIN_00_0036_086_LL","MAIN_00_0036_087_HN","MAIN_00_0036_088_YR","MAIN_00_0036_089_LL","MAIN_00_0036_090_HN","MAIN_00_0036_091_YR","MAIN_00_0036_092_LL","MAIN_00_0036_093_HN","MAIN_00_0036_094_YR","MAIN_00_0036_095_LL","MAIN_00_0036_096_YR","MAIN_00_0036_097_HN","MAIN_00_0036_098_YR","MAIN_00_0036_099_HN","MAIN_00_0036_100_LL","MAIN_00_0036_101_HN","MAIN_00_0036_102_YR","MAIN_00_0036_103_YR","MAIN_00_0036_105_YR","MAIN_00_0036_106_LL","MAIN_00_0036_107_HN","MAIN_00_0036_108_LL","MAIN_00_0036_109_YR"};//68
}


/// <summary>
/// Sheet 0037 holds 90 cues in two runs that are not in numeric order. Indices 0 to 29 carry the
/// LL, YR and HN suffixes, with numbers from 018 up to 134. Indices 30 to 89 carry SK, MU and IM,
/// with numbers starting again at 001. No number appears in both runs, so each name in the sheet is
/// unique. Sorting List or binary-searching it by name would not match the index notes.
/// </summary>
public static  class VOICE_SCENE_MAIN_0037_CueSheet {
    /// <summary>
    /// The first entry, at index 0, is cue 018, not 001; the lowest-numbered cue of the sheet sits
    /// at index 30.
    /// </summary>
    public const string MAIN_00_0037_018_LL = "MAIN_00_0037_018_LL";//0
    public const string MAIN_00_0037_020_YR = "MAIN_00_0037_020_YR";//1
    public const string MAIN_00_0037_022_LL = "MAIN_00_0037_022_LL";//2
    public const string MAIN_00_0037_023_YR = "MAIN_00_0037_023_YR";//3
    public const string MAIN_00_0037_026_YR = "MAIN_00_0037_026_YR";//4
    public const string MAIN_00_0037_027_HN = "MAIN_00_0037_027_HN";//5
    public const string MAIN_00_0037_028_YR = "MAIN_00_0037_028_YR";//6
    public const string MAIN_00_0037_029_LL = "MAIN_00_0037_029_LL";//7
    public const string MAIN_00_0037_033_HN = "MAIN_00_0037_033_HN";//8
    public const string MAIN_00_0037_034_HN = "MAIN_00_0037_034_HN";//9
    public const string MAIN_00_0037_035_HN = "MAIN_00_0037_035_HN";//10
    public const string MAIN_00_0037_036_YR = "MAIN_00_0037_036_YR";//11
    public const string MAIN_00_0037_037_HN = "MAIN_00_0037_037_HN";//12
    public const string MAIN_00_0037_038_LL = "MAIN_00_0037_038_LL";//13
    public const string MAIN_00_0037_039_LL = "MAIN_00_0037_039_LL";//14
    public const string MAIN_00_0037_040_YR = "MAIN_00_0037_040_YR";//15
    public const string MAIN_00_0037_041_HN = "MAIN_00_0037_041_HN";//16
    public const string MAIN_00_0037_042_YR = "MAIN_00_0037_042_YR";//17
    public const string MAIN_00_0037_043_LL = "MAIN_00_0037_043_LL";//18
    public const string MAIN_00_0037_044_HN = "MAIN_00_0037_044_HN";//19
    /// <summary>
    /// Within the first run the numbers jump from 044 at index 19 to 098 here at 20. The numbers in
    /// between appear, where at all, only in the second run.
    /// </summary>
    public const string MAIN_00_0037_098_HN = "MAIN_00_0037_098_HN";//20
    public const string MAIN_00_0037_100_LL = "MAIN_00_0037_100_LL";//21
    public const string MAIN_00_0037_101_YR = "MAIN_00_0037_101_YR";//22
    public const string MAIN_00_0037_103_HN = "MAIN_00_0037_103_HN";//23
    public const string MAIN_00_0037_105_HN = "MAIN_00_0037_105_HN";//24
    public const string MAIN_00_0037_107_YR = "MAIN_00_0037_107_YR";//25
    public const string MAIN_00_0037_110_LL = "MAIN_00_0037_110_LL";//26
    public const string MAIN_00_0037_112_LL = "MAIN_00_0037_112_LL";//27
    public const string MAIN_00_0037_114_LL = "MAIN_00_0037_114_LL";//28
    /// <summary>
    /// End of the first run: 134_HN at index 29 jumps well past the 114 before it, and the entry
    /// after it restarts at 001.
    /// </summary>
    public const string MAIN_00_0037_134_HN = "MAIN_00_0037_134_HN";//29
    /// <summary>
    /// Start of the second run, at index 30. Worked example: List[30] and this constant give the
    /// same string, so cue 001_SK can be reached either by position or by name.
    /// </summary>
    public const string MAIN_00_0037_001_SK = "MAIN_00_0037_001_SK";//30
    public const string MAIN_00_0037_002_MU = "MAIN_00_0037_002_MU";//31
    public const string MAIN_00_0037_003_IM = "MAIN_00_0037_003_IM";//32
    public const string MAIN_00_0037_004_MU = "MAIN_00_0037_004_MU";//33
    public const string MAIN_00_0037_005_SK = "MAIN_00_0037_005_SK";//34
    public const string MAIN_00_0037_006_MU = "MAIN_00_0037_006_MU";//35
    public const string MAIN_00_0037_007_IM = "MAIN_00_0037_007_IM";//36
    public const string MAIN_00_0037_008_SK = "MAIN_00_0037_008_SK";//37
    public const string MAIN_00_0037_009_IM = "MAIN_00_0037_009_IM";//38
    public const string MAIN_00_0037_010_SK = "MAIN_00_0037_010_SK";//39
    public const string MAIN_00_0037_011_MU = "MAIN_00_0037_011_MU";//40
    public const string MAIN_00_0037_012_SK = "MAIN_00_0037_012_SK";//41
    public const string MAIN_00_0037_013_MU = "MAIN_00_0037_013_MU";//42
    public const string MAIN_00_0037_014_IM = "MAIN_00_0037_014_IM";//43
    public const string MAIN_00_0037_015_SK = "MAIN_00_0037_015_SK";//44
    public const string MAIN_00_0037_016_IM = "MAIN_00_0037_016_IM";//45
    /// <summary>
    /// Numbers in the second run jump from 016 at index 45 to 050 here at 46. Numbers 017 to 049
    /// are absent from this run, though several of them, such as 018 and 044, appear in the first
    /// run under other suffixes.
    /// </summary>
    public const string MAIN_00_0037_050_SK = "MAIN_00_0037_050_SK";//46
    public const string MAIN_00_0037_051_MU = "MAIN_00_0037_051_MU";//47
    public const string MAIN_00_0037_052_IM = "MAIN_00_0037_052_IM";//48
    public const string MAIN_00_0037_053_MU = "MAIN_00_0037_053_MU";//49
    public const string MAIN_00_0037_055_MU = "MAIN_00_0037_055_MU";//50
    public const string MAIN_00_0037_057_MU = "MAIN_00_0037_057_MU";//51
    public const string MAIN_00_0037_058_MU = "MAIN_00_0037_058_MU";//52
    public const string MAIN_00_0037_061_MU = "MAIN_00_0037_061_MU";//53
    public const string MAIN_00_0037_062_MU = "MAIN_00_0037_062_MU";//54
    public const string MAIN_00_0037_063_IM = "MAIN_00_0037_063_IM";//55
    public const string MAIN_00_0037_064_MU = "MAIN_00_0037_064_MU";//56
    public const string MAIN_00_0037_065_SK = "MAIN_00_0037_065_SK";//57
    public const string MAIN_00_0037_066_MU = "MAIN_00_0037_066_MU";//58
    public const string MAIN_00_0037_067_MU = "MAIN_00_0037_067_MU";//59
    public const string MAIN_00_0037_068_SK = "MAIN_00_0037_068_SK";//60
    public const string MAIN_00_0037_069_IM = "MAIN_00_0037_069_IM";//61
    public const string MAIN_00_0037_070_MU = "MAIN_00_0037_070_MU";//62
    public const string MAIN_00_0037_071_SK = "MAIN_00_0037_071_SK";//63
    public const string MAIN_00_0037_072_MU = "MAIN_00_0037_072_MU";//64
    public const string MAIN_00_0037_073_SK = "MAIN_00_0037_073_SK";//65
    public const string MAIN_00_0037_074_IM = "MAIN_00_0037_074_IM";//66
    public const string MAIN_00_0037_075_MU = "MAIN_00_0037_075_MU";//67
    public const string MAIN_00_0037_077_SK = "MAIN_00_0037_077_SK";//68
    public const string MAIN_00_0037_079_IM = "MAIN_00_0037_079_IM";//69
    public const string MAIN_00_0037_082_IM = "MAIN_00_0037_082_IM";//70
    public const string MAIN_00_0037_083_SK = "MAIN_00_0037_083_SK";//71
    public const string MAIN_00_0037_084_MU = "MAIN_00_0037_084_MU";//72
    public const string MAIN_00_0037_087_IM = "MAIN_00_0037_087_IM";//73
    public const string MAIN_00_0037_088_MU = "MAIN_00_0037_088_MU";//74
    public const string MAIN_00_0037_089_SK = "MAIN_00_0037_089_SK";//75
    public const string MAIN_00_0037_090_MU = "MAIN_00_0037_090_MU";//76
    public const string MAIN_00_0037_091_SK = "MAIN_00_0037_091_SK";//77
    public const string MAIN_00_0037_092_MU = "MAIN_00_0037_092_MU";//78
    public const string MAIN_00_0037_093_IM = "MAIN_00_0037_093_IM";//79
    public const string MAIN_00_0037_094_MU = "MAIN_00_0037_094_MU";//80
    public const string MAIN_00_0037_095_IM = "MAIN_00_0037_095_IM";//81
    public const string MAIN_00_0037_097_MU = "MAIN_00_0037_097_MU";//82
    public const string MAIN_00_0037_102_SK = "MAIN_00_0037_102_SK";//83
    public const string MAIN_00_0037_104_SK = "MAIN_00_0037_104_SK";//84
    public const string MAIN_00_0037_106_MU = "MAIN_00_0037_106_MU";//85
    public const string MAIN_00_0037_108_MU = "MAIN_00_0037_108_MU";//86
    public const string MAIN_00_0037_109_IM = "MAIN_00_0037_109_IM";//87
    public const string MAIN_00_0037_111_IM = "MAIN_00_0037_111_IM";//88
    /// <summary>
    /// Last constant, at index 89. List.Length is 90, so 89 is the highest valid position, and
    /// reading List[90] would throw IndexOutOfRangeException.
    /// </summary>
    public const string MAIN_00_0037_113_IM = "MAIN_00_0037_113_IM";//89
    /// <summary>
    /// The trailing 90 is the count. Entries follow the constant order exactly, including the break
    /// between the two runs at index 30. Adding a cue to either run shifts every later index, and
    /// the notes above must be renumbered with it.
    /// </summary>
    public static readonly string[] List = new string[] {"MAIN_00_0037_018_LL","MAIN_00_0037_020_YR","MAIN_00_0037_022_LL","MAIN_00_0037_023_YR","MAIN_00_0037_026_YR","MAIN_00_0037_027_HN","MAIN_00_0037_028_YR","MAIN_00_0037_029_LL","MAIN_00_0037_033_HN","MAIN_00_0037_034_HN","MAIN_00_0037_035_HN","MAIN_00_0037_036_YR","MAIN_00_0037_037_HN","MAIN_00_0037_038_LL","MAIN_00_0037_039_LL","MAIN_00_0037_040_YR","MAIN_00_0037_041_HN","MAIN_00_0037_042_YR","MAIN_00_0037_043_LL","MAIN_00_0037_044_HN","MAIN_00_0037_098_HN","MAIN_00_0037_100_LL","MAIN_00_0037_101_YR","MAIN_00_0037_103_HN","MAIN_00_0037_105_HN","MAIN_00_0037_107_YR","MAIN_00_0037_110_LL","MAIN_00_0037_112_LL","MAIN_00_0037_114_LL","MAIN_00_0037_134_HN","MAIN_00_0037_001_SK","MAIN_00_0037_002_MU","MAIN_00_0037_003_IM","MAIN_00_0037_004_MU","MAIN_00_0037_005_SK","MAIN_00_0037_006_MU","MAIN_00_0037_007_IM","MAIN_00_0037_008_SK","MAIN_00_0037_009_IM","MAIN_00_0037_010_SK","MAIN_00_0037_011_MU","MAIN_00_0037_012_SK","MAIN_00_0037_013_MU","MAIN_00_0037_014_IM","MAIN_00_0037_015_SK","MAIN_00_0037_016_IM","MAIN_00_0037_050_SK","MAIN_00_0037_051_MU","MAIN_00_0037_052_IM","MAIN_00_0037_053_MU","MAIN_00_0037_055_MU","MAIN_00_0037_057_MU","MAIN_00_0037_058_MU","MAIN_00_0037_061_MU","MAIN_00_0037_062_MU","MAIN_00_0037_063_IM","MAIN_00_0037_064_MU","MAIN_00_0037_065_SK","MAIN_00_0037_066_MU","MAIN_00_0037_067_MU","MAIN_00_0037_068_SK","MAIN_00_0037_069_IM","MAIN_00_0037_070_MU","MAIN_00_0037_071_SK","MAIN_00_0037_072_MU","MAIN_00_0037_073_SK","MAIN_00_0037_074_IM","MAIN_00_0037_075_MU","MAIN_00_0037_077_SK","MAIN_00_0037_079_IM","MAIN_00_0037_082_IM","MAIN_00_0037_083_SK","MAIN_00_0037_084_MU","MAIN_00_0037_087_IM","MAIN_00_0037_088_MU","MAIN_00_0037_089_SK","MAIN_00_0037_090_MU","MAIN_00_0037_091_SK","MAIN_00_0037_092_MU","MAIN_00_0037_093_IM","MAIN_00_0037_094_MU","MAIN_00_0037_095_IM","MAIN_00_0037_097_MU","MAIN_00_0037_102_SK","MAIN_00_0037_104_SK","MAIN_00_0037_106_MU","MAIN_00_0037_108_MU","MAIN_00_0037_109_IM","MAIN_00_0037_111_IM","MAIN_00_0037_113_IM"};//90
}


}
