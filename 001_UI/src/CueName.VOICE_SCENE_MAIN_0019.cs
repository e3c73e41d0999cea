/*
 * Declares the largest sheet of the partial CueName class: 124 string constants, each holding text
 * spelled exactly as its identifier, followed by a List array of all of them. The constants fall
 * into two ascending runs. The first uses only HN, YR and LL suffixes; the second uses SK, IM and
 * MU and ends with one out-of-order entry. List copies the declared order, not numeric order, so
 * code that walks List sees the first run, then the second, then that stray entry. Nothing here
 * runs beyond the one-time construction of List.
 */
using UnityEngine;

public static partial class CueName
{
    /// <summary>
    /// Every member except List is a compile-time const. Code in another assembly that reads one
    /// gets the literal copied in when it is compiled, so changing a value needs that code rebuilt
    /// too. Const members can serve as switch case labels and attribute arguments, which List
    /// entries cannot.
    /// </summary>
    public static class VOICE_SCENE_MAIN_0019_CueSheet
    {
        /// <summary>
        /// Numbering in this sheet starts at 002, not 001. Each value repeats its identifier
        /// character for character, so a rename must change both, or text lookups will no longer
        /// match the name used in code.
        /// </summary>
        public const string MAIN_00_0019_002_HN = "MAIN_00_0019_002_HN";
        public const string MAIN_00_0019_003_YR = "MAIN_00_0019_003_YR";
        public const string MAIN_00_0019_005_LL = "MAIN_00_0019_005_LL";
        public const string MAIN_00_0019_007_HN = "MAIN_00_0019_007_HN";
        public const string MAIN_00_0019_012_LL = "MAIN_00_0019_012_LL";
        public const string MAIN_00_0019_013_YR = "MAIN_00_0019_013_YR";
        public const string MAIN_00_0019_015_LL = "MAIN_00_0019_015_LL";
        public const string MAIN_00_0019_017_YR = "MAIN_00_0019_017_YR";
        public const string MAIN_00_0019_018_HN = "MAIN_00_0019_018_HN";
        public const string MAIN_00_0019_019_LL = "MAIN_00_0019_019_LL";
        public const string MAIN_00_0019_020_YR = "MAIN_00_0019_020_YR";
        public const string MAIN_00_0019_021_HN = "MAIN_00_0019_021_HN";
        public const string MAIN_00_0019_022_LL = "MAIN_00_0019_022_LL";
        /// <summary>
        /// 022_LL and 023_LL are consecutive numbers with the same suffix. They are still two
        /// separate constants with two separate List entries.
        /// </summary>
        public const string MAIN_00_0019_023_LL = "MAIN_00_0019_023_LL";
        public const string MAIN_00_0019_024_YR = "MAIN_00_0019_024_YR";
        public const string MAIN_00_0019_025_HN = "MAIN_00_0019_025_HN";
        public const string MAIN_00_0019_026_LL = "MAIN_00_0019_026_LL";
        public const string MAIN_00_0019_027_YR = "MAIN_00_0019_027_YR";
        public const string MAIN_00_0019_028_LL = "MAIN_00_0019_028_LL";
        public const string MAIN_00_0019_030_HN = "MAIN_00_0019_030_HN";
        public const string MAIN_00_0019_031_YR = "MAIN_00_0019_031_YR";
        public const string MAIN_00_0019_032_LL = "MAIN_00_0019_032_LL";
        public const string MAIN_00_0019_033_YR = "MAIN_00_0019_033_YR";
        public const string MAIN_00_0019_034_LL = "MAIN_00_0019_034_LL";
        public const string MAIN_00_0019_035_HN = "MAIN_00_0019_035_HN";
        public const string MAIN_00_0019_036_LL = "MAIN_00_0019_036_LL";
        public const string MAIN_00_0019_037_HN = "MAIN_00_0019_037_HN";
        public const string MAIN_00_0019_038_YR = "MAIN_00_0019_038_YR";
        public const string MAIN_00_0019_043_LL = "MAIN_00_0019_043_LL";
        public const string MAIN_00_0019_044_HN = "MAIN_00_0019_044_HN";
        public const string MAIN_00_0019_046_YR = "MAIN_00_0019_046_YR";
        public const string MAIN_00_0019_048_YR = "MAIN_00_0019_048_YR";
        public const string MAIN_00_0019_049_HN = "MAIN_00_0019_049_HN";
        public const string MAIN_00_0019_053_LL = "MAIN_00_0019_053_LL";
        public const string MAIN_00_0019_054_HN = "MAIN_00_0019_054_HN";
        /// <summary>
        /// The first run jumps from 054 to 069 here and later from 078 to 129. Some of the skipped
        /// numbers, such as 056 and 083, appear in the second run below.
        /// </summary>
        public const string MAIN_00_0019_069_HN = "MAIN_00_0019_069_HN";
        public const string MAIN_00_0019_070_YR = "MAIN_00_0019_070_YR";
        public const string MAIN_00_0019_071_LL = "MAIN_00_0019_071_LL";
        public const string MAIN_00_0019_076_HN = "MAIN_00_0019_076_HN";
        public const string MAIN_00_0019_077_YR = "MAIN_00_0019_077_YR";
        public const string MAIN_00_0019_078_HN = "MAIN_00_0019_078_HN";
        /// <summary>
        /// After 078 the first run resumes at 129 and climbs to 157. The first run holds 58
        /// constants, so it fills List indices 0 to 57.
        /// </summary>
        public const string MAIN_00_0019_129_HN = "MAIN_00_0019_129_HN";
        public const string MAIN_00_0019_130_YR = "MAIN_00_0019_130_YR";
        public const string MAIN_00_0019_131_LL = "MAIN_00_0019_131_LL";
        public const string MAIN_00_0019_133_HN = "MAIN_00_0019_133_HN";
        public const string MAIN_00_0019_135_YR = "MAIN_00_0019_135_YR";
        public const string MAIN_00_0019_138_LL = "MAIN_00_0019_138_LL";
        public const string MAIN_00_0019_139_HN = "MAIN_00_0019_139_HN";
        public const string MAIN_00_0019_140_YR = "MAIN_00_0019_140_YR";
        public const string MAIN_00_0019_141_HN = "MAIN_00_0019_141_HN";
        public const string MAIN_00_0019_143_HN = "MAIN_00_0019_143_HN";
        public const string MAIN_00_0019_145_YR = "MAIN_00_0019_145_YR";
        public const string MAIN_00_0019_147_HN = "MAIN_00_0019_147_HN";
        public const string MAIN_00_0019_148_YR = "MAIN_00_0019_148_YR";
        public const string MAIN_00_0019_149_LL = "MAIN_00_0019_149_LL";
        public const string MAIN_00_0019_153_LL = "MAIN_00_0019_153_LL";
        public const string MAIN_00_0019_156_HN = "MAIN_00_0019_156_HN";
        public const string MAIN_00_0019_157_YR = "MAIN_00_0019_157_YR";
        /// <summary>
        /// The second run starts again at 040 and begins at List index 58. List[58] is therefore
        /// MAIN_00_0019_040_SK, even though numbers up to 157 from the first run come before it.
        /// </summary>
        public const string MAIN_00_0019_040_SK = "MAIN_00_0019_040_SK";
        public const string MAIN_00_0019_041_IM = "MAIN_00_0019_041_IM";
        public const string MAIN_00_0019_042_MU = "MAIN_00_0019_042_MU";
        public const string MAIN_00_0019_045_SK = "MAIN_00_0019_045_SK";
        public const string MAIN_00_0019_047_SK = "MAIN_00_0019_047_SK";
        public const string MAIN_00_0019_050_SK = "MAIN_00_0019_050_SK";
        public const string MAIN_00_0019_051_SK = "MAIN_00_0019_051_SK";
        public const string MAIN_00_0019_052_MU = "MAIN_00_0019_052_MU";
        public const string MAIN_00_0019_056_SK = "MAIN_00_0019_056_SK";
        public const string MAIN_00_0019_059_MU = "MAIN_00_0019_059_MU";
        public const string MAIN_00_0019_060_IM = "MAIN_00_0019_060_IM";
        public const string MAIN_00_0019_061_SK = "MAIN_00_0019_061_SK";
        public const string MAIN_00_0019_062_SK = "MAIN_00_0019_062_SK";
        public const string MAIN_00_0019_066_SK = "MAIN_00_0019_066_SK";
        public const string MAIN_00_0019_067_MU = "MAIN_00_0019_067_MU";
        public const string MAIN_00_0019_068_IM = "MAIN_00_0019_068_IM";
        public const string MAIN_00_0019_072_MU = "MAIN_00_0019_072_MU";
        public const string MAIN_00_0019_073_SK = "MAIN_00_0019_073_SK";
        public const string MAIN_00_0019_074_IM = "MAIN_00_0019_074_IM";
        public const string MAIN_00_0019_075_MU = "MAIN_00_0019_075_MU";
        public const string MAIN_00_0019_080_SK = "MAIN_00_0019_080_SK";
        /// <summary>
        /// 081_MU is followed by 084_MU. 082 is not in either run, and 083 is held back to the last
        /// line of the class.
        /// </summary>
        public const string MAIN_00_0019_081_MU = "MAIN_00_0019_081_MU";
        public const string MAIN_00_0019_084_MU = "MAIN_00_0019_084_MU";
        public const string MAIN_00_0019_085_SK = "MAIN_00_0019_085_SK";
        public const string MAIN_00_0019_087_MU = "MAIN_00_0019_087_MU";
        public const string MAIN_00_0019_089_MU = "MAIN_00_0019_089_MU";
        public const string MAIN_00_0019_090_SK = "MAIN_00_0019_090_SK";
        public const string MAIN_00_0019_092_MU = "MAIN_00_0019_092_MU";
        public const string MAIN_00_0019_094_MU = "MAIN_00_0019_094_MU";
        public const string MAIN_00_0019_095_IM = "MAIN_00_0019_095_IM";
        public const string MAIN_00_0019_097_MU = "MAIN_00_0019_097_MU";
        public const string MAIN_00_0019_098_MU = "MAIN_00_0019_098_MU";
        public const string MAIN_00_0019_099_SK = "MAIN_00_0019_099_SK";
        public const string MAIN_00_0019_100_IM = "MAIN_00_0019_100_IM";
        public const string MAIN_00_0019_101_IM = "MAIN_00_0019_101_IM";
        public const string MAIN_00_0019_103_MU = "MAIN_00_0019_103_MU";
        public const string MAIN_00_0019_105_IM = "MAIN_00_0019_105_IM";
        public const string MAIN_00_0019_107_SK = "MAIN_00_0019_107_SK";
        public const string MAIN_00_0019_108_MU = "MAIN_00_0019_108_MU";
        public const string MAIN_00_0019_109_IM = "MAIN_00_0019_109_IM";
        public const string MAIN_00_0019_111_IM = "MAIN_00_0019_111_IM";
        public const string MAIN_00_0019_113_SK = "MAIN_00_0019_113_SK";
        public const string MAIN_00_0019_115_SK = "MAIN_00_0019_115_SK";
        public const string MAIN_00_0019_116_MU = "MAIN_00_0019_116_MU";
        public const string MAIN_00_0019_117_SK = "MAIN_00_0019_117_SK";
        public const string MAIN_00_0019_119_SK = "MAIN_00_0019_119_SK";
        public const string MAIN_00_0019_121_MU = "MAIN_00_0019_121_MU";
        public const string MAIN_00_0019_122_SK = "MAIN_00_0019_122_SK";
        public const string MAIN_00_0019_123_IM = "MAIN_00_0019_123_IM";
        public const string MAIN_00_0019_127_MU = "MAIN_00_0019_127_MU";
        public const string MAIN_00_0019_128_SK = "MAIN_00_0019_128_SK";
        /// <summary>
        /// 132_SK, 134_SK and 136_SK fill the numbers between the first run's 131, 133 and 135. The
        /// two runs interleave but never share a number, so here the number alone picks out one
        /// constant.
        /// </summary>
        public const string MAIN_00_0019_132_SK = "MAIN_00_0019_132_SK";
        public const string MAIN_00_0019_134_SK = "MAIN_00_0019_134_SK";
        public const string MAIN_00_0019_136_SK = "MAIN_00_0019_136_SK";
        public const string MAIN_00_0019_137_MU = "MAIN_00_0019_137_MU";
        public const string MAIN_00_0019_142_MU = "MAIN_00_0019_142_MU";
        public const string MAIN_00_0019_144_MU = "MAIN_00_0019_144_MU";
        public const string MAIN_00_0019_146_MU = "MAIN_00_0019_146_MU";
        public const string MAIN_00_0019_150_MU = "MAIN_00_0019_150_MU";
        public const string MAIN_00_0019_151_SK = "MAIN_00_0019_151_SK";
        public const string MAIN_00_0019_152_SK = "MAIN_00_0019_152_SK";
        public const string MAIN_00_0019_154_SK = "MAIN_00_0019_154_SK";
        public const string MAIN_00_0019_155_SK = "MAIN_00_0019_155_SK";
        public const string MAIN_00_0019_158_IM = "MAIN_00_0019_158_IM";
        /// <summary>
        /// 159_SK is the highest number in the sheet and ends the ascending second run. The next
        /// line breaks that order.
        /// </summary>
        public const string MAIN_00_0019_159_SK = "MAIN_00_0019_159_SK";
        /// <summary>
        /// 083_IM is declared last, out of sequence between 081_MU and 084_MU. List mirrors this,
        /// so it sits at List[123], the final index, rather than among the other entries in the
        /// 080s.
        /// </summary>
        public const string MAIN_00_0019_083_IM = "MAIN_00_0019_083_IM";
        
