/// <summary>
/// Declares 228 string constants, each holding the exact text of its own identifier, and collects
/// every one of them into the array List in declaration order. A caller can name one value at
/// compile time through a constant, or loop over List to handle all of them. The class is static
/// and has no methods, so no call order matters. The identifiers share prefixes (SE_, BGM_, VOICE_)
/// and numbered suffixes, and List keeps most groups in one run of indices, so a group's position
/// follows from the counts of the groups before it.
/// </summary>
public static class CueSheetName
{
	/// <summary>
	/// A const value is copied into each calling assembly when that assembly compiles, so editing
	/// the text here reaches callers only after they are rebuilt. SE_GAME is element 0 of List.
	/// Because each value equals its identifier, a string read from List can be matched back to its
	/// constant by name without a separate lookup table.
	/// </summary>
	public const string SE_GAME = "SE_GAME";

	public const string SE_SCENE_COMMON = "SE_SCENE_COMMON";

	/// <summary>
	/// SE_LOCL sits at index 2 of List, while BGM_LOCL, which carries the same LOCL segment, is the
	/// last entry at index 227. Code that selects entries by segment or by index range meets them
	/// at opposite ends of the array.
	/// </summary>
	public const string SE_LOCL = "SE_LOCL";

	/// <summary>
	/// BGM_GAME is at index 3. The BGM entries are not contiguous in List: they fill indices 3 to
	/// 10 and then reappear only at 227.
	/// </summary>
	public const string BGM_GAME = "BGM_GAME";

	/// <summary>
	/// BGM_LIVE_PREVIEW, at index 4, has no number after it, unlike the six BGM_LIVE_M names that
	/// follow. Code that reads the text after BGM_LIVE_M as a number would not find one in this
	/// entry.
	/// </summary>
	public const string BGM_LIVE_PREVIEW = "BGM_LIVE_PREVIEW";

	/// <summary>
	/// The M suffix uses two zero-padded digits, so M01 through M06 sort the same way as text and
	/// as numbers. They fill indices 5 to 10, and Mn lands at index 4 + n.
	/// </summary>
	public const string BGM_LIVE_M01 = "BGM_LIVE_M01";

	public const string BGM_LIVE_M02 = "BGM_LIVE_M02";

	public const string BGM_LIVE_M03 = "BGM_LIVE_M03";

	public const string BGM_LIVE_M04 = "BGM_LIVE_M04";

	public const string BGM_LIVE_M05 = "BGM_LIVE_M05";

	/// <summary>
	/// BGM_LIVE_M06 takes index 10. Together with the preview, the BGM_LIVE run covers seven
	/// entries, indices 4 through 10.
	/// </summary>
	public const string BGM_LIVE_M06 = "BGM_LIVE_M06";

	/// <summary>
	/// SE_GAME_ZALRETEC is declared after the BGM_LIVE block rather than beside SE_GAME, and List
	/// mirrors that by placing it at index 11. The SE entries therefore occupy 0 to 2 and then 11,
	/// because the array follows declaration order, not name order.
	/// </summary>
	public const string SE_GAME_ZALRETEC = "SE_GAME_ZALRETEC";

	/// <summary>
	/// The twelve VOICE_GAMES constants form four sets of three (HMBS, HMEV, SYST, LOCL), each with
	/// 01, 02 and 03 followed by _0001. In List they fill indices 12 through 23, starting with this
	/// entry at 12.
	/// </summary>
	public const string VOICE_GAMES_HMBS_01_0001 = "VOICE_GAMES_HMBS_01_0001";

	public const string VOICE_GAMES_HMBS_02_0001 = "VOICE_GAMES_HMBS_02_0001";

	public const string VOICE_GAMES_HMBS_03_0001 = "VOICE_GAMES_HMBS_03_0001";

	/// <summary>
	/// The HMEV set follows the three HMBS entries, so VOICE_GAMES_HMEV_01_0001 is at index 12 + 3
	/// = 15.
	/// </summary>
	public const string VOICE_GAMES_HMEV_01_0001 = "VOICE_GAMES_HMEV_01_0001";

	public const string VOICE_GAMES_HMEV_02_0001 = "VOICE_GAMES_HMEV_02_0001";

	public const string VOICE_GAMES_HMEV_03_0001 = "VOICE_GAMES_HMEV_03_0001";

	/// <summary>
	/// VOICE_GAMES_SYST_01_0001 lands at index 18. Twelve entries come before the VOICE_GAMES
	/// block, and the six HMBS and HMEV entries come before it inside the block: 12 + 6 = 18.
	/// </summary>
	public const string VOICE_GAMES_SYST_01_0001 = "VOICE_GAMES_SYST_01_0001";

	public const string VOICE_GAMES_SYST_02_0001 = "VOICE_GAMES_SYST_02_0001";

	public const string VOICE_GAMES_SYST_03_0001 = "VOICE_GAMES_SYST_03_0001";

	/// <summary>
	/// The LOCL set closes the VOICE_GAMES block. VOICE_GAMES_LOCL_03_0001 is at index 23, the last
	/// slot before the VOICE_SCENE entries begin at 24.
	/// </summary>
	public const string VOICE_GAMES_LOCL_01_0001 = "VOICE_GAMES_LOCL_01_0001";

	public const string VOICE_GAMES_LOCL_02_0001 = "VOICE_GAMES_LOCL_02_0001";

	public const string VOICE_GAMES_LOCL_03_0001 = "VOICE_GAMES_LOCL_03_0001";

	/// <summary>
	/// The VOICE_SCENE_MAIN run counts upward from 0001 to 0038, thirty-eight constants in
	/// ascending order, and fills List indices 24 to 61. MAIN_n sits at index 23 + n, so MAIN_0010
	/// is at 33.
	/// </summary>
	public const string VOICE_SCENE_MAIN_0001 = "VOICE_SCENE_MAIN_0001";

	public const string VOICE_SCENE_MAIN_0002 = "VOICE_SCENE_MAIN_0002";

