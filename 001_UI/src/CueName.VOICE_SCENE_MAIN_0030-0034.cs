/*
 * Declares, inside the static class CueName, one nested static class for each scene key from
 * MAIN_0030 to MAIN_0034, each holding voice cue names. Every name has the form MAIN_00_, then the
 * four-digit scene number, a three-digit sequence number and a two-letter suffix. In the MAIN_0031
 * to MAIN_0033 classes, each cue is a const string whose value is exactly its own identifier, and
 * a static readonly List array refers to those constants in declaration order. The MAIN_0030 class
 * holds only a List of string literals, and the MAIN_0034 class declares only constants. Sequence
 * numbers skip values in every class, so an array index never equals sequence number minus one
 * once the first gap is passed.
 */
using UnityEngine;

/// <summary>
/// キー音源ファイル名称の定数格納クラス
/// CueSheetの編集はチーム内で確立したルールに則って実施する事
/// </summary>
public static partial class CueName {
    /// <summary>
    /// キー名： MAIN_0030用 CueSheet
    /// </summary>
    public static partial class VOICE_SCENE_MAIN_0030_CueSheet {
        /// <summary>
        /// Holds 65 cue names written as literals, ordered by sequence number from 001 to 068, with
        /// 009, 037 and 060 absent. No constants back these names, so a caller reaches one only
        /// through this array or by repeating its exact text. Position fixes the index: index 8 is
        /// MAIN_00_0030_010_LL, because 009 is absent. readonly fixes only the array reference, and
        /// the elements stay writable, so assigning into List changes it for every reader.
        /// Inserting a name shifts the index of every entry after it.
        /// </summary>
        public static readonly string[] List = {
                    "MAIN_00_0030_001_YR", "MAIN_00_0030_002_HN", "MAIN_00_0030_003_YR", "MAIN_00_0030_004_HN", "MAIN_00_0030_005_YR"
                  , "MAIN_00_0030_006_HN", "MAIN_00_0030_007_YR", "MAIN_00_0030_008_HN", "MAIN_00_0030_010_LL", "MAIN_00_0030_011_HN"
                  , "MAIN_00_0030_012_YR", "MAIN_00_0030_013_LL", "MAIN_00_0030_014_HN", "MAIN_00_0030_015_YR", "MAIN_00_0030_016_HN"
                  , "MAIN_00_0030_017_YR", "MAIN_00_0030_018_HN", "MAIN_00_0030_019_LL", "MAIN_00_0030_020_HN", "MAIN_00_0030_021_YR"
                  , "MAIN_00_0030_022_HN", "MAIN_00_0030_023_YR", "MAIN_00_0030_024_HN", "MAIN_00_0030_025_LL", "MAIN_00_0030_026_HN"
                  , "MAIN_00_0030_027_HN", "MAIN_00_0030_028_LL", "MAIN_00_0030_029_HN", "MAIN_00_0030_030_YR", "MAIN_00_0030_031_LL"
                  , "MAIN_00_0030_032_HN", "MAIN_00_0030_033_LL", "MAIN_00_0030_034_HN", "MAIN_00_0030_035_YR", "MAIN_00_0030_036_LL"
                  , "MAIN_00_0030_038_HN", "MAIN_00_0030_039_YR", "MAIN_00_0030_040_HN", "MAIN_00_0030_041_LL", "MAIN_00_0030_042_HN"
                  , "MAIN_00_0030_043_HN", "MAIN_00_0030_044_LL", "MAIN_00_0030_045_HN", "MAIN_00_0030_046_YR", "MAIN_00_0030_047_HN"
                  , "MAIN_00_0030_048_YR", "MAIN_00_0030_049_HN", "MAIN_00_0030_050_LL", "MAIN_00_0030_051_LL", "MAIN_00_0030_052_YR"
                  , "MAIN_00_0030_053_HN", "MAIN_00_0030_054_YR", "MAIN_00_0030_055_LL", "MAIN_00_0030_056_HN", "MAIN_00_0030_057_LL"
                  , "MAIN_00_0030_058_HN", "MAIN_00_0030_059_HN", "MAIN_00_0030_061_YR", "MAIN_00_0030_062_HN", "MAIN_00_0030_063_LL"
                  , "MAIN_00_0030_064_LL", "MAIN_00_0030_065_HN", "MAIN_00_0030_066_YR", "MAIN_00_0030_067_LL", "MAIN_00_0030_068_HN"
        };
    }
    
