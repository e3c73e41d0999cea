/*
 * Holds fixed voice cue names for three scenes as string data in nested static classes of CueName.
 * There are no methods and no changing state. Each constant's value is the same text as its own
 * identifier, so code can name a cue by symbol and still get the exact string key. One class
 * exposes only an ordered List array. One pairs its constants with a List array that carries the
 * same strings in the same order. One carries only constants, in two separately numbered runs.
 * Every value is a plain literal, so the constants and arrays stay in step only if each edit is
 * made in every place.
 */
using System.Collections.Generic;

public static partial class CueName
{
    public static partial class VOICE_SCENE_SPEC_02_0002_CueSheet
    {
        /// <summary>
        /// Cue names are kept in ascending cue-number order, but some numbers are skipped (for
        /// example 026, 051, 064 and 066), so an entry's index is not its number minus two. _025_YR
        /// sits at index 23 and the next entry, _027_YR, sits at index 24. A lookup by cue number
        /// therefore has to search the array. The static readonly modifier fixes only which array
        /// the field refers to; its elements can still be assigned. Every reader shares this one
        /// instance, so a write through List is seen everywhere.
        /// </summary>
        public static readonly string[] List = new []{"SPEC_02_0002_002_HN","SPEC_02_0002_003_YR","SPEC_02_0002_004_HN","SPEC_02_0002_005_YR","SPEC_02_0002_006_HN","SPEC_02_0002_007_YR","SPEC_02_0002_008_HN","SPEC_02_0002_009_YR","SPEC_02_0002_010_HN","SPEC_02_0002_011_YR","SPEC_02_0002_012_HN","SPEC_02_0002_013_YR","SPEC_02_0002_014_HN","SPEC_02_0002_015_YR","SPEC_02_0002_016_HN","SPEC_02_0002_017_YR","SPEC_02_0002_018_HN","SPEC_02_0002_019_YR","SPEC_02_0002_020_HN","SPEC_02_0002_021_YR","SPEC_02_0002_022_HN","SPEC_02_0002_023_YR","SPEC_02_0002_024_HN","SPEC_02_0002_025_YR","SPEC_02_0002_027_YR","SPEC_02_0002_028_YR","SPEC_02_0002_029_HN","SPEC_02_0002_030_LL","SPEC_02_0002_031_YR","SPEC_02_0002_032_HN","SPEC_02_0002_033_YR","SPEC_02_0002_034_HN","SPEC_02_0002_035_YR","SPEC_02_0002_036_HN","SPEC_02_0002_037_LL","SPEC_02_0002_038_YR","SPEC_02_0002_039_HN","SPEC_02_0002_040_LL","SPEC_02_0002_041_YR","SPEC_02_0002_042_YR","SPEC_02_0002_043_HN","SPEC_02_0002_044_LL","SPEC_02_0002_045_YR","SPEC_02_0002_046_HN","SPEC_02_0002_047_LL","SPEC_02_0002_048_YR","SPEC_02_0002_049_HN","SPEC_02_0002_050_YR","SPEC_02_0002_052_HN","SPEC_02_0002_053_LL","SPEC_02_0002_054_YR","SPEC_02_0002_055_YR","SPEC_02_0002_056_LL","SPEC_02_0002_057_YR","SPEC_02_0002_058_HN","SPEC_02_0002_059_YR","SPEC_02_0002_060_HN","SPEC_02_0002_061_YR","SPEC_02_0002_062_HN","SPEC_02_0002_063_LL","SPEC_02_0002_065_YR","SPEC_02_0002_068_HN","SPEC_02_0002_070_LL","SPEC_02_0002_071_YR","SPEC_02_0002_073_LL","SPEC_02_0002_074_YR","SPEC_02_0002_076_LL","SPEC_02_0002_077_HN","SPEC_02_0002_078_YR","SPEC_02_0002_079_HN","SPEC_02_0002_080_LL","SPEC_02_0002_081_HN","SPEC_02_0002_082_LL","SPEC_02_0002_083_LL","SPEC_02_0002_084_HN","SPEC_02_0002_085_LL","SPEC_02_0002_086_YR","SPEC_02_0002_087_LL","SPEC_02_0002_088_YR","SPEC_02_0002_089_LL","SPEC_02_0002_090_HN","SPEC_02_0002_091_LL","SPEC_02_0002_092_YR","SPEC_02_0002_093_YR","SPEC_02_0002_094_HN","SPEC_02_0002_095_YR","SPEC_02_0002_096_HN","SPEC_02_0002_097_YR","SPEC_02_0002_098_LL","SPEC_02_0002_099_YR","SPEC_02_0002_100_HN","SPEC_02_0002_101_YR","SPEC_02_0002_102_HN","SPEC_02_0002_103_YR","SPEC_02_0002_104_YR","SPEC_02_0002_105_LL","SPEC_02_0002_106_YR","SPEC_02_0002_107_HN","SPEC_02_0002_108_YR","SPEC_02_0002_109_HN","SPEC_02_0002_110_YR","SPEC_02_0002_111_HN","SPEC_02_0002_112_LL","SPEC_02_0002_113_YR","SPEC_02_0002_114_HN","SPEC_02_0002_115_LL","SPEC_02_0002_116_YR"};
    }