	public const string VOICE_SCENE_MAIN_0003 = "VOICE_SCENE_MAIN_0003";

	public const string VOICE_SCENE_MAIN_0004 = "VOICE_SCENE_MAIN_0004";

	public const string VOICE_SCENE_MAIN_0005 = "VOICE_SCENE_MAIN_0005";

	public const string VOICE_SCENE_MAIN_0006 = "VOICE_SCENE_MAIN_0006";

	public const string VOICE_SCENE_MAIN_0007 = "VOICE_SCENE_MAIN_0007";

	public const string VOICE_SCENE_MAIN_0008 = "VOICE_SCENE_MAIN_0008";

	public const string VOICE_SCENE_MAIN_0009 = "VOICE_SCENE_MAIN_0009";

	public const string VOICE_SCENE_MAIN_0010 = "VOICE_SCENE_MAIN_0010";

	public const string VOICE_SCENE_MAIN_0011 = "VOICE_SCENE_MAIN_0011";

	public const string VOICE_SCENE_MAIN_0012 = "VOICE_SCENE_MAIN_0012";

	public const string VOICE_SCENE_MAIN_0013 = "VOICE_SCENE_MAIN_0013";

	public const string VOICE_SCENE_MAIN_0014 = "VOICE_SCENE_MAIN_0014";

	public const string VOICE_SCENE_MAIN_0015 = "VOICE_SCENE_MAIN_0015";

	public const string VOICE_SCENE_MAIN_0016 = "VOICE_SCENE_MAIN_0016";

	public const string VOICE_SCENE_MAIN_0017 = "VOICE_SCENE_MAIN_0017";

	public const string VOICE_SCENE_MAIN_0018 = "VOICE_SCENE_MAIN_0018";

	public const string VOICE_SCENE_MAIN_0019 = "VOICE_SCENE_MAIN_0019";

	/// <summary>
	/// By the same 23 + n rule, VOICE_SCENE_MAIN_0020 is at index 43.
	/// </summary>
	public const string VOICE_SCENE_MAIN_0020 = "VOICE_SCENE_MAIN_0020";

	public const string VOICE_SCENE_MAIN_0021 = "VOICE_SCENE_MAIN_0021";

	public const string VOICE_SCENE_MAIN_0022 = "VOICE_SCENE_MAIN_0022";

	public const string VOICE_SCENE_MAIN_0023 = "VOICE_SCENE_MAIN_0023";

	public const string VOICE_SCENE_MAIN_0024 = "VOICE_SCENE_MAIN_0024";

	public const string VOICE_SCENE_MAIN_0025 = "VOICE_SCENE_MAIN_0025";

	public const string VOICE_SCENE_MAIN_0026 = "VOICE_SCENE_MAIN_0026";

	public const string VOICE_SCENE_MAIN_0027 = "VOICE_SCENE_MAIN_0027";

	public const string VOICE_SCENE_MAIN_0028 = "VOICE_SCENE_MAIN_0028";

	public const string VOICE_SCENE_MAIN_0029 = "VOICE_SCENE_MAIN_0029";

	public const string VOICE_SCENE_MAIN_0030 = "VOICE_SCENE_MAIN_0030";

	public const string VOICE_SCENE_MAIN_0031 = "VOICE_SCENE_MAIN_0031";

	public const string VOICE_SCENE_MAIN_0032 = "VOICE_SCENE_MAIN_0032";

	public const string VOICE_SCENE_MAIN_0033 = "VOICE_SCENE_MAIN_0033";

	public const string VOICE_SCENE_MAIN_0034 = "VOICE_SCENE_MAIN_0034";

	public const string VOICE_SCENE_MAIN_0035 = "VOICE_SCENE_MAIN_0035";

	public const string VOICE_SCENE_MAIN_0036 = "VOICE_SCENE_MAIN_0036";

	public const string VOICE_SCENE_MAIN_0037 = "VOICE_SCENE_MAIN_0037";

	/// <summary>
	/// MAIN_0038 is the highest MAIN number and fills index 61. Inserting another entry after it in
	/// List would move every later entry, from the TUTO block to BGM_LOCL, up by one index.
	/// </summary>
	public const string VOICE_SCENE_MAIN_0038 = "VOICE_SCENE_MAIN_0038";

	/// <summary>
	/// Unlike the MAIN run, the three VOICE_SCENE_TUTO constants are declared from 0003 down to
	/// 0001, and List copies that descending order. TUTO_0003 is at index 62 and TUTO_0001 at index
	/// 64.
	/// </summary>
	public const string VOICE_SCENE_TUTO_0003 = "VOICE_SCENE_TUTO_0003";

	public const string VOICE_SCENE_TUTO_0002 = "VOICE_SCENE_TUTO_0002";

	public const string VOICE_SCENE_TUTO_0001 = "VOICE_SCENE_TUTO_0001";

	/// <summary>
	/// The VOICE_SCENE_SPEC constants descend on both numbers: set 03 first, then 02, then 01, and
	/// within each set 0012 down to 0001. That gives thirty-six names at indices 65 to 100. For set
	/// s and number n the index is 65 + (3 - s) × 12 + (12 - n), so this entry, SPEC_03_0012, is at
	/// 65.
	/// </summary>
	public const string VOICE_SCENE_SPEC_03_0012 = "VOICE_SCENE_SPEC_03_0012";

	public const string VOICE_SCENE_SPEC_03_0011 = "VOICE_SCENE_SPEC_03_0011";

	public const string VOICE_SCENE_SPEC_03_0010 = "VOICE_SCENE_SPEC_03_0010";

	public const string VOICE_SCENE_SPEC_03_0009 = "VOICE_SCENE_SPEC_03_0009";

	public const string VOICE_SCENE_SPEC_03_0008 = "VOICE_SCENE_SPEC_03_0008";

	public const string VOICE_SCENE_SPEC_03_0007 = "VOICE_SCENE_SPEC_03_0007";

	public const string VOICE_SCENE_SPEC_03_0006 = "VOICE_SCENE_SPEC_03_0006";

