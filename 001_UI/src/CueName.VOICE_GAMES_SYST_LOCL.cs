public static partial class CueName {
    /// <summary>
    /// Holds 52 cue-name constants and a List array that gathers them. Each constant is a const
    /// string whose value is exactly its own identifier. C# copies const values into every assembly
    /// that references them, so changing a value here only reaches code in another assembly after
    /// that assembly is rebuilt.
    /// </summary>
    public static class VOICE_GAMES_SYST_01_0001_CueSheet {
        /// <summary>
        /// The field name and the string are kept identical. The compiler checks only the
        /// identifier, so editing one without the other breaks that rule with no error, and callers
        /// receive the string value, not the field name.
        /// </summary>
        public const string SYST_01_0001_010_01_HN = "SYST_01_0001_010_01_HN";
        public const string SYST_01_0001_010_02_HN = "SYST_01_0001_010_02_HN";
        /// <summary>
        /// Entries that share the third field and differ only in the trailing _01, _02 or _03 form
        /// a small numbered set. 010 above has two members and 020 has three, at List indices 0 to
        /// 4.
        /// </summary>
        public const string SYST_01_0001_020_01_HN = "SYST_01_0001_020_01_HN";
        public const string SYST_01_0001_020_02_HN = "SYST_01_0001_020_02_HN";
        public const string SYST_01_0001_020_03_HN = "SYST_01_0001_020_03_HN";
        /// <summary>
        /// From here the third field runs downward instead of upward: 035, 034, 033, 032, 031, 030,
        /// with three entries each, before jumping to 040. List copies this declared order, so
        /// 035_01 is at index 5 and 030_03 is at index 22.
        /// </summary>
        public const string SYST_01_0001_035_01_HN = "SYST_01_0001_035_01_HN";
        public const string SYST_01_0001_035_02_HN = "SYST_01_0001_035_02_HN";
        public const string SYST_01_0001_035_03_HN = "SYST_01_0001_035_03_HN";
        public const string SYST_01_0001_034_01_HN = "SYST_01_0001_034_01_HN";
        public const string SYST_01_0001_034_02_HN = "SYST_01_0001_034_02_HN";
        public const string SYST_01_0001_034_03_HN = "SYST_01_0001_034_03_HN";
        public const string SYST_01_0001_033_01_HN = "SYST_01_0001_033_01_HN";
        public const string SYST_01_0001_033_02_HN = "SYST_01_0001_033_02_HN";
        public const string SYST_01_0001_033_03_HN = "SYST_01_0001_033_03_HN";
        public const string SYST_01_0001_032_01_HN = "SYST_01_0001_032_01_HN";
        public const string SYST_01_0001_032_02_HN = "SYST_01_0001_032_02_HN";
        public const string SYST_01_0001_032_03_HN = "SYST_01_0001_032_03_HN";
        public const string SYST_01_0001_031_01_HN = "SYST_01_0001_031_01_HN";
        public const string SYST_01_0001_031_02_HN = "SYST_01_0001_031_02_HN";
        public const string SYST_01_0001_031_03_HN = "SYST_01_0001_031_03_HN";
        /// <summary>
        /// 030_01 closes the descending block at List index 20, with its _02 and _03 partners at 21
        /// and 22.
        /// </summary>
        public const string SYST_01_0001_030_01_HN = "SYST_01_0001_030_01_HN";
        public const string SYST_01_0001_030_02_HN = "SYST_01_0001_030_02_HN";
        public const string SYST_01_0001_030_03_HN = "SYST_01_0001_030_03_HN";
        /// <summary>
        /// The third field rises again here. 040, 050 and 060 each have two entries and fill List
        /// indices 23 to 28.
        /// </summary>
        public const string SYST_01_0001_040_01_HN = "SYST_01_0001_040_01_HN";
        public const string SYST_01_0001_040_02_HN = "SYST_01_0001_040_02_HN";
        public const string SYST_01_0001_050_01_HN = "SYST_01_0001_050_01_HN";
        public const string SYST_01_0001_050_02_HN = "SYST_01_0001_050_02_HN";
        public const string SYST_01_0001_060_01_HN = "SYST_01_0001_060_01_HN";
        public const string SYST_01_0001_060_02_HN = "SYST_01_0001_060_02_HN";
        /// <summary>
        /// A second short downward run, 075, 074, 073, has one entry each and sits at List indices
        /// 29, 30 and 31.
        /// </summary>
        public const string SYST_01_0001_075_01_HN = "SYST_01_0001_075_01_HN";
        public const string SYST_01_0001_074_01_HN = "SYST_01_0001_074_01_HN";
        public const string SYST_01_0001_073_01_HN = "SYST_01_0001_073_01_HN";
        /// <summary>
        /// 080 to 085 climb by one, giving six single entries at List indices 32 through 37.
        /// </summary>
        public const string SYST_01_0001_080_01_HN = "SYST_01_0001_080_01_HN";
        public const string SYST_01_0001_081_01_HN = "SYST_01_0001_081_01_HN";
        public const string SYST_01_0001_082_01_HN = "SYST_01_0001_082_01_HN";
        public const string SYST_01_0001_083_01_HN = "SYST_01_0001_083_01_HN";
        public const string SYST_01_0001_084_01_HN = "SYST_01_0001_084_01_HN";
        public const string SYST_01_0001_085_01_HN = "SYST_01_0001_085_01_HN";
        /// <summary>
        /// 090 is the last two-entry group before the step-by-ten run and fills indices 38 and 39.
        /// </summary>
        public const string SYST_01_0001_090_01_HN = "SYST_01_0001_090_01_HN";
        public const string SYST_01_0001_090_02_HN = "SYST_01_0001_090_02_HN";
        /// <summary>
        /// From 100 to 140 the third field steps by ten with one entry each, at indices 40 to 44.
        /// </summary>
        public const string SYST_01_0001_100_01_HN = "SYST_01_0001_100_01_HN";
        public const string SYST_01_0001_110_01_HN = "SYST_01_0001_110_01_HN";
        public const string SYST_01_0001_120_01_HN = "SYST_01_0001_120_01_HN";
        public const string SYST_01_0001_130_01_HN = "SYST_01_0001_130_01_HN";
        public const string SYST_01_0001_140_01_HN = "SYST_01_0001_140_01_HN";
        public const string SYST_01_0001_150_01_HN = "SYST_01_0001_150_01_HN";
        public const string SYST_01_0001_150_02_HN = "SYST_01_0001_150_02_HN";
        /// <summary>
        /// 150 has two entries, at 45 and 46, and 160 has one, at 47. The three 170 entries follow
        /// at 48 to 50.
        /// </summary>
        public const string SYST_01_0001_160_01_HN = "SYST_01_0001_160_01_HN";
        public const string SYST_01_0001_170_01_HN = "SYST_01_0001_170_01_HN";
        public const string SYST_01_0001_170_02_HN = "SYST_01_0001_170_02_HN";
        public const string SYST_01_0001_170_03_HN = "SYST_01_0001_170_03_HN";
        /// <summary>
        /// This is the last constant and List index 51, so List.Length is 52, the same as the
        /// number of constants declared above.
        /// </summary>
        public const string SYST_01_0001_180_01_HN = "SYST_01_0001_180_01_HN";

        /// <summary>
        /// Lists every constant of the class once, in declaration order rather than numeric order,
        /// so anything that walks or indexes List meets the 035-to-030 and 075-to-073 runs as
        /// written. A constant added above is not in List until it is also added here, and its
        /// place here decides its index. The array is built by the static initializer before the
        /// class is first used.
        /// </summary>
        public static readonly string[] List = new string[] {
            SYST_01_0001_010_01_HN,
            SYST_01_0001_010_02_HN,
            SYST_01_0001_020_01_HN,
            SYST_01_0001_020_02_HN,
            SYST_01_0001_020_03_HN,
            SYST_01_0001_035_01_HN,
            SYST_01_0001_035_02_HN,
            SYST_01_0001_035_03_HN,
            SYST_01_0001_034_01_HN,
            SYST_01_0001_034_02_HN,
            SYST_01_0001_034_03_HN,
            SYST_01_0001_033_01_HN,
            SYST_01_0001_033_02_HN,
            SYST_01_0001_033_03_HN,
            SYST_01_0001_032_01_HN,
            SYST_01_0001_032_02_HN,
            SYST_01_0001_032_03_HN,
            SYST_01_0001_031_01_HN,
            SYST_01_0001_031_02_HN,
            SYST_01_0001_031_03_HN,
            SYST_01_0001_030_01_HN,
            SYST_01_0001_030_02_HN,
            SYST_01_0001_030_03_HN,
            SYST_01_0001_040_01_HN,
            SYST_01_0001_040_02_HN,
            SYST_01_0001_050_01_HN,
            SYST_01_0001_050_02_HN,
            SYST_01_0001_060_01_HN,
            SYST_01_0001_060_02_HN,
            SYST_01_0001_075_01_HN,
            SYST_01_0001_074_01_HN,
            SYST_01_0001_073_01_HN,
            SYST_01_0001_080_01_HN,
            SYST_01_0001_081_01_HN,
            SYST_01_0001_082_01_HN,
            SYST_01_0001_083_01_HN,
            SYST_01_0001_084_01_HN,
            SYST_01_0001_085_01_HN,
            SYST_01_0001_090_01_HN,
            SYST_01_0001_090_02_HN,
            SYST_01_0001_100_01_HN,
            SYST_01_0001_110_01_HN,
            SYST_01_0001_120_01_HN,
            SYST_01_0001_130_01_HN,
            SYST_01_0001_140_01_HN,
            SYST_01_0001_150_01_HN,
            SYST_01_0001_150_02_HN,
            SYST_01_0001_160_01_HN,
            SYST_01_0001_170_01_HN,
            SYST_01_0001_170_02_HN,
            SYST_01_0001_170_03_HN,
            SYST_01_0001_180_01_HN,
        };
    }
    /// <summary>
    /// Same layout as the first sheet, entry for entry. Each constant has 02 in place of 01 and
    /// ends in YR in place of HN, while the third and fourth fields stay the same. Index n of this
    /// List therefore carries the same numeric fields as index n of the first sheet's List, across
    /// all 52 entries.
    /// </summary>
    public static class VOICE_GAMES_SYST_02_0001_CueSheet {
        /// <summary>
        /// Worked example: List[0] here is SYST_02_0001_010_01_YR, while List[0] of the first sheet
        /// is SYST_01_0001_010_01_HN.
        /// </summary>
        public const string SYST_02_0001_010_01_YR = "SYST_02_0001_010_01_YR";
        public const string SYST_02_0001_010_02_YR = "SYST_02_0001_010_02_YR";
        public const string SYST_02_0001_020_01_YR = "SYST_02_0001_020_01_YR";
        public const string SYST_02_0001_020_02_YR = "SYST_02_0001_020_02_YR";
        public const string SYST_02_0001_020_03_YR = "SYST_02_0001_020_03_YR";
        /// <summary>
        /// The descending 035-to-030 block appears here too, at indices 5 to 22, in the same order
        /// as in the first sheet.
        /// </summary>
        public const string SYST_02_0001_035_01_YR = "SYST_02_0001_035_01_YR";
        public const string SYST_02_0001_035_02_YR = "SYST_02_0001_035_02_YR";
        public const string SYST_02_0001_035_03_YR = "SYST_02_0001_035_03_YR";
        public const string SYST_02_0001_034_01_YR = "SYST_02_0001_034_01_YR";
        public const string SYST_02_0001_034_02_YR = "SYST_02_0001_034_02_YR";
        public const string SYST_02_0001_034_03_YR = "SYST_02_0001_034_03_YR";
        public const string SYST_02_0001_033_01_YR = "SYST_02_0001_033_01_YR";
        public const string SYST_02_0001_033_02_YR = "SYST_02_0001_033_02_YR";
        public const string SYST_02_0001_033_03_YR = "SYST_02_0001_033_03_YR";
        public const string SYST_02_0001_032_01_YR = "SYST_02_0001_032_01_YR";
        public const string SYST_02_0001_032_02_YR = "SYST_02_0001_032_02_YR";
        public const string SYST_02_0001_032_03_YR = "SYST_02_0001_032_03_YR";
        public const string SYST_02_0001_031_01_YR = "SYST_02_0001_031_01_YR";
        public const string SYST_02_0001_031_02_YR = "SYST_02_0001_031_02_YR";
        public const string SYST_02_0001_031_03_YR = "SYST_02_0001_031_03_YR";
        public const string SYST_02_0001_030_01_YR = "SYST_02_0001_030_01_YR";
        public const string SYST_02_0001_030_02_YR = "SYST_02_0001_030_02_YR";
        public const string SYST_02_0001_030_03_YR = "SYST_02_0001_030_03_YR";
        /// <summary>
        /// 040, 050 and 060 follow with two entries each, at indices 23 to 28.
        /// </summary>
        public const string SYST_02_0001_040_01_YR = "SYST_02_0001_040_01_YR";
        public const string SYST_02_0001_040_02_YR = "SYST_02_0001_040_02_YR";
        public const string SYST_02_0001_050_01_YR = "SYST_02_0001_050_01_YR";
        public const string SYST_02_0001_050_02_YR = "SYST_02_0001_050_02_YR";
        public const string SYST_02_0001_060_01_YR = "SYST_02_0001_060_01_YR";
        public const string SYST_02_0001_060_02_YR = "SYST_02_0001_060_02_YR";
        /// <summary>
        /// 075, 074 and 073 sit at indices 29 to 31 here as well.
        /// </summary>
        public const string SYST_02_0001_075_01_YR = "SYST_02_0001_075_01_YR";
        public const string SYST_02_0001_074_01_YR = "SYST_02_0001_074_01_YR";
        public const string SYST_02_0001_073_01_YR = "SYST_02_0001_073_01_YR";
        public const string SYST_02_0001_080_01_YR = "SYST_02_0001_080_01_YR";
        public const string SYST_02_0001_081_01_YR = "SYST_02_0001_081_01_YR";
        public const string SYST_02_0001_082_01_YR = "SYST_02_0001_082_01_YR";
        public const string SYST_02_0001_083_01_YR = "SYST_02_0001_083_01_YR";
        public const string SYST_02_0001_084_01_YR = "SYST_02_0001_084_01_YR";
        public const string SYST_02_0001_085_01_YR = "SYST_02_0001_085_01_YR";
        public const string SYST_02_0001_090_01_YR = "SYST_02_0001_090_01_YR";
        public const string SYST_02_0001_090_02_YR = "SYST_02_0001_090_02_YR";
        /// <summary>
        /// 100 through 140 again step by ten with one entry each, at indices 40 to 44.
        /// </summary>
        public const string SYST_02_0001_100_01_YR = "SYST_02_0001_100_01_YR";
        public const string SYST_02_0001_110_01_YR = "SYST_02_0001_110_01_YR";
        public const string SYST_02_0001_120_01_YR = "SYST_02_0001_120_01_YR";
        public const string SYST_02_0001_130_01_YR = "SYST_02_0001_130_01_YR";
        public const string SYST_02_0001_140_01_YR = "SYST_02_0001_140_01_YR";
        public const string SYST_02_0001_150_01_YR = "SYST_02_0001_150_01_YR";
        public const string SYST_02_0001_150_02_YR = "SYST_02_0001_150_02_YR";
        public const string SYST_02_0001_160_01_YR = "SYST_02_0001_160_01_YR";
        public const string SYST_02_0001_170_01_YR = "SYST_02_0001_170_01_YR";
        public const string SYST_02_0001_170_02_YR = "SYST_02_0001_170_02_YR";
        public const string SYST_02_0001_170_03_YR = "SYST_02_0001_170_03_YR";
        /// <summary>
        /// The final entry is index 51, so this List also has length 52.
        /// </summary>
        public const string SYST_02_0001_180_01_YR = "SYST_02_0001_180_01_YR";

        /// <summary>
        /// Mirrors the declaration order above. The three SYST lists currently line up index by
        /// index, and that only stays true while entries are inserted into all three at the same
        /// position.
        /// </summary>
        public static readonly string[] List = new string[] {
            SYST_02_0001_010_01_YR,
            SYST_02_0001_010_02_YR,
            SYST_02_0001_020_01_YR,
            SYST_02_0001_020_02_YR,
            SYST_02_0001_020_03_YR,
            SYST_02_0001_035_01_YR,
            SYST_02_0001_035_02_YR,
            SYST_02_0001_035_03_YR,
            SYST_02_0001_034_01_YR,
            SYST_02_0001_034_02_YR,
            SYST_02_0001_034_03_YR,
            SYST_02_0001_033_01_YR,
            SYST_02_0001_033_02_YR,
            SYST_02_0001_033_03_YR,
            SYST_02_0001_032_01_YR,
            SYST_02_0001_032_02_YR,
            SYST_02_0001_032_03_YR,
            SYST_02_0001_031_01_YR,
            SYST_02_0001_031_02_YR,
            SYST_02_0001_031_03_YR,
            SYST_02_0001_030_01_YR,
            SYST_02_0001_030_02_YR,
            SYST_02_0001_030_03_YR,
            SYST_02_0001_040_01_YR,
            SYST_02_0001_040_02_YR,
            SYST_02_0001_050_01_YR,
            SYST_02_0001_050_02_YR,
            SYST_02_0001_060_01_YR,
            SYST_02_0001_060_02_YR,
            SYST_02_0001_075_01_YR,
            SYST_02_0001_074_01_YR,
            SYST_02_0001_073_01_YR,
            SYST_02_0001_080_01_YR,
            SYST_02_0001_081_01_YR,
            SYST_02_0001_082_01_YR,
            SYST_02_0001_083_01_YR,
            SYST_02_0001_084_01_YR,
            SYST_02_0001_085_01_YR,
            SYST_02_0001_090_01_YR,
            SYST_02_0001_090_02_YR,
            SYST_02_0001_100_01_YR,
            SYST_02_0001_110_01_YR,
            SYST_02_0001_120_01_YR,
            SYST_02_0001_130_01_YR,
            SYST_02_0001_140_01_YR,
            SYST_02_0001_150_01_YR,
            SYST_02_0001_150_02_YR,
            SYST_02_0001_160_01_YR,
            SYST_02_0001_170_01_YR,
            SYST_02_0001_170_02_YR,
            SYST_02_0001_170_03_YR,
            SYST_02_0001_180_01_YR,
        };
    }
    /// <summary>
    /// Third copy of the same 52-entry layout, with the 03 group and the LL ending. The third and
    /// fourth fields match the first two sheets at each position.
    /// </summary>
    public static class VOICE_GAMES_SYST_03_0001_CueSheet {
        public const string SYST_03_0001_010_01_LL = "SYST_03_0001_010_01_LL";
        public const string SYST_03_0001_010_02_LL = "SYST_03_0001_010_02_LL";
        public const string SYST_03_0001_020_01_LL = "SYST_03_0001_020_01_LL";
        public const string SYST_03_0001_020_02_LL = "SYST_03_0001_020_02_LL";
        public const string SYST_03_0001_020_03_LL = "SYST_03_0001_020_03_LL";
        /// <summary>
        /// The same downward run from 035 to 030, at List indices 5 to 22.
        /// </summary>
        public const string SYST_03_0001_035_01_LL = "SYST_03_0001_035_01_LL";
        public const string SYST_03_0001_035_02_LL = "SYST_03_0001_035_02_LL";
        public const string SYST_03_0001_035_03_LL = "SYST_03_0001_035_03_LL";
        public const string SYST_03_0001_034_01_LL = "SYST_03_0001_034_01_LL";
        public const string SYST_03_0001_034_02_LL = "SYST_03_0001_034_02_LL";
        public const string SYST_03_0001_034_03_LL = "SYST_03_0001_034_03_LL";
        public const string SYST_03_0001_033_01_LL = "SYST_03_0001_033_01_LL";
        public const string SYST_03_0001_033_02_LL = "SYST_03_0001_033_02_LL";
        public const string SYST_03_0001_033_03_LL = "SYST_03_0001_033_03_LL";
        public const string SYST_03_0001_032_01_LL = "SYST_03_0001_032_01_LL";
        public const string SYST_03_0001_032_02_LL = "SYST_03_0001_032_02_LL";
        public const string SYST_03_0001_032_03_LL = "SYST_03_0001_032_03_LL";
        public const string SYST_03_0001_031_01_LL = "SYST_03_0001_031_01_LL";
        public const string SYST_03_0001_031_02_LL = "SYST_03_0001_031_02_LL";
        public const string SYST_03_0001_031_03_LL = "SYST_03_0001_031_03_LL";
        public const string SYST_03_0001_030_01_LL = "SYST_03_0001_030_01_LL";
        public const string SYST_03_0001_030_02_LL = "SYST_03_0001_030_02_LL";
        public const string SYST_03_0001_030_03_LL = "SYST_03_0001_030_03_LL";
        public const string SYST_03_0001_040_01_LL = "SYST_03_0001_040_01_LL";
        public const string SYST_03_0001_040_02_LL = "SYST_03_0001_040_02_LL";
        public const string SYST_03_0001_050_01_LL = "SYST_03_0001_050_01_LL";
        public const string SYST_03_0001_050_02_LL = "SYST_03_0001_050_02_LL";
        public const string SYST_03_0001_060_01_LL = "SYST_03_0001_060_01_LL";
        public const string SYST_03_0001_060_02_LL = "SYST_03_0001_060_02_LL";
        /// <summary>
        /// 075, 074, 073 at indices 29 to 31, matching the other two sheets.
        /// </summary>
        public const string SYST_03_0001_075_01_LL = "SYST_03_0001_075_01_LL";
        public const string SYST_03_0001_074_01_LL = "SYST_03_0001_074_01_LL";
        public const string SYST_03_0001_073_01_LL = "SYST_03_0001_073_01_LL";
        public const string SYST_03_0001_080_01_LL = "SYST_03_0001_080_01_LL";
        public const string SYST_03_0001_081_01_LL = "SYST_03_0001_081_01_LL";
        public const string SYST_03_0001_082_01_LL = "SYST_03_0001_082_01_LL";
        public const string SYST_03_0001_083_01_LL = "SYST_03_0001_083_01_LL";
        public const string SYST_03_0001_084_01_LL = "SYST_03_0001_084_01_LL";
        public const string SYST_03_0001_085_01_LL = "SYST_03_0001_085_01_LL";
        public const string SYST_03_0001_090_01_LL = "SYST_03_0001_090_01_LL";
        public const string SYST_03_0001_090_02_LL = "SYST_03_0001_090_02_LL";
        /// <summary>
        /// The step-by-ten run from 100 to 140 again fills indices 40 to 44.
        /// </summary>
        public const string SYST_03_0001_100_01_LL = "SYST_03_0001_100_01_LL";
        public const string SYST_03_0001_110_01_LL = "SYST_03_0001_110_01_LL";
        public const string SYST_03_0001_120_01_LL = "SYST_03_0001_120_01_LL";
        public const string SYST_03_0001_130_01_LL = "SYST_03_0001_130_01_LL";
        public const string SYST_03_0001_140_01_LL = "SYST_03_0001_140_01_LL";
        public const string SYST_03_0001_150_01_LL = "SYST_03_0001_150_01_LL";
        public const string SYST_03_0001_150_02_LL = "SYST_03_0001_150_02_LL";
        public const string SYST_03_0001_160_01_LL = "SYST_03_0001_160_01_LL";
        public const string SYST_03_0001_170_01_LL = "SYST_03_0001_170_01_LL";
        public const string SYST_03_0001_170_02_LL = "SYST_03_0001_170_02_LL";
        public const string SYST_03_0001_170_03_LL = "SYST_03_0001_170_03_LL";
        /// <summary>
        /// Last entry, index 51. All three SYST lists end on the 180_01 entry.
        /// </summary>
        public const string SYST_03_0001_180_01_LL = "SYST_03_0001_180_01_LL";

        /// <summary>
        /// Declared order again. Entry 170_02_LL is at index 49, the same index that 170_02 holds
        /// in the first two sheets.
        /// </summary>
        public static readonly string[] List = new string[] {
            SYST_03_0001_010_01_LL,
            SYST_03_0001_010_02_LL,
            SYST_03_0001_020_01_LL,
            SYST_03_0001_020_02_LL,
            SYST_03_0001_020_03_LL,
            SYST_03_0001_035_01_LL,
            SYST_03_0001_035_02_LL,
            SYST_03_0001_035_03_LL,
            SYST_03_0001_034_01_LL,
            SYST_03_0001_034_02_LL,
            SYST_03_0001_034_03_LL,
            SYST_03_0001_033_01_LL,
            SYST_03_0001_033_02_LL,
            SYST_03_0001_033_03_LL,
            SYST_03_0001_032_01_LL,
            SYST_03_0001_032_02_LL,
            SYST_03_0001_032_03_LL,
            SYST_03_0001_031_01_LL,
            SYST_03_0001_031_02_LL,
            SYST_03_0001_031_03_LL,
            SYST_03_0001_030_01_LL,
            SYST_03_0001_030_02_LL,
            SYST_03_0001_030_03_LL,
            SYST_03_0001_040_01_LL,
            SYST_03_0001_040_02_LL,
            SYST_03_0001_050_01_LL,
            SYST_03_0001_050_02_LL,
            SYST_03_0001_060_01_LL,
            SYST_03_0001_060_02_LL,
            SYST_03_0001_075_01_LL,
            SYST_03_0001_074_01_LL,
            SYST_03_0001_073_01_LL,
            SYST_03_0001_080_01_LL,
            SYST_03_0001_081_01_LL,
            SYST_03_0001_082_01_LL,
            SYST_03_0001_083_01_LL,
            SYST_03_0001_084_01_LL,
            SYST_03_0001_085_01_LL,
            SYST_03_0001_090_01_LL,
            SYST_03_0001_090_02_LL,
            SYST_03_0001_100_01_LL,
            SYST_03_0001_110_01_LL,
            SYST_03_0001_120_01_LL,
            SYST_03_0001_130_01_LL,
            SYST_03_0001_140_01_LL,
            SYST_03_0001_150_01_LL,
            SYST_03_0001_150_02_LL,
            SYST_03_0001_160_01_LL,
            SYST_03_0001_170_01_LL,
            SYST_03_0001_170_02_LL,
            SYST_03_0001_170_03_LL,
            SYST_03_0001_180_01_LL,
        };
    }
    /// <summary>
    /// Declares five constants whose values equal five entries of the first sheet: 100_01, 110_01
    /// and the three 170 entries. They are separate const fields with equal strings, so changing
    /// one here leaves the matching field in the first sheet unchanged.
    /// </summary>
    public static class VOICE_GAMES_LOCL_01_0001_CueSheet {
        /// <summary>
        /// The value is the same string as SYST_01_0001_100_01_HN in the first sheet, so the two
        /// compare equal.
        /// </summary>
        public const string SYST_01_0001_100_01_HN = "SYST_01_0001_100_01_HN";
        public const string SYST_01_0001_110_01_HN = "SYST_01_0001_110_01_HN";
        public const string SYST_01_0001_170_01_HN = "SYST_01_0001_170_01_HN";
        public const string SYST_01_0001_170_02_HN = "SYST_01_0001_170_02_HN";
        public const string SYST_01_0001_170_03_HN = "SYST_01_0001_170_03_HN";

        /// <summary>
        /// Order here is 100, 110, then 170_01 to 170_03. That is the same relative order these
        /// five have in the first sheet's List, where they sit at indices 40, 41, 48, 49 and 50.
        /// </summary>
        public static readonly string[] List = new string[] {
            SYST_01_0001_100_01_HN,
            SYST_01_0001_110_01_HN,
            SYST_01_0001_170_01_HN,
            SYST_01_0001_170_02_HN,
            SYST_01_0001_170_03_HN,
        };
    }
    /// <summary>
    /// Same five numeric fields as the class above, under the 02 group with the YR ending. Each
    /// value equals an entry of the second sheet.
    /// </summary>
    public static class VOICE_GAMES_LOCL_02_0001_CueSheet {
        public const string SYST_02_0001_100_01_YR = "SYST_02_0001_100_01_YR";
        public const string SYST_02_0001_110_01_YR = "SYST_02_0001_110_01_YR";
        public const string SYST_02_0001_170_01_YR = "SYST_02_0001_170_01_YR";
        public const string SYST_02_0001_170_02_YR = "SYST_02_0001_170_02_YR";
        public const string SYST_02_0001_170_03_YR = "SYST_02_0001_170_03_YR";

        /// <summary>
        /// Declared order 100, 110, 170_01, 170_02, 170_03, so List[0] is SYST_02_0001_100_01_YR
        /// and List[4] is SYST_02_0001_170_03_YR.
        /// </summary>
        public static readonly string[] List = new string[] {
            SYST_02_0001_100_01_YR,
            SYST_02_0001_110_01_YR,
            SYST_02_0001_170_01_YR,
            SYST_02_0001_170_02_YR,
            SYST_02_0001_170_03_YR,
        };
    }
    /// <summary>
    /// Same five numeric fields under the 03 group with the LL ending, but here the three 170
    /// entries are declared first and 100 and 110 last.
    /// </summary>
    public static class VOICE_GAMES_LOCL_03_0001_CueSheet {
        public const string SYST_03_0001_170_01_LL = "SYST_03_0001_170_01_LL";
        public const string SYST_03_0001_170_02_LL = "SYST_03_0001_170_02_LL";
        public const string SYST_03_0001_170_03_LL = "SYST_03_0001_170_03_LL";
        /// <summary>
        /// 100_01 follows the 170 entries, which gives it index 3 in List.
        /// </summary>
        public const string SYST_03_0001_100_01_LL = "SYST_03_0001_100_01_LL";
        public const string SYST_03_0001_110_01_LL = "SYST_03_0001_110_01_LL";

        /// <summary>
        /// List follows this class's own declaration order, so positions do not line up with the
        /// other two five-entry lists. Index 0 here is 170_01_LL where the others hold 100_01, and
        /// index 3 here is 100_01_LL where the others hold 170_02.
        /// </summary>
        public static readonly string[] List = new string[] {
            SYST_03_0001_170_01_LL,
            SYST_03_0001_170_02_LL,
            SYST_03_0001_170_03_LL,
            SYST_03_0001_100_01_LL,
            SYST_03_0001_110_01_LL,
        };
    }
    public static partial class VOICE_SCENE_MAIN_0001_CueSheet {
        /// <summary>
        /// This part of the partial class declares 82 constants and no List array. Because the
        /// class is partial, other parts of it may declare more members. The third field is unique
        /// within this part and rises from 002 to 120 with gaps. The ending switches among HN, YR
        /// and LL from entry to entry, unlike the sheets above where one ending covers a whole
        /// class.
        /// </summary>
        public const string MAIN_00_0001_002_HN = "MAIN_00_0001_002_HN";
        /// <summary>
        /// The value again equals the identifier. These names have no _01-style suffix after the
        /// third field; the ending follows the number directly.
        /// </summary>
        public const string MAIN_00_0001_004_YR = "MAIN_00_0001_004_YR";
        public const string MAIN_00_0001_005_LL = "MAIN_00_0001_005_LL";
        public const string MAIN_00_0001_006_YR = "MAIN_00_0001_006_YR";
        public const string MAIN_00_0001_007_LL = "MAIN_00_0001_007_LL";
        public const string MAIN_00_0001_009_LL = "MAIN_00_0001_009_LL";
        public const string MAIN_00_0001_010_YR = "MAIN_00_0001_010_YR";
        public const string MAIN_00_0001_011_HN = "MAIN_00_0001_011_HN";
        public const string MAIN_00_0001_013_LL = "MAIN_00_0001_013_LL";
        public const string MAIN_00_0001_014_LL = "MAIN_00_0001_014_LL";
        public const string MAIN_00_0001_015_HN = "MAIN_00_0001_015_HN";
        public const string MAIN_00_0001_016_YR = "MAIN_00_0001_016_YR";
        public const string MAIN_00_0001_019_HN = "MAIN_00_0001_019_HN";
        public const string MAIN_00_0001_021_HN = "MAIN_00_0001_021_HN";
        public const string MAIN_00_0001_023_LL = "MAIN_00_0001_023_LL";
        public const string MAIN_00_0001_024_YR = "MAIN_00_0001_024_YR";
        public const string MAIN_00_0001_026_LL = "MAIN_00_0001_026_LL";
        public const string MAIN_00_0001_027_HN = "MAIN_00_0001_027_HN";
        public const string MAIN_00_0001_029_HN = "MAIN_00_0001_029_HN";
        public const string MAIN_00_0001_030_YR = "MAIN_00_0001_030_YR";
        public const string MAIN_00_0001_031_HN = "MAIN_00_0001_031_HN";
        public const string MAIN_00_0001_033_YR = "MAIN_00_0001_033_YR";
        public const string MAIN_00_0001_035_YR = "MAIN_00_0001_035_YR";
        public const string MAIN_00_0001_037_LL = "MAIN_00_0001_037_LL";
        /// <summary>
        /// Gaps in the numbering, such as 037 to 040 here, mean no constant is declared in this
        /// part for the skipped values.
        /// </summary>
        public const string MAIN_00_0001_040_HN = "MAIN_00_0001_040_HN";
        public const string MAIN_00_0001_041_YR = "MAIN_00_0001_041_YR";
        public const string MAIN_00_0001_042_LL = "MAIN_00_0001_042_LL";
        public const string MAIN_00_0001_044_HN = "MAIN_00_0001_044_HN";
        public const string MAIN_00_0001_046_LL = "MAIN_00_0001_046_LL";
        public const string MAIN_00_0001_048_LL = "MAIN_00_0001_048_LL";
        public const string MAIN_00_0001_049_HN = "MAIN_00_0001_049_HN";
        public const string MAIN_00_0001_050_YR = "MAIN_00_0001_050_YR";
        public const string MAIN_00_0001_052_YR = "MAIN_00_0001_052_YR";
        public const string MAIN_00_0001_053_HN = "MAIN_00_0001_053_HN";
        public const string MAIN_00_0001_054_LL = "MAIN_00_0001_054_LL";
        public const string MAIN_00_0001_056_YR = "MAIN_00_0001_056_YR";
        public const string MAIN_00_0001_058_YR = "MAIN_00_0001_058_YR";
        public const string MAIN_00_0001_060_YR = "MAIN_00_0001_060_YR";
        public const string MAIN_00_0001_062_YR = "MAIN_00_0001_062_YR";
        public const string MAIN_00_0001_063_HN = "MAIN_00_0001_063_HN";
        public const string MAIN_00_0001_064_LL = "MAIN_00_0001_064_LL";
        /// <summary>
        /// From 064 on, the third field still rises strictly, so sorting these values as strings
        /// keeps declaration order, because every number is three digits.
        /// </summary>
        public const string MAIN_00_0001_066_YR = "MAIN_00_0001_066_YR";
        public const string MAIN_00_0001_068_YR = "MAIN_00_0001_068_YR";
        public const string MAIN_00_0001_069_HN = "MAIN_00_0001_069_HN";
        public const string MAIN_00_0001_070_LL = "MAIN_00_0001_070_LL";
        public const string MAIN_00_0001_072_YR = "MAIN_00_0001_072_YR";
        public const string MAIN_00_0001_073_HN = "MAIN_00_0001_073_HN";
        public const string MAIN_00_0001_074_LL = "MAIN_00_0001_074_LL";
        public const string MAIN_00_0001_075_YR = "MAIN_00_0001_075_YR";
        public const string MAIN_00_0001_077_HN = "MAIN_00_0001_077_HN";
        public const string MAIN_00_0001_078_LL = "MAIN_00_0001_078_LL";
        public const string MAIN_00_0001_079_YR = "MAIN_00_0001_079_YR";
        public const string MAIN_00_0001_080_LL = "MAIN_00_0001_080_LL";
        public const string MAIN_00_0001_081_HN = "MAIN_00_0001_081_HN";
        public const string MAIN_00_0001_083_HN = "MAIN_00_0001_083_HN";
        public const string MAIN_00_0001_085_LL = "MAIN_00_0001_085_LL";
        public const string MAIN_00_0001_086_HN = "MAIN_00_0001_086_HN";
        public const string MAIN_00_0001_088_HN = "MAIN_00_0001_088_HN";
        public const string MAIN_00_0001_089_LL = "MAIN_00_0001_089_LL";
        public const string MAIN_00_0001_091_YR = "MAIN_00_0001_091_YR";
        public const string MAIN_00_0001_093_HN = "MAIN_00_0001_093_HN";
        public const string MAIN_00_0001_094_YR = "MAIN_00_0001_094_YR";
        public const string MAIN_00_0001_095_LL = "MAIN_00_0001_095_LL";
        public const string MAIN_00_0001_098_HN = "MAIN_00_0001_098_HN";
        public const string MAIN_00_0001_100_LL = "MAIN_00_0001_100_LL";
        public const string MAIN_00_0001_102_YR = "MAIN_00_0001_102_YR";
        public const string MAIN_00_0001_105_HN = "MAIN_00_0001_105_HN";
        public const string MAIN_00_0001_106_LL = "MAIN_00_0001_106_LL";
        /// <summary>
        /// From 107 to 120 the third field steps by exactly one with no gaps, giving 14 consecutive
        /// entries.
        /// </summary>
        public const string MAIN_00_0001_107_YR = "MAIN_00_0001_107_YR";
        public const string MAIN_00_0001_108_HN = "MAIN_00_0001_108_HN";
        public const string MAIN_00_0001_109_LL = "MAIN_00_0001_109_LL";
        public const string MAIN_00_0001_110_YR = "MAIN_00_0001_110_YR";
        public const string MAIN_00_0001_111_YR = "MAIN_00_0001_111_YR";
        public const string MAIN_00_0001_112_HN = "MAIN_00_0001_112_HN";
        public const string MAIN_00_0001_113_YR = "MAIN_00_0001_113_YR";
        public const string MAIN_00_0001_114_HN = "MAIN_00_0001_114_HN";
        public const string MAIN_00_0001_115_YR = "MAIN_00_0001_115_YR";
        public const string MAIN_00_0001_116_YR = "MAIN_00_0001_116_YR";
        public const string MAIN_00_0001_117_HN = "MAIN_00_0001_117_HN";
        public const string MAIN_00_0001_118_YR = "MAIN_00_0001_118_YR";
        public const string MAIN_00_0001_119_LL = "MAIN_00_0001_119_LL";
        /// <summary>
        /// Last and highest entry in this part. No array collects these constants here, so code
        /// that needs them as a set has to name them individually.
        /// </summary>
        public const string MAIN_00_0001_120_HN = "MAIN_00_0001_120_HN";
    }
}