        /// <summary>
        /// List is written out by hand, not derived from the constants above. A constant added
        /// without a matching entry here can still be reached by name but is missed by any loop
        /// over List. The field is readonly, so the array reference cannot be replaced. It holds
        /// 124 entries, one per constant, with no repeats.
        /// </summary>
        public static readonly string[] List = new string[] {
            MAIN_00_0019_002_HN,
            MAIN_00_0019_003_YR,
            MAIN_00_0019_005_LL,
            MAIN_00_0019_007_HN,
            MAIN_00_0019_012_LL,
            MAIN_00_0019_013_YR,
            MAIN_00_0019_015_LL,
            MAIN_00_0019_017_YR,
            MAIN_00_0019_018_HN,
            MAIN_00_0019_019_LL,
            MAIN_00_0019_020_YR,
            MAIN_00_0019_021_HN,
            MAIN_00_0019_022_LL,
            MAIN_00_0019_023_LL,
            MAIN_00_0019_024_YR,
            MAIN_00_0019_025_HN,
            MAIN_00_0019_026_LL,
            MAIN_00_0019_027_YR,
            MAIN_00_0019_028_LL,
            MAIN_00_0019_030_HN,
            MAIN_00_0019_031_YR,
            MAIN_00_0019_032_LL,
            MAIN_00_0019_033_YR,
            MAIN_00_0019_034_LL,
            MAIN_00_0019_035_HN,
            MAIN_00_0019_036_LL,
            MAIN_00_0019_037_HN,
            MAIN_00_0019_038_YR,
            MAIN_00_0019_043_LL,
            MAIN_00_0019_044_HN,
            MAIN_00_0019_046_YR,
            MAIN_00_0019_048_YR,
            MAIN_00_0019_049_HN,
            MAIN_00_0019_053_LL,
            MAIN_00_0019_054_HN,
            MAIN_00_0019_069_HN,
            MAIN_00_0019_070_YR,
            MAIN_00_0019_071_LL,
            MAIN_00_0019_076_HN,
            MAIN_00_0019_077_YR,
            MAIN_00_0019_078_HN,
            MAIN_00_0019_129_HN,
            MAIN_00_0019_130_YR,
            MAIN_00_0019_131_LL,
            MAIN_00_0019_133_HN,
            MAIN_00_0019_135_YR,
            MAIN_00_0019_138_LL,
            MAIN_00_0019_139_HN,
            MAIN_00_0019_140_YR,
            MAIN_00_0019_141_HN,
            MAIN_00_0019_143_HN,
            MAIN_00_0019_145_YR,
            MAIN_00_0019_147_HN,
            MAIN_00_0019_148_YR,
            MAIN_00_0019_149_LL,
            MAIN_00_0019_153_LL,
            MAIN_00_0019_156_HN,
            MAIN_00_0019_157_YR,
            MAIN_00_0019_040_SK,
            MAIN_00_0019_041_IM,
            MAIN_00_0019_042_MU,
            MAIN_00_0019_045_SK,
            MAIN_00_0019_047_SK,
            MAIN_00_0019_050_SK,
            MAIN_00_0019_051_SK,
            MAIN_00_0019_052_MU,
            MAIN_00_0019_056_SK,
            MAIN_00_0019_059_MU,
            MAIN_00_0019_060_IM,
            MAIN_00_0019_061_SK,
            MAIN_00_0019_062_SK,
            MAIN_00_0019_066_SK,
            MAIN_00_0019_067_MU,
            MAIN_00_0019_068_IM,
            MAIN_00_0019_072_MU,
            MAIN_00_0019_073_SK,
            MAIN_00_0019_074_IM,
            MAIN_00_0019_075_MU,
            MAIN_00_0019_080_SK,
            MAIN_00_0019_081_MU,
            MAIN_00_0019_084_MU,
            MAIN_00_0019_085_SK,
            MAIN_00_0019_087_MU,
            MAIN_00_0019_089_MU,
            MAIN_00_0019_090_SK,
            MAIN_00_0019_092_MU,
            MAIN_00_0019_094_MU,
            MAIN_00_0019_095_IM,
            MAIN_00_0019_097_MU,
            MAIN_00_0019_098_MU,
            MAIN_00_0019_099_SK,
            MAIN_00_0019_100_IM,
            MAIN_00_0019_101_IM,
            MAIN_00_0019_103_MU,
            MAIN_00_0019_105_IM,
            MAIN_00_0019_107_SK,
            MAIN_00_0019_108_MU,
            MAIN_00_0019_109_IM,
            MAIN_00_0019_111_IM,
            MAIN_00_0019_113_SK,
            MAIN_00_0019_115_SK,
            MAIN_00_0019_116_MU,
            MAIN_00_0019_117_SK,
            MAIN_00_0019_119_SK,
            MAIN_00_0019_121_MU,
            MAIN_00_0019_122_SK,
            MAIN_00_0019_123_IM,
            MAIN_00_0019_127_MU,
            MAIN_00_0019_128_SK,
            MAIN_00_0019_132_SK,
            MAIN_00_0019_134_SK,
            MAIN_00_0019_136_SK,
            MAIN_00_0019_137_MU,
            MAIN_00_0019_142_MU,
            MAIN_00_0019_144_MU,
            MAIN_00_0019_146_MU,
            MAIN_00_0019_150_MU,
            MAIN_00_0019_151_SK,
            MAIN_00_0019_152_SK,
            MAIN_00_0019_154_SK,
            MAIN_00_0019_155_SK,
            MAIN_00_0019_158_IM,
            MAIN_00_0019_159_SK,
            MAIN_00_0019_083_IM,
        };    
    }
}