    /// <summary>
    /// キー名： MAIN_0031用 CueSheet
    /// </summary>
    public static class VOICE_SCENE_MAIN_0031_CueSheet {
        /// <summary>
        /// Each constant holds its own identifier as text, so passing the constant or the literal
        /// gives the same string. A const value is compiled into the code that reads it, so callers
        /// in other assemblies keep the old text until they are rebuilt.
        /// </summary>
        public const string MAIN_00_0031_001_LL = "MAIN_00_0031_001_LL";
        public const string MAIN_00_0031_002_LL = "MAIN_00_0031_002_LL";
        public const string MAIN_00_0031_003_LL = "MAIN_00_0031_003_LL";
        public const string MAIN_00_0031_004_YR = "MAIN_00_0031_004_YR";
        public const string MAIN_00_0031_005_HN = "MAIN_00_0031_005_HN";
        public const string MAIN_00_0031_006_YR = "MAIN_00_0031_006_YR";
        public const string MAIN_00_0031_007_HN = "MAIN_00_0031_007_HN";
        public const string MAIN_00_0031_008_YR = "MAIN_00_0031_008_YR";
        public const string MAIN_00_0031_009_HN = "MAIN_00_0031_009_HN";
        public const string MAIN_00_0031_010_YR = "MAIN_00_0031_010_YR";
        /// <summary>
        /// Sequence 011 has no constant here, so from this entry on the List index is two less than
        /// the sequence number, and MAIN_00_0031_012_HN sits at index 10.
        /// </summary>
        public const string MAIN_00_0031_012_HN = "MAIN_00_0031_012_HN";
        public const string MAIN_00_0031_013_YR = "MAIN_00_0031_013_YR";
        public const string MAIN_00_0031_014_LL = "MAIN_00_0031_014_LL";
        /// <summary>
        /// Neighbouring constants can share a suffix, as 014 and 015 both end in _LL; the suffix is
        /// part of the value and must match the identifier exactly.
        /// </summary>
        public const string MAIN_00_0031_015_LL = "MAIN_00_0031_015_LL";
        public const string MAIN_00_0031_016_HN = "MAIN_00_0031_016_HN";
        public const string MAIN_00_0031_017_LL = "MAIN_00_0031_017_LL";
        public const string MAIN_00_0031_018_HN = "MAIN_00_0031_018_HN";
        public const string MAIN_00_0031_019_LL = "MAIN_00_0031_019_LL";
        public const string MAIN_00_0031_020_LL = "MAIN_00_0031_020_LL";
        public const string MAIN_00_0031_021_HN = "MAIN_00_0031_021_HN";
        public const string MAIN_00_0031_022_LL = "MAIN_00_0031_022_LL";
        public const string MAIN_00_0031_023_LL = "MAIN_00_0031_023_LL";
        public const string MAIN_00_0031_024_HN = "MAIN_00_0031_024_HN";
        public const string MAIN_00_0031_025_LL = "MAIN_00_0031_025_LL";
        public const string MAIN_00_0031_026_YR = "MAIN_00_0031_026_YR";
        public const string MAIN_00_0031_027_LL = "MAIN_00_0031_027_LL";
        public const string MAIN_00_0031_028_HN = "MAIN_00_0031_028_HN";
        public const string MAIN_00_0031_029_LL = "MAIN_00_0031_029_LL";
        public const string MAIN_00_0031_030_YR = "MAIN_00_0031_030_YR";
        public const string MAIN_00_0031_031_LL = "MAIN_00_0031_031_LL";
        public const string MAIN_00_0031_032_YR = "MAIN_00_0031_032_YR";
        public const string MAIN_00_0031_033_LL = "MAIN_00_0031_033_LL";
        public const string MAIN_00_0031_034_HN = "MAIN_00_0031_034_HN";
        public const string MAIN_00_0031_035_LL = "MAIN_00_0031_035_LL";
        public const string MAIN_00_0031_036_HN = "MAIN_00_0031_036_HN";
        public const string MAIN_00_0031_037_LL = "MAIN_00_0031_037_LL";
        public const string MAIN_00_0031_038_HN = "MAIN_00_0031_038_HN";
        public const string MAIN_00_0031_039_LL = "MAIN_00_0031_039_LL";
        public const string MAIN_00_0031_040_LL = "MAIN_00_0031_040_LL";
        /// <summary>
        /// Last of the 40 constants. A cue added to this class also needs a matching entry in List
        /// below, because the array is written out by hand and does not gather the constants by
        /// itself.
        /// </summary>
        public const string MAIN_00_0031_041_HN = "MAIN_00_0031_041_HN";