	public const string VOICE_SCENE_SPEC_03_0005 = "VOICE_SCENE_SPEC_03_0005";

	public const string VOICE_SCENE_SPEC_03_0004 = "VOICE_SCENE_SPEC_03_0004";

	public const string VOICE_SCENE_SPEC_03_0003 = "VOICE_SCENE_SPEC_03_0003";

	public const string VOICE_SCENE_SPEC_03_0002 = "VOICE_SCENE_SPEC_03_0002";

	/// <summary>
	/// SPEC_03_0001 is at index 65 + 0 + 11 = 76, which closes set 03 across indices 65 to 76.
	/// </summary>
	public const string VOICE_SCENE_SPEC_03_0001 = "VOICE_SCENE_SPEC_03_0001";

	/// <summary>
	/// SPEC_02_0012 opens the second set at index 65 + 12 = 77.
	/// </summary>
	public const string VOICE_SCENE_SPEC_02_0012 = "VOICE_SCENE_SPEC_02_0012";

	public const string VOICE_SCENE_SPEC_02_0011 = "VOICE_SCENE_SPEC_02_0011";

	public const string VOICE_SCENE_SPEC_02_0010 = "VOICE_SCENE_SPEC_02_0010";

	public const string VOICE_SCENE_SPEC_02_0009 = "VOICE_SCENE_SPEC_02_0009";

	public const string VOICE_SCENE_SPEC_02_0008 = "VOICE_SCENE_SPEC_02_0008";

	public const string VOICE_SCENE_SPEC_02_0007 = "VOICE_SCENE_SPEC_02_0007";

	public const string VOICE_SCENE_SPEC_02_0006 = "VOICE_SCENE_SPEC_02_0006";

	public const string VOICE_SCENE_SPEC_02_0005 = "VOICE_SCENE_SPEC_02_0005";

	public const string VOICE_SCENE_SPEC_02_0004 = "VOICE_SCENE_SPEC_02_0004";

	public const string VOICE_SCENE_SPEC_02_0003 = "VOICE_SCENE_SPEC_02_0003";

	public const string VOICE_SCENE_SPEC_02_0002 = "VOICE_SCENE_SPEC_02_0002";

	public const string VOICE_SCENE_SPEC_02_0001 = "VOICE_SCENE_SPEC_02_0001";

	/// <summary>
	/// SPEC_01_0012 opens set 01 at index 89, twelve after set 02 began at 77.
	/// </summary>
	public const string VOICE_SCENE_SPEC_01_0012 = "VOICE_SCENE_SPEC_01_0012";

	public const string VOICE_SCENE_SPEC_01_0011 = "VOICE_SCENE_SPEC_01_0011";

	public const string VOICE_SCENE_SPEC_01_0010 = "VOICE_SCENE_SPEC_01_0010";

	public const string VOICE_SCENE_SPEC_01_0009 = "VOICE_SCENE_SPEC_01_0009";

	public const string VOICE_SCENE_SPEC_01_0008 = "VOICE_SCENE_SPEC_01_0008";

	public const string VOICE_SCENE_SPEC_01_0007 = "VOICE_SCENE_SPEC_01_0007";

	public const string VOICE_SCENE_SPEC_01_0006 = "VOICE_SCENE_SPEC_01_0006";

	public const string VOICE_SCENE_SPEC_01_0005 = "VOICE_SCENE_SPEC_01_0005";

	public const string VOICE_SCENE_SPEC_01_0004 = "VOICE_SCENE_SPEC_01_0004";

	public const string VOICE_SCENE_SPEC_01_0003 = "VOICE_SCENE_SPEC_01_0003";

	public const string VOICE_SCENE_SPEC_01_0002 = "VOICE_SCENE_SPEC_01_0002";

	/// <summary>
	/// SPEC_01_0001 gets index 65 + (3 - 1) × 12 + (12 - 1) = 100. It is the last SPEC entry before
	/// the FREE constants.
	/// </summary>
	public const string VOICE_SCENE_SPEC_01_0001 = "VOICE_SCENE_SPEC_01_0001";

	/// <summary>
	/// Each VOICE_SCENE_FREE prefix (01, 02, 03) holds 42 constants. The leading digit runs from 7
	/// down to 1, and each digit is paired with the endings 032, 031, 022, 021, 012 and 011 in that
	/// order. Prefix 01 fills indices 101 to 142, starting with FREE_01_7032 at 101.
	/// </summary>
	public const string VOICE_SCENE_FREE_01_7032 = "VOICE_SCENE_FREE_01_7032";

	public const string VOICE_SCENE_FREE_01_7031 = "VOICE_SCENE_FREE_01_7031";

	public const string VOICE_SCENE_FREE_01_7022 = "VOICE_SCENE_FREE_01_7022";

	public const string VOICE_SCENE_FREE_01_7021 = "VOICE_SCENE_FREE_01_7021";

	public const string VOICE_SCENE_FREE_01_7012 = "VOICE_SCENE_FREE_01_7012";

	public const string VOICE_SCENE_FREE_01_7011 = "VOICE_SCENE_FREE_01_7011";

	/// <summary>
	/// Within a prefix, leading digit d starts at offset (7 - d) × 6. FREE_01_6032 is therefore at
	/// 101 + 6 = 107.
	/// </summary>
	public const string VOICE_SCENE_FREE_01_6032 = "VOICE_SCENE_FREE_01_6032";

	public const string VOICE_SCENE_FREE_01_6031 = "VOICE_SCENE_FREE_01_6031";

	public const string VOICE_SCENE_FREE_01_6022 = "VOICE_SCENE_FREE_01_6022";

	public const string VOICE_SCENE_FREE_01_6021 = "VOICE_SCENE_FREE_01_6021";

	public const string VOICE_SCENE_FREE_01_6012 = "VOICE_SCENE_FREE_01_6012";

	public const string VOICE_SCENE_FREE_01_6011 = "VOICE_SCENE_FREE_01_6011";

