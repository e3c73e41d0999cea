public static partial class CueName
{
	public static class VOICE_GAMES_HMEV_02_0001_CueSheet
	{
		/// <summary>
		/// Every constant's value is the exact text of its own identifier, so a string received at
		/// run time can be compared directly against the constant. Renaming an identifier without
		/// editing its value, or the reverse, breaks that match. Because these are const, each
		/// value is copied into calling code at compile time, so changing a value means rebuilding
		/// those callers.
		/// </summary>
		public const string HMEV_02_0001_001_01_YR = "HMEV_02_0001_001_01_YR";
		public const string HMEV_02_0001_001_02_YR = "HMEV_02_0001_001_02_YR";
		public const string HMEV_02_0001_001_03_YR = "HMEV_02_0001_001_03_YR";
		public const string HMEV_02_0001_001_04_YR = "HMEV_02_0001_001_04_YR";
		public const string HMEV_02_0001_001_05_YR = "HMEV_02_0001_001_05_YR";
		/// <summary>
		/// Groups are not all the same size. Group 001 has five entries, 002 has three and 003 has
		/// two, so a position in List cannot be computed from the group number alone. This entry,
		/// the first of group 002, sits at index 5.
		/// </summary>
		public const string HMEV_02_0001_002_01_YR = "HMEV_02_0001_002_01_YR";
		public const string HMEV_02_0001_002_02_YR = "HMEV_02_0001_002_02_YR";
		public const string HMEV_02_0001_002_03_YR = "HMEV_02_0001_002_03_YR";
		public const string HMEV_02_0001_003_01_YR = "HMEV_02_0001_003_01_YR";
		public const string HMEV_02_0001_003_02_YR = "HMEV_02_0001_003_02_YR";
		/// <summary>
		/// This is the first entry of group 004, at index 10 of List because 5 + 3 + 2 entries come
		/// before it. Groups 004 and 012 are the only five-entry groups besides 001.
		/// </summary>
		public const string HMEV_02_0001_004_01_YR = "HMEV_02_0001_004_01_YR";
		public const string HMEV_02_0001_004_02_YR = "HMEV_02_0001_004_02_YR";
		public const string HMEV_02_0001_004_03_YR = "HMEV_02_0001_004_03_YR";
		public const string HMEV_02_0001_004_04_YR = "HMEV_02_0001_004_04_YR";
		public const string HMEV_02_0001_004_05_YR = "HMEV_02_0001_004_05_YR";
		public const string HMEV_02_0001_005_01_YR = "HMEV_02_0001_005_01_YR";
		public const string HMEV_02_0001_005_02_YR = "HMEV_02_0001_005_02_YR";
		public const string HMEV_02_0001_005_03_YR = "HMEV_02_0001_005_03_YR";
		public const string HMEV_02_0001_006_01_YR = "HMEV_02_0001_006_01_YR";
		public const string HMEV_02_0001_006_02_YR = "HMEV_02_0001_006_02_YR";
		public const string HMEV_02_0001_007_01_YR = "HMEV_02_0001_007_01_YR";
		public const string HMEV_02_0001_007_02_YR = "HMEV_02_0001_007_02_YR";
		/// <summary>
		/// Groups 006, 007 and 008 each hold two entries. This entry, the first of group 008, is
		/// therefore at index 22 (the 18 entries through group 005, plus 2 + 2).
		/// </summary>
		public const string HMEV_02_0001_008_01_YR = "HMEV_02_0001_008_01_YR";
		public const string HMEV_02_0001_008_02_YR = "HMEV_02_0001_008_02_YR";
		/// <summary>
		/// Group 009 is the only four-entry group on this sheet. It pushes every later entry one
		/// index further than a three-entry group would.
		/// </summary>
		public const string HMEV_02_0001_009_01_YR = "HMEV_02_0001_009_01_YR";
		public const string HMEV_02_0001_009_02_YR = "HMEV_02_0001_009_02_YR";
		public const string HMEV_02_0001_009_03_YR = "HMEV_02_0001_009_03_YR";
		public const string HMEV_02_0001_009_04_YR = "HMEV_02_0001_009_04_YR";
		public const string HMEV_02_0001_010_01_YR = "HMEV_02_0001_010_01_YR";
		public const string HMEV_02_0001_010_02_YR = "HMEV_02_0001_010_02_YR";
		public const string HMEV_02_0001_010_03_YR = "HMEV_02_0001_010_03_YR";
		public const string HMEV_02_0001_011_01_YR = "HMEV_02_0001_011_01_YR";
		public const string HMEV_02_0001_011_02_YR = "HMEV_02_0001_011_02_YR";
		public const string HMEV_02_0001_012_01_YR = "HMEV_02_0001_012_01_YR";
		public const string HMEV_02_0001_012_02_YR = "HMEV_02_0001_012_02_YR";
		public const string HMEV_02_0001_012_03_YR = "HMEV_02_0001_012_03_YR";
		public const string HMEV_02_0001_012_04_YR = "HMEV_02_0001_012_04_YR";
		public const string HMEV_02_0001_012_05_YR = "HMEV_02_0001_012_05_YR";
		public const string HMEV_02_0001_013_01_YR = "HMEV_02_0001_013_01_YR";
		public const string HMEV_02_0001_013_02_YR = "HMEV_02_0001_013_02_YR";
		public const string HMEV_02_0001_013_03_YR = "HMEV_02_0001_013_03_YR";
		public const string HMEV_02_0001_014_01_YR = "HMEV_02_0001_014_01_YR";
		public const string HMEV_02_0001_014_02_YR = "HMEV_02_0001_014_02_YR";
		public const string HMEV_02_0001_014_03_YR = "HMEV_02_0001_014_03_YR";
		public const string HMEV_02_0001_015_01_YR = "HMEV_02_0001_015_01_YR";
		public const string HMEV_02_0001_015_02_YR = "HMEV_02_0001_015_02_YR";
		public const string HMEV_02_0001_016_01_YR = "HMEV_02_0001_016_01_YR";
		public const string HMEV_02_0001_016_02_YR = "HMEV_02_0001_016_02_YR";
		public const string HMEV_02_0001_016_03_YR = "HMEV_02_0001_016_03_YR";
		public const string HMEV_02_0001_017_01_YR = "HMEV_02_0001_017_01_YR";
		public const string HMEV_02_0001_017_02_YR = "HMEV_02_0001_017_02_YR";
		public const string HMEV_02_0001_017_03_YR = "HMEV_02_0001_017_03_YR";
		public const string HMEV_02_0001_018_01_YR = "HMEV_02_0001_018_01_YR";
		public const string HMEV_02_0001_018_02_YR = "HMEV_02_0001_018_02_YR";
		/// <summary>
		/// From group 019 onward every group has exactly three entries. The entry for group g, item
		/// i, is at index 54 + (g - 19) * 3 + (i - 1). For 035_03 that gives 54 + 48 + 2 = 104, the
		/// last index.
		/// </summary>
		public const string HMEV_02_0001_019_01_YR = "HMEV_02_0001_019_01_YR";
		public const string HMEV_02_0001_019_02_YR = "HMEV_02_0001_019_02_YR";
		public const string HMEV_02_0001_019_03_YR = "HMEV_02_0001_019_03_YR";
		public const string HMEV_02_0001_020_01_YR = "HMEV_02_0001_020_01_YR";
		public const string HMEV_02_0001_020_02_YR = "HMEV_02_0001_020_02_YR";
		public const string HMEV_02_0001_020_03_YR = "HMEV_02_0001_020_03_YR";
		public const string HMEV_02_0001_021_01_YR = "HMEV_02_0001_021_01_YR";
		public const string HMEV_02_0001_021_02_YR = "HMEV_02_0001_021_02_YR";
		public const string HMEV_02_0001_021_03_YR = "HMEV_02_0001_021_03_YR";
		public const string HMEV_02_0001_022_01_YR = "HMEV_02_0001_022_01_YR";
		public const string HMEV_02_0001_022_02_YR = "HMEV_02_0001_022_02_YR";
		public const string HMEV_02_0001_022_03_YR = "HMEV_02_0001_022_03_YR";
		public const string HMEV_02_0001_023_01_YR = "HMEV_02_0001_023_01_YR";
		public const string HMEV_02_0001_023_02_YR = "HMEV_02_0001_023_02_YR";
		public const string HMEV_02_0001_023_03_YR = "HMEV_02_0001_023_03_YR";
		public const string HMEV_02_0001_024_01_YR = "HMEV_02_0001_024_01_YR";
		public const string HMEV_02_0001_024_02_YR = "HMEV_02_0001_024_02_YR";
		public const string HMEV_02_0001_024_03_YR = "HMEV_02_0001_024_03_YR";
		public const string HMEV_02_0001_025_01_YR = "HMEV_02_0001_025_01_YR";
		public const string HMEV_02_0001_025_02_YR = "HMEV_02_0001_025_02_YR";
		public const string HMEV_02_0001_025_03_YR = "HMEV_02_0001_025_03_YR";
		public const string HMEV_02_0001_026_01_YR = "HMEV_02_0001_026_01_YR";
		public const string HMEV_02_0001_026_02_YR = "HMEV_02_0001_026_02_YR";
		public const string HMEV_02_0001_026_03_YR = "HMEV_02_0001_026_03_YR";
		public const string HMEV_02_0001_027_01_YR = "HMEV_02_0001_027_01_YR";
		public const string HMEV_02_0001_027_02_YR = "HMEV_02_0001_027_02_YR";
		public const string HMEV_02_0001_027_03_YR = "HMEV_02_0001_027_03_YR";
		public const string HMEV_02_0001_028_01_YR = "HMEV_02_0001_028_01_YR";
		public const string HMEV_02_0001_028_02_YR = "HMEV_02_0001_028_02_YR";
		public const string HMEV_02_0001_028_03_YR = "HMEV_02_0001_028_03_YR";
		public const string HMEV_02_0001_029_01_YR = "HMEV_02_0001_029_01_YR";
		public const string HMEV_02_0001_029_02_YR = "HMEV_02_0001_029_02_YR";
		public const string HMEV_02_0001_029_03_YR = "HMEV_02_0001_029_03_YR";
		public const string HMEV_02_0001_030_01_YR = "HMEV_02_0001_030_01_YR";
		public const string HMEV_02_0001_030_02_YR = "HMEV_02_0001_030_02_YR";
		public const string HMEV_02_0001_030_03_YR = "HMEV_02_0001_030_03_YR";
		public const string HMEV_02_0001_031_01_YR = "HMEV_02_0001_031_01_YR";
		public const string HMEV_02_0001_031_02_YR = "HMEV_02_0001_031_02_YR";
		public const string HMEV_02_0001_031_03_YR = "HMEV_02_0001_031_03_YR";
		public const string HMEV_02_0001_032_01_YR = "HMEV_02_0001_032_01_YR";
		public const string HMEV_02_0001_032_02_YR = "HMEV_02_0001_032_02_YR";
		public const string HMEV_02_0001_032_03_YR = "HMEV_02_0001_032_03_YR";
		public const string HMEV_02_0001_033_01_YR = "HMEV_02_0001_033_01_YR";
		public const string HMEV_02_0001_033_02_YR = "HMEV_02_0001_033_02_YR";
		public const string HMEV_02_0001_033_03_YR = "HMEV_02_0001_033_03_YR";
		public const string HMEV_02_0001_034_01_YR = "HMEV_02_0001_034_01_YR";
		public const string HMEV_02_0001_034_02_YR = "HMEV_02_0001_034_02_YR";
		public const string HMEV_02_0001_034_03_YR = "HMEV_02_0001_034_03_YR";
		public const string HMEV_02_0001_035_01_YR = "HMEV_02_0001_035_01_YR";
		public const string HMEV_02_0001_035_02_YR = "HMEV_02_0001_035_02_YR";
		/// <summary>
		/// This is the last constant of the sheet. Any entry added after it must also be written
		/// into List below by hand, because nothing links the constants to the array.
		/// </summary>
		public const string HMEV_02_0001_035_03_YR = "HMEV_02_0001_035_03_YR";

		/// <summary>
		/// List holds all 105 constants in declaration order, so List[0] is 001_01, List[104] is
		/// 035_03 and List.Length is 105. The readonly modifier fixes only the array reference, not
		/// its elements. Since the field is static, a write to any element is seen by every reader.
		/// The array is built once, by the class's static initialization.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			HMEV_02_0001_001_01_YR,
			HMEV_02_0001_001_02_YR,
			HMEV_02_0001_001_03_YR,
			HMEV_02_0001_001_04_YR,
			HMEV_02_0001_001_05_YR,
			HMEV_02_0001_002_01_YR,
			HMEV_02_0001_002_02_YR,
			HMEV_02_0001_002_03_YR,
			HMEV_02_0001_003_01_YR,
			HMEV_02_0001_003_02_YR,
			HMEV_02_0001_004_01_YR,
			HMEV_02_0001_004_02_YR,
			HMEV_02_0001_004_03_YR,
			HMEV_02_0001_004_04_YR,
			HMEV_02_0001_004_05_YR,
			HMEV_02_0001_005_01_YR,
			HMEV_02_0001_005_02_YR,
			HMEV_02_0001_005_03_YR,
			HMEV_02_0001_006_01_YR,
			HMEV_02_0001_006_02_YR,
			HMEV_02_0001_007_01_YR,
			HMEV_02_0001_007_02_YR,
			HMEV_02_0001_008_01_YR,
			HMEV_02_0001_008_02_YR,
			HMEV_02_0001_009_01_YR,
			HMEV_02_0001_009_02_YR,
			HMEV_02_0001_009_03_YR,
			HMEV_02_0001_009_04_YR,
			HMEV_02_0001_010_01_YR,
			HMEV_02_0001_010_02_YR,
			HMEV_02_0001_010_03_YR,
			HMEV_02_0001_011_01_YR,
			HMEV_02_0001_011_02_YR,
			HMEV_02_0001_012_01_YR,
			HMEV_02_0001_012_02_YR,
			HMEV_02_0001_012_03_YR,
			HMEV_02_0001_012_04_YR,
			HMEV_02_0001_012_05_YR,
			HMEV_02_0001_013_01_YR,
			HMEV_02_0001_013_02_YR,
			HMEV_02_0001_013_03_YR,
			HMEV_02_0001_014_01_YR,
			HMEV_02_0001_014_02_YR,
			HMEV_02_0001_014_03_YR,
			HMEV_02_0001_015_01_YR,
			HMEV_02_0001_015_02_YR,
			HMEV_02_0001_016_01_YR,
			HMEV_02_0001_016_02_YR,
			HMEV_02_0001_016_03_YR,
			HMEV_02_0001_017_01_YR,
			HMEV_02_0001_017_02_YR,
			HMEV_02_0001_017_03_YR,
			HMEV_02_0001_018_01_YR,
			HMEV_02_0001_018_02_YR,
			HMEV_02_0001_019_01_YR,
			HMEV_02_0001_019_02_YR,
			HMEV_02_0001_019_03_YR,
			HMEV_02_0001_020_01_YR,
			HMEV_02_0001_020_02_YR,
			HMEV_02_0001_020_03_YR,
			HMEV_02_0001_021_01_YR,
			HMEV_02_0001_021_02_YR,
			HMEV_02_0001_021_03_YR,
			HMEV_02_0001_022_01_YR,
			HMEV_02_0001_022_02_YR,
			HMEV_02_0001_022_03_YR,
			HMEV_02_0001_023_01_YR,
			HMEV_02_0001_023_02_YR,
			HMEV_02_0001_023_03_YR,
			HMEV_02_0001_024_01_YR,
			HMEV_02_0001_024_02_YR,
			HMEV_02_0001_024_03_YR,
			HMEV_02_0001_025_01_YR,
			HMEV_02_0001_025_02_YR,
			HMEV_02_0001_025_03_YR,
			HMEV_02_0001_026_01_YR,
			HMEV_02_0001_026_02_YR,
			HMEV_02_0001_026_03_YR,
			HMEV_02_0001_027_01_YR,
			HMEV_02_0001_027_02_YR,
			HMEV_02_0001_027_03_YR,
			HMEV_02_0001_028_01_YR,
			HMEV_02_0001_028_02_YR,
			HMEV_02_0001_028_03_YR,
			HMEV_02_0001_029_01_YR,
			HMEV_02_0001_029_02_YR,
			HMEV_02_0001_029_03_YR,
			HMEV_02_0001_030_01_YR,
			HMEV_02_0001_030_02_YR,
			HMEV_02_0001_030_03_YR,
			HMEV_02_0001_031_01_YR,
			HMEV_02_0001_031_02_YR,
			HMEV_02_0001_031_03_YR,
			HMEV_02_0001_032_01_YR,
			HMEV_02_0001_032_02_YR,
			HMEV_02_0001_032_03_YR,
			HMEV_02_0001_033_01_YR,
			HMEV_02_0001_033_02_YR,
			HMEV_02_0001_033_03_YR,
			HMEV_02_0001_034_01_YR,
			HMEV_02_0001_034_02_YR,
			HMEV_02_0001_034_03_YR,
			HMEV_02_0001_035_01_YR,
			HMEV_02_0001_035_02_YR,
			HMEV_02_0001_035_03_YR,
		};
	}
	/// <summary>
	/// This sheet has the same shape as the one above: the same 35 groups, the same entry counts
	/// and 105 constants in all. Only the second number segment and the two-letter suffix differ.
	/// Every index worked out for the first sheet therefore holds for the matching entry here.
	/// </summary>
	public static class VOICE_GAMES_HMEV_03_0001_CueSheet
	{
		/// <summary>
		/// As on the other sheet, each value equals its identifier text. A value typed with the
		/// other sheet's prefix or suffix would still compile, but it would no longer match its own
		/// name.
		/// </summary>
		public const string HMEV_03_0001_001_01_LL = "HMEV_03_0001_001_01_LL";
		public const string HMEV_03_0001_001_02_LL = "HMEV_03_0001_001_02_LL";
		public const string HMEV_03_0001_001_03_LL = "HMEV_03_0001_001_03_LL";
		public const string HMEV_03_0001_001_04_LL = "HMEV_03_0001_001_04_LL";
		public const string HMEV_03_0001_001_05_LL = "HMEV_03_0001_001_05_LL";
		public const string HMEV_03_0001_002_01_LL = "HMEV_03_0001_002_01_LL";
		public const string HMEV_03_0001_002_02_LL = "HMEV_03_0001_002_02_LL";
		public const string HMEV_03_0001_002_03_LL = "HMEV_03_0001_002_03_LL";
		public const string HMEV_03_0001_003_01_LL = "HMEV_03_0001_003_01_LL";
		public const string HMEV_03_0001_003_02_LL = "HMEV_03_0001_003_02_LL";
		public const string HMEV_03_0001_004_01_LL = "HMEV_03_0001_004_01_LL";
		public const string HMEV_03_0001_004_02_LL = "HMEV_03_0001_004_02_LL";
		public const string HMEV_03_0001_004_03_LL = "HMEV_03_0001_004_03_LL";
		public const string HMEV_03_0001_004_04_LL = "HMEV_03_0001_004_04_LL";
		public const string HMEV_03_0001_004_05_LL = "HMEV_03_0001_004_05_LL";
		public const string HMEV_03_0001_005_01_LL = "HMEV_03_0001_005_01_LL";
		public const string HMEV_03_0001_005_02_LL = "HMEV_03_0001_005_02_LL";
		public const string HMEV_03_0001_005_03_LL = "HMEV_03_0001_005_03_LL";
		public const string HMEV_03_0001_006_01_LL = "HMEV_03_0001_006_01_LL";
		public const string HMEV_03_0001_006_02_LL = "HMEV_03_0001_006_02_LL";
		public const string HMEV_03_0001_007_01_LL = "HMEV_03_0001_007_01_LL";
		public const string HMEV_03_0001_007_02_LL = "HMEV_03_0001_007_02_LL";
		public const string HMEV_03_0001_008_01_LL = "HMEV_03_0001_008_01_LL";
		public const string HMEV_03_0001_008_02_LL = "HMEV_03_0001_008_02_LL";
		public const string HMEV_03_0001_009_01_LL = "HMEV_03_0001_009_01_LL";
		public const string HMEV_03_0001_009_02_LL = "HMEV_03_0001_009_02_LL";
		public const string HMEV_03_0001_009_03_LL = "HMEV_03_0001_009_03_LL";
		public const string HMEV_03_0001_009_04_LL = "HMEV_03_0001_009_04_LL";
		public const string HMEV_03_0001_010_01_LL = "HMEV_03_0001_010_01_LL";
		public const string HMEV_03_0001_010_02_LL = "HMEV_03_0001_010_02_LL";
		public const string HMEV_03_0001_010_03_LL = "HMEV_03_0001_010_03_LL";
		public const string HMEV_03_0001_011_01_LL = "HMEV_03_0001_011_01_LL";
		public const string HMEV_03_0001_011_02_LL = "HMEV_03_0001_011_02_LL";
		public const string HMEV_03_0001_012_01_LL = "HMEV_03_0001_012_01_LL";
		public const string HMEV_03_0001_012_02_LL = "HMEV_03_0001_012_02_LL";
		public const string HMEV_03_0001_012_03_LL = "HMEV_03_0001_012_03_LL";
		public const string HMEV_03_0001_012_04_LL = "HMEV_03_0001_012_04_LL";
		/// <summary>
		/// This entry ends the last five-entry group and sits at index 37 of List: the 33 entries
		/// through group 011, plus 4.
		/// </summary>
		public const string HMEV_03_0001_012_05_LL = "HMEV_03_0001_012_05_LL";
		public const string HMEV_03_0001_013_01_LL = "HMEV_03_0001_013_01_LL";
		public const string HMEV_03_0001_013_02_LL = "HMEV_03_0001_013_02_LL";
		public const string HMEV_03_0001_013_03_LL = "HMEV_03_0001_013_03_LL";
		public const string HMEV_03_0001_014_01_LL = "HMEV_03_0001_014_01_LL";
		public const string HMEV_03_0001_014_02_LL = "HMEV_03_0001_014_02_LL";
		public const string HMEV_03_0001_014_03_LL = "HMEV_03_0001_014_03_LL";
		public const string HMEV_03_0001_015_01_LL = "HMEV_03_0001_015_01_LL";
		public const string HMEV_03_0001_015_02_LL = "HMEV_03_0001_015_02_LL";
		public const string HMEV_03_0001_016_01_LL = "HMEV_03_0001_016_01_LL";
		public const string HMEV_03_0001_016_02_LL = "HMEV_03_0001_016_02_LL";
		public const string HMEV_03_0001_016_03_LL = "HMEV_03_0001_016_03_LL";
		public const string HMEV_03_0001_017_01_LL = "HMEV_03_0001_017_01_LL";
		public const string HMEV_03_0001_017_02_LL = "HMEV_03_0001_017_02_LL";
		public const string HMEV_03_0001_017_03_LL = "HMEV_03_0001_017_03_LL";
		public const string HMEV_03_0001_018_01_LL = "HMEV_03_0001_018_01_LL";
		public const string HMEV_03_0001_018_02_LL = "HMEV_03_0001_018_02_LL";
		public const string HMEV_03_0001_019_01_LL = "HMEV_03_0001_019_01_LL";
		public const string HMEV_03_0001_019_02_LL = "HMEV_03_0001_019_02_LL";
		public const string HMEV_03_0001_019_03_LL = "HMEV_03_0001_019_03_LL";
		public const string HMEV_03_0001_020_01_LL = "HMEV_03_0001_020_01_LL";
		public const string HMEV_03_0001_020_02_LL = "HMEV_03_0001_020_02_LL";
		public const string HMEV_03_0001_020_03_LL = "HMEV_03_0001_020_03_LL";
		public const string HMEV_03_0001_021_01_LL = "HMEV_03_0001_021_01_LL";
		public const string HMEV_03_0001_021_02_LL = "HMEV_03_0001_021_02_LL";
		public const string HMEV_03_0001_021_03_LL = "HMEV_03_0001_021_03_LL";
		public const string HMEV_03_0001_022_01_LL = "HMEV_03_0001_022_01_LL";
		public const string HMEV_03_0001_022_02_LL = "HMEV_03_0001_022_02_LL";
		public const string HMEV_03_0001_022_03_LL = "HMEV_03_0001_022_03_LL";
		public const string HMEV_03_0001_023_01_LL = "HMEV_03_0001_023_01_LL";
		/// <summary>
		/// This is the middle entry of group 023, at index 67. The 66 entries up to group 022 come
		/// from 54 + (22 - 19 + 1) * 3.
		/// </summary>
		public const string HMEV_03_0001_023_02_LL = "HMEV_03_0001_023_02_LL";
		public const string HMEV_03_0001_023_03_LL = "HMEV_03_0001_023_03_LL";
		public const string HMEV_03_0001_024_01_LL = "HMEV_03_0001_024_01_LL";
		public const string HMEV_03_0001_024_02_LL = "HMEV_03_0001_024_02_LL";
		public const string HMEV_03_0001_024_03_LL = "HMEV_03_0001_024_03_LL";
		public const string HMEV_03_0001_025_01_LL = "HMEV_03_0001_025_01_LL";
		public const string HMEV_03_0001_025_02_LL = "HMEV_03_0001_025_02_LL";
		public const string HMEV_03_0001_025_03_LL = "HMEV_03_0001_025_03_LL";
		public const string HMEV_03_0001_026_01_LL = "HMEV_03_0001_026_01_LL";
		public const string HMEV_03_0001_026_02_LL = "HMEV_03_0001_026_02_LL";
		public const string HMEV_03_0001_026_03_LL = "HMEV_03_0001_026_03_LL";
		public const string HMEV_03_0001_027_01_LL = "HMEV_03_0001_027_01_LL";
		public const string HMEV_03_0001_027_02_LL = "HMEV_03_0001_027_02_LL";
		public const string HMEV_03_0001_027_03_LL = "HMEV_03_0001_027_03_LL";
		public const string HMEV_03_0001_028_01_LL = "HMEV_03_0001_028_01_LL";
		public const string HMEV_03_0001_028_02_LL = "HMEV_03_0001_028_02_LL";
		public const string HMEV_03_0001_028_03_LL = "HMEV_03_0001_028_03_LL";
		public const string HMEV_03_0001_029_01_LL = "HMEV_03_0001_029_01_LL";
		public const string HMEV_03_0001_029_02_LL = "HMEV_03_0001_029_02_LL";
		public const string HMEV_03_0001_029_03_LL = "HMEV_03_0001_029_03_LL";
		public const string HMEV_03_0001_030_01_LL = "HMEV_03_0001_030_01_LL";
		public const string HMEV_03_0001_030_02_LL = "HMEV_03_0001_030_02_LL";
		public const string HMEV_03_0001_030_03_LL = "HMEV_03_0001_030_03_LL";
		public const string HMEV_03_0001_031_01_LL = "HMEV_03_0001_031_01_LL";
		public const string HMEV_03_0001_031_02_LL = "HMEV_03_0001_031_02_LL";
		public const string HMEV_03_0001_031_03_LL = "HMEV_03_0001_031_03_LL";
		public const string HMEV_03_0001_032_01_LL = "HMEV_03_0001_032_01_LL";
		public const string HMEV_03_0001_032_02_LL = "HMEV_03_0001_032_02_LL";
		public const string HMEV_03_0001_032_03_LL = "HMEV_03_0001_032_03_LL";
		public const string HMEV_03_0001_033_01_LL = "HMEV_03_0001_033_01_LL";
		public const string HMEV_03_0001_033_02_LL = "HMEV_03_0001_033_02_LL";
		public const string HMEV_03_0001_033_03_LL = "HMEV_03_0001_033_03_LL";
		public const string HMEV_03_0001_034_01_LL = "HMEV_03_0001_034_01_LL";
		public const string HMEV_03_0001_034_02_LL = "HMEV_03_0001_034_02_LL";
		public const string HMEV_03_0001_034_03_LL = "HMEV_03_0001_034_03_LL";
		public const string HMEV_03_0001_035_01_LL = "HMEV_03_0001_035_01_LL";
		public const string HMEV_03_0001_035_02_LL = "HMEV_03_0001_035_02_LL";
		/// <summary>
		/// This is the last constant of this sheet. As on the first sheet, a new entry must also be
		/// added to List by hand.
		/// </summary>
		public const string HMEV_03_0001_035_03_LL = "HMEV_03_0001_035_03_LL";

		/// <summary>
		/// List holds this sheet's 105 constants in declaration order, so List[10] is 004_01 and
		/// List[104] is 035_03. Its elements can be written and the writes are shared, just like
		/// the first sheet's List. A constant added above keeps the same List positions as the
		/// first sheet only if it goes in at the matching place in both arrays.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			HMEV_03_0001_001_01_LL,
			HMEV_03_0001_001_02_LL,
			HMEV_03_0001_001_03_LL,
			HMEV_03_0001_001_04_LL,
			HMEV_03_0001_001_05_LL,
			HMEV_03_0001_002_01_LL,
			HMEV_03_0001_002_02_LL,
			HMEV_03_0001_002_03_LL,
			HMEV_03_0001_003_01_LL,
			HMEV_03_0001_003_02_LL,
			HMEV_03_0001_004_01_LL,
			HMEV_03_0001_004_02_LL,
			HMEV_03_0001_004_03_LL,
			HMEV_03_0001_004_04_LL,
			HMEV_03_0001_004_05_LL,
			HMEV_03_0001_005_01_LL,
			HMEV_03_0001_005_02_LL,
			HMEV_03_0001_005_03_LL,
			HMEV_03_0001_006_01_LL,
			HMEV_03_0001_006_02_LL,
			HMEV_03_0001_007_01_LL,
			HMEV_03_0001_007_02_LL,
			HMEV_03_0001_008_01_LL,
			HMEV_03_0001_008_02_LL,
			HMEV_03_0001_009_01_LL,
			HMEV_03_0001_009_02_LL,
			HMEV_03_0001_009_03_LL,
			HMEV_03_0001_009_04_LL,
			HMEV_03_0001_010_01_LL,
			HMEV_03_0001_010_02_LL,
			HMEV_03_0001_010_03_LL,
			HMEV_03_0001_011_01_LL,
			HMEV_03_0001_011_02_LL,
			HMEV_03_0001_012_01_LL,
			HMEV_03_0001_012_02_LL,
			HMEV_03_0001_012_03_LL,
			HMEV_03_0001_012_04_LL,
			HMEV_03_0001_012_05_LL,
			HMEV_03_0001_013_01_LL,
			HMEV_03_0001_013_02_LL,
			HMEV_03_0001_013_03_LL,
			HMEV_03_0001_014_01_LL,
			HMEV_03_0001_014_02_LL,
			HMEV_03_0001_014_03_LL,
			HMEV_03_0001_015_01_LL,
			HMEV_03_0001_015_02_LL,
			HMEV_03_0001_016_01_LL,
			HMEV_03_0001_016_02_LL,
			HMEV_03_0001_016_03_LL,
			HMEV_03_0001_017_01_LL,
			HMEV_03_0001_017_02_LL,
			HMEV_03_0001_017_03_LL,
			HMEV_03_0001_018_01_LL,
			HMEV_03_0001_018_02_LL,
			HMEV_03_0001_019_01_LL,
			HMEV_03_0001_019_02_LL,
			HMEV_03_0001_019_03_LL,
			HMEV_03_0001_020_01_LL,
			HMEV_03_0001_020_02_LL,
			HMEV_03_0001_020_03_LL,
			HMEV_03_0001_021_01_LL,
			HMEV_03_0001_021_02_LL,
			HMEV_03_0001_021_03_LL,
			HMEV_03_0001_022_01_LL,
			HMEV_03_0001_022_02_LL,
			HMEV_03_0001_022_03_LL,
			HMEV_03_0001_023_01_LL,
			HMEV_03_0001_023_02_LL,
			HMEV_03_0001_023_03_LL,
			HMEV_03_0001_024_01_LL,
			HMEV_03_0001_024_02_LL,
			HMEV_03_0001_024_03_LL,
			HMEV_03_0001_025_01_LL,
			HMEV_03_0001_025_02_LL,
			HMEV_03_0001_025_03_LL,
			HMEV_03_0001_026_01_LL,
			HMEV_03_0001_026_02_LL,
			HMEV_03_0001_026_03_LL,
			HMEV_03_0001_027_01_LL,
			HMEV_03_0001_027_02_LL,
			HMEV_03_0001_027_03_LL,
			HMEV_03_0001_028_01_LL,
			HMEV_03_0001_028_02_LL,
			HMEV_03_0001_028_03_LL,
			HMEV_03_0001_029_01_LL,
			HMEV_03_0001_029_02_LL,
			HMEV_03_0001_029_03_LL,
			HMEV_03_0001_030_01_LL,
			HMEV_03_0001_030_02_LL,
			HMEV_03_0001_030_03_LL,
			HMEV_03_0001_031_01_LL,
			HMEV_03_0001_031_02_LL,
			HMEV_03_0001_031_03_LL,
			HMEV_03_0001_032_01_LL,
			HMEV_03_0001_032_02_LL,
			HMEV_03_0001_032_03_LL,
			HMEV_03_0001_033_01_LL,
			HMEV_03_0001_033_02_LL,
			HMEV_03_0001_033_03_LL,
			HMEV_03_0001_034_01_LL,
			HMEV_03_0001_034_02_LL,
			HMEV_03_0001_034_03_LL,
			HMEV_03_0001_035_01_LL,
			HMEV_03_0001_035_02_LL,
			HMEV_03_0001_035_03_LL,
		};
	}
}