        /// <summary>
        /// Lists all 40 constants in declaration order, from index 0 (MAIN_00_0031_001_LL) to index
        /// 39 (MAIN_00_0031_041_HN), so Length is 40 while the highest sequence number is 41. The
        /// initializer reads compile-time constants, so field order inside the class does not
        /// matter to it. The array is built when the class is initialized, whereas reading a const
        /// alone does not require initializing the class. Writing an element changes the shared
        /// array for every caller.
        /// </summary>
        public static readonly string[] List = {
                     MAIN_00_0031_001_LL, MAIN_00_0031_002_LL, MAIN_00_0031_003_LL, MAIN_00_0031_004_YR, MAIN_00_0031_005_HN
                  ,  MAIN_00_0031_006_YR, MAIN_00_0031_007_HN, MAIN_00_0031_008_YR, MAIN_00_0031_009_HN, MAIN_00_0031_010_YR
                  ,  MAIN_00_0031_012_HN, MAIN_00_0031_013_YR, MAIN_00_0031_014_LL, MAIN_00_0031_015_LL, MAIN_00_0031_016_HN
                  ,  MAIN_00_0031_017_LL, MAIN_00_0031_018_HN, MAIN_00_0031_019_LL, MAIN_00_0031_020_LL, MAIN_00_0031_021_HN
                  ,  MAIN_00_0031_022_LL, MAIN_00_0031_023_LL, MAIN_00_0031_024_HN, MAIN_00_0031_025_LL, MAIN_00_0031_026_YR
                  ,  MAIN_00_0031_027_LL, MAIN_00_0031_028_HN, MAIN_00_0031_029_LL, MAIN_00_0031_030_YR, MAIN_00_0031_031_LL
                  ,  MAIN_00_0031_032_YR, MAIN_00_0031_033_LL, MAIN_00_0031_034_HN, MAIN_00_0031_035_LL, MAIN_00_0031_036_HN
                  ,  MAIN_00_0031_037_LL, MAIN_00_0031_038_HN, MAIN_00_0031_039_LL, MAIN_00_0031_040_LL, MAIN_00_0031_041_HN
        };
    }