	public const string VOICE_SCENE_FREE_01_5032 = "VOICE_SCENE_FREE_01_5032";

	public const string VOICE_SCENE_FREE_01_5031 = "VOICE_SCENE_FREE_01_5031";

	public const string VOICE_SCENE_FREE_01_5022 = "VOICE_SCENE_FREE_01_5022";

	public const string VOICE_SCENE_FREE_01_5021 = "VOICE_SCENE_FREE_01_5021";

	public const string VOICE_SCENE_FREE_01_5012 = "VOICE_SCENE_FREE_01_5012";

	public const string VOICE_SCENE_FREE_01_5011 = "VOICE_SCENE_FREE_01_5011";

	public const string VOICE_SCENE_FREE_01_4032 = "VOICE_SCENE_FREE_01_4032";

	public const string VOICE_SCENE_FREE_01_4031 = "VOICE_SCENE_FREE_01_4031";

	public const string VOICE_SCENE_FREE_01_4022 = "VOICE_SCENE_FREE_01_4022";

	public const string VOICE_SCENE_FREE_01_4021 = "VOICE_SCENE_FREE_01_4021";

	public const string VOICE_SCENE_FREE_01_4012 = "VOICE_SCENE_FREE_01_4012";

	public const string VOICE_SCENE_FREE_01_4011 = "VOICE_SCENE_FREE_01_4011";

	public const string VOICE_SCENE_FREE_01_3032 = "VOICE_SCENE_FREE_01_3032";

	public const string VOICE_SCENE_FREE_01_3031 = "VOICE_SCENE_FREE_01_3031";

	public const string VOICE_SCENE_FREE_01_3022 = "VOICE_SCENE_FREE_01_3022";

	public const string VOICE_SCENE_FREE_01_3021 = "VOICE_SCENE_FREE_01_3021";

	public const string VOICE_SCENE_FREE_01_3012 = "VOICE_SCENE_FREE_01_3012";

	public const string VOICE_SCENE_FREE_01_3011 = "VOICE_SCENE_FREE_01_3011";

	public const string VOICE_SCENE_FREE_01_2032 = "VOICE_SCENE_FREE_01_2032";

	public const string VOICE_SCENE_FREE_01_2031 = "VOICE_SCENE_FREE_01_2031";

	public const string VOICE_SCENE_FREE_01_2022 = "VOICE_SCENE_FREE_01_2022";

	public const string VOICE_SCENE_FREE_01_2021 = "VOICE_SCENE_FREE_01_2021";

	public const string VOICE_SCENE_FREE_01_2012 = "VOICE_SCENE_FREE_01_2012";

	public const string VOICE_SCENE_FREE_01_2011 = "VOICE_SCENE_FREE_01_2011";

	public const string VOICE_SCENE_FREE_01_1032 = "VOICE_SCENE_FREE_01_1032";

	public const string VOICE_SCENE_FREE_01_1031 = "VOICE_SCENE_FREE_01_1031";

	public const string VOICE_SCENE_FREE_01_1022 = "VOICE_SCENE_FREE_01_1022";

	public const string VOICE_SCENE_FREE_01_1021 = "VOICE_SCENE_FREE_01_1021";

	public const string VOICE_SCENE_FREE_01_1012 = "VOICE_SCENE_FREE_01_1012";

	/// <summary>
	/// FREE_01_1011 closes prefix 01 at index 101 + 41 = 142.
	/// </summary>
	public const string VOICE_SCENE_FREE_01_1011 = "VOICE_SCENE_FREE_01_1011";

	/// <summary>
	/// Prefix 02 repeats the same 42-name layout starting at index 143, so the offsets from prefix
	/// 01 apply with 143 in place of 101. FREE_02_1011 ends this prefix at 184.
	/// </summary>
	public const string VOICE_SCENE_FREE_02_7032 = "VOICE_SCENE_FREE_02_7032";

	public const string VOICE_SCENE_FREE_02_7031 = "VOICE_SCENE_FREE_02_7031";

	public const string VOICE_SCENE_FREE_02_7022 = "VOICE_SCENE_FREE_02_7022";

	public const string VOICE_SCENE_FREE_02_7021 = "VOICE_SCENE_FREE_02_7021";

	public const string VOICE_SCENE_FREE_02_7012 = "VOICE_SCENE_FREE_02_7012";

	public const string VOICE_SCENE_FREE_02_7011 = "VOICE_SCENE_FREE_02_7011";

	public const string VOICE_SCENE_FREE_02_6032 = "VOICE_SCENE_FREE_02_6032";

	public const string VOICE_SCENE_FREE_02_6031 = "VOICE_SCENE_FREE_02_6031";

	public const string VOICE_SCENE_FREE_02_6022 = "VOICE_SCENE_FREE_02_6022";

	public const string VOICE_SCENE_FREE_02_6021 = "VOICE_SCENE_FREE_02_6021";

	public const string VOICE_SCENE_FREE_02_6012 = "VOICE_SCENE_FREE_02_6012";

	public const string VOICE_SCENE_FREE_02_6011 = "VOICE_SCENE_FREE_02_6011";

	public const string VOICE_SCENE_FREE_02_5032 = "VOICE_SCENE_FREE_02_5032";

	public const string VOICE_SCENE_FREE_02_5031 = "VOICE_SCENE_FREE_02_5031";

	public const string VOICE_SCENE_FREE_02_5022 = "VOICE_SCENE_FREE_02_5022";

	public const string VOICE_SCENE_FREE_02_5021 = "VOICE_SCENE_FREE_02_5021";

	public const string VOICE_SCENE_FREE_02_5012 = "VOICE_SCENE_FREE_02_5012";

	public const string VOICE_SCENE_FREE_02_5011 = "VOICE_SCENE_FREE_02_5011";

	public const string VOICE_SCENE_FREE_02_4032 = "VOICE_SCENE_FREE_02_4032";

	public const string VOICE_SCENE_FREE_02_4031 = "VOICE_SCENE_FREE_02_4031";

	public const string VOICE_SCENE_FREE_02_4022 = "VOICE_SCENE_FREE_02_4022";