    /// <summary>
    /// Declared without partial, unlike the two sibling classes, so all of its members are in this
    /// one declaration: one constant per cue plus a List array that names the same cues.
    /// </summary>
    public static class VOICE_SCENE_SPEC_02_0001_CueSheet
    {
        /// <summary>
        /// Each constant's value spells out its own identifier, so nameof on the field and the
        /// field's value give the same text. Being const, the string is copied into calling code at
        /// compile time. An assembly built against an earlier value keeps that value until it is
        /// rebuilt.
        /// </summary>
        public const string SPEC_02_0001_002_HN = "SPEC_02_0001_002_HN";
        public const string SPEC_02_0001_003_LL = "SPEC_02_0001_003_LL";
        public const string SPEC_02_0001_004_YR = "SPEC_02_0001_004_YR";
        public const string SPEC_02_0001_005_LL = "SPEC_02_0001_005_LL";
        public const string SPEC_02_0001_006_LL = "SPEC_02_0001_006_LL";
        public const string SPEC_02_0001_007_HN = "SPEC_02_0001_007_HN";
        public const string SPEC_02_0001_008_YR = "SPEC_02_0001_008_YR";
        public const string SPEC_02_0001_009_HN = "SPEC_02_0001_009_HN";
        public const string SPEC_02_0001_010_LL = "SPEC_02_0001_010_LL";
        public const string SPEC_02_0001_011_YR = "SPEC_02_0001_011_YR";
        public const string SPEC_02_0001_012_LL = "SPEC_02_0001_012_LL";
        public const string SPEC_02_0001_013_YR = "SPEC_02_0001_013_YR";
        public const string SPEC_02_0001_014_HN = "SPEC_02_0001_014_HN";
        public const string SPEC_02_0001_015_YR = "SPEC_02_0001_015_YR";
        public const string SPEC_02_0001_016_HN = "SPEC_02_0001_016_HN";
        public const string SPEC_02_0001_017_HN = "SPEC_02_0001_017_HN";
        public const string SPEC_02_0001_018_LL = "SPEC_02_0001_018_LL";
        public const string SPEC_02_0001_019_HN = "SPEC_02_0001_019_HN";
        public const string SPEC_02_0001_020_LL = "SPEC_02_0001_020_LL";
        public const string SPEC_02_0001_021_HN = "SPEC_02_0001_021_HN";
        public const string SPEC_02_0001_022_LL = "SPEC_02_0001_022_LL";
        public const string SPEC_02_0001_023_HN = "SPEC_02_0001_023_HN";
        public const string SPEC_02_0001_024_LL = "SPEC_02_0001_024_LL";
        public const string SPEC_02_0001_025_HN = "SPEC_02_0001_025_HN";
        public const string SPEC_02_0001_026_HN = "SPEC_02_0001_026_HN";
        public const string SPEC_02_0001_027_LL = "SPEC_02_0001_027_LL";
        public const string SPEC_02_0001_028_HN = "SPEC_02_0001_028_HN";
        public const string SPEC_02_0001_029_YR = "SPEC_02_0001_029_YR";
        public const string SPEC_02_0001_030_YR = "SPEC_02_0001_030_YR";
        public const string SPEC_02_0001_031_LL = "SPEC_02_0001_031_LL";
        public const string SPEC_02_0001_032_HN = "SPEC_02_0001_032_HN";
        public const string SPEC_02_0001_033_LL = "SPEC_02_0001_033_LL";
        /// <summary>
        /// Numbers 034 and 035 have no entry, so from here the List index is the cue number minus
        /// four instead of minus two: _036_YR sits at index 32.
        /// </summary>
        public const string SPEC_02_0001_036_YR = "SPEC_02_0001_036_YR";
        public const string SPEC_02_0001_037_HN = "SPEC_02_0001_037_HN";
        public const string SPEC_02_0001_038_LL = "SPEC_02_0001_038_LL";
        public const string SPEC_02_0001_039_HN = "SPEC_02_0001_039_HN";
        public const string SPEC_02_0001_040_LL = "SPEC_02_0001_040_LL";
        public const string SPEC_02_0001_041_HN = "SPEC_02_0001_041_HN";
        public const string SPEC_02_0001_042_HN = "SPEC_02_0001_042_HN";
        public const string SPEC_02_0001_043_LL = "SPEC_02_0001_043_LL";
        public const string SPEC_02_0001_044_HN = "SPEC_02_0001_044_HN";
        public const string SPEC_02_0001_045_YR = "SPEC_02_0001_045_YR";
        public const string SPEC_02_0001_046_HN = "SPEC_02_0001_046_HN";
        public const string SPEC_02_0001_047_LL = "SPEC_02_0001_047_LL";
        public const string SPEC_02_0001_048_YR = "SPEC_02_0001_048_YR";
        public const string SPEC_02_0001_049_LL = "SPEC_02_0001_049_LL";
        public const string SPEC_02_0001_050_HN = "SPEC_02_0001_050_HN";
        public const string SPEC_02_0001_051_YR = "SPEC_02_0001_051_YR";
        public const string SPEC_02_0001_052_HN = "SPEC_02_0001_052_HN";
        public const string SPEC_02_0001_053_YR = "SPEC_02_0001_053_YR";
        public const string SPEC_02_0001_054_HN = "SPEC_02_0001_054_HN";
        public const string SPEC_02_0001_055_YR = "SPEC_02_0001_055_YR";
        public const string SPEC_02_0001_056_LL = "SPEC_02_0001_056_LL";
        public const string SPEC_02_0001_057_YR = "SPEC_02_0001_057_YR";
        public const string SPEC_02_0001_058_HN = "SPEC_02_0001_058_HN";
        public const string SPEC_02_0001_059_LL = "SPEC_02_0001_059_LL";
        public const string SPEC_02_0001_060_YR = "SPEC_02_0001_060_YR";
        public const string SPEC_02_0001_061_YR = "SPEC_02_0001_061_YR";
        /// <summary>
        /// 062 is absent, so _063_YR lands at index 58 in List. From here through _069_YR only odd
        /// numbers appear, and each skipped number widens the gap between index and cue number by
        /// one more.
        /// </summary>
        public const string SPEC_02_0001_063_YR = "SPEC_02_0001_063_YR";
        public const string SPEC_02_0001_065_YR = "SPEC_02_0001_065_YR";
        public const string SPEC_02_0001_067_YR = "SPEC_02_0001_067_YR";
        public const string SPEC_02_0001_069_YR = "SPEC_02_0001_069_YR";
        public const string SPEC_02_0001_071_HN = "SPEC_02_0001_071_HN";
        public const string SPEC_02_0001_073_HN = "SPEC_02_0001_073_HN";
        public const string SPEC_02_0001_075_HN = "SPEC_02_0001_075_HN";
        public const string SPEC_02_0001_077_HN = "SPEC_02_0001_077_HN";
        public const string SPEC_02_0001_079_HN = "SPEC_02_0001_079_HN";
        public const string SPEC_02_0001_080_YR = "SPEC_02_0001_080_YR";
        public const string SPEC_02_0001_081_HN = "SPEC_02_0001_081_HN";
        public const string SPEC_02_0001_083_HN = "SPEC_02_0001_083_HN";
        public const string SPEC_02_0001_084_LL = "SPEC_02_0001_084_LL";
        /// <summary>
        /// From _084_LL to _092_LL the run uses mostly even numbers, with _089_YR the only odd one.
        /// The List position still follows declaration order, not the number.
        /// </summary>
        public const string SPEC_02_0001_086_LL = "SPEC_02_0001_086_LL";
        public const string SPEC_02_0001_088_LL = "SPEC_02_0001_088_LL";
        public const string SPEC_02_0001_089_YR = "SPEC_02_0001_089_YR";
        public const string SPEC_02_0001_090_LL = "SPEC_02_0001_090_LL";
        public const string SPEC_02_0001_092_LL = "SPEC_02_0001_092_LL";
        public const string SPEC_02_0001_094_YR = "SPEC_02_0001_094_YR";
        public const string SPEC_02_0001_096_YR = "SPEC_02_0001_096_YR";
        public const string SPEC_02_0001_098_YR = "SPEC_02_0001_098_YR";
        public const string SPEC_02_0001_100_YR = "SPEC_02_0001_100_YR";
        public const string SPEC_02_0001_102_YR = "SPEC_02_0001_102_YR";
        public const string SPEC_02_0001_104_YR = "SPEC_02_0001_104_YR";
        public const string SPEC_02_0001_106_YR = "SPEC_02_0001_106_YR";
        public const string SPEC_02_0001_107_YR = "SPEC_02_0001_107_YR";
        public const string SPEC_02_0001_108_HN = "SPEC_02_0001_108_HN";
        public const string SPEC_02_0001_109_LL = "SPEC_02_0001_109_LL";
        public const string SPEC_02_0001_110_YR = "SPEC_02_0001_110_YR";
        public const string SPEC_02_0001_111_LL = "SPEC_02_0001_111_LL";
        public const string SPEC_02_0001_112_HN = "SPEC_02_0001_112_HN";
        public const string SPEC_02_0001_113_YR = "SPEC_02_0001_113_YR";
        /// <summary>
        /// There is no _114_ entry, so _113_YR and _115_YR sit next to each other at List indices
        /// 89 and 90.
        /// </summary>
        public const string SPEC_02_0001_115_YR = "SPEC_02_0001_115_YR";
        public const string SPEC_02_0001_116_YR = "SPEC_02_0001_116_YR";
        public const string SPEC_02_0001_118_YR = "SPEC_02_0001_118_YR";
        public const string SPEC_02_0001_119_HN = "SPEC_02_0001_119_HN";
        public const string SPEC_02_0001_120_LL = "SPEC_02_0001_120_LL";
        public const string SPEC_02_0001_121_YR = "SPEC_02_0001_121_YR";
        public const string SPEC_02_0001_122_LL = "SPEC_02_0001_122_LL";
        public const string SPEC_02_0001_123_HN = "SPEC_02_0001_123_HN";
        public const string SPEC_02_0001_124_YR = "SPEC_02_0001_124_YR";
        public const string SPEC_02_0001_125_LL = "SPEC_02_0001_125_LL";
        public const string SPEC_02_0001_126_YR = "SPEC_02_0001_126_YR";
        public const string SPEC_02_0001_127_HN = "SPEC_02_0001_127_HN";
        public const string SPEC_02_0001_128_LL = "SPEC_02_0001_128_LL";
        public const string SPEC_02_0001_130_YR = "SPEC_02_0001_130_YR";
        public const string SPEC_02_0001_132_HN = "SPEC_02_0001_132_HN";
        public const string SPEC_02_0001_133_LL = "SPEC_02_0001_133_LL";
        public const string SPEC_02_0001_134_HN = "SPEC_02_0001_134_HN";
        public const string SPEC_02_0001_135_YR = "SPEC_02_0001_135_YR";
        public const string SPEC_02_0001_136_LL = "SPEC_02_0001_136_LL";
        public const string SPEC_02_0001_137_HN = "SPEC_02_0001_137_HN";
        /// <summary>
        /// This is the last constant in both numbering and declaration order, and List ends with
        /// the same string. List therefore holds exactly as many entries as there are constants in
        /// this class.
        /// </summary>
        public const string SPEC_02_0001_138_YR = "SPEC_02_0001_138_YR";