    /// <summary>
    /// キー名： MAIN_0032用 CueSheet
    /// </summary>
    public static class VOICE_SCENE_MAIN_0032_CueSheet {
        /// <summary>
        /// First of 83 constants; each value again equals its identifier.
        /// </summary>
        public const string MAIN_00_0032_001_HN = "MAIN_00_0032_001_HN";
        /// <summary>
        /// Sequence 002 has no constant, so MAIN_00_0032_003_YR is at index 1 of List, and later
        /// entries sit two or more places below their numbers.
        /// </summary>
        public const string MAIN_00_0032_003_YR = "MAIN_00_0032_003_YR";
        public const string MAIN_00_0032_004_YR = "MAIN_00_0032_004_YR";
        public const string MAIN_00_0032_005_HN = "MAIN_00_0032_005_HN";
        public const string MAIN_00_0032_007_HN = "MAIN_00_0032_007_HN";
        public const string MAIN_00_0032_008_YR = "MAIN_00_0032_008_YR";
        public const string MAIN_00_0032_009_HN = "MAIN_00_0032_009_HN";
        public const string MAIN_00_0032_010_YR = "MAIN_00_0032_010_YR";
        public const string MAIN_00_0032_011_HN = "MAIN_00_0032_011_HN";
        public const string MAIN_00_0032_012_YR = "MAIN_00_0032_012_YR";
        public const string MAIN_00_0032_013_HN = "MAIN_00_0032_013_HN";
        public const string MAIN_00_0032_014_YR = "MAIN_00_0032_014_YR";
        public const string MAIN_00_0032_015_YR = "MAIN_00_0032_015_YR";
        public const string MAIN_00_0032_016_HN = "MAIN_00_0032_016_HN";
        public const string MAIN_00_0032_017_YR = "MAIN_00_0032_017_YR";
        public const string MAIN_00_0032_018_HN = "MAIN_00_0032_018_HN";
        public const string MAIN_00_0032_019_YR = "MAIN_00_0032_019_YR";
        public const string MAIN_00_0032_020_HN = "MAIN_00_0032_020_HN";
        public const string MAIN_00_0032_021_YR = "MAIN_00_0032_021_YR";
        public const string MAIN_00_0032_022_HN = "MAIN_00_0032_022_HN";
        /// <summary>
        /// Sequences 002, 006 and 023 are skipped before this entry, so MAIN_00_0032_024_LL lands
        /// at index 20 of List, four below its number.
        /// </summary>
        public const string MAIN_00_0032_024_LL = "MAIN_00_0032_024_LL";
        public const string MAIN_00_0032_025_YR = "MAIN_00_0032_025_YR";
        public const string MAIN_00_0032_026_HN = "MAIN_00_0032_026_HN";
        public const string MAIN_00_0032_027_LL = "MAIN_00_0032_027_LL";
        public const string MAIN_00_0032_028_HN = "MAIN_00_0032_028_HN";
        public const string MAIN_00_0032_029_YR = "MAIN_00_0032_029_YR";
        public const string MAIN_00_0032_030_HN = "MAIN_00_0032_030_HN";
        public const string MAIN_00_0032_031_YR = "MAIN_00_0032_031_YR";
        public const string MAIN_00_0032_032_HN = "MAIN_00_0032_032_HN";
        public const string MAIN_00_0032_033_YR = "MAIN_00_0032_033_YR";
        public const string MAIN_00_0032_034_HN = "MAIN_00_0032_034_HN";
        public const string MAIN_00_0032_035_YR = "MAIN_00_0032_035_YR";
        public const string MAIN_00_0032_036_HN = "MAIN_00_0032_036_HN";
        public const string MAIN_00_0032_037_LL = "MAIN_00_0032_037_LL";
        public const string MAIN_00_0032_038_YR = "MAIN_00_0032_038_YR";
        public const string MAIN_00_0032_039_HN = "MAIN_00_0032_039_HN";
        public const string MAIN_00_0032_040_HN = "MAIN_00_0032_040_HN";
        public const string MAIN_00_0032_041_LL = "MAIN_00_0032_041_LL";
        public const string MAIN_00_0032_042_HN = "MAIN_00_0032_042_HN";
        public const string MAIN_00_0032_043_YR = "MAIN_00_0032_043_YR";
        /// <summary>
        /// Sequence 044 is skipped here, and 050 and 055 follow as further gaps. After the last of
        /// these, MAIN_00_0032_056_YR sits at index 49, seven below its number.
        /// </summary>
        public const string MAIN_00_0032_045_LL = "MAIN_00_0032_045_LL";
        public const string MAIN_00_0032_046_HN = "MAIN_00_0032_046_HN";
        public const string MAIN_00_0032_047_YR = "MAIN_00_0032_047_YR";
        public const string MAIN_00_0032_048_HN = "MAIN_00_0032_048_HN";
        public const string MAIN_00_0032_049_LL = "MAIN_00_0032_049_LL";
        public const string MAIN_00_0032_051_YR = "MAIN_00_0032_051_YR";
        public const string MAIN_00_0032_052_LL = "MAIN_00_0032_052_LL";
        public const string MAIN_00_0032_053_YR = "MAIN_00_0032_053_YR";
        public const string MAIN_00_0032_054_LL = "MAIN_00_0032_054_LL";
        public const string MAIN_00_0032_056_YR = "MAIN_00_0032_056_YR";
        public const string MAIN_00_0032_057_LL = "MAIN_00_0032_057_LL";
        public const string MAIN_00_0032_058_YR = "MAIN_00_0032_058_YR";
        public const string MAIN_00_0032_059_LL = "MAIN_00_0032_059_LL";
        public const string MAIN_00_0032_060_YR = "MAIN_00_0032_060_YR";
        public const string MAIN_00_0032_061_LL = "MAIN_00_0032_061_LL";
        public const string MAIN_00_0032_062_HN = "MAIN_00_0032_062_HN";
        public const string MAIN_00_0032_063_LL = "MAIN_00_0032_063_LL";
        public const string MAIN_00_0032_064_HN = "MAIN_00_0032_064_HN";
        public const string MAIN_00_0032_065_HN = "MAIN_00_0032_065_HN";
        public const string MAIN_00_0032_066_YR = "MAIN_00_0032_066_YR";
        public const string MAIN_00_0032_067_HN = "MAIN_00_0032_067_HN";
        public const string MAIN_00_0032_068_YR = "MAIN_00_0032_068_YR";
        public const string MAIN_00_0032_069_LL = "MAIN_00_0032_069_LL";
        public const string MAIN_00_0032_070_HN = "MAIN_00_0032_070_HN";
        public const string MAIN_00_0032_071_LL = "MAIN_00_0032_071_LL";
        public const string MAIN_00_0032_072_HN = "MAIN_00_0032_072_HN";
        public const string MAIN_00_0032_073_LL = "MAIN_00_0032_073_LL";
        public const string MAIN_00_0032_074_HN = "MAIN_00_0032_074_HN";
        public const string MAIN_00_0032_075_YR = "MAIN_00_0032_075_YR";
        public const string MAIN_00_0032_076_HN = "MAIN_00_0032_076_HN";
        public const string MAIN_00_0032_077_YR = "MAIN_00_0032_077_YR";
        public const string MAIN_00_0032_078_LL = "MAIN_00_0032_078_LL";
        public const string MAIN_00_0032_079_HN = "MAIN_00_0032_079_HN";
        public const string MAIN_00_0032_080_YR = "MAIN_00_0032_080_YR";
        public const string MAIN_00_0032_081_HN = "MAIN_00_0032_081_HN";
        public const string MAIN_00_0032_082_YR = "MAIN_00_0032_082_YR";
        public const string MAIN_00_0032_083_HN = "MAIN_00_0032_083_HN";
        public const string MAIN_00_0032_084_YR = "MAIN_00_0032_084_YR";
        public const string MAIN_00_0032_085_HN = "MAIN_00_0032_085_HN";
        public const string MAIN_00_0032_086_LL = "MAIN_00_0032_086_LL";
        public const string MAIN_00_0032_087_LL = "MAIN_00_0032_087_LL";
        public const string MAIN_00_0032_088_HN = "MAIN_00_0032_088_HN";
        /// <summary>
        /// Last constant, 089. With six numbers skipped the class holds 83 cues, and List ends with
        /// this value at index 82.
        /// </summary>
        public const string MAIN_00_0032_089_LL = "MAIN_00_0032_089_LL";