	public const string VOICE_SCENE_FREE_02_4021 = "VOICE_SCENE_FREE_02_4021";

	public const string VOICE_SCENE_FREE_02_4012 = "VOICE_SCENE_FREE_02_4012";

	public const string VOICE_SCENE_FREE_02_4011 = "VOICE_SCENE_FREE_02_4011";

	public const string VOICE_SCENE_FREE_02_3032 = "VOICE_SCENE_FREE_02_3032";

	public const string VOICE_SCENE_FREE_02_3031 = "VOICE_SCENE_FREE_02_3031";

	public const string VOICE_SCENE_FREE_02_3022 = "VOICE_SCENE_FREE_02_3022";

	public const string VOICE_SCENE_FREE_02_3021 = "VOICE_SCENE_FREE_02_3021";

	public const string VOICE_SCENE_FREE_02_3012 = "VOICE_SCENE_FREE_02_3012";

	public const string VOICE_SCENE_FREE_02_3011 = "VOICE_SCENE_FREE_02_3011";

	public const string VOICE_SCENE_FREE_02_2032 = "VOICE_SCENE_FREE_02_2032";

	public const string VOICE_SCENE_FREE_02_2031 = "VOICE_SCENE_FREE_02_2031";

	public const string VOICE_SCENE_FREE_02_2022 = "VOICE_SCENE_FREE_02_2022";

	public const string VOICE_SCENE_FREE_02_2021 = "VOICE_SCENE_FREE_02_2021";

	public const string VOICE_SCENE_FREE_02_2012 = "VOICE_SCENE_FREE_02_2012";

	public const string VOICE_SCENE_FREE_02_2011 = "VOICE_SCENE_FREE_02_2011";

	public const string VOICE_SCENE_FREE_02_1032 = "VOICE_SCENE_FREE_02_1032";

	public const string VOICE_SCENE_FREE_02_1031 = "VOICE_SCENE_FREE_02_1031";

	public const string VOICE_SCENE_FREE_02_1022 = "VOICE_SCENE_FREE_02_1022";

	public const string VOICE_SCENE_FREE_02_1021 = "VOICE_SCENE_FREE_02_1021";

	public const string VOICE_SCENE_FREE_02_1012 = "VOICE_SCENE_FREE_02_1012";

	public const string VOICE_SCENE_FREE_02_1011 = "VOICE_SCENE_FREE_02_1011";

	/// <summary>
	/// Prefix 03 starts at 185 and runs to FREE_03_1011 at 226. Since all three prefixes share one
	/// shape, index = 101 + (p - 1) × 42 + (7 - d) × 6 + k, where k counts 0 to 5 through 032, 031,
	/// 022, 021, 012, 011. For FREE_03_4021 this gives 101 + 84 + 18 + 3 = 206.
	/// </summary>
	public const string VOICE_SCENE_FREE_03_7032 = "VOICE_SCENE_FREE_03_7032";

	public const string VOICE_SCENE_FREE_03_7031 = "VOICE_SCENE_FREE_03_7031";

	public const string VOICE_SCENE_FREE_03_7022 = "VOICE_SCENE_FREE_03_7022";

	public const string VOICE_SCENE_FREE_03_7021 = "VOICE_SCENE_FREE_03_7021";

	public const string VOICE_SCENE_FREE_03_7012 = "VOICE_SCENE_FREE_03_7012";

	public const string VOICE_SCENE_FREE_03_7011 = "VOICE_SCENE_FREE_03_7011";

	public const string VOICE_SCENE_FREE_03_6032 = "VOICE_SCENE_FREE_03_6032";

	public const string VOICE_SCENE_FREE_03_6031 = "VOICE_SCENE_FREE_03_6031";

	public const string VOICE_SCENE_FREE_03_6022 = "VOICE_SCENE_FREE_03_6022";

	public const string VOICE_SCENE_FREE_03_6021 = "VOICE_SCENE_FREE_03_6021";

	public const string VOICE_SCENE_FREE_03_6012 = "VOICE_SCENE_FREE_03_6012";

	public const string VOICE_SCENE_FREE_03_6011 = "VOICE_SCENE_FREE_03_6011";

	public const string VOICE_SCENE_FREE_03_5032 = "VOICE_SCENE_FREE_03_5032";

	public const string VOICE_SCENE_FREE_03_5031 = "VOICE_SCENE_FREE_03_5031";

	public const string VOICE_SCENE_FREE_03_5022 = "VOICE_SCENE_FREE_03_5022";

	public const string VOICE_SCENE_FREE_03_5021 = "VOICE_SCENE_FREE_03_5021";

	public const string VOICE_SCENE_FREE_03_5012 = "VOICE_SCENE_FREE_03_5012";

	public const string VOICE_SCENE_FREE_03_5011 = "VOICE_SCENE_FREE_03_5011";

	public const string VOICE_SCENE_FREE_03_4032 = "VOICE_SCENE_FREE_03_4032";

	public const string VOICE_SCENE_FREE_03_4031 = "VOICE_SCENE_FREE_03_4031";

	public const string VOICE_SCENE_FREE_03_4022 = "VOICE_SCENE_FREE_03_4022";

	public const string VOICE_SCENE_FREE_03_4021 = "VOICE_SCENE_FREE_03_4021";

	public const string VOICE_SCENE_FREE_03_4012 = "VOICE_SCENE_FREE_03_4012";

	public const string VOICE_SCENE_FREE_03_4011 = "VOICE_SCENE_FREE_03_4011";

	public const string VOICE_SCENE_FREE_03_3032 = "VOICE_SCENE_FREE_03_3032";

	public const string VOICE_SCENE_FREE_03_3031 = "VOICE_SCENE_FREE_03_3031";

	public const string VOICE_SCENE_FREE_03_3022 = "VOICE_SCENE_FREE_03_3022";

	public const string VOICE_SCENE_FREE_03_3021 = "VOICE_SCENE_FREE_03_3021";

