/*
 * Builds, once per run, a lookup from a cue sheet name string to the array of cue names that the
 * matching nested CueSheet type exposes through its List member. The static constructor fills a
 * local dictionary with 228 fixed entries and then publishes it through the read-only Table field.
 * Callers can then reach any sheet's cue list by a single string key instead of naming the nested
 * type. The class is partial, so the nested sheet types and their List values are declared
 * elsewhere in CueName; this part only gathers them. Nothing needs to be called first, because
 * touching Table runs the setup.
 */
using System.Collections.Generic;

public static partial class CueName
{
	/// <summary>
	/// Keys are the sheet names exactly as spelled in the Add calls below. They match
	/// case-sensitively because the dictionary has no custom comparer, so "se_game" finds nothing.
	/// readonly only stops the field from being reassigned after the static constructor; the
	/// dictionary stays mutable, so any holder can still Add or Remove entries later. Looking up an
	/// unknown key through the indexer throws KeyNotFoundException, while TryGetValue returns
	/// false. Values are not checked, so a null List would be stored as a null entry and fail only
	/// when a caller indexes it.
	/// </summary>
	public static readonly Dictionary<string, string[]> Table;

	/// <summary>
	/// The runtime runs this constructor once, before the first access to any static member of
	/// CueName, and serializes that run across threads, so the setup needs no lock. If any Add
	/// below throws, for example on a repeated key, the failure surfaces as
	/// TypeInitializationException on that access and on every later one. CueName then stays
	/// unusable for the rest of the process.
	/// </summary>
	static CueName()
	{
		// The capacity of 245 is only a starting size. The Add calls below insert 228 entries, so
		// the table fills without growing its bucket array. Going past 245 still works, because
		// the dictionary then resizes itself at the cost of one rehash during startup. Building
		// into a local rather than into Table keeps Table null until every entry is in.
		Dictionary<string, string[]> dictionary2 = new Dictionary<string, string[]>(245);
		// Each line pairs a key with the List of the nested type whose name is that key followed
		// by _CueSheet, for example SE_GAME with SE_GAME_CueSheet. Reading List here triggers that
		// nested type's own static initialization if it has not run yet. Dictionary.Add, unlike
		// the indexer setter, throws ArgumentException on a duplicate key, so a sheet pasted twice
		// stops type initialization instead of silently replacing the earlier array.
		dictionary2.Add("SE_GAME", CueName.SE_GAME_CueSheet.List);
		dictionary2.Add("SE_SCENE_COMMON", CueName.SE_SCENE_COMMON_CueSheet.List);
		dictionary2.Add("SE_LOCL", CueName.SE_LOCL_CueSheet.List);
		// Table stores the value List yields at the moment this line runs. If List later yields a
		// different array, Table keeps the old one, while changes made inside the same array are
		// visible through both.
		dictionary2.Add("BGM_GAME", CueName.BGM_GAME_CueSheet.List);
		dictionary2.Add("BGM_LIVE_PREVIEW", CueName.BGM_LIVE_PREVIEW_CueSheet.List);
		// The six BGM_LIVE entries run from M01 to M06 with no gaps. A seventh needs both a new
		// line here and a matching nested type; if the type is absent, the build fails rather than
		// the lookup.
		dictionary2.Add("BGM_LIVE_M01", CueName.BGM_LIVE_M01_CueSheet.List);
		dictionary2.Add("BGM_LIVE_M02", CueName.BGM_LIVE_M02_CueSheet.List);
		dictionary2.Add("BGM_LIVE_M03", CueName.BGM_LIVE_M03_CueSheet.List);
		dictionary2.Add("BGM_LIVE_M04", CueName.BGM_LIVE_M04_CueSheet.List);
		dictionary2.Add("BGM_LIVE_M05", CueName.BGM_LIVE_M05_CueSheet.List);
		dictionary2.Add("BGM_LIVE_M06", CueName.BGM_LIVE_M06_CueSheet.List);
		// SE_GAME_ZALRETEC sits after the BGM entries rather than beside SE_GAME. Position in this
		// list has no effect on lookup, which depends only on the key string.
		dictionary2.Add("SE_GAME_ZALRETEC", CueName.SE_GAME_ZALRETEC_CueSheet.List);
		// Twelve VOICE_GAMES keys follow: four name groups, each with suffixes _01_0001, _02_0001
		// and _03_0001. A caller composing one of these keys from parts must produce the
		// zero-padded digits exactly as written, since VOICE_GAMES_HMBS_1_0001 would miss.
		dictionary2.Add("VOICE_GAMES_HMBS_01_0001", CueName.VOICE_GAMES_HMBS_01_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_HMBS_02_0001", CueName.VOICE_GAMES_HMBS_02_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_HMBS_03_0001", CueName.VOICE_GAMES_HMBS_03_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_HMEV_01_0001", CueName.VOICE_GAMES_HMEV_01_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_HMEV_02_0001", CueName.VOICE_GAMES_HMEV_02_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_HMEV_03_0001", CueName.VOICE_GAMES_HMEV_03_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_SYST_01_0001", CueName.VOICE_GAMES_SYST_01_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_SYST_02_0001", CueName.VOICE_GAMES_SYST_02_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_SYST_03_0001", CueName.VOICE_GAMES_SYST_03_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_LOCL_01_0001", CueName.VOICE_GAMES_LOCL_01_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_LOCL_02_0001", CueName.VOICE_GAMES_LOCL_02_0001_CueSheet.List);
		dictionary2.Add("VOICE_GAMES_LOCL_03_0001", CueName.VOICE_GAMES_LOCL_03_0001_CueSheet.List);
		// VOICE_SCENE_MAIN runs from 0001 to 0038 in ascending order, 38 entries, with four-digit
		// zero padding in both the key and the nested type name.
		dictionary2.Add("VOICE_SCENE_MAIN_0001", CueName.VOICE_SCENE_MAIN_0001_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0002", CueName.VOICE_SCENE_MAIN_0002_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0003", CueName.VOICE_SCENE_MAIN_0003_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0004", CueName.VOICE_SCENE_MAIN_0004_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0005", CueName.VOICE_SCENE_MAIN_0005_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0006", CueName.VOICE_SCENE_MAIN_0006_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0007", CueName.VOICE_SCENE_MAIN_0007_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0008", CueName.VOICE_SCENE_MAIN_0008_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0009", CueName.VOICE_SCENE_MAIN_0009_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0010", CueName.VOICE_SCENE_MAIN_0010_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0011", CueName.VOICE_SCENE_MAIN_0011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0012", CueName.VOICE_SCENE_MAIN_0012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0013", CueName.VOICE_SCENE_MAIN_0013_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0014", CueName.VOICE_SCENE_MAIN_0014_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0015", CueName.VOICE_SCENE_MAIN_0015_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0016", CueName.VOICE_SCENE_MAIN_0016_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0017", CueName.VOICE_SCENE_MAIN_0017_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0018", CueName.VOICE_SCENE_MAIN_0018_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0019", CueName.VOICE_SCENE_MAIN_0019_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0020", CueName.VOICE_SCENE_MAIN_0020_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0021", CueName.VOICE_SCENE_MAIN_0021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0022", CueName.VOICE_SCENE_MAIN_0022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0023", CueName.VOICE_SCENE_MAIN_0023_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0024", CueName.VOICE_SCENE_MAIN_0024_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0025", CueName.VOICE_SCENE_MAIN_0025_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0026", CueName.VOICE_SCENE_MAIN_0026_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0027", CueName.VOICE_SCENE_MAIN_0027_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0028", CueName.VOICE_SCENE_MAIN_0028_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0029", CueName.VOICE_SCENE_MAIN_0029_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0030", CueName.VOICE_SCENE_MAIN_0030_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0031", CueName.VOICE_SCENE_MAIN_0031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0032", CueName.VOICE_SCENE_MAIN_0032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0033", CueName.VOICE_SCENE_MAIN_0033_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0034", CueName.VOICE_SCENE_MAIN_0034_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0035", CueName.VOICE_SCENE_MAIN_0035_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0036", CueName.VOICE_SCENE_MAIN_0036_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0037", CueName.VOICE_SCENE_MAIN_0037_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_MAIN_0038", CueName.VOICE_SCENE_MAIN_0038_CueSheet.List);
		// From here the sheets are added in descending order, TUTO 0003 down to 0001. Dictionary
		// enumeration order is not part of its contract, so code that walks Table should not count
		// on seeing these keys in this order or in ascending order.
		dictionary2.Add("VOICE_SCENE_TUTO_0003", CueName.VOICE_SCENE_TUTO_0003_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_TUTO_0002", CueName.VOICE_SCENE_TUTO_0002_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_TUTO_0001", CueName.VOICE_SCENE_TUTO_0001_CueSheet.List);
		// SPEC holds three series, 03, 02 and 01, each with twelve sheets numbered 0012 down to
		// 0001, making 36 entries in all.
		dictionary2.Add("VOICE_SCENE_SPEC_03_0012", CueName.VOICE_SCENE_SPEC_03_0012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0011", CueName.VOICE_SCENE_SPEC_03_0011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0010", CueName.VOICE_SCENE_SPEC_03_0010_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0009", CueName.VOICE_SCENE_SPEC_03_0009_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0008", CueName.VOICE_SCENE_SPEC_03_0008_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0007", CueName.VOICE_SCENE_SPEC_03_0007_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0006", CueName.VOICE_SCENE_SPEC_03_0006_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0005", CueName.VOICE_SCENE_SPEC_03_0005_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0004", CueName.VOICE_SCENE_SPEC_03_0004_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0003", CueName.VOICE_SCENE_SPEC_03_0003_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0002", CueName.VOICE_SCENE_SPEC_03_0002_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_03_0001", CueName.VOICE_SCENE_SPEC_03_0001_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0012", CueName.VOICE_SCENE_SPEC_02_0012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0011", CueName.VOICE_SCENE_SPEC_02_0011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0010", CueName.VOICE_SCENE_SPEC_02_0010_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0009", CueName.VOICE_SCENE_SPEC_02_0009_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0008", CueName.VOICE_SCENE_SPEC_02_0008_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0007", CueName.VOICE_SCENE_SPEC_02_0007_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0006", CueName.VOICE_SCENE_SPEC_02_0006_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0005", CueName.VOICE_SCENE_SPEC_02_0005_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0004", CueName.VOICE_SCENE_SPEC_02_0004_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0003", CueName.VOICE_SCENE_SPEC_02_0003_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0002", CueName.VOICE_SCENE_SPEC_02_0002_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_02_0001", CueName.VOICE_SCENE_SPEC_02_0001_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0012", CueName.VOICE_SCENE_SPEC_01_0012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0011", CueName.VOICE_SCENE_SPEC_01_0011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0010", CueName.VOICE_SCENE_SPEC_01_0010_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0009", CueName.VOICE_SCENE_SPEC_01_0009_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0008", CueName.VOICE_SCENE_SPEC_01_0008_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0007", CueName.VOICE_SCENE_SPEC_01_0007_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0006", CueName.VOICE_SCENE_SPEC_01_0006_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0005", CueName.VOICE_SCENE_SPEC_01_0005_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0004", CueName.VOICE_SCENE_SPEC_01_0004_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0003", CueName.VOICE_SCENE_SPEC_01_0003_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0002", CueName.VOICE_SCENE_SPEC_01_0002_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_SPEC_01_0001", CueName.VOICE_SCENE_SPEC_01_0001_CueSheet.List);
		// FREE_01 has 42 sheets. For each leading digit from 7 down to 1 there are six suffixes
		// ending in 32, 31, 22, 21, 12 and 11, so 7 × 6 = 42. The same pattern repeats for FREE_02
		// and FREE_03 below. A combination left out would show up only as a failed lookup at run
		// time, not at build time.
		dictionary2.Add("VOICE_SCENE_FREE_01_7032", CueName.VOICE_SCENE_FREE_01_7032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_7031", CueName.VOICE_SCENE_FREE_01_7031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_7022", CueName.VOICE_SCENE_FREE_01_7022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_7021", CueName.VOICE_SCENE_FREE_01_7021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_7012", CueName.VOICE_SCENE_FREE_01_7012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_7011", CueName.VOICE_SCENE_FREE_01_7011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_6032", CueName.VOICE_SCENE_FREE_01_6032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_6031", CueName.VOICE_SCENE_FREE_01_6031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_6022", CueName.VOICE_SCENE_FREE_01_6022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_6021", CueName.VOICE_SCENE_FREE_01_6021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_6012", CueName.VOICE_SCENE_FREE_01_6012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_6011", CueName.VOICE_SCENE_FREE_01_6011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_5032", CueName.VOICE_SCENE_FREE_01_5032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_5031", CueName.VOICE_SCENE_FREE_01_5031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_5022", CueName.VOICE_SCENE_FREE_01_5022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_5021", CueName.VOICE_SCENE_FREE_01_5021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_5012", CueName.VOICE_SCENE_FREE_01_5012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_5011", CueName.VOICE_SCENE_FREE_01_5011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_4032", CueName.VOICE_SCENE_FREE_01_4032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_4031", CueName.VOICE_SCENE_FREE_01_4031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_4022", CueName.VOICE_SCENE_FREE_01_4022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_4021", CueName.VOICE_SCENE_FREE_01_4021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_4012", CueName.VOICE_SCENE_FREE_01_4012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_4011", CueName.VOICE_SCENE_FREE_01_4011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_3032", CueName.VOICE_SCENE_FREE_01_3032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_3031", CueName.VOICE_SCENE_FREE_01_3031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_3022", CueName.VOICE_SCENE_FREE_01_3022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_3021", CueName.VOICE_SCENE_FREE_01_3021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_3012", CueName.VOICE_SCENE_FREE_01_3012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_3011", CueName.VOICE_SCENE_FREE_01_3011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_2032", CueName.VOICE_SCENE_FREE_01_2032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_2031", CueName.VOICE_SCENE_FREE_01_2031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_2022", CueName.VOICE_SCENE_FREE_01_2022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_2021", CueName.VOICE_SCENE_FREE_01_2021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_2012", CueName.VOICE_SCENE_FREE_01_2012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_2011", CueName.VOICE_SCENE_FREE_01_2011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_1032", CueName.VOICE_SCENE_FREE_01_1032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_1031", CueName.VOICE_SCENE_FREE_01_1031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_1022", CueName.VOICE_SCENE_FREE_01_1022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_1021", CueName.VOICE_SCENE_FREE_01_1021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_1012", CueName.VOICE_SCENE_FREE_01_1012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_01_1011", CueName.VOICE_SCENE_FREE_01_1011_CueSheet.List);
		// FREE_02 mirrors FREE_01 line for line, differing only in the series digits, for another
		// 42 entries.
		dictionary2.Add("VOICE_SCENE_FREE_02_7032", CueName.VOICE_SCENE_FREE_02_7032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_7031", CueName.VOICE_SCENE_FREE_02_7031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_7022", CueName.VOICE_SCENE_FREE_02_7022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_7021", CueName.VOICE_SCENE_FREE_02_7021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_7012", CueName.VOICE_SCENE_FREE_02_7012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_7011", CueName.VOICE_SCENE_FREE_02_7011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_6032", CueName.VOICE_SCENE_FREE_02_6032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_6031", CueName.VOICE_SCENE_FREE_02_6031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_6022", CueName.VOICE_SCENE_FREE_02_6022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_6021", CueName.VOICE_SCENE_FREE_02_6021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_6012", CueName.VOICE_SCENE_FREE_02_6012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_6011", CueName.VOICE_SCENE_FREE_02_6011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_5032", CueName.VOICE_SCENE_FREE_02_5032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_5031", CueName.VOICE_SCENE_FREE_02_5031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_5022", CueName.VOICE_SCENE_FREE_02_5022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_5021", CueName.VOICE_SCENE_FREE_02_5021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_5012", CueName.VOICE_SCENE_FREE_02_5012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_5011", CueName.VOICE_SCENE_FREE_02_5011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_4032", CueName.VOICE_SCENE_FREE_02_4032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_4031", CueName.VOICE_SCENE_FREE_02_4031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_4022", CueName.VOICE_SCENE_FREE_02_4022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_4021", CueName.VOICE_SCENE_FREE_02_4021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_4012", CueName.VOICE_SCENE_FREE_02_4012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_4011", CueName.VOICE_SCENE_FREE_02_4011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_3032", CueName.VOICE_SCENE_FREE_02_3032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_3031", CueName.VOICE_SCENE_FREE_02_3031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_3022", CueName.VOICE_SCENE_FREE_02_3022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_3021", CueName.VOICE_SCENE_FREE_02_3021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_3012", CueName.VOICE_SCENE_FREE_02_3012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_3011", CueName.VOICE_SCENE_FREE_02_3011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_2032", CueName.VOICE_SCENE_FREE_02_2032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_2031", CueName.VOICE_SCENE_FREE_02_2031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_2022", CueName.VOICE_SCENE_FREE_02_2022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_2021", CueName.VOICE_SCENE_FREE_02_2021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_2012", CueName.VOICE_SCENE_FREE_02_2012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_2011", CueName.VOICE_SCENE_FREE_02_2011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_1032", CueName.VOICE_SCENE_FREE_02_1032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_1031", CueName.VOICE_SCENE_FREE_02_1031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_1022", CueName.VOICE_SCENE_FREE_02_1022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_1021", CueName.VOICE_SCENE_FREE_02_1021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_1012", CueName.VOICE_SCENE_FREE_02_1012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_02_1011", CueName.VOICE_SCENE_FREE_02_1011_CueSheet.List);
		// FREE_03 is the third 42-entry block, bringing the FREE sheets to 126 of the 228 keys.
		dictionary2.Add("VOICE_SCENE_FREE_03_7032", CueName.VOICE_SCENE_FREE_03_7032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_7031", CueName.VOICE_SCENE_FREE_03_7031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_7022", CueName.VOICE_SCENE_FREE_03_7022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_7021", CueName.VOICE_SCENE_FREE_03_7021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_7012", CueName.VOICE_SCENE_FREE_03_7012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_7011", CueName.VOICE_SCENE_FREE_03_7011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_6032", CueName.VOICE_SCENE_FREE_03_6032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_6031", CueName.VOICE_SCENE_FREE_03_6031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_6022", CueName.VOICE_SCENE_FREE_03_6022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_6021", CueName.VOICE_SCENE_FREE_03_6021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_6012", CueName.VOICE_SCENE_FREE_03_6012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_6011", CueName.VOICE_SCENE_FREE_03_6011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_5032", CueName.VOICE_SCENE_FREE_03_5032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_5031", CueName.VOICE_SCENE_FREE_03_5031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_5022", CueName.VOICE_SCENE_FREE_03_5022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_5021", CueName.VOICE_SCENE_FREE_03_5021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_5012", CueName.VOICE_SCENE_FREE_03_5012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_5011", CueName.VOICE_SCENE_FREE_03_5011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_4032", CueName.VOICE_SCENE_FREE_03_4032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_4031", CueName.VOICE_SCENE_FREE_03_4031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_4022", CueName.VOICE_SCENE_FREE_03_4022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_4021", CueName.VOICE_SCENE_FREE_03_4021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_4012", CueName.VOICE_SCENE_FREE_03_4012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_4011", CueName.VOICE_SCENE_FREE_03_4011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_3032", CueName.VOICE_SCENE_FREE_03_3032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_3031", CueName.VOICE_SCENE_FREE_03_3031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_3022", CueName.VOICE_SCENE_FREE_03_3022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_3021", CueName.VOICE_SCENE_FREE_03_3021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_3012", CueName.VOICE_SCENE_FREE_03_3012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_3011", CueName.VOICE_SCENE_FREE_03_3011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_2032", CueName.VOICE_SCENE_FREE_03_2032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_2031", CueName.VOICE_SCENE_FREE_03_2031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_2022", CueName.VOICE_SCENE_FREE_03_2022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_2021", CueName.VOICE_SCENE_FREE_03_2021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_2012", CueName.VOICE_SCENE_FREE_03_2012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_2011", CueName.VOICE_SCENE_FREE_03_2011_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_1032", CueName.VOICE_SCENE_FREE_03_1032_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_1031", CueName.VOICE_SCENE_FREE_03_1031_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_1022", CueName.VOICE_SCENE_FREE_03_1022_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_1021", CueName.VOICE_SCENE_FREE_03_1021_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_1012", CueName.VOICE_SCENE_FREE_03_1012_CueSheet.List);
		dictionary2.Add("VOICE_SCENE_FREE_03_1011", CueName.VOICE_SCENE_FREE_03_1011_CueSheet.List);
		// BGM_LOCL is the last key added, apart from the BGM entries near the top. That placement
		// matters only to someone reading the list, not to lookups.
		dictionary2.Add("BGM_LOCL", CueName.BGM_LOCL_CueSheet.List);
		// Table is assigned only after all 228 Add calls succeed, so other threads wait for type
		// initialization and then see the full dictionary. Code on the same thread that reads
		// CueName.Table while this constructor is still running would see null instead. One
		// example is a nested sheet type's static initializer triggered by an Add above.
		CueName.Table = dictionary2;
	}
}