        /// <summary>
        /// Refers to all 83 constants in declaration order: five per row, with three on the last
        /// row. A name that matches no constant fails to compile, so a misspelling here cannot
        /// produce a wrong cue string. An omitted or doubled name still compiles, so after editing,
        /// check that the entry count still matches the 83 constants.
        /// </summary>
        public static readonly string[] List = {
                     MAIN_00_0032_001_HN, MAIN_00_0032_003_YR, MAIN_00_0032_004_YR, MAIN_00_0032_005_HN, MAIN_00_0032_007_HN
                  ,  MAIN_00_0032_008_YR, MAIN_00_0032_009_HN, MAIN_00_0032_010_YR, MAIN_00_0032_011_HN, MAIN_00_0032_012_YR
                  ,  MAIN_00_0032_013_HN, MAIN_00_0032_014_YR, MAIN_00_0032_015_YR, MAIN_00_0032_016_HN, MAIN_00_0032_017_YR
                  ,  MAIN_00_0032_018_HN, MAIN_00_0032_019_YR, MAIN_00_0032_020_HN, MAIN_00_0032_021_YR, MAIN_00_0032_022_HN
                  ,  MAIN_00_0032_024_LL, MAIN_00_0032_025_YR, MAIN_00_0032_026_HN, MAIN_00_0032_027_LL, MAIN_00_0032_028_HN
                  ,  MAIN_00_0032_029_YR, MAIN_00_0032_030_HN, MAIN_00_0032_031_YR, MAIN_00_0032_032_HN, MAIN_00_0032_033_YR                                          
                  ,  MAIN_00_0032_034_HN, MAIN_00_0032_035_YR, MAIN_00_0032_036_HN, MAIN_00_0032_037_LL, MAIN_00_0032_038_YR
                  ,  MAIN_00_0032_039_HN, MAIN_00_0032_040_HN, MAIN_00_0032_041_LL, MAIN_00_0032_042_HN, MAIN_00_0032_043_YR
                  ,  MAIN_00_0032_045_LL, MAIN_00_0032_046_HN, MAIN_00_0032_047_YR, MAIN_00_0032_048_HN, MAIN_00_0032_049_LL
                  ,  MAIN_00_0032_051_YR, MAIN_00_0032_052_LL, MAIN_00_0032_053_YR, MAIN_00_0032_054_LL, MAIN_00_0032_056_YR
                  ,  MAIN_00_0032_057_LL, MAIN_00_0032_058_YR, MAIN_00_0032_059_LL, MAIN_00_0032_060_YR, MAIN_00_0032_061_LL                                         
                  ,  MAIN_00_0032_062_HN, MAIN_00_0032_063_LL, MAIN_00_0032_064_HN, MAIN_00_0032_065_HN, MAIN_00_0032_066_YR
                  ,  MAIN_00_0032_067_HN, MAIN_00_0032_068_YR, MAIN_00_0032_069_LL, MAIN_00_0032_070_HN, MAIN_00_0032_071_LL
                  ,  MAIN_00_0032_072_HN, MAIN_00_0032_073_LL, MAIN_00_0032_074_HN, MAIN_00_0032_075_YR, MAIN_00_0032_076_HN
                  ,  MAIN_00_0032_077_YR, MAIN_00_0032_078_LL, MAIN_00_0032_079_HN, MAIN_00_0032_080_YR, MAIN_00_0032_081_HN                                          
                  ,  MAIN_00_0032_082_YR, MAIN_00_0032_083_HN, MAIN_00_0032_084_YR, MAIN_00_0032_085_HN, MAIN_00_0032_086_LL                                         
                  ,  MAIN_00_0032_087_LL, MAIN_00_0032_088_HN, MAIN_00_0032_089_LL
        };
    }