	public const string VOICE_SCENE_FREE_03_3012 = "VOICE_SCENE_FREE_03_3012";

	public const string VOICE_SCENE_FREE_03_3011 = "VOICE_SCENE_FREE_03_3011";

	public const string VOICE_SCENE_FREE_03_2032 = "VOICE_SCENE_FREE_03_2032";

	public const string VOICE_SCENE_FREE_03_2031 = "VOICE_SCENE_FREE_03_2031";

	public const string VOICE_SCENE_FREE_03_2022 = "VOICE_SCENE_FREE_03_2022";

	public const string VOICE_SCENE_FREE_03_2021 = "VOICE_SCENE_FREE_03_2021";

	public const string VOICE_SCENE_FREE_03_2012 = "VOICE_SCENE_FREE_03_2012";

	public const string VOICE_SCENE_FREE_03_2011 = "VOICE_SCENE_FREE_03_2011";

	public const string VOICE_SCENE_FREE_03_1032 = "VOICE_SCENE_FREE_03_1032";

	public const string VOICE_SCENE_FREE_03_1031 = "VOICE_SCENE_FREE_03_1031";

	public const string VOICE_SCENE_FREE_03_1022 = "VOICE_SCENE_FREE_03_1022";

	public const string VOICE_SCENE_FREE_03_1021 = "VOICE_SCENE_FREE_03_1021";

	public const string VOICE_SCENE_FREE_03_1012 = "VOICE_SCENE_FREE_03_1012";

	public const string VOICE_SCENE_FREE_03_1011 = "VOICE_SCENE_FREE_03_1011";

	/// <summary>
	/// BGM_LOCL is declared last, apart from the other BGM constants. List ends with it at index
	/// 227, which makes its length 228.
	/// </summary>
	public const string BGM_LOCL = "BGM_LOCL";

