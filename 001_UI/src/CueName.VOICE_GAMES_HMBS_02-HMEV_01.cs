public static partial class CueName
{
	public static partial class VOICE_GAMES_HMBS_02_0001_CueSheet
	{
		/// <summary>
		/// Collects the sheet's 63 cue names into one array, ordered by the three-digit group (101,
		/// 102, 103, 201 … 703) and then by the two-digit take within it. Each entry names a
		/// compile-time constant, so the array receives the literal values whatever order the
		/// static initializers of this partial class run in. For group a0b and take c, the position
		/// is ((a−1)·3 + (b−1))·3 + (c−1). So HMBS_02_0001_203_02_YR sits at ((1·3)+2)·3+1 = 16,
		/// and the last entry, 703_03, sits at 62.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			HMBS_02_0001_101_01_YR,
			HMBS_02_0001_101_02_YR,
			HMBS_02_0001_101_03_YR,
			HMBS_02_0001_102_01_YR,
			HMBS_02_0001_102_02_YR,
			HMBS_02_0001_102_03_YR,
			HMBS_02_0001_103_01_YR,
			HMBS_02_0001_103_02_YR,
			HMBS_02_0001_103_03_YR,
			HMBS_02_0001_201_01_YR,
			HMBS_02_0001_201_02_YR,
			HMBS_02_0001_201_03_YR,
			HMBS_02_0001_202_01_YR,
			HMBS_02_0001_202_02_YR,
			HMBS_02_0001_202_03_YR,
			HMBS_02_0001_203_01_YR,
			HMBS_02_0001_203_02_YR,
			HMBS_02_0001_203_03_YR,
			HMBS_02_0001_301_01_YR,
			HMBS_02_0001_301_02_YR,
			HMBS_02_0001_301_03_YR,
			HMBS_02_0001_302_01_YR,
			HMBS_02_0001_302_02_YR,
			HMBS_02_0001_302_03_YR,
			HMBS_02_0001_303_01_YR,
			HMBS_02_0001_303_02_YR,
			HMBS_02_0001_303_03_YR,
			HMBS_02_0001_401_01_YR,
			HMBS_02_0001_401_02_YR,
			HMBS_02_0001_401_03_YR,
			HMBS_02_0001_402_01_YR,
			HMBS_02_0001_402_02_YR,
			HMBS_02_0001_402_03_YR,
			HMBS_02_0001_403_01_YR,
			HMBS_02_0001_403_02_YR,
			HMBS_02_0001_403_03_YR,
			HMBS_02_0001_501_01_YR,
			HMBS_02_0001_501_02_YR,
			HMBS_02_0001_501_03_YR,
			HMBS_02_0001_502_01_YR,
			HMBS_02_0001_502_02_YR,
			HMBS_02_0001_502_03_YR,
			HMBS_02_0001_503_01_YR,
			HMBS_02_0001_503_02_YR,
			HMBS_02_0001_503_03_YR,
			HMBS_02_0001_601_01_YR,
			HMBS_02_0001_601_02_YR,
			HMBS_02_0001_601_03_YR,
			HMBS_02_0001_602_01_YR,
			HMBS_02_0001_602_02_YR,
			HMBS_02_0001_602_03_YR,
			HMBS_02_0001_603_01_YR,
			HMBS_02_0001_603_02_YR,
			HMBS_02_0001_603_03_YR,
			HMBS_02_0001_701_01_YR,
			HMBS_02_0001_701_02_YR,
			HMBS_02_0001_701_03_YR,
			HMBS_02_0001_702_01_YR,
			HMBS_02_0001_702_02_YR,
			HMBS_02_0001_702_03_YR,
			HMBS_02_0001_703_01_YR,
			HMBS_02_0001_703_02_YR,
			HMBS_02_0001_703_03_YR,
		};
	}

	/// <summary>
	/// Holds one string constant per cue and a List that gathers them. The layout matches the sheet
	/// above: seven hundreds groups, each with sub-groups 01 to 03 and takes 01 to 03, for 63 cues
	/// that all end in _LL. Unlike that sheet this class is not partial, so every member it has is
	/// declared right here.
	/// </summary>
	public static class VOICE_GAMES_HMBS_03_0001_CueSheet
	{
		/// <summary>
		/// Each constant's value is exactly its own identifier, so passing the constant or the same
		/// text typed by hand gives equal strings. Member names in a class must be distinct, so
		/// while that convention holds no two constants in this sheet share a value. Being const,
		/// the value is copied into every call site at compile time, and changing it means
		/// rebuilding the code that uses it.
		/// </summary>
		public const string HMBS_03_0001_101_01_LL = "HMBS_03_0001_101_01_LL";
		public const string HMBS_03_0001_101_02_LL = "HMBS_03_0001_101_02_LL";
		public const string HMBS_03_0001_101_03_LL = "HMBS_03_0001_101_03_LL";
		public const string HMBS_03_0001_102_01_LL = "HMBS_03_0001_102_01_LL";
		public const string HMBS_03_0001_102_02_LL = "HMBS_03_0001_102_02_LL";
		public const string HMBS_03_0001_102_03_LL = "HMBS_03_0001_102_03_LL";
		public const string HMBS_03_0001_103_01_LL = "HMBS_03_0001_103_01_LL";
		public const string HMBS_03_0001_103_02_LL = "HMBS_03_0001_103_02_LL";
		public const string HMBS_03_0001_103_03_LL = "HMBS_03_0001_103_03_LL";
		/// <summary>
		/// The 200 block starts here; by the index formula in List, 201_01 lands at ((2−1)·3+0)·3+0
		/// = 9, right after the nine cues of the 100 block.
		/// </summary>
		public const string HMBS_03_0001_201_01_LL = "HMBS_03_0001_201_01_LL";
		public const string HMBS_03_0001_201_02_LL = "HMBS_03_0001_201_02_LL";
		public const string HMBS_03_0001_201_03_LL = "HMBS_03_0001_201_03_LL";
		public const string HMBS_03_0001_202_01_LL = "HMBS_03_0001_202_01_LL";
		public const string HMBS_03_0001_202_02_LL = "HMBS_03_0001_202_02_LL";
		public const string HMBS_03_0001_202_03_LL = "HMBS_03_0001_202_03_LL";
		public const string HMBS_03_0001_203_01_LL = "HMBS_03_0001_203_01_LL";
		public const string HMBS_03_0001_203_02_LL = "HMBS_03_0001_203_02_LL";
		public const string HMBS_03_0001_203_03_LL = "HMBS_03_0001_203_03_LL";
		/// <summary>
		/// The 300 block keeps the same three-by-three shape as every other block. That fixed shape
		/// is what lets a List position be computed from the name alone; 301_01 is at 18.
		/// </summary>
		public const string HMBS_03_0001_301_01_LL = "HMBS_03_0001_301_01_LL";
		public const string HMBS_03_0001_301_02_LL = "HMBS_03_0001_301_02_LL";
		public const string HMBS_03_0001_301_03_LL = "HMBS_03_0001_301_03_LL";
		public const string HMBS_03_0001_302_01_LL = "HMBS_03_0001_302_01_LL";
		public const string HMBS_03_0001_302_02_LL = "HMBS_03_0001_302_02_LL";
		public const string HMBS_03_0001_302_03_LL = "HMBS_03_0001_302_03_LL";
		public const string HMBS_03_0001_303_01_LL = "HMBS_03_0001_303_01_LL";
		public const string HMBS_03_0001_303_02_LL = "HMBS_03_0001_303_02_LL";
		public const string HMBS_03_0001_303_03_LL = "HMBS_03_0001_303_03_LL";
		/// <summary>
		/// 401_01 maps to List index 27, that is four blocks of nine minus the nine before the 100
		/// block ends, or simply (3·3)·3 = 27.
		/// </summary>
		public const string HMBS_03_0001_401_01_LL = "HMBS_03_0001_401_01_LL";
		public const string HMBS_03_0001_401_02_LL = "HMBS_03_0001_401_02_LL";
		public const string HMBS_03_0001_401_03_LL = "HMBS_03_0001_401_03_LL";
		public const string HMBS_03_0001_402_01_LL = "HMBS_03_0001_402_01_LL";
		public const string HMBS_03_0001_402_02_LL = "HMBS_03_0001_402_02_LL";
		public const string HMBS_03_0001_402_03_LL = "HMBS_03_0001_402_03_LL";
		public const string HMBS_03_0001_403_01_LL = "HMBS_03_0001_403_01_LL";
		public const string HMBS_03_0001_403_02_LL = "HMBS_03_0001_403_02_LL";
		public const string HMBS_03_0001_403_03_LL = "HMBS_03_0001_403_03_LL";
		/// <summary>
		/// 501_01 maps to index 36; each hundreds block adds exactly nine entries.
		/// </summary>
		public const string HMBS_03_0001_501_01_LL = "HMBS_03_0001_501_01_LL";
		public const string HMBS_03_0001_501_02_LL = "HMBS_03_0001_501_02_LL";
		public const string HMBS_03_0001_501_03_LL = "HMBS_03_0001_501_03_LL";
		public const string HMBS_03_0001_502_01_LL = "HMBS_03_0001_502_01_LL";
		public const string HMBS_03_0001_502_02_LL = "HMBS_03_0001_502_02_LL";
		public const string HMBS_03_0001_502_03_LL = "HMBS_03_0001_502_03_LL";
		public const string HMBS_03_0001_503_01_LL = "HMBS_03_0001_503_01_LL";
		public const string HMBS_03_0001_503_02_LL = "HMBS_03_0001_503_02_LL";
		public const string HMBS_03_0001_503_03_LL = "HMBS_03_0001_503_03_LL";
		/// <summary>
		/// 601_01 maps to index 45.
		/// </summary>
		public const string HMBS_03_0001_601_01_LL = "HMBS_03_0001_601_01_LL";
		public const string HMBS_03_0001_601_02_LL = "HMBS_03_0001_601_02_LL";
		public const string HMBS_03_0001_601_03_LL = "HMBS_03_0001_601_03_LL";
		public const string HMBS_03_0001_602_01_LL = "HMBS_03_0001_602_01_LL";
		public const string HMBS_03_0001_602_02_LL = "HMBS_03_0001_602_02_LL";
		public const string HMBS_03_0001_602_03_LL = "HMBS_03_0001_602_03_LL";
		public const string HMBS_03_0001_603_01_LL = "HMBS_03_0001_603_01_LL";
		public const string HMBS_03_0001_603_02_LL = "HMBS_03_0001_603_02_LL";
		public const string HMBS_03_0001_603_03_LL = "HMBS_03_0001_603_03_LL";
		/// <summary>
		/// The 700 block is the last. An eighth block or a fourth take would break the
		/// three-by-three stride the List index arithmetic assumes. A constant declared here
		/// reaches List only if it is also written into the initializer below.
		/// </summary>
		public const string HMBS_03_0001_701_01_LL = "HMBS_03_0001_701_01_LL";
		public const string HMBS_03_0001_701_02_LL = "HMBS_03_0001_701_02_LL";
		public const string HMBS_03_0001_701_03_LL = "HMBS_03_0001_701_03_LL";
		public const string HMBS_03_0001_702_01_LL = "HMBS_03_0001_702_01_LL";
		public const string HMBS_03_0001_702_02_LL = "HMBS_03_0001_702_02_LL";
		public const string HMBS_03_0001_702_03_LL = "HMBS_03_0001_702_03_LL";
		public const string HMBS_03_0001_703_01_LL = "HMBS_03_0001_703_01_LL";
		public const string HMBS_03_0001_703_02_LL = "HMBS_03_0001_703_02_LL";
		/// <summary>
		/// Last constant of the sheet; its List entry is the final one, at index 62.
		/// </summary>
		public const string HMBS_03_0001_703_03_LL = "HMBS_03_0001_703_03_LL";

		/// <summary>
		/// Repeats all 63 constants one-for-one in declaration order, so the i-th constant above is
		/// List[i] and List.Length is 63. Position follows ((a−1)·3 + (b−1))·3 + (c−1) for group
		/// a0b and take c. For example, HMBS_03_0001_203_02_LL gives ((1·3)+2)·3+1 = 16. Reordering
		/// or inserting entries here shifts every later index without any change to the constants
		/// themselves.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			HMBS_03_0001_101_01_LL,
			HMBS_03_0001_101_02_LL,
			HMBS_03_0001_101_03_LL,
			HMBS_03_0001_102_01_LL,
			HMBS_03_0001_102_02_LL,
			HMBS_03_0001_102_03_LL,
			HMBS_03_0001_103_01_LL,
			HMBS_03_0001_103_02_LL,
			HMBS_03_0001_103_03_LL,
			HMBS_03_0001_201_01_LL,
			HMBS_03_0001_201_02_LL,
			HMBS_03_0001_201_03_LL,
			HMBS_03_0001_202_01_LL,
			HMBS_03_0001_202_02_LL,
			HMBS_03_0001_202_03_LL,
			HMBS_03_0001_203_01_LL,
			HMBS_03_0001_203_02_LL,
			HMBS_03_0001_203_03_LL,
			HMBS_03_0001_301_01_LL,
			HMBS_03_0001_301_02_LL,
			HMBS_03_0001_301_03_LL,
			HMBS_03_0001_302_01_LL,
			HMBS_03_0001_302_02_LL,
			HMBS_03_0001_302_03_LL,
			HMBS_03_0001_303_01_LL,
			HMBS_03_0001_303_02_LL,
			HMBS_03_0001_303_03_LL,
			HMBS_03_0001_401_01_LL,
			HMBS_03_0001_401_02_LL,
			HMBS_03_0001_401_03_LL,
			HMBS_03_0001_402_01_LL,
			HMBS_03_0001_402_02_LL,
			HMBS_03_0001_402_03_LL,
			HMBS_03_0001_403_01_LL,
			HMBS_03_0001_403_02_LL,
			HMBS_03_0001_403_03_LL,
			HMBS_03_0001_501_01_LL,
			HMBS_03_0001_501_02_LL,
			HMBS_03_0001_501_03_LL,
			HMBS_03_0001_502_01_LL,
			HMBS_03_0001_502_02_LL,
			HMBS_03_0001_502_03_LL,
			HMBS_03_0001_503_01_LL,
			HMBS_03_0001_503_02_LL,
			HMBS_03_0001_503_03_LL,
			HMBS_03_0001_601_01_LL,
			HMBS_03_0001_601_02_LL,
			HMBS_03_0001_601_03_LL,
			HMBS_03_0001_602_01_LL,
			HMBS_03_0001_602_02_LL,
			HMBS_03_0001_602_03_LL,
			HMBS_03_0001_603_01_LL,
			HMBS_03_0001_603_02_LL,
			HMBS_03_0001_603_03_LL,
			HMBS_03_0001_701_01_LL,
			HMBS_03_0001_701_02_LL,
			HMBS_03_0001_701_03_LL,
			HMBS_03_0001_702_01_LL,
			HMBS_03_0001_702_02_LL,
			HMBS_03_0001_702_03_LL,
			HMBS_03_0001_703_01_LL,
			HMBS_03_0001_703_02_LL,
			HMBS_03_0001_703_03_LL,
		};
	}

	/// <summary>
	/// Voice cue sheet with 105 constants, all ending in _HN, plus a List of the same 105 in
	/// declaration order. Its groups run 001 to 035 but hold between two and five takes each,
	/// unlike the fixed three in the HMBS sheets. So no single stride maps a name to its List
	/// position, and positions must be counted group by group.
	/// </summary>
	public static class VOICE_GAMES_HMEV_01_0001_CueSheet
	{
		/// <summary>
		/// As in the other sheets, each value equals its own identifier, and being const it is
		/// compiled into every call site.
		/// </summary>
		public const string HMEV_01_0001_001_01_HN = "HMEV_01_0001_001_01_HN";
		public const string HMEV_01_0001_001_02_HN = "HMEV_01_0001_001_02_HN";
		public const string HMEV_01_0001_001_03_HN = "HMEV_01_0001_001_03_HN";
		public const string HMEV_01_0001_001_04_HN = "HMEV_01_0001_001_04_HN";
		public const string HMEV_01_0001_001_05_HN = "HMEV_01_0001_001_05_HN";
		public const string HMEV_01_0001_002_01_HN = "HMEV_01_0001_002_01_HN";
		public const string HMEV_01_0001_002_02_HN = "HMEV_01_0001_002_02_HN";
		public const string HMEV_01_0001_002_03_HN = "HMEV_01_0001_002_03_HN";
		public const string HMEV_01_0001_003_01_HN = "HMEV_01_0001_003_01_HN";
		public const string HMEV_01_0001_003_02_HN = "HMEV_01_0001_003_02_HN";
		/// <summary>
		/// Group 004 begins at List index 10, after five takes of 001, three of 002 and two of 003
		/// (5 + 3 + 2 = 10).
		/// </summary>
		public const string HMEV_01_0001_004_01_HN = "HMEV_01_0001_004_01_HN";
		public const string HMEV_01_0001_004_02_HN = "HMEV_01_0001_004_02_HN";
		public const string HMEV_01_0001_004_03_HN = "HMEV_01_0001_004_03_HN";
		public const string HMEV_01_0001_004_04_HN = "HMEV_01_0001_004_04_HN";
		public const string HMEV_01_0001_004_05_HN = "HMEV_01_0001_004_05_HN";
		/// <summary>
		/// Group 005 starts at index 15, following the five takes of 004.
		/// </summary>
		public const string HMEV_01_0001_005_01_HN = "HMEV_01_0001_005_01_HN";
		public const string HMEV_01_0001_005_02_HN = "HMEV_01_0001_005_02_HN";
		public const string HMEV_01_0001_005_03_HN = "HMEV_01_0001_005_03_HN";
		public const string HMEV_01_0001_006_01_HN = "HMEV_01_0001_006_01_HN";
		public const string HMEV_01_0001_006_02_HN = "HMEV_01_0001_006_02_HN";
		public const string HMEV_01_0001_007_01_HN = "HMEV_01_0001_007_01_HN";
		public const string HMEV_01_0001_007_02_HN = "HMEV_01_0001_007_02_HN";
		public const string HMEV_01_0001_008_01_HN = "HMEV_01_0001_008_01_HN";
		public const string HMEV_01_0001_008_02_HN = "HMEV_01_0001_008_02_HN";
		/// <summary>
		/// Group 009 is the only group with four takes. Its first take sits at index 24
		/// (5+3+2+5+3+2+2+2), and the group occupies 24 to 27.
		/// </summary>
		public const string HMEV_01_0001_009_01_HN = "HMEV_01_0001_009_01_HN";
		public const string HMEV_01_0001_009_02_HN = "HMEV_01_0001_009_02_HN";
		public const string HMEV_01_0001_009_03_HN = "HMEV_01_0001_009_03_HN";
		public const string HMEV_01_0001_009_04_HN = "HMEV_01_0001_009_04_HN";
		public const string HMEV_01_0001_010_01_HN = "HMEV_01_0001_010_01_HN";
		public const string HMEV_01_0001_010_02_HN = "HMEV_01_0001_010_02_HN";
		public const string HMEV_01_0001_010_03_HN = "HMEV_01_0001_010_03_HN";
		public const string HMEV_01_0001_011_01_HN = "HMEV_01_0001_011_01_HN";
		public const string HMEV_01_0001_011_02_HN = "HMEV_01_0001_011_02_HN";
		/// <summary>
		/// Group 012 is one of three groups with five takes, alongside 001 and 004. Its takes
		/// occupy indices 33 to 37.
		/// </summary>
		public const string HMEV_01_0001_012_01_HN = "HMEV_01_0001_012_01_HN";
		public const string HMEV_01_0001_012_02_HN = "HMEV_01_0001_012_02_HN";
		public const string HMEV_01_0001_012_03_HN = "HMEV_01_0001_012_03_HN";
		public const string HMEV_01_0001_012_04_HN = "HMEV_01_0001_012_04_HN";
		public const string HMEV_01_0001_012_05_HN = "HMEV_01_0001_012_05_HN";
		public const string HMEV_01_0001_013_01_HN = "HMEV_01_0001_013_01_HN";
		public const string HMEV_01_0001_013_02_HN = "HMEV_01_0001_013_02_HN";
		public const string HMEV_01_0001_013_03_HN = "HMEV_01_0001_013_03_HN";
		public const string HMEV_01_0001_014_01_HN = "HMEV_01_0001_014_01_HN";
		public const string HMEV_01_0001_014_02_HN = "HMEV_01_0001_014_02_HN";
		public const string HMEV_01_0001_014_03_HN = "HMEV_01_0001_014_03_HN";
		public const string HMEV_01_0001_015_01_HN = "HMEV_01_0001_015_01_HN";
		public const string HMEV_01_0001_015_02_HN = "HMEV_01_0001_015_02_HN";
		/// <summary>
		/// Group 016 starts at index 46, after 013 and 014 with three takes each and 015 with two.
		/// </summary>
		public const string HMEV_01_0001_016_01_HN = "HMEV_01_0001_016_01_HN";
		public const string HMEV_01_0001_016_02_HN = "HMEV_01_0001_016_02_HN";
		public const string HMEV_01_0001_016_03_HN = "HMEV_01_0001_016_03_HN";
		public const string HMEV_01_0001_017_01_HN = "HMEV_01_0001_017_01_HN";
		public const string HMEV_01_0001_017_02_HN = "HMEV_01_0001_017_02_HN";
		public const string HMEV_01_0001_017_03_HN = "HMEV_01_0001_017_03_HN";
		public const string HMEV_01_0001_018_01_HN = "HMEV_01_0001_018_01_HN";
		public const string HMEV_01_0001_018_02_HN = "HMEV_01_0001_018_02_HN";
		public const string HMEV_01_0001_019_01_HN = "HMEV_01_0001_019_01_HN";
		public const string HMEV_01_0001_019_02_HN = "HMEV_01_0001_019_02_HN";
		public const string HMEV_01_0001_019_03_HN = "HMEV_01_0001_019_03_HN";
		/// <summary>
		/// From group 020 onward every group has exactly three takes. So 020_01 is at index 57, and
		/// group n (20 to 35) starts at 57 + 3·(n − 20).
		/// </summary>
		public const string HMEV_01_0001_020_01_HN = "HMEV_01_0001_020_01_HN";
		public const string HMEV_01_0001_020_02_HN = "HMEV_01_0001_020_02_HN";
		public const string HMEV_01_0001_020_03_HN = "HMEV_01_0001_020_03_HN";
		public const string HMEV_01_0001_021_01_HN = "HMEV_01_0001_021_01_HN";
		public const string HMEV_01_0001_021_02_HN = "HMEV_01_0001_021_02_HN";
		public const string HMEV_01_0001_021_03_HN = "HMEV_01_0001_021_03_HN";
		public const string HMEV_01_0001_022_01_HN = "HMEV_01_0001_022_01_HN";
		public const string HMEV_01_0001_022_02_HN = "HMEV_01_0001_022_02_HN";
		public const string HMEV_01_0001_022_03_HN = "HMEV_01_0001_022_03_HN";
		public const string HMEV_01_0001_023_01_HN = "HMEV_01_0001_023_01_HN";
		public const string HMEV_01_0001_023_02_HN = "HMEV_01_0001_023_02_HN";
		public const string HMEV_01_0001_023_03_HN = "HMEV_01_0001_023_03_HN";
		public const string HMEV_01_0001_024_01_HN = "HMEV_01_0001_024_01_HN";
		public const string HMEV_01_0001_024_02_HN = "HMEV_01_0001_024_02_HN";
		public const string HMEV_01_0001_024_03_HN = "HMEV_01_0001_024_03_HN";
		public const string HMEV_01_0001_025_01_HN = "HMEV_01_0001_025_01_HN";
		public const string HMEV_01_0001_025_02_HN = "HMEV_01_0001_025_02_HN";
		public const string HMEV_01_0001_025_03_HN = "HMEV_01_0001_025_03_HN";
		public const string HMEV_01_0001_026_01_HN = "HMEV_01_0001_026_01_HN";
		public const string HMEV_01_0001_026_02_HN = "HMEV_01_0001_026_02_HN";
		public const string HMEV_01_0001_026_03_HN = "HMEV_01_0001_026_03_HN";
		public const string HMEV_01_0001_027_01_HN = "HMEV_01_0001_027_01_HN";
		public const string HMEV_01_0001_027_02_HN = "HMEV_01_0001_027_02_HN";
		public const string HMEV_01_0001_027_03_HN = "HMEV_01_0001_027_03_HN";
		public const string HMEV_01_0001_028_01_HN = "HMEV_01_0001_028_01_HN";
		public const string HMEV_01_0001_028_02_HN = "HMEV_01_0001_028_02_HN";
		public const string HMEV_01_0001_028_03_HN = "HMEV_01_0001_028_03_HN";
		public const string HMEV_01_0001_029_01_HN = "HMEV_01_0001_029_01_HN";
		public const string HMEV_01_0001_029_02_HN = "HMEV_01_0001_029_02_HN";
		public const string HMEV_01_0001_029_03_HN = "HMEV_01_0001_029_03_HN";
		/// <summary>
		/// By that rule group 030 starts at 57 + 3·10 = 87.
		/// </summary>
		public const string HMEV_01_0001_030_01_HN = "HMEV_01_0001_030_01_HN";
		public const string HMEV_01_0001_030_02_HN = "HMEV_01_0001_030_02_HN";
		public const string HMEV_01_0001_030_03_HN = "HMEV_01_0001_030_03_HN";
		public const string HMEV_01_0001_031_01_HN = "HMEV_01_0001_031_01_HN";
		public const string HMEV_01_0001_031_02_HN = "HMEV_01_0001_031_02_HN";
		public const string HMEV_01_0001_031_03_HN = "HMEV_01_0001_031_03_HN";
		public const string HMEV_01_0001_032_01_HN = "HMEV_01_0001_032_01_HN";
		public const string HMEV_01_0001_032_02_HN = "HMEV_01_0001_032_02_HN";
		public const string HMEV_01_0001_032_03_HN = "HMEV_01_0001_032_03_HN";
		public const string HMEV_01_0001_033_01_HN = "HMEV_01_0001_033_01_HN";
		public const string HMEV_01_0001_033_02_HN = "HMEV_01_0001_033_02_HN";
		public const string HMEV_01_0001_033_03_HN = "HMEV_01_0001_033_03_HN";
		public const string HMEV_01_0001_034_01_HN = "HMEV_01_0001_034_01_HN";
		public const string HMEV_01_0001_034_02_HN = "HMEV_01_0001_034_02_HN";
		public const string HMEV_01_0001_034_03_HN = "HMEV_01_0001_034_03_HN";
		/// <summary>
		/// Group 035 is the last and starts at 57 + 3·15 = 102.
		/// </summary>
		public const string HMEV_01_0001_035_01_HN = "HMEV_01_0001_035_01_HN";
		public const string HMEV_01_0001_035_02_HN = "HMEV_01_0001_035_02_HN";
		/// <summary>
		/// Final constant; it is List[104], so List.Length is 105.
		/// </summary>
		public const string HMEV_01_0001_035_03_HN = "HMEV_01_0001_035_03_HN";

		/// <summary>
		/// Repeats all 105 constants in declaration order, so iterating it visits groups 001 to 035
		/// with each group's takes ascending. A new constant appears in List only if it is also
		/// written into this initializer. Inserting one in the middle shifts the index of every
		/// later entry; for example, adding 004_06 after 004_05 would move 005_01 from 15 to 16.
		/// </summary>
		public static readonly string[] List = new string[]
		{
			HMEV_01_0001_001_01_HN,
			HMEV_01_0001_001_02_HN,
			HMEV_01_0001_001_03_HN,
			HMEV_01_0001_001_04_HN,
			HMEV_01_0001_001_05_HN,
			HMEV_01_0001_002_01_HN,
			HMEV_01_0001_002_02_HN,
			HMEV_01_0001_002_03_HN,
			HMEV_01_0001_003_01_HN,
			HMEV_01_0001_003_02_HN,
			HMEV_01_0001_004_01_HN,
			HMEV_01_0001_004_02_HN,
			HMEV_01_0001_004_03_HN,
			HMEV_01_0001_004_04_HN,
			HMEV_01_0001_004_05_HN,
			HMEV_01_0001_005_01_HN,
			HMEV_01_0001_005_02_HN,
			HMEV_01_0001_005_03_HN,
			HMEV_01_0001_006_01_HN,
			HMEV_01_0001_006_02_HN,
			HMEV_01_0001_007_01_HN,
			HMEV_01_0001_007_02_HN,
			HMEV_01_0001_008_01_HN,
			HMEV_01_0001_008_02_HN,
			HMEV_01_0001_009_01_HN,
			HMEV_01_0001_009_02_HN,
			HMEV_01_0001_009_03_HN,
			HMEV_01_0001_009_04_HN,
			HMEV_01_0001_010_01_HN,
			HMEV_01_0001_010_02_HN,
			HMEV_01_0001_010_03_HN,
			HMEV_01_0001_011_01_HN,
			HMEV_01_0001_011_02_HN,
			HMEV_01_0001_012_01_HN,
			HMEV_01_0001_012_02_HN,
			HMEV_01_0001_012_03_HN,
			HMEV_01_0001_012_04_HN,
			HMEV_01_0001_012_05_HN,
			HMEV_01_0001_013_01_HN,
			HMEV_01_0001_013_02_HN,
			HMEV_01_0001_013_03_HN,
			HMEV_01_0001_014_01_HN,
			HMEV_01_0001_014_02_HN,
			HMEV_01_0001_014_03_HN,
			HMEV_01_0001_015_01_HN,
			HMEV_01_0001_015_02_HN,
			HMEV_01_0001_016_01_HN,
			HMEV_01_0001_016_02_HN,
			HMEV_01_0001_016_03_HN,
			HMEV_01_0001_017_01_HN,
			HMEV_01_0001_017_02_HN,
			HMEV_01_0001_017_03_HN,
			HMEV_01_0001_018_01_HN,
			HMEV_01_0001_018_02_HN,
			HMEV_01_0001_019_01_HN,
			HMEV_01_0001_019_02_HN,
			HMEV_01_0001_019_03_HN,
			HMEV_01_0001_020_01_HN,
			HMEV_01_0001_020_02_HN,
			HMEV_01_0001_020_03_HN,
			HMEV_01_0001_021_01_HN,
			HMEV_01_0001_021_02_HN,
			HMEV_01_0001_021_03_HN,
			HMEV_01_0001_022_01_HN,
			HMEV_01_0001_022_02_HN,
			HMEV_01_0001_022_03_HN,
			HMEV_01_0001_023_01_HN,
			HMEV_01_0001_023_02_HN,
			HMEV_01_0001_023_03_HN,
			HMEV_01_0001_024_01_HN,
			HMEV_01_0001_024_02_HN,
			HMEV_01_0001_024_03_HN,
			HMEV_01_0001_025_01_HN,
			HMEV_01_0001_025_02_HN,
			HMEV_01_0001_025_03_HN,
			HMEV_01_0001_026_01_HN,
			HMEV_01_0001_026_02_HN,
			HMEV_01_0001_026_03_HN,
			HMEV_01_0001_027_01_HN,
			HMEV_01_0001_027_02_HN,
			HMEV_01_0001_027_03_HN,
			HMEV_01_0001_028_01_HN,
			HMEV_01_0001_028_02_HN,
			HMEV_01_0001_028_03_HN,
			HMEV_01_0001_029_01_HN,
			HMEV_01_0001_029_02_HN,
			HMEV_01_0001_029_03_HN,
			HMEV_01_0001_030_01_HN,
			HMEV_01_0001_030_02_HN,
			HMEV_01_0001_030_03_HN,
			HMEV_01_0001_031_01_HN,
			HMEV_01_0001_031_02_HN,
			HMEV_01_0001_031_03_HN,
			HMEV_01_0001_032_01_HN,
			HMEV_01_0001_032_02_HN,
			HMEV_01_0001_032_03_HN,
			HMEV_01_0001_033_01_HN,
			HMEV_01_0001_033_02_HN,
			HMEV_01_0001_033_03_HN,
			HMEV_01_0001_034_01_HN,
			HMEV_01_0001_034_02_HN,
			HMEV_01_0001_034_03_HN,
			HMEV_01_0001_035_01_HN,
			HMEV_01_0001_035_02_HN,
			HMEV_01_0001_035_03_HN,
		};
	}
}