    /// <summary>
    /// キー名： MAIN_0033用 CueSheet
    /// </summary>
    public static class VOICE_SCENE_MAIN_0033_CueSheet {
        /// <summary>
        /// First of 57 constants. Sequence numbers run from 001 to 073 with sixteen values absent,
        /// so the numbers alone do not give the count.
        /// </summary>
        public const string MAIN_00_0033_001_HN = "MAIN_00_0033_001_HN";
        public const string MAIN_00_0033_002_LL = "MAIN_00_0033_002_LL";
        public const string MAIN_00_0033_004_YR = "MAIN_00_0033_004_YR";
        public const string MAIN_00_0033_005_HN = "MAIN_00_0033_005_HN";
        public const string MAIN_00_0033_006_YR = "MAIN_00_0033_006_YR";
        public const string MAIN_00_0033_007_HN = "MAIN_00_0033_007_HN";
        public const string MAIN_00_0033_008_LL = "MAIN_00_0033_008_LL";
        public const string MAIN_00_0033_009_YR = "MAIN_00_0033_009_YR";
        public const string MAIN_00_0033_010_HN = "MAIN_00_0033_010_HN";
        public const string MAIN_00_0033_011_YR = "MAIN_00_0033_011_YR";
        public const string MAIN_00_0033_012_HN = "MAIN_00_0033_012_HN";
        public const string MAIN_00_0033_013_LL = "MAIN_00_0033_013_LL";
        public const string MAIN_00_0033_014_HN = "MAIN_00_0033_014_HN";
        public const string MAIN_00_0033_015_YR = "MAIN_00_0033_015_YR";
        public const string MAIN_00_0033_016_LL = "MAIN_00_0033_016_LL";
        public const string MAIN_00_0033_017_HN = "MAIN_00_0033_017_HN";
        public const string MAIN_00_0033_018_HN = "MAIN_00_0033_018_HN";
        public const string MAIN_00_0033_019_YR = "MAIN_00_0033_019_YR";
        public const string MAIN_00_0033_020_HN = "MAIN_00_0033_020_HN";
        public const string MAIN_00_0033_021_YR = "MAIN_00_0033_021_YR";
        public const string MAIN_00_0033_022_LL = "MAIN_00_0033_022_LL";
        public const string MAIN_00_0033_023_HN = "MAIN_00_0033_023_HN";
        public const string MAIN_00_0033_024_YR = "MAIN_00_0033_024_YR";
        public const string MAIN_00_0033_025_HN = "MAIN_00_0033_025_HN";
        public const string MAIN_00_0033_026_YR = "MAIN_00_0033_026_YR";
        public const string MAIN_00_0033_027_HN = "MAIN_00_0033_027_HN";
        public const string MAIN_00_0033_028_YR = "MAIN_00_0033_028_YR";
        public const string MAIN_00_0033_029_HN = "MAIN_00_0033_029_HN";
        /// <summary>
        /// Sequences 030 and 031 are skipped, so MAIN_00_0033_032_YR sits at index 28 of List, four
        /// below its number.
        /// </summary>
        public const string MAIN_00_0033_032_YR = "MAIN_00_0033_032_YR";
        public const string MAIN_00_0033_033_HN = "MAIN_00_0033_033_HN";
        public const string MAIN_00_0033_035_LL = "MAIN_00_0033_035_LL";
        public const string MAIN_00_0033_036_HN = "MAIN_00_0033_036_HN";
        public const string MAIN_00_0033_037_LL = "MAIN_00_0033_037_LL";
        public const string MAIN_00_0033_038_HN = "MAIN_00_0033_038_HN";
        public const string MAIN_00_0033_040_HN = "MAIN_00_0033_040_HN";
        public const string MAIN_00_0033_043_LL = "MAIN_00_0033_043_LL";
        public const string MAIN_00_0033_044_YR = "MAIN_00_0033_044_YR";
        public const string MAIN_00_0033_046_YR = "MAIN_00_0033_046_YR";
        public const string MAIN_00_0033_047_LL = "MAIN_00_0033_047_LL";
        public const string MAIN_00_0033_048_LL = "MAIN_00_0033_048_LL";
        public const string MAIN_00_0033_049_YR = "MAIN_00_0033_049_YR";
        public const string MAIN_00_0033_052_LL = "MAIN_00_0033_052_LL";
        public const string MAIN_00_0033_053_YR = "MAIN_00_0033_053_YR";
        public const string MAIN_00_0033_054_HN = "MAIN_00_0033_054_HN";
        public const string MAIN_00_0033_055_HN = "MAIN_00_0033_055_HN";
        public const string MAIN_00_0033_056_LL = "MAIN_00_0033_056_LL";
        public const string MAIN_00_0033_057_HN = "MAIN_00_0033_057_HN";
        public const string MAIN_00_0033_058_LL = "MAIN_00_0033_058_LL";
        public const string MAIN_00_0033_059_YR = "MAIN_00_0033_059_YR";
        public const string MAIN_00_0033_060_HN = "MAIN_00_0033_060_HN";
        /// <summary>
        /// Sequences 061 and 062 are skipped, and after 065 only odd numbers appear, so
        /// MAIN_00_0033_063_LL is at index 50.
        /// </summary>
        public const string MAIN_00_0033_063_LL = "MAIN_00_0033_063_LL";
        public const string MAIN_00_0033_064_YR = "MAIN_00_0033_064_YR";
        public const string MAIN_00_0033_065_HN = "MAIN_00_0033_065_HN";
        public const string MAIN_00_0033_067_HN = "MAIN_00_0033_067_HN";
        public const string MAIN_00_0033_069_LL = "MAIN_00_0033_069_LL";
        public const string MAIN_00_0033_071_HN = "MAIN_00_0033_071_HN";
        /// <summary>
        /// Last constant; List ends with it at index 56.
        /// </summary>
        public const string MAIN_00_0033_073_YR = "MAIN_00_0033_073_YR";