        /// <summary>
        /// Repeats every constant's value as a literal, in declaration order, instead of referring
        /// to the constants. Adding, removing or renaming a cue therefore needs the same edit in
        /// both places, or lookups through the constant and through List will disagree. Index i
        /// here matches the i-th constant declared above: index 32 holds _036_YR and index 110
        /// holds _138_YR. The readonly rule is the same as for the other List: the reference is
        /// fixed, the elements are not.
        /// </summary>
        public static readonly string[] List = new []{"SPEC_02_0001_002_HN","SPEC_02_0001_003_LL","SPEC_02_0001_004_YR","SPEC_02_0001_005_LL","SPEC_02_0001_006_LL","SPEC_02_0001_007_HN","SPEC_02_0001_008_YR","SPEC_02_0001_009_HN","SPEC_02_0001_010_LL","SPEC_02_0001_011_YR","SPEC_02_0001_012_LL","SPEC_02_0001_013_YR","SPEC_02_0001_014_HN","SPEC_02_0001_015_YR","SPEC_02_0001_016_HN","SPEC_02_0001_017_HN","SPEC_02_0001_018_LL","SPEC_02_0001_019_HN","SPEC_02_0001_020_LL","SPEC_02_0001_021_HN","SPEC_02_0001_022_LL","SPEC_02_0001_023_HN","SPEC_02_0001_024_LL","SPEC_02_0001_025_HN","SPEC_02_0001_026_HN","SPEC_02_0001_027_LL","SPEC_02_0001_028_HN","SPEC_02_0001_029_YR","SPEC_02_0001_030_YR","SPEC_02_0001_031_LL","SPEC_02_0001_032_HN","SPEC_02_0001_033_LL","SPEC_02_0001_036_YR","SPEC_02_0001_037_HN","SPEC_02_0001_038_LL","SPEC_02_0001_039_HN","SPEC_02_0001_040_LL","SPEC_02_0001_041_HN","SPEC_02_0001_042_HN","SPEC_02_0001_043_LL","SPEC_02_0001_044_HN","SPEC_02_0001_045_YR","SPEC_02_0001_046_HN","SPEC_02_0001_047_LL","SPEC_02_0001_048_YR","SPEC_02_0001_049_LL","SPEC_02_0001_050_HN","SPEC_02_0001_051_YR","SPEC_02_0001_052_HN","SPEC_02_0001_053_YR","SPEC_02_0001_054_HN","SPEC_02_0001_055_YR","SPEC_02_0001_056_LL","SPEC_02_0001_057_YR","SPEC_02_0001_058_HN","SPEC_02_0001_059_LL","SPEC_02_0001_060_YR","SPEC_02_0001_061_YR","SPEC_02_0001_063_YR","SPEC_02_0001_065_YR","SPEC_02_0001_067_YR","SPEC_02_0001_069_YR","SPEC_02_0001_071_HN","SPEC_02_0001_073_HN","SPEC_02_0001_075_HN","SPEC_02_0001_077_HN","SPEC_02_0001_079_HN","SPEC_02_0001_080_YR","SPEC_02_0001_081_HN","SPEC_02_0001_083_HN","SPEC_02_0001_084_LL","SPEC_02_0001_086_LL","SPEC_02_0001_088_LL","SPEC_02_0001_089_YR","SPEC_02_0001_090_LL","SPEC_02_0001_092_LL","SPEC_02_0001_094_YR","SPEC_02_0001_096_YR","SPEC_02_0001_098_YR","SPEC_02_0001_100_YR","SPEC_02_0001_102_YR","SPEC_02_0001_104_YR","SPEC_02_0001_106_YR","SPEC_02_0001_107_YR","SPEC_02_0001_108_HN","SPEC_02_0001_109_LL","SPEC_02_0001_110_YR","SPEC_02_0001_111_LL","SPEC_02_0001_112_HN","SPEC_02_0001_113_YR","SPEC_02_0001_115_YR","SPEC_02_0001_116_YR","SPEC_02_0001_118_YR","SPEC_02_0001_119_HN","SPEC_02_0001_120_LL","SPEC_02_0001_121_YR","SPEC_02_0001_122_LL","SPEC_02_0001_123_HN","SPEC_02_0001_124_YR","SPEC_02_0001_125_LL","SPEC_02_0001_126_YR","SPEC_02_0001_127_HN","SPEC_02_0001_128_LL","SPEC_02_0001_130_YR","SPEC_02_0001_132_HN","SPEC_02_0001_133_LL","SPEC_02_0001_134_HN","SPEC_02_0001_135_YR","SPEC_02_0001_136_LL","SPEC_02_0001_137_HN","SPEC_02_0001_138_YR"};
    }

