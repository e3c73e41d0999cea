public static partial class CueName {
	/// <summary>
	/// Groups one cue sheet's cues as string constants, plus a List array that collects them. The
	/// four-digit number in the class name also appears as the second numeric segment of every
	/// value inside, so a value's sheet can be read from the string alone. Each constant's value is
	/// spelled exactly like its own identifier. Code can therefore use the symbol or compare
	/// against the raw text and get the same string.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0012_CueSheet {
		/// <summary>
		/// Because these are const, each value is copied into the compiled call sites of every
		/// assembly that references it. If a value here changes, code built against the old value
		/// keeps the old text until it is rebuilt. Referencing one of these constants does not run
		/// this class's static initializer, whereas reading List does.
		/// </summary>
		public const string MAIN_00_0012_001_HN = "MAIN_00_0012_001_HN";
		public const string MAIN_00_0012_002_YR = "MAIN_00_0012_002_YR";
		public const string MAIN_00_0012_003_HN = "MAIN_00_0012_003_HN";
		public const string MAIN_00_0012_004_YR = "MAIN_00_0012_004_YR";
		public const string MAIN_00_0012_005_HN = "MAIN_00_0012_005_HN";
		public const string MAIN_00_0012_006_HN = "MAIN_00_0012_006_HN";
		public const string MAIN_00_0012_007_YR = "MAIN_00_0012_007_YR";
		public const string MAIN_00_0012_008_HN = "MAIN_00_0012_008_HN";
		public const string MAIN_00_0012_009_YR = "MAIN_00_0012_009_YR";
		public const string MAIN_00_0012_010_HN = "MAIN_00_0012_010_HN";
		public const string MAIN_00_0012_011_YR = "MAIN_00_0012_011_YR";
		public const string MAIN_00_0012_012_HN = "MAIN_00_0012_012_HN";
		public const string MAIN_00_0012_013_YR = "MAIN_00_0012_013_YR";
		public const string MAIN_00_0012_014_HN = "MAIN_00_0012_014_HN";
		public const string MAIN_00_0012_015_YR = "MAIN_00_0012_015_YR";
		public const string MAIN_00_0012_016_YR = "MAIN_00_0012_016_YR";
		public const string MAIN_00_0012_017_HN = "MAIN_00_0012_017_HN";
		public const string MAIN_00_0012_018_HN = "MAIN_00_0012_018_HN";
		public const string MAIN_00_0012_019_YR = "MAIN_00_0012_019_YR";
		public const string MAIN_00_0012_020_HN = "MAIN_00_0012_020_HN";
		public const string MAIN_00_0012_021_YR = "MAIN_00_0012_021_YR";
		public const string MAIN_00_0012_022_YR = "MAIN_00_0012_022_YR";
		public const string MAIN_00_0012_023_HN = "MAIN_00_0012_023_HN";
		/// <summary>
		/// Numbering skips 024 here, 028 a little further down, and 104 just before the last entry.
		/// So the third segment is not a dense index: 001 to 105 minus those three numbers gives
		/// 102 constants. Once a gap is passed, a cue's position in List falls behind its number.
		/// </summary>
		public const string MAIN_00_0012_025_LL = "MAIN_00_0012_025_LL";
		public const string MAIN_00_0012_026_HN = "MAIN_00_0012_026_HN";
		public const string MAIN_00_0012_027_YR = "MAIN_00_0012_027_YR";
		public const string MAIN_00_0012_029_YR = "MAIN_00_0012_029_YR";
		public const string MAIN_00_0012_030_HN = "MAIN_00_0012_030_HN";
		public const string MAIN_00_0012_031_LL = "MAIN_00_0012_031_LL";
		public const string MAIN_00_0012_032_HN = "MAIN_00_0012_032_HN";
		public const string MAIN_00_0012_033_YR = "MAIN_00_0012_033_YR";
		public const string MAIN_00_0012_034_HN = "MAIN_00_0012_034_HN";
		public const string MAIN_00_0012_035_YR = "MAIN_00_0012_035_YR";
		public const string MAIN_00_0012_036_LL = "MAIN_00_0012_036_LL";
		public const string MAIN_00_0012_037_YR = "MAIN_00_0012_037_YR";
		public const string MAIN_00_0012_038_HN = "MAIN_00_0012_038_HN";
		public const string MAIN_00_0012_039_LL = "MAIN_00_0012_039_LL";
		public const string MAIN_00_0012_040_YR = "MAIN_00_0012_040_YR";
		public const string MAIN_00_0012_041_HN = "MAIN_00_0012_041_HN";
		public const string MAIN_00_0012_042_YR = "MAIN_00_0012_042_YR";
		public const string MAIN_00_0012_043_LL = "MAIN_00_0012_043_LL";
		public const string MAIN_00_0012_044_HN = "MAIN_00_0012_044_HN";
		public const string MAIN_00_0012_045_YR = "MAIN_00_0012_045_YR";
		public const string MAIN_00_0012_046_LL = "MAIN_00_0012_046_LL";
		public const string MAIN_00_0012_047_HN = "MAIN_00_0012_047_HN";
		public const string MAIN_00_0012_048_YR = "MAIN_00_0012_048_YR";
		public const string MAIN_00_0012_049_LL = "MAIN_00_0012_049_LL";
		public const string MAIN_00_0012_050_HN = "MAIN_00_0012_050_HN";
		public const string MAIN_00_0012_051_YR = "MAIN_00_0012_051_YR";
		public const string MAIN_00_0012_052_YR = "MAIN_00_0012_052_YR";
		public const string MAIN_00_0012_053_LL = "MAIN_00_0012_053_LL";
		public const string MAIN_00_0012_054_YR = "MAIN_00_0012_054_YR";
		public const string MAIN_00_0012_055_YR = "MAIN_00_0012_055_YR";
		/// <summary>
		/// Three LL cues come in a row, 056 to 058, and earlier lines show the same for other
		/// suffixes. The suffix therefore does not alternate from one entry to the next, and
		/// nothing in this sheet orders entries by suffix.
		/// </summary>
		public const string MAIN_00_0012_056_LL = "MAIN_00_0012_056_LL";
		public const string MAIN_00_0012_057_LL = "MAIN_00_0012_057_LL";
		public const string MAIN_00_0012_058_LL = "MAIN_00_0012_058_LL";
		public const string MAIN_00_0012_059_YR = "MAIN_00_0012_059_YR";
		public const string MAIN_00_0012_060_HN = "MAIN_00_0012_060_HN";
		public const string MAIN_00_0012_061_YR = "MAIN_00_0012_061_YR";
		public const string MAIN_00_0012_062_HN = "MAIN_00_0012_062_HN";
		public const string MAIN_00_0012_063_YR = "MAIN_00_0012_063_YR";
		public const string MAIN_00_0012_064_HN = "MAIN_00_0012_064_HN";
		public const string MAIN_00_0012_065_YR = "MAIN_00_0012_065_YR";
		public const string MAIN_00_0012_066_HN = "MAIN_00_0012_066_HN";
		public const string MAIN_00_0012_067_LL = "MAIN_00_0012_067_LL";
		public const string MAIN_00_0012_068_HN = "MAIN_00_0012_068_HN";
		public const string MAIN_00_0012_069_YR = "MAIN_00_0012_069_YR";
		public const string MAIN_00_0012_070_HN = "MAIN_00_0012_070_HN";
		public const string MAIN_00_0012_071_YR = "MAIN_00_0012_071_YR";
		public const string MAIN_00_0012_072_HN = "MAIN_00_0012_072_HN";
		public const string MAIN_00_0012_073_YR = "MAIN_00_0012_073_YR";
		public const string MAIN_00_0012_074_LL = "MAIN_00_0012_074_LL";
		public const string MAIN_00_0012_075_HN = "MAIN_00_0012_075_HN";
		public const string MAIN_00_0012_076_HN = "MAIN_00_0012_076_HN";
		public const string MAIN_00_0012_077_LL = "MAIN_00_0012_077_LL";
		public const string MAIN_00_0012_078_LL = "MAIN_00_0012_078_LL";
		public const string MAIN_00_0012_079_YR = "MAIN_00_0012_079_YR";
		public const string MAIN_00_0012_080_LL = "MAIN_00_0012_080_LL";
		public const string MAIN_00_0012_081_LL = "MAIN_00_0012_081_LL";
		public const string MAIN_00_0012_082_YR = "MAIN_00_0012_082_YR";
		public const string MAIN_00_0012_083_LL = "MAIN_00_0012_083_LL";
		public const string MAIN_00_0012_084_YR = "MAIN_00_0012_084_YR";
		public const string MAIN_00_0012_085_HN = "MAIN_00_0012_085_HN";
		public const string MAIN_00_0012_086_LL = "MAIN_00_0012_086_LL";
		public const string MAIN_00_0012_087_HN = "MAIN_00_0012_087_HN";
		public const string MAIN_00_0012_088_YR = "MAIN_00_0012_088_YR";
		public const string MAIN_00_0012_089_LL = "MAIN_00_0012_089_LL";
		public const string MAIN_00_0012_090_YR = "MAIN_00_0012_090_YR";
		public const string MAIN_00_0012_091_HN = "MAIN_00_0012_091_HN";
		public const string MAIN_00_0012_092_YR = "MAIN_00_0012_092_YR";
		public const string MAIN_00_0012_093_YR = "MAIN_00_0012_093_YR";
		public const string MAIN_00_0012_094_LL = "MAIN_00_0012_094_LL";
		public const string MAIN_00_0012_095_HN = "MAIN_00_0012_095_HN";
		public const string MAIN_00_0012_096_YR = "MAIN_00_0012_096_YR";
		public const string MAIN_00_0012_097_HN = "MAIN_00_0012_097_HN";
		public const string MAIN_00_0012_098_YR = "MAIN_00_0012_098_YR";
		public const string MAIN_00_0012_099_LL = "MAIN_00_0012_099_LL";
		public const string MAIN_00_0012_100_LL = "MAIN_00_0012_100_LL";
		public const string MAIN_00_0012_101_HN = "MAIN_00_0012_101_HN";
		public const string MAIN_00_0012_102_YR = "MAIN_00_0012_102_YR";
		public const string MAIN_00_0012_103_LL = "MAIN_00_0012_103_LL";
		/// <summary>
		/// This is the last constant of the sheet. Any cue added here must also be written into
		/// List below by hand, because nothing collects the constants automatically. A cue declared
		/// only as a constant is absent when the array is enumerated.
		/// </summary>
		public const string MAIN_00_0012_105_HN = "MAIN_00_0012_105_HN";
		/// <summary>
		/// Holds all 102 cues of this sheet in declaration order, which here is also ascending
		/// numeric order. Because numbers are skipped, past the first gap an index is no longer the
		/// cue number minus one: List[22] is MAIN_00_0012_023_HN and List[23] is
		/// MAIN_00_0012_025_LL. The readonly modifier stops the field from being pointed at another
		/// array. Callers can still overwrite its elements, and every later reader sees the change
		/// because all share this one instance.
		/// </summary>
		public static readonly string[] List = {MAIN_00_0012_001_HN, MAIN_00_0012_002_YR, MAIN_00_0012_003_HN, MAIN_00_0012_004_YR, MAIN_00_0012_005_HN, MAIN_00_0012_006_HN, MAIN_00_0012_007_YR, MAIN_00_0012_008_HN, MAIN_00_0012_009_YR, MAIN_00_0012_010_HN, MAIN_00_0012_011_YR, MAIN_00_0012_012_HN, MAIN_00_0012_013_YR, MAIN_00_0012_014_HN, MAIN_00_0012_015_YR, MAIN_00_0012_016_YR, MAIN_00_0012_017_HN, MAIN_00_0012_018_HN, MAIN_00_0012_019_YR, MAIN_00_0012_020_HN, MAIN_00_0012_021_YR, MAIN_00_0012_022_YR, MAIN_00_0012_023_HN, MAIN_00_0012_025_LL, MAIN_00_0012_026_HN, MAIN_00_0012_027_YR, MAIN_00_0012_029_YR, MAIN_00_0012_030_HN, MAIN_00_0012_031_LL, MAIN_00_0012_032_HN, MAIN_00_0012_033_YR, MAIN_00_0012_034_HN, MAIN_00_0012_035_YR, MAIN_00_0012_036_LL, MAIN_00_0012_037_YR, MAIN_00_0012_038_HN, MAIN_00_0012_039_LL, MAIN_00_0012_040_YR, MAIN_00_0012_041_HN, MAIN_00_0012_042_YR, MAIN_00_0012_043_LL, MAIN_00_0012_044_HN, MAIN_00_0012_045_YR, MAIN_00_0012_046_LL, MAIN_00_0012_047_HN, MAIN_00_0012_048_YR, MAIN_00_0012_049_LL, MAIN_00_0012_050_HN, MAIN_00_0012_051_YR, MAIN_00_0012_052_YR, MAIN_00_0012_053_LL, MAIN_00_0012_054_YR, MAIN_00_0012_055_YR, MAIN_00_0012_056_LL, MAIN_00_0012_057_LL, MAIN_00_0012_058_LL, MAIN_00_0012_059_YR, MAIN_00_0012_060_HN, MAIN_00_0012_061_YR, MAIN_00_0012_062_HN, MAIN_00_0012_063_YR, MAIN_00_0012_064_HN, MAIN_00_0012_065_YR, MAIN_00_0012_066_HN, MAIN_00_0012_067_LL, MAIN_00_0012_068_HN, MAIN_00_0012_069_YR, MAIN_00_0012_070_HN, MAIN_00_0012_071_YR, MAIN_00_0012_072_HN, MAIN_00_0012_073_YR, MAIN_00_0012_074_LL, MAIN_00_0012_075_HN, MAIN_00_0012_076_HN, MAIN_00_0012_077_LL, MAIN_00_0012_078_LL, MAIN_00_0012_079_YR, MAIN_00_0012_080_LL, MAIN_00_0012_081_LL, MAIN_00_0012_082_YR, MAIN_00_0012_083_LL, MAIN_00_0012_084_YR, MAIN_00_0012_085_HN, MAIN_00_0012_086_LL, MAIN_00_0012_087_HN, MAIN_00_0012_088_YR, MAIN_00_0012_089_LL, MAIN_00_0012_090_YR, MAIN_00_0012_091_HN, MAIN_00_0012_092_YR, MAIN_00_0012_093_YR, MAIN_00_0012_094_LL, MAIN_00_0012_095_HN, MAIN_00_0012_096_YR, MAIN_00_0012_097_HN, MAIN_00_0012_098_YR, MAIN_00_0012_099_LL, MAIN_00_0012_100_LL, MAIN_00_0012_101_HN, MAIN_00_0012_102_YR, MAIN_00_0012_103_LL, MAIN_00_0012_105_HN};
	}
	/// <summary>
	/// Same layout as the previous sheet, but the constants are not declared in ascending number
	/// order. A first run of sixteen cues numbered 057 to 087 comes before a second run that
	/// restarts at 002 and climbs to 100. No number appears in both runs, so all values in the
	/// sheet stay distinct.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0013_CueSheet {
		/// <summary>
		/// This is the first entry of the leading run. Together with the fifteen lines after it,
		/// this run uses only the suffixes YR, HN and LL. The run that follows uses only SK, MU and
		/// IM.
		/// </summary>
		public const string MAIN_00_0013_057_YR = "MAIN_00_0013_057_YR";
		public const string MAIN_00_0013_058_HN = "MAIN_00_0013_058_HN";
		public const string MAIN_00_0013_060_LL = "MAIN_00_0013_060_LL";
		public const string MAIN_00_0013_063_HN = "MAIN_00_0013_063_HN";
		public const string MAIN_00_0013_064_YR = "MAIN_00_0013_064_YR";
		public const string MAIN_00_0013_065_LL = "MAIN_00_0013_065_LL";
		public const string MAIN_00_0013_069_YR = "MAIN_00_0013_069_YR";
		public const string MAIN_00_0013_070_HN = "MAIN_00_0013_070_HN";
		public const string MAIN_00_0013_075_YR = "MAIN_00_0013_075_YR";
		public const string MAIN_00_0013_077_HN = "MAIN_00_0013_077_HN";
		public const string MAIN_00_0013_079_HN = "MAIN_00_0013_079_HN";
		public const string MAIN_00_0013_081_HN = "MAIN_00_0013_081_HN";
		public const string MAIN_00_0013_082_LL = "MAIN_00_0013_082_LL";
		public const string MAIN_00_0013_084_YR = "MAIN_00_0013_084_YR";
		public const string MAIN_00_0013_086_HN = "MAIN_00_0013_086_HN";
		public const string MAIN_00_0013_087_YR = "MAIN_00_0013_087_YR";
		/// <summary>
		/// The second run starts here, with numbers beginning again at 002. Sorting these constants
		/// by number would interleave the two runs. The order of List would then no longer match
		/// the declarations unless List is reordered as well.
		/// </summary>
		public const string MAIN_00_0013_002_SK = "MAIN_00_0013_002_SK";
		public const string MAIN_00_0013_004_MU = "MAIN_00_0013_004_MU";
		public const string MAIN_00_0013_006_SK = "MAIN_00_0013_006_SK";
		public const string MAIN_00_0013_007_SK = "MAIN_00_0013_007_SK";
		public const string MAIN_00_0013_009_SK = "MAIN_00_0013_009_SK";
		public const string MAIN_00_0013_010_SK = "MAIN_00_0013_010_SK";
		public const string MAIN_00_0013_011_MU = "MAIN_00_0013_011_MU";
		public const string MAIN_00_0013_012_IM = "MAIN_00_0013_012_IM";
		public const string MAIN_00_0013_013_MU = "MAIN_00_0013_013_MU";
		public const string MAIN_00_0013_014_IM = "MAIN_00_0013_014_IM";
		public const string MAIN_00_0013_015_MU = "MAIN_00_0013_015_MU";
		public const string MAIN_00_0013_016_IM = "MAIN_00_0013_016_IM";
		public const string MAIN_00_0013_017_MU = "MAIN_00_0013_017_MU";
		public const string MAIN_00_0013_018_IM = "MAIN_00_0013_018_IM";
		public const string MAIN_00_0013_019_MU = "MAIN_00_0013_019_MU";
		public const string MAIN_00_0013_020_SK = "MAIN_00_0013_020_SK";
		public const string MAIN_00_0013_021_IM = "MAIN_00_0013_021_IM";
		public const string MAIN_00_0013_022_MU = "MAIN_00_0013_022_MU";
		public const string MAIN_00_0013_023_SK = "MAIN_00_0013_023_SK";
		public const string MAIN_00_0013_024_SK = "MAIN_00_0013_024_SK";
		public const string MAIN_00_0013_025_SK = "MAIN_00_0013_025_SK";
		public const string MAIN_00_0013_027_SK = "MAIN_00_0013_027_SK";
		public const string MAIN_00_0013_028_MU = "MAIN_00_0013_028_MU";
		public const string MAIN_00_0013_029_MU = "MAIN_00_0013_029_MU";
		public const string MAIN_00_0013_030_IM = "MAIN_00_0013_030_IM";
		public const string MAIN_00_0013_032_MU = "MAIN_00_0013_032_MU";
		public const string MAIN_00_0013_033_SK = "MAIN_00_0013_033_SK";
		public const string MAIN_00_0013_035_SK = "MAIN_00_0013_035_SK";
		public const string MAIN_00_0013_036_MU = "MAIN_00_0013_036_MU";
		public const string MAIN_00_0013_037_IM = "MAIN_00_0013_037_IM";
		public const string MAIN_00_0013_041_MU = "MAIN_00_0013_041_MU";
		public const string MAIN_00_0013_043_SK = "MAIN_00_0013_043_SK";
		public const string MAIN_00_0013_046_IM = "MAIN_00_0013_046_IM";
		public const string MAIN_00_0013_047_MU = "MAIN_00_0013_047_MU";
		public const string MAIN_00_0013_048_IM = "MAIN_00_0013_048_IM";
		public const string MAIN_00_0013_049_SK = "MAIN_00_0013_049_SK";
		public const string MAIN_00_0013_050_IM = "MAIN_00_0013_050_IM";
		public const string MAIN_00_0013_053_SK = "MAIN_00_0013_053_SK";
		public const string MAIN_00_0013_071_MU = "MAIN_00_0013_071_MU";
		public const string MAIN_00_0013_072_SK = "MAIN_00_0013_072_SK";
		public const string MAIN_00_0013_073_IM = "MAIN_00_0013_073_IM";
		/// <summary>
		/// In this run 089 directly follows 073. The numbers between them that do exist in this
		/// sheet (075, 077, 079, 081, 082, 084, 086 and 087) all sit in the first run instead. So
		/// neither run on its own is a contiguous stretch of the sheet's numbering.
		/// </summary>
		public const string MAIN_00_0013_089_MU = "MAIN_00_0013_089_MU";
		public const string MAIN_00_0013_090_SK = "MAIN_00_0013_090_SK";
		public const string MAIN_00_0013_092_IM = "MAIN_00_0013_092_IM";
		public const string MAIN_00_0013_098_SK = "MAIN_00_0013_098_SK";
		public const string MAIN_00_0013_099_MU = "MAIN_00_0013_099_MU";
		public const string MAIN_00_0013_100_IM = "MAIN_00_0013_100_IM";
		/// <summary>
		/// Mirrors the declaration order exactly, not numeric order. List[15] is
		/// MAIN_00_0013_087_YR and List[16] is MAIN_00_0013_002_SK, so code that walks the array
		/// front to back meets cue 087 before cue 002. The 63 entries match the 63 constants above.
		/// As with the other sheets, the elements can be replaced at run time even though the field
		/// cannot.
		/// </summary>
		public static readonly string[] List = {MAIN_00_0013_057_YR, MAIN_00_0013_058_HN, MAIN_00_0013_060_LL, MAIN_00_0013_063_HN, MAIN_00_0013_064_YR, MAIN_00_0013_065_LL, MAIN_00_0013_069_YR, MAIN_00_0013_070_HN, MAIN_00_0013_075_YR, MAIN_00_0013_077_HN, MAIN_00_0013_079_HN, MAIN_00_0013_081_HN, MAIN_00_0013_082_LL, MAIN_00_0013_084_YR, MAIN_00_0013_086_HN, MAIN_00_0013_087_YR, MAIN_00_0013_002_SK, MAIN_00_0013_004_MU, MAIN_00_0013_006_SK, MAIN_00_0013_007_SK, MAIN_00_0013_009_SK, MAIN_00_0013_010_SK, MAIN_00_0013_011_MU, MAIN_00_0013_012_IM, MAIN_00_0013_013_MU, MAIN_00_0013_014_IM, MAIN_00_0013_015_MU, MAIN_00_0013_016_IM, MAIN_00_0013_017_MU, MAIN_00_0013_018_IM, MAIN_00_0013_019_MU, MAIN_00_0013_020_SK, MAIN_00_0013_021_IM, MAIN_00_0013_022_MU, MAIN_00_0013_023_SK, MAIN_00_0013_024_SK, MAIN_00_0013_025_SK, MAIN_00_0013_027_SK, MAIN_00_0013_028_MU, MAIN_00_0013_029_MU, MAIN_00_0013_030_IM, MAIN_00_0013_032_MU, MAIN_00_0013_033_SK, MAIN_00_0013_035_SK, MAIN_00_0013_036_MU, MAIN_00_0013_037_IM, MAIN_00_0013_041_MU, MAIN_00_0013_043_SK, MAIN_00_0013_046_IM, MAIN_00_0013_047_MU, MAIN_00_0013_048_IM, MAIN_00_0013_049_SK, MAIN_00_0013_050_IM, MAIN_00_0013_053_SK, MAIN_00_0013_071_MU, MAIN_00_0013_072_SK, MAIN_00_0013_073_IM, MAIN_00_0013_089_MU, MAIN_00_0013_090_SK, MAIN_00_0013_092_IM, MAIN_00_0013_098_SK, MAIN_00_0013_099_MU, MAIN_00_0013_100_IM};
	}
	/// <summary>
	/// Third sheet, declared in ascending number order from 002 to 081. Sixteen numbers in that
	/// range are skipped, which leaves 64 constants. Since the first number is 002, even List[0]
	/// does not line up with a cue numbered 001.
	/// </summary>
	public static class VOICE_SCENE_MAIN_0014_CueSheet {
		/// <summary>
		/// The numbers skipped in this sheet are 009, 011, 013, 016, 018, 019, 021, 025, 027, 031,
		/// 032, 035, 037, 045, 060 and 064. The gaps are scattered rather than grouped, so an index
		/// into List cannot be worked out from a cue number by a fixed offset.
		/// </summary>
		public const string MAIN_00_0014_002_YR = "MAIN_00_0014_002_YR";
		public const string MAIN_00_0014_003_HN = "MAIN_00_0014_003_HN";
		public const string MAIN_00_0014_004_YR = "MAIN_00_0014_004_YR";
		public const string MAIN_00_0014_005_LL = "MAIN_00_0014_005_LL";
		public const string MAIN_00_0014_006_HN = "MAIN_00_0014_006_HN";
		public const string MAIN_00_0014_007_YR = "MAIN_00_0014_007_YR";
		public const string MAIN_00_0014_008_HN = "MAIN_00_0014_008_HN";
		public const string MAIN_00_0014_010_LL = "MAIN_00_0014_010_LL";
		public const string MAIN_00_0014_012_YR = "MAIN_00_0014_012_YR";
		public const string MAIN_00_0014_014_YR = "MAIN_00_0014_014_YR";
		public const string MAIN_00_0014_015_HN = "MAIN_00_0014_015_HN";
		public const string MAIN_00_0014_017_LL = "MAIN_00_0014_017_LL";
		public const string MAIN_00_0014_020_YR = "MAIN_00_0014_020_YR";
		public const string MAIN_00_0014_022_YR = "MAIN_00_0014_022_YR";
		public const string MAIN_00_0014_023_HN = "MAIN_00_0014_023_HN";
		public const string MAIN_00_0014_024_LL = "MAIN_00_0014_024_LL";
		public const string MAIN_00_0014_026_YR = "MAIN_00_0014_026_YR";
		public const string MAIN_00_0014_028_YR = "MAIN_00_0014_028_YR";
		public const string MAIN_00_0014_029_LL = "MAIN_00_0014_029_LL";
		public const string MAIN_00_0014_030_HN = "MAIN_00_0014_030_HN";
		public const string MAIN_00_0014_033_LL = "MAIN_00_0014_033_LL";
		public const string MAIN_00_0014_034_YR = "MAIN_00_0014_034_YR";
		public const string MAIN_00_0014_036_HN = "MAIN_00_0014_036_HN";
		public const string MAIN_00_0014_038_HN = "MAIN_00_0014_038_HN";
		public const string MAIN_00_0014_039_YR = "MAIN_00_0014_039_YR";
		public const string MAIN_00_0014_040_HN = "MAIN_00_0014_040_HN";
		public const string MAIN_00_0014_041_YR = "MAIN_00_0014_041_YR";
		public const string MAIN_00_0014_042_LL = "MAIN_00_0014_042_LL";
		public const string MAIN_00_0014_043_YR = "MAIN_00_0014_043_YR";
		public const string MAIN_00_0014_044_HN = "MAIN_00_0014_044_HN";
		public const string MAIN_00_0014_046_LL = "MAIN_00_0014_046_LL";
		public const string MAIN_00_0014_047_YR = "MAIN_00_0014_047_YR";
		public const string MAIN_00_0014_048_HN = "MAIN_00_0014_048_HN";
		public const string MAIN_00_0014_049_LL = "MAIN_00_0014_049_LL";
		public const string MAIN_00_0014_050_YR = "MAIN_00_0014_050_YR";
		public const string MAIN_00_0014_051_HN = "MAIN_00_0014_051_HN";
		public const string MAIN_00_0014_052_LL = "MAIN_00_0014_052_LL";
		public const string MAIN_00_0014_053_HN = "MAIN_00_0014_053_HN";
		public const string MAIN_00_0014_054_YR = "MAIN_00_0014_054_YR";
		public const string MAIN_00_0014_055_HN = "MAIN_00_0014_055_HN";
		public const string MAIN_00_0014_056_YR = "MAIN_00_0014_056_YR";
		public const string MAIN_00_0014_057_LL = "MAIN_00_0014_057_LL";
		public const string MAIN_00_0014_058_HN = "MAIN_00_0014_058_HN";
		public const string MAIN_00_0014_059_YR = "MAIN_00_0014_059_YR";
		public const string MAIN_00_0014_061_YR = "MAIN_00_0014_061_YR";
		public const string MAIN_00_0014_062_LL = "MAIN_00_0014_062_LL";
		public const string MAIN_00_0014_063_HN = "MAIN_00_0014_063_HN";
		public const string MAIN_00_0014_065_LL = "MAIN_00_0014_065_LL";
		public const string MAIN_00_0014_066_HN = "MAIN_00_0014_066_HN";
		public const string MAIN_00_0014_067_YR = "MAIN_00_0014_067_YR";
		public const string MAIN_00_0014_068_LL = "MAIN_00_0014_068_LL";
		public const string MAIN_00_0014_069_YR = "MAIN_00_0014_069_YR";
		public const string MAIN_00_0014_070_HN = "MAIN_00_0014_070_HN";
		public const string MAIN_00_0014_071_HN = "MAIN_00_0014_071_HN";
		public const string MAIN_00_0014_072_YR = "MAIN_00_0014_072_YR";
		public const string MAIN_00_0014_073_LL = "MAIN_00_0014_073_LL";
		/// <summary>
		/// From here to the end of the sheet the suffixes switch from YR, HN and LL to IM, MU and
		/// SK. These are the same three that make up the second run of the previous sheet. The
		/// numbering stays continuous across the switch, going from 073 straight to 074.
		/// </summary>
		public const string MAIN_00_0014_074_IM = "MAIN_00_0014_074_IM";
		public const string MAIN_00_0014_075_MU = "MAIN_00_0014_075_MU";
		public const string MAIN_00_0014_076_SK = "MAIN_00_0014_076_SK";
		public const string MAIN_00_0014_077_SK = "MAIN_00_0014_077_SK";
		public const string MAIN_00_0014_078_IM = "MAIN_00_0014_078_IM";
		public const string MAIN_00_0014_079_MU = "MAIN_00_0014_079_MU";
		public const string MAIN_00_0014_080_MU = "MAIN_00_0014_080_MU";
		/// <summary>
		/// This is the final constant of the last sheet. Its number, 081, is the highest in the
		/// sheet, yet List holds only 64 entries because of the skipped numbers.
		/// </summary>
		public const string MAIN_00_0014_081_MU = "MAIN_00_0014_081_MU";
		/// <summary>
		/// Lists the 64 cues in declaration order, which here is ascending. List[55] is
		/// MAIN_00_0014_073_LL, List[56] is MAIN_00_0014_074_IM, and List[63], the final element,
		/// is MAIN_00_0014_081_MU. Keep List and the constants in step when editing. A cue left out
		/// of the array is still reachable by name but is missed by anything that iterates the
		/// sheet.
		/// </summary>
		public static readonly string[] List = {MAIN_00_0014_002_YR, MAIN_00_0014_003_HN, MAIN_00_0014_004_YR, MAIN_00_0014_005_LL, MAIN_00_0014_006_HN, MAIN_00_0014_007_YR, MAIN_00_0014_008_HN, MAIN_00_0014_010_LL, MAIN_00_0014_012_YR, MAIN_00_0014_014_YR, MAIN_00_0014_015_HN, MAIN_00_0014_017_LL, MAIN_00_0014_020_YR, MAIN_00_0014_022_YR, MAIN_00_0014_023_HN, MAIN_00_0014_024_LL, MAIN_00_0014_026_YR, MAIN_00_0014_028_YR, MAIN_00_0014_029_LL, MAIN_00_0014_030_HN, MAIN_00_0014_033_LL, MAIN_00_0014_034_YR, MAIN_00_0014_036_HN, MAIN_00_0014_038_HN, MAIN_00_0014_039_YR, MAIN_00_0014_040_HN, MAIN_00_0014_041_YR, MAIN_00_0014_042_LL, MAIN_00_0014_043_YR, MAIN_00_0014_044_HN, MAIN_00_0014_046_LL, MAIN_00_0014_047_YR, MAIN_00_0014_048_HN, MAIN_00_0014_049_LL, MAIN_00_0014_050_YR, MAIN_00_0014_051_HN, MAIN_00_0014_052_LL, MAIN_00_0014_053_HN, MAIN_00_0014_054_YR, MAIN_00_0014_055_HN, MAIN_00_0014_056_YR, MAIN_00_0014_057_LL, MAIN_00_0014_058_HN, MAIN_00_0014_059_YR, MAIN_00_0014_061_YR, MAIN_00_0014_062_LL, MAIN_00_0014_063_HN, MAIN_00_0014_065_LL, MAIN_00_0014_066_HN, MAIN_00_0014_067_YR, MAIN_00_0014_068_LL, MAIN_00_0014_069_YR, MAIN_00_0014_070_HN, MAIN_00_0014_071_HN, MAIN_00_0014_072_YR, MAIN_00_0014_073_LL, MAIN_00_0014_074_IM, MAIN_00_0014_075_MU, MAIN_00_0014_076_SK, MAIN_00_0014_077_SK, MAIN_00_0014_078_IM, MAIN_00_0014_079_MU, MAIN_00_0014_080_MU, MAIN_00_0014_081_MU};
	}
}