        /// <summary>
        /// Holds all 57 constants in declaration order. Because sixteen sequence numbers are
        /// skipped, an index cannot be computed from a sequence number; look a cue up by its
        /// constant or by scanning the array for its value. A value search on an array compares
        /// entries one by one, here at most 57.
        /// </summary>
        public static readonly string[] List = {
                     MAIN_00_0033_001_HN, MAIN_00_0033_002_LL, MAIN_00_0033_004_YR, MAIN_00_0033_005_HN, MAIN_00_0033_006_YR
                  ,  MAIN_00_0033_007_HN, MAIN_00_0033_008_LL, MAIN_00_0033_009_YR, MAIN_00_0033_010_HN, MAIN_00_0033_011_YR
                  ,  MAIN_00_0033_012_HN, MAIN_00_0033_013_LL, MAIN_00_0033_014_HN, MAIN_00_0033_015_YR, MAIN_00_0033_016_LL
                  ,  MAIN_00_0033_017_HN, MAIN_00_0033_018_HN, MAIN_00_0033_019_YR, MAIN_00_0033_020_HN, MAIN_00_0033_021_YR
                  ,  MAIN_00_0033_022_LL, MAIN_00_0033_023_HN, MAIN_00_0033_024_YR, MAIN_00_0033_025_HN, MAIN_00_0033_026_YR
                  ,  MAIN_00_0033_027_HN, MAIN_00_0033_028_YR, MAIN_00_0033_029_HN, MAIN_00_0033_032_YR, MAIN_00_0033_033_HN
                  ,  MAIN_00_0033_035_LL, MAIN_00_0033_036_HN, MAIN_00_0033_037_LL, MAIN_00_0033_038_HN, MAIN_00_0033_040_HN
                  ,  MAIN_00_0033_043_LL, MAIN_00_0033_044_YR, MAIN_00_0033_046_YR, MAIN_00_0033_047_LL, MAIN_00_0033_048_LL
                  ,  MAIN_00_0033_049_YR, MAIN_00_0033_052_LL, MAIN_00_0033_053_YR, MAIN_00_0033_054_HN, MAIN_00_0033_055_HN
                  ,  MAIN_00_0033_056_LL, MAIN_00_0033_057_HN, MAIN_00_0033_058_LL, MAIN_00_0033_059_YR, MAIN_00_0033_060_HN                                          
                  ,  MAIN_00_0033_063_LL, MAIN_00_0033_064_YR, MAIN_00_0033_065_HN, MAIN_00_0033_067_HN, MAIN_00_0033_069_LL                                          
                  ,  MAIN_00_0033_071_HN, MAIN_00_0033_073_YR
        };
    }