    public static partial class VOICE_SCENE_SPEC_01_0012_CueSheet
    {
        /// <summary>
        /// This partial declaration lists its constants in two runs, not in one numbered sequence.
        /// This first run holds the HN, YR and LL cues in ascending number from 005 to 136. It
        /// skips every number that belongs to the second run, so neighbouring entries often differ
        /// by two or more.
        /// </summary>
        public const string SPEC_01_0012_005_HN = "SPEC_01_0012_005_HN";
        public const string SPEC_01_0012_007_HN = "SPEC_01_0012_007_HN";
        public const string SPEC_01_0012_009_HN = "SPEC_01_0012_009_HN";
        public const string SPEC_01_0012_011_HN = "SPEC_01_0012_011_HN";
        public const string SPEC_01_0012_014_HN = "SPEC_01_0012_014_HN";
        public const string SPEC_01_0012_015_HN = "SPEC_01_0012_015_HN";
        public const string SPEC_01_0012_017_HN = "SPEC_01_0012_017_HN";
        public const string SPEC_01_0012_021_HN = "SPEC_01_0012_021_HN";
        public const string SPEC_01_0012_027_HN = "SPEC_01_0012_027_HN";
        public const string SPEC_01_0012_034_HN = "SPEC_01_0012_034_HN";
        public const string SPEC_01_0012_036_HN = "SPEC_01_0012_036_HN";
        public const string SPEC_01_0012_038_HN = "SPEC_01_0012_038_HN";
        public const string SPEC_01_0012_040_HN = "SPEC_01_0012_040_HN";
        public const string SPEC_01_0012_044_HN = "SPEC_01_0012_044_HN";
        public const string SPEC_01_0012_045_YR = "SPEC_01_0012_045_YR";
        public const string SPEC_01_0012_047_YR = "SPEC_01_0012_047_YR";
        public const string SPEC_01_0012_049_YR = "SPEC_01_0012_049_YR";
        /// <summary>
        /// The LL cues start at 052 and, like the HN and YR cues around them, take only numbers the
        /// second run does not use. The numbers 053, 055 and 057 between them are IM cues declared
        /// further down.
        /// </summary>
        public const string SPEC_01_0012_052_LL = "SPEC_01_0012_052_LL";
        public const string SPEC_01_0012_054_LL = "SPEC_01_0012_054_LL";
        public const string SPEC_01_0012_056_LL = "SPEC_01_0012_056_LL";
        public const string SPEC_01_0012_058_HN = "SPEC_01_0012_058_HN";
        public const string SPEC_01_0012_060_HN = "SPEC_01_0012_060_HN";
        public const string SPEC_01_0012_062_HN = "SPEC_01_0012_062_HN";
        public const string SPEC_01_0012_064_HN = "SPEC_01_0012_064_HN";
        public const string SPEC_01_0012_066_HN = "SPEC_01_0012_066_HN";
        public const string SPEC_01_0012_069_HN = "SPEC_01_0012_069_HN";
        public const string SPEC_01_0012_071_HN = "SPEC_01_0012_071_HN";
        public const string SPEC_01_0012_073_HN = "SPEC_01_0012_073_HN";
        public const string SPEC_01_0012_075_HN = "SPEC_01_0012_075_HN";
        public const string SPEC_01_0012_077_HN = "SPEC_01_0012_077_HN";
        public const string SPEC_01_0012_079_HN = "SPEC_01_0012_079_HN";
        public const string SPEC_01_0012_081_HN = "SPEC_01_0012_081_HN";
        public const string SPEC_01_0012_083_HN = "SPEC_01_0012_083_HN";
        public const string SPEC_01_0012_084_HN = "SPEC_01_0012_084_HN";
        /// <summary>
        /// _084_HN, _086_YR and _087_HN show this run switching suffixes while keeping number
        /// order. The number 085 between them is an SK cue in the second run.
        /// </summary>
        public const string SPEC_01_0012_086_YR = "SPEC_01_0012_086_YR";
        public const string SPEC_01_0012_087_HN = "SPEC_01_0012_087_HN";
        public const string SPEC_01_0012_089_YR = "SPEC_01_0012_089_YR";
        public const string SPEC_01_0012_094_LL = "SPEC_01_0012_094_LL";
        public const string SPEC_01_0012_095_YR = "SPEC_01_0012_095_YR";
        public const string SPEC_01_0012_096_HN = "SPEC_01_0012_096_HN";
        public const string SPEC_01_0012_098_LL = "SPEC_01_0012_098_LL";
        public const string SPEC_01_0012_099_HN = "SPEC_01_0012_099_HN";
        public const string SPEC_01_0012_103_HN = "SPEC_01_0012_103_HN";
        public const string SPEC_01_0012_105_HN = "SPEC_01_0012_105_HN";
        public const string SPEC_01_0012_107_HN = "SPEC_01_0012_107_HN";
        public const string SPEC_01_0012_109_HN = "SPEC_01_0012_109_HN";
        /// <summary>
        /// This run has no entries from 110 to 116. Those numbers are filled by the SK, MU and IM
        /// cues 110 to 116 in the second run.
        /// </summary>
        public const string SPEC_01_0012_117_YR = "SPEC_01_0012_117_YR";
        public const string SPEC_01_0012_119_YR = "SPEC_01_0012_119_YR";
        public const string SPEC_01_0012_121_YR = "SPEC_01_0012_121_YR";
        public const string SPEC_01_0012_123_YR = "SPEC_01_0012_123_YR";
        public const string SPEC_01_0012_126_HN = "SPEC_01_0012_126_HN";
        public const string SPEC_01_0012_129_HN = "SPEC_01_0012_129_HN";
        public const string SPEC_01_0012_131_HN = "SPEC_01_0012_131_HN";
        public const string SPEC_01_0012_133_HN = "SPEC_01_0012_133_HN";
        public const string SPEC_01_0012_135_HN = "SPEC_01_0012_135_HN";
        public const string SPEC_01_0012_136_HN = "SPEC_01_0012_136_HN";
        /// <summary>
        /// The second run restarts at 001 and holds the SK, MU and IM cues, again in ascending
        /// number. No cue number appears in both runs, so merging them by number gives one
        /// sequence: 001 to 004 SK, then 005 HN from the first run, 006 SK, 007 HN, and so on. Some
        /// numbers, such as 018, 031 and 088, appear in neither run.
        /// </summary>
        public const string SPEC_01_0012_001_SK = "SPEC_01_0012_001_SK";
        public const string SPEC_01_0012_002_SK = "SPEC_01_0012_002_SK";
        public const string SPEC_01_0012_003_SK = "SPEC_01_0012_003_SK";
        public const string SPEC_01_0012_004_SK = "SPEC_01_0012_004_SK";
        public const string SPEC_01_0012_006_SK = "SPEC_01_0012_006_SK";
        public const string SPEC_01_0012_008_SK = "SPEC_01_0012_008_SK";
        public const string SPEC_01_0012_010_SK = "SPEC_01_0012_010_SK";
        public const string SPEC_01_0012_012_SK = "SPEC_01_0012_012_SK";
        public const string SPEC_01_0012_013_SK = "SPEC_01_0012_013_SK";
        public const string SPEC_01_0012_016_SK = "SPEC_01_0012_016_SK";
        /// <summary>
        /// First MU cue. From here SK, MU and IM cues alternate within this run while the numbers
        /// keep rising, for example _016_SK, _019_MU, _020_MU, _022_MU, _023_SK.
        /// </summary>
        public const string SPEC_01_0012_019_MU = "SPEC_01_0012_019_MU";
        public const string SPEC_01_0012_020_MU = "SPEC_01_0012_020_MU";
        public const string SPEC_01_0012_022_MU = "SPEC_01_0012_022_MU";
        public const string SPEC_01_0012_023_SK = "SPEC_01_0012_023_SK";
        public const string SPEC_01_0012_024_MU = "SPEC_01_0012_024_MU";
        public const string SPEC_01_0012_025_SK = "SPEC_01_0012_025_SK";
        public const string SPEC_01_0012_026_MU = "SPEC_01_0012_026_MU";
        public const string SPEC_01_0012_028_MU = "SPEC_01_0012_028_MU";
        public const string SPEC_01_0012_029_SK = "SPEC_01_0012_029_SK";
        public const string SPEC_01_0012_030_MU = "SPEC_01_0012_030_MU";
        /// <summary>
        /// IM cues also take numbers between their neighbours in the other run: _032_IM, _033_SK,
        /// _035_IM, with 034 held by an HN cue in the first run.
        /// </summary>
        public const string SPEC_01_0012_032_IM = "SPEC_01_0012_032_IM";
        public const string SPEC_01_0012_033_SK = "SPEC_01_0012_033_SK";
        public const string SPEC_01_0012_035_IM = "SPEC_01_0012_035_IM";
        public const string SPEC_01_0012_037_IM = "SPEC_01_0012_037_IM";
        public const string SPEC_01_0012_039_IM = "SPEC_01_0012_039_IM";
        public const string SPEC_01_0012_041_SK = "SPEC_01_0012_041_SK";
        public const string SPEC_01_0012_042_MU = "SPEC_01_0012_042_MU";
        public const string SPEC_01_0012_043_SK = "SPEC_01_0012_043_SK";
        public const string SPEC_01_0012_046_MU = "SPEC_01_0012_046_MU";
        public const string SPEC_01_0012_048_MU = "SPEC_01_0012_048_MU";
        public const string SPEC_01_0012_050_MU = "SPEC_01_0012_050_MU";
        public const string SPEC_01_0012_051_MU = "SPEC_01_0012_051_MU";
        public const string SPEC_01_0012_053_IM = "SPEC_01_0012_053_IM";
        public const string SPEC_01_0012_055_IM = "SPEC_01_0012_055_IM";
        public const string SPEC_01_0012_057_IM = "SPEC_01_0012_057_IM";
        public const string SPEC_01_0012_059_SK = "SPEC_01_0012_059_SK";
        public const string SPEC_01_0012_061_SK = "SPEC_01_0012_061_SK";
        public const string SPEC_01_0012_063_SK = "SPEC_01_0012_063_SK";
        public const string SPEC_01_0012_065_SK = "SPEC_01_0012_065_SK";
        public const string SPEC_01_0012_067_SK = "SPEC_01_0012_067_SK";
        public const string SPEC_01_0012_068_SK = "SPEC_01_0012_068_SK";
        public const string SPEC_01_0012_070_SK = "SPEC_01_0012_070_SK";
        public const string SPEC_01_0012_072_SK = "SPEC_01_0012_072_SK";
        public const string SPEC_01_0012_074_SK = "SPEC_01_0012_074_SK";
        public const string SPEC_01_0012_076_SK = "SPEC_01_0012_076_SK";
        public const string SPEC_01_0012_078_SK = "SPEC_01_0012_078_SK";
        public const string SPEC_01_0012_080_SK = "SPEC_01_0012_080_SK";
        public const string SPEC_01_0012_082_SK = "SPEC_01_0012_082_SK";
        public const string SPEC_01_0012_085_SK = "SPEC_01_0012_085_SK";
        public const string SPEC_01_0012_090_SK = "SPEC_01_0012_090_SK";
        /// <summary>
        /// _092_MU and _093_IM fall between _090_SK and _097_SK. The first run fills 094 to 096,
        /// and 091 is used by neither run.
        /// </summary>
        public const string SPEC_01_0012_092_MU = "SPEC_01_0012_092_MU";
        public const string SPEC_01_0012_093_IM = "SPEC_01_0012_093_IM";
        public const string SPEC_01_0012_097_SK = "SPEC_01_0012_097_SK";
        public const string SPEC_01_0012_100_SK = "SPEC_01_0012_100_SK";
        public const string SPEC_01_0012_101_SK = "SPEC_01_0012_101_SK";
        public const string SPEC_01_0012_102_SK = "SPEC_01_0012_102_SK";
        public const string SPEC_01_0012_104_SK = "SPEC_01_0012_104_SK";
        public const string SPEC_01_0012_106_SK = "SPEC_01_0012_106_SK";
        public const string SPEC_01_0012_108_SK = "SPEC_01_0012_108_SK";
        public const string SPEC_01_0012_110_SK = "SPEC_01_0012_110_SK";
        public const string SPEC_01_0012_111_SK = "SPEC_01_0012_111_SK";
        /// <summary>
        /// From 112 to 125 this run is unbroken except where the first run has 117, 119, 121 and
        /// 123. Every number in that range therefore has exactly one cue across both runs.
        /// </summary>
        public const string SPEC_01_0012_112_MU = "SPEC_01_0012_112_MU";
        public const string SPEC_01_0012_113_IM = "SPEC_01_0012_113_IM";
        public const string SPEC_01_0012_114_MU = "SPEC_01_0012_114_MU";
        public const string SPEC_01_0012_115_IM = "SPEC_01_0012_115_IM";
        public const string SPEC_01_0012_116_MU = "SPEC_01_0012_116_MU";
        public const string SPEC_01_0012_118_MU = "SPEC_01_0012_118_MU";
        public const string SPEC_01_0012_120_MU = "SPEC_01_0012_120_MU";
        public const string SPEC_01_0012_122_MU = "SPEC_01_0012_122_MU";
        public const string SPEC_01_0012_124_MU = "SPEC_01_0012_124_MU";
        public const string SPEC_01_0012_125_MU = "SPEC_01_0012_125_MU";
        public const string SPEC_01_0012_127_SK = "SPEC_01_0012_127_SK";
        public const string SPEC_01_0012_128_MU = "SPEC_01_0012_128_MU";
        public const string SPEC_01_0012_130_SK = "SPEC_01_0012_130_SK";
        public const string SPEC_01_0012_132_SK = "SPEC_01_0012_132_SK";
        /// <summary>
        /// This is the last constant of the second run, at 134, while the first run ends at 136.
        /// Sorting all constants of this class by number would therefore not end with this one.
        /// </summary>
        public const string SPEC_01_0012_134_SK = "SPEC_01_0012_134_SK";
    }
}