	/// <summary>
	/// List is built from the constants rather than from repeated literals, so each element holds
	/// the same text as its constant. Every source is a const, so the static initializer fills the
	/// array without depending on the order of other static field initializers. readonly fixes only
	/// the field's reference, and the element slots stay assignable through List[i]. A newly
	/// declared constant is not part of List until it is also written into this initializer, and
	/// where it goes decides every later index.
	/// </summary>
	public static readonly string[] List = new string[]
	{
		CueSheetName.SE_GAME,
		CueSheetName.SE_SCENE_COMMON,
		CueSheetName.SE_LOCL,
		CueSheetName.BGM_GAME,
		CueSheetName.BGM_LIVE_PREVIEW,
		CueSheetName.BGM_LIVE_M01,
		CueSheetName.BGM_LIVE_M02,
		CueSheetName.BGM_LIVE_M03,
		CueSheetName.BGM_LIVE_M04,
		CueSheetName.BGM_LIVE_M05,
		CueSheetName.BGM_LIVE_M06,
		CueSheetName.SE_GAME_ZALRETEC,
		CueSheetName.VOICE_GAMES_HMBS_01_0001,
		CueSheetName.VOICE_GAMES_HMBS_02_0001,
		CueSheetName.VOICE_GAMES_HMBS_03_0001,
		CueSheetName.VOICE_GAMES_HMEV_01_0001,
		CueSheetName.VOICE_GAMES_HMEV_02_0001,
		CueSheetName.VOICE_GAMES_HMEV_03_0001,
		CueSheetName.VOICE_GAMES_SYST_01_0001,
		CueSheetName.VOICE_GAMES_SYST_02_0001,
		CueSheetName.VOICE_GAMES_SYST_03_0001,
		CueSheetName.VOICE_GAMES_LOCL_01_0001,
		CueSheetName.VOICE_GAMES_LOCL_02_0001,
		CueSheetName.VOICE_GAMES_LOCL_03_0001,
		CueSheetName.VOICE_SCENE_MAIN_0001,
		CueSheetName.VOICE_SCENE_MAIN_0002,
		CueSheetName.VOICE_SCENE_MAIN_0003,
		CueSheetName.VOICE_SCENE_MAIN_0004,
		CueSheetName.VOICE_SCENE_MAIN_0005,
		CueSheetName.VOICE_SCENE_MAIN_0006,
		CueSheetName.VOICE_SCENE_MAIN_0007,
		CueSheetName.VOICE_SCENE_MAIN_0008,
		CueSheetName.VOICE_SCENE_MAIN_0009,
		CueSheetName.VOICE_SCENE_MAIN_0010,
		CueSheetName.VOICE_SCENE_MAIN_0011,
		CueSheetName.VOICE_SCENE_MAIN_0012,
		CueSheetName.VOICE_SCENE_MAIN_0013,
		CueSheetName.VOICE_SCENE_MAIN_0014,
		CueSheetName.VOICE_SCENE_MAIN_0015,
		CueSheetName.VOICE_SCENE_MAIN_0016,
		CueSheetName.VOICE_SCENE_MAIN_0017,
		CueSheetName.VOICE_SCENE_MAIN_0018,
		CueSheetName.VOICE_SCENE_MAIN_0019,
		CueSheetName.VOICE_SCENE_MAIN_0020,
		CueSheetName.VOICE_SCENE_MAIN_0021,
		CueSheetName.VOICE_SCENE_MAIN_0022,
		CueSheetName.VOICE_SCENE_MAIN_0023,
		CueSheetName.VOICE_SCENE_MAIN_0024,
		CueSheetName.VOICE_SCENE_MAIN_0025,
		CueSheetName.VOICE_SCENE_MAIN_0026,
		CueSheetName.VOICE_SCENE_MAIN_0027,
		CueSheetName.VOICE_SCENE_MAIN_0028,
		CueSheetName.VOICE_SCENE_MAIN_0029,
		CueSheetName.VOICE_SCENE_MAIN_0030,
		CueSheetName.VOICE_SCENE_MAIN_0031,
		CueSheetName.VOICE_SCENE_MAIN_0032,
		CueSheetName.VOICE_SCENE_MAIN_0033,
		CueSheetName.VOICE_SCENE_MAIN_0034,
		CueSheetName.VOICE_SCENE_MAIN_0035,
		CueSheetName.VOICE_SCENE_MAIN_0036,
		CueSheetName.VOICE_SCENE_MAIN_0037,
		CueSheetName.VOICE_SCENE_MAIN_0038,
		CueSheetName.VOICE_SCENE_TUTO_0003,
		CueSheetName.VOICE_SCENE_TUTO_0002,
		CueSheetName.VOICE_SCENE_TUTO_0001,
		CueSheetName.VOICE_SCENE_SPEC_03_0012,
		CueSheetName.VOICE_SCENE_SPEC_03_0011,
		CueSheetName.VOICE_SCENE_SPEC_03_0010,
		CueSheetName.VOICE_SCENE_SPEC_03_0009,
		CueSheetName.VOICE_SCENE_SPEC_03_0008,
		CueSheetName.VOICE_SCENE_SPEC_03_0007,
		CueSheetName.VOICE_SCENE_SPEC_03_0006,
		CueSheetName.VOICE_SCENE_SPEC_03_0005,
		CueSheetName.VOICE_SCENE_SPEC_03_0004,
		CueSheetName.VOICE_SCENE_SPEC_03_0003,
		CueSheetName.VOICE_SCENE_SPEC_03_0002,
		CueSheetName.VOICE_SCENE_SPEC_03_0001,
		CueSheetName.VOICE_SCENE_SPEC_02_0012,
		CueSheetName.VOICE_SCENE_SPEC_02_0011,
		CueSheetName.VOICE_SCENE_SPEC_02_0010,
		CueSheetName.VOICE_SCENE_SPEC_02_0009,
		CueSheetName.VOICE_SCENE_SPEC_02_0008,
		CueSheetName.VOICE_SCENE_SPEC_02_0007,
		CueSheetName.VOICE_SCENE_SPEC_02_0006,
		CueSheetName.VOICE_SCENE_SPEC_02_0005,
		CueSheetName.VOICE_SCENE_SPEC_02_0004,
		CueSheetName.VOICE_SCENE_SPEC_02_0003,
		CueSheetName.VOICE_SCENE_SPEC_02_0002,
		CueSheetName.VOICE_SCENE_SPEC_02_0001,
		CueSheetName.VOICE_SCENE_SPEC_01_0012,
		CueSheetName.VOICE_SCENE_SPEC_01_0011,
		CueSheetName.VOICE_SCENE_SPEC_01_0010,
		CueSheetName.VOICE_SCENE_SPEC_01_0009,
		CueSheetName.VOICE_SCENE_SPEC_01_0008,
		CueSheetName.VOICE_SCENE_SPEC_01_0007,
		CueSheetName.VOICE_SCENE_SPEC_01_0006,
		CueSheetName.VOICE_SCENE_SPEC_01_0005,
		CueSheetName.VOICE_SCENE_SPEC_01_0004,
		CueSheetName.VOICE_SCENE_SPEC_01_0003,
		CueSheetName.VOICE_SCENE_SPEC_01_0002,
		CueSheetName.VOICE_SCENE_SPEC_01_0001,
		CueSheetName.VOICE_SCENE_FREE_01_7032,
		CueSheetName.VOICE_SCENE_FREE_01_7031,
		CueSheetName.VOICE_SCENE_FREE_01_7022,
		CueSheetName.VOICE_SCENE_FREE_01_7021,
		CueSheetName.VOICE_SCENE_FREE_01_7012,
		CueSheetName.VOICE_SCENE_FREE_01_7011,
		CueSheetName.VOICE_SCENE_FREE_01_6032,
		CueSheetName.VOICE_SCENE_FREE_01_6031,
		CueSheetName.VOICE_SCENE_FREE_01_6022,
		CueSheetName.VOICE_SCENE_FREE_01_6021,
		CueSheetName.VOICE_SCENE_FREE_01_6012,
		CueSheetName.VOICE_SCENE_FREE_01_6011,
		CueSheetName.VOICE_SCENE_FREE_01_5032,
		CueSheetName.VOICE_SCENE_FREE_01_5031,
		CueSheetName.VOICE_SCENE_FREE_01_5022,
		CueSheetName.VOICE_SCENE_FREE_01_5021,
		CueSheetName.VOICE_SCENE_FREE_01_5012,
		CueSheetName.VOICE_SCENE_FREE_01_5011,
		CueSheetName.VOICE_SCENE_FREE_01_4032,
		CueSheetName.VOICE_SCENE_FREE_01_4031,
		CueSheetName.VOICE_SCENE_FREE_01_4022,
		CueSheetName.VOICE_SCENE_FREE_01_4021,
		CueSheetName.VOICE_SCENE_FREE_01_4012,
		CueSheetName.VOICE_SCENE_FREE_01_4011,
		CueSheetName.VOICE_SCENE_FREE_01_3032,
		CueSheetName.VOICE_SCENE_FREE_01_3031,
		CueSheetName.VOICE_SCENE_FREE_01_3022,
		CueSheetName.VOICE_SCENE_FREE_01_3021,
		CueSheetName.VOICE_SCENE_FREE_01_3012,
		CueSheetName.VOICE_SCENE_FREE_01_3011,
		CueSheetName.VOICE_SCENE_FREE_01_2032,
		CueSheetName.VOICE_SCENE_FREE_01_2031,
		CueSheetName.VOICE_SCENE_FREE_01_2022,
		CueSheetName.VOICE_SCENE_FREE_01_2021,
		CueSheetName.VOICE_SCENE_FREE_01_2012,
		CueSheetName.VOICE_SCENE_FREE_01_2011,
		CueSheetName.VOICE_SCENE_FREE_01_1032,
		CueSheetName.VOICE_SCENE_FREE_01_1031,
		CueSheetName.VOICE_SCENE_FREE_01_1022,
		CueSheetName.VOICE_SCENE_FREE_01_1021,
		CueSheetName.VOICE_SCENE_FREE_01_1012,
		CueSheetName.VOICE_SCENE_FREE_01_1011,
		CueSheetName.VOICE_SCENE_FREE_02_7032,
		CueSheetName.VOICE_SCENE_FREE_02_7031,
		CueSheetName.VOICE_SCENE_FREE_02_7022,
		CueSheetName.VOICE_SCENE_FREE_02_7021,
		CueSheetName.VOICE_SCENE_FREE_02_7012,
		CueSheetName.VOICE_SCENE_FREE_02_7011,
		CueSheetName.VOICE_SCENE_FREE_02_6032,
		CueSheetName.VOICE_SCENE_FREE_02_6031,
		CueSheetName.VOICE_SCENE_FREE_02_6022,
		CueSheetName.VOICE_SCENE_FREE_02_6021,
		CueSheetName.VOICE_SCENE_FREE_02_6012,
		CueSheetName.VOICE_SCENE_FREE_02_6011,
		CueSheetName.VOICE_SCENE_FREE_02_5032,
		CueSheetName.VOICE_SCENE_FREE_02_5031,
		CueSheetName.VOICE_SCENE_FREE_02_5022,
		CueSheetName.VOICE_SCENE_FREE_02_5021,
		CueSheetName.VOICE_SCENE_FREE_02_5012,
		CueSheetName.VOICE_SCENE_FREE_02_5011,
		CueSheetName.VOICE_SCENE_FREE_02_4032,
		CueSheetName.VOICE_SCENE_FREE_02_4031,
		CueSheetName.VOICE_SCENE_FREE_02_4022,
		CueSheetName.VOICE_SCENE_FREE_02_4021,
		CueSheetName.VOICE_SCENE_FREE_02_4012,
		CueSheetName.VOICE_SCENE_FREE_02_4011,
		CueSheetName.VOICE_SCENE_FREE_02_3032,
		CueSheetName.VOICE_SCENE_FREE_02_3031,
		CueSheetName.VOICE_SCENE_FREE_02_3022,
		CueSheetName.VOICE_SCENE_FREE_02_3021,
		CueSheetName.VOICE_SCENE_FREE_02_3012,
		CueSheetName.VOICE_SCENE_FREE_02_3011,
		CueSheetName.VOICE_SCENE_FREE_02_2032,
		CueSheetName.VOICE_SCENE_FREE_02_2031,
		CueSheetName.VOICE_SCENE_FREE_02_2022,
		CueSheetName.VOICE_SCENE_FREE_02_2021,
		CueSheetName.VOICE_SCENE_FREE_02_2012,
		CueSheetName.VOICE_SCENE_FREE_02_2011,
		CueSheetName.VOICE_SCENE_FREE_02_1032,
		CueSheetName.VOICE_SCENE_FREE_02_1031,
		CueSheetName.VOICE_SCENE_FREE_02_1022,
		CueSheetName.VOICE_SCENE_FREE_02_1021,
		CueSheetName.VOICE_SCENE_FREE_02_1012,
		CueSheetName.VOICE_SCENE_FREE_02_1011,
		CueSheetName.VOICE_SCENE_FREE_03_7032,
		CueSheetName.VOICE_SCENE_FREE_03_7031,
		CueSheetName.VOICE_SCENE_FREE_03_7022,
		CueSheetName.VOICE_SCENE_FREE_03_7021,
		CueSheetName.VOICE_SCENE_FREE_03_7012,
		CueSheetName.VOICE_SCENE_FREE_03_7011,
		CueSheetName.VOICE_SCENE_FREE_03_6032,
		CueSheetName.VOICE_SCENE_FREE_03_6031,
		CueSheetName.VOICE_SCENE_FREE_03_6022,
		CueSheetName.VOICE_SCENE_FREE_03_6021,
		CueSheetName.VOICE_SCENE_FREE_03_6012,
		CueSheetName.VOICE_SCENE_FREE_03_6011,
		CueSheetName.VOICE_SCENE_FREE_03_5032,
		CueSheetName.VOICE_SCENE_FREE_03_5031,
		CueSheetName.VOICE_SCENE_FREE_03_5022,
		CueSheetName.VOICE_SCENE_FREE_03_5021,
		CueSheetName.VOICE_SCENE_FREE_03_5012,
		CueSheetName.VOICE_SCENE_FREE_03_5011,
		CueSheetName.VOICE_SCENE_FREE_03_4032,
		CueSheetName.VOICE_SCENE_FREE_03_4031,
		CueSheetName.VOICE_SCENE_FREE_03_4022,
		CueSheetName.VOICE_SCENE_FREE_03_4021,
		CueSheetName.VOICE_SCENE_FREE_03_4012,
		CueSheetName.VOICE_SCENE_FREE_03_4011,
		CueSheetName.VOICE_SCENE_FREE_03_3032,
		CueSheetName.VOICE_SCENE_FREE_03_3031,
		CueSheetName.VOICE_SCENE_FREE_03_3022,
		CueSheetName.VOICE_SCENE_FREE_03_3021,
		CueSheetName.VOICE_SCENE_FREE_03_3012,
		CueSheetName.VOICE_SCENE_FREE_03_3011,
		CueSheetName.VOICE_SCENE_FREE_03_2032,
		CueSheetName.VOICE_SCENE_FREE_03_2031,
		CueSheetName.VOICE_SCENE_FREE_03_2022,
		CueSheetName.VOICE_SCENE_FREE_03_2021,
		CueSheetName.VOICE_SCENE_FREE_03_2012,
		CueSheetName.VOICE_SCENE_FREE_03_2011,
		CueSheetName.VOICE_SCENE_FREE_03_1032,
		CueSheetName.VOICE_SCENE_FREE_03_1031,
		CueSheetName.VOICE_SCENE_FREE_03_1022,
		CueSheetName.VOICE_SCENE_FREE_03_1021,
		CueSheetName.VOICE_SCENE_FREE_03_1012,
		CueSheetName.VOICE_SCENE_FREE_03_1011,
		CueSheetName.BGM_LOCL
	};
}