    /// <summary>
    /// キー名： MAIN_0034用 CueSheet
    /// </summary>
    public static partial class VOICE_SCENE_MAIN_0034_CueSheet {
        /// <summary>
        /// First of 61 constants in a class declared partial. Only constants are declared here, so
        /// a caller reaches these cues by constant name rather than through an array, and each
        /// value equals its identifier.
        /// </summary>
        public const string MAIN_00_0034_001_HN = "MAIN_00_0034_001_HN";
        public const string MAIN_00_0034_002_LL = "MAIN_00_0034_002_LL";
        public const string MAIN_00_0034_003_HN = "MAIN_00_0034_003_HN";
        public const string MAIN_00_0034_004_LL = "MAIN_00_0034_004_LL";
        public const string MAIN_00_0034_005_HN = "MAIN_00_0034_005_HN";
        public const string MAIN_00_0034_006_LL = "MAIN_00_0034_006_LL";
        public const string MAIN_00_0034_007_HN = "MAIN_00_0034_007_HN";
        public const string MAIN_00_0034_008_LL = "MAIN_00_0034_008_LL";
        public const string MAIN_00_0034_009_HN = "MAIN_00_0034_009_HN";
        public const string MAIN_00_0034_010_LL = "MAIN_00_0034_010_LL";
        /// <summary>
        /// Sequence 011 is skipped; it is the first of five absent numbers in this class, along
        /// with 019, 034, 037 and 040.
        /// </summary>
        public const string MAIN_00_0034_012_YR = "MAIN_00_0034_012_YR";
        public const string MAIN_00_0034_013_HN = "MAIN_00_0034_013_HN";
        public const string MAIN_00_0034_014_YR = "MAIN_00_0034_014_YR";
        public const string MAIN_00_0034_015_LL = "MAIN_00_0034_015_LL";
        public const string MAIN_00_0034_016_YR = "MAIN_00_0034_016_YR";
        public const string MAIN_00_0034_017_LL = "MAIN_00_0034_017_LL";
        public const string MAIN_00_0034_018_YR = "MAIN_00_0034_018_YR";
        public const string MAIN_00_0034_020_YR = "MAIN_00_0034_020_YR";
        public const string MAIN_00_0034_021_HN = "MAIN_00_0034_021_HN";
        public const string MAIN_00_0034_022_YR = "MAIN_00_0034_022_YR";
        public const string MAIN_00_0034_023_HN = "MAIN_00_0034_023_HN";
        public const string MAIN_00_0034_024_YR = "MAIN_00_0034_024_YR";
        public const string MAIN_00_0034_025_HN = "MAIN_00_0034_025_HN";
        public const string MAIN_00_0034_026_YR = "MAIN_00_0034_026_YR";
        public const string MAIN_00_0034_027_HN = "MAIN_00_0034_027_HN";
        public const string MAIN_00_0034_028_YR = "MAIN_00_0034_028_YR";
        public const string MAIN_00_0034_029_YR = "MAIN_00_0034_029_YR";
        public const string MAIN_00_0034_030_HN = "MAIN_00_0034_030_HN";
        public const string MAIN_00_0034_031_YR = "MAIN_00_0034_031_YR";
        public const string MAIN_00_0034_032_HN = "MAIN_00_0034_032_HN";
        public const string MAIN_00_0034_033_YR = "MAIN_00_0034_033_YR";
        public const string MAIN_00_0034_035_HN = "MAIN_00_0034_035_HN";
        public const string MAIN_00_0034_036_YR = "MAIN_00_0034_036_YR";
        public const string MAIN_00_0034_038_HN = "MAIN_00_0034_038_HN";
        public const string MAIN_00_0034_039_HN = "MAIN_00_0034_039_HN";
        /// <summary>
        /// After the gap at 040, the constants run without a break from 041 to 066.
        /// </summary>
        public const string MAIN_00_0034_041_LL = "MAIN_00_0034_041_LL";
        public const string MAIN_00_0034_042_HN = "MAIN_00_0034_042_HN";
        public const string MAIN_00_0034_043_LL = "MAIN_00_0034_043_LL";
        public const string MAIN_00_0034_044_LL = "MAIN_00_0034_044_LL";
        public const string MAIN_00_0034_045_HN = "MAIN_00_0034_045_HN";
        public const string MAIN_00_0034_046_LL = "MAIN_00_0034_046_LL";
        public const string MAIN_00_0034_047_HN = "MAIN_00_0034_047_HN";
        public const string MAIN_00_0034_048_LL = "MAIN_00_0034_048_LL";
        public const string MAIN_00_0034_049_LL = "MAIN_00_0034_049_LL";
        public const string MAIN_00_0034_050_HN = "MAIN_00_0034_050_HN";
        public const string MAIN_00_0034_051_LL = "MAIN_00_0034_051_LL";
        public const string MAIN_00_0034_052_HN = "MAIN_00_0034_052_HN";
        public const string MAIN_00_0034_053_LL = "MAIN_00_0034_053_LL";
        public const string MAIN_00_0034_054_HN = "MAIN_00_0034_054_HN";
        public const string MAIN_00_0034_055_HN = "MAIN_00_0034_055_HN";
        public const string MAIN_00_0034_056_LL = "MAIN_00_0034_056_LL";
        public const string MAIN_00_0034_057_HN = "MAIN_00_0034_057_HN";
        public const string MAIN_00_0034_058_HN = "MAIN_00_0034_058_HN";
        public const string MAIN_00_0034_059_LL = "MAIN_00_0034_059_LL";
        public const string MAIN_00_0034_060_HN = "MAIN_00_0034_060_HN";
        public const string MAIN_00_0034_061_LL = "MAIN_00_0034_061_LL";
        public const string MAIN_00_0034_062_HN = "MAIN_00_0034_062_HN";
        public const string MAIN_00_0034_063_LL = "MAIN_00_0034_063_LL";
        public const string MAIN_00_0034_064_HN = "MAIN_00_0034_064_HN";
        public const string MAIN_00_0034_065_LL = "MAIN_00_0034_065_LL";
        /// <summary>
        /// Last constant. With 066 as the highest sequence number and five numbers absent, the
        /// class declares 61 cues.
        /// </summary>
        public const string MAIN_00_0034_066_LL = "MAIN_00_0034_066_LL";
    }
}
