public static partial class CueName
{
	/// <summary>
	/// Names for one cue sheet as plain string constants. Each constant's value is the same text as
	/// its identifier, so a call site can use SE_GAME_CueSheet.se_clear_star instead of a literal.
	/// That turns a misspelled cue name into a compile error rather than a silent lookup miss. The
	/// sheet holds 55 named cues, declared on the lines below, and List repeats those values in the
	/// same order.
	/// </summary>
	public static class SE_GAME_CueSheet
	{
		/// <summary>
		/// Because these are const, the compiler copies the string into every place that uses it.
		/// If you change a value, rebuild every assembly that reads it, or those assemblies keep
		/// the old text.
		/// </summary>
		public const string se_live_long_A = "se_live_long_A";
		/// <summary>
		/// Cue names are case-sensitive strings. The trailing capital A in this name and its tap
		/// siblings must match the audio data exactly, so keep the casing when you copy them.
		/// </summary>
		public const string se_live_tap_great_A = "se_live_tap_great_A";
		/// <summary>
		/// The value must stay equal to the matching entry in List. List is built from separate
		/// literals, not from these constants, so editing one does not update the other.
		/// </summary>
		public const string se_item_kira = "se_item_kira";
		/// <summary>
		/// The app1 to app5 cues form a numbered run. They are separate constants, and no code here
		/// builds the names from a number, so adding app6 means adding a constant and a List entry
		/// by hand.
		/// </summary>
		public const string se_live_app1 = "se_live_app1";
		public const string se_live_app2 = "se_live_app2";
		public const string se_live_app3 = "se_live_app3";
		public const string se_live_app4 = "se_live_app4";
		public const string se_live_app5 = "se_live_app5";
		/// <summary>
		/// The gacha cues run from 1 to 6 here, and gacha7 is declared further down, after the mix
		/// cues. List keeps that same out-of-sequence order, so do not assume the List index
		/// follows the digit.
		/// </summary>
		public const string se_gacha1 = "se_gacha1";
		public const string se_gacha2 = "se_gacha2";
		public const string se_gacha3 = "se_gacha3";
		public const string se_gacha4 = "se_gacha4";
		public const string se_gacha5 = "se_gacha5";
		public const string se_gacha6 = "se_gacha6";
		/// <summary>
		/// Identifiers can repeat part of their values, as in feat1 and feat2. Each constant is
		/// still an independent string, with no link between them at runtime.
		/// </summary>
		public const string se_item_feat1 = "se_item_feat1";
		public const string se_item_feat2 = "se_item_feat2";
		public const string se_item_fire1 = "se_item_fire1";
		public const string se_item_fire2 = "se_item_fire2";
		public const string se_item_fireworks = "se_item_fireworks";
		public const string se_item_flame = "se_item_flame";
		public const string se_item_kami = "se_item_kami";
		public const string se_item_shabon = "se_item_shabon";
		public const string se_item_smoke = "se_item_smoke";
		public const string se_item_snow = "se_item_snow";
		/// <summary>
		/// The se_clear_ group is kept together here and also sits contiguously in List, from index
		/// 24 to 32.
		/// </summary>
		public const string se_clear_clear = "se_clear_clear";
		public const string se_clear_combobonus = "se_clear_combobonus";
		public const string se_clear_count = "se_clear_count";
		public const string se_clear_fail = "se_clear_fail";
		public const string se_clear_fullcombo = "se_clear_fullcombo";
		public const string se_clear_panel = "se_clear_panel";
		public const string se_clear_rank = "se_clear_rank";
		public const string se_clear_rankup = "se_clear_rankup";
		public const string se_clear_star = "se_clear_star";
		/// <summary>
		/// The mix and sinka cues appear twice in this sheet. se_mix_lvup and se_mix_sinka are
		/// here, and numbered variants such as se_mix_sinka1 to 4 come later. They are distinct cue
		/// names, not aliases.
		/// </summary>
		public const string se_mix_lvup = "se_mix_lvup";
		public const string se_mix_sinka = "se_mix_sinka";
		/// <summary>
		/// The cool and good tap cues are declared after the mix group rather than next to
		/// se_live_tap_great_A. Position in this class has no meaning beyond the matching position
		/// in List.
		/// </summary>
		public const string se_live_tap_cool_A = "se_live_tap_cool_A";
		public const string se_live_tap_good_A = "se_live_tap_good_A";
		/// <summary>
		/// Suffixes mix digits and letters, as in 1, 2a, 2b, 3 and 4. Both se_mix_2a and se_mix_2b
		/// are needed, because nothing here maps a plain 2 onto either of them.
		/// </summary>
		public const string se_mix_1 = "se_mix_1";
		public const string se_mix_2a = "se_mix_2a";
		public const string se_mix_2b = "se_mix_2b";
		public const string se_mix_3 = "se_mix_3";
		public const string se_mix_4 = "se_mix_4";
		/// <summary>
		/// This is the seventh gacha cue, declared apart from gacha1 to 6. Code that indexes List
		/// by position sees it at index 42, not next to the other gacha entries.
		/// </summary>
		public const string se_gacha7 = "se_gacha7";
		public const string se_mix_sinka1 = "se_mix_sinka1";
		public const string se_mix_sinka2 = "se_mix_sinka2";
		public const string se_mix_sinka3 = "se_mix_sinka3";
		public const string se_mix_sinka4 = "se_mix_sinka4";
		/// <summary>
		/// se_item_fire is a separate name from se_item_fire1 and se_item_fire2 declared above. A
		/// prefix match on "se_item_fire" would also catch se_item_fireworks and the firew cues.
		/// </summary>
		public const string se_item_fire = "se_item_fire";
		public const string se_item_firew1 = "se_item_firew1";
		public const string se_item_firew2 = "se_item_firew2";
		/// <summary>
		/// se_over sits alone between the item and ap groups, and it has none of the group prefixes
		/// used elsewhere in this sheet.
		/// </summary>
		public const string se_over = "se_over";
		/// <summary>
		/// The ap1 to ap4 cues differ from the app1 to app5 cues above by one letter. They are
		/// separate names, so mind the spelling when picking a constant.
		/// </summary>
		public const string se_live_ap1 = "se_live_ap1";
		public const string se_live_ap2 = "se_live_ap2";
		public const string se_live_ap3 = "se_live_ap3";
		public const string se_live_ap4 = "se_live_ap4";
		/// <summary>
		/// List is a static readonly array of every cue value above, in declaration order. It lets
		/// a caller iterate or search the sheet without reflection. readonly fixes the array
		/// reference but not its slots, so writing List[i] changes the array for every reader.
		/// Whenever you add, remove or rename a constant, make the same edit here at the same
		/// position.
		/// </summary>
		public static readonly string[] List = { "se_live_long_A", "se_live_tap_great_A", "se_item_kira", "se_live_app1", "se_live_app2", "se_live_app3", "se_live_app4", "se_live_app5", "se_gacha1", "se_gacha2", "se_gacha3", "se_gacha4", "se_gacha5", "se_gacha6", "se_item_feat1", "se_item_feat2", "se_item_fire1", "se_item_fire2", "se_item_fireworks", "se_item_flame", "se_item_kami", "se_item_shabon", "se_item_smoke", "se_item_snow", "se_clear_clear", "se_clear_combobonus", "se_clear_count", "se_clear_fail", "se_clear_fullcombo", "se_clear_panel", "se_clear_rank", "se_clear_rankup", "se_clear_star", "se_mix_lvup", "se_mix_sinka", "se_live_tap_cool_A", "se_live_tap_good_A", "se_mix_1", "se_mix_2a", "se_mix_2b", "se_mix_3", "se_mix_4", "se_gacha7", "se_mix_sinka1", "se_mix_sinka2", "se_mix_sinka3", "se_mix_sinka4", "se_item_fire", "se_item_firew1", "se_item_firew2", "se_over", "se_live_ap1", "se_live_ap2", "se_live_ap3", "se_live_ap4"};
	};






	/// <summary>
	/// This is a second cue sheet, holding 83 names that all share the se_stry_ prefix. It follows
	/// the same pattern: constants whose values equal their identifiers, with List repeating them
	/// in declaration order.
	/// </summary>
	public static class SE_SCENE_COMMON_CueSheet
	{
		/// <summary>
		/// Numbered cues such as app1 to app4 are split across the class. app4 appears much lower,
		/// after zawa2, and List keeps that split order.
		/// </summary>
		public const string se_stry_app1 = "se_stry_app1";
		public const string se_stry_app2 = "se_stry_app2";
		public const string se_stry_app3 = "se_stry_app3";
		public const string se_stry_ball = "se_stry_ball";
		public const string se_stry_bana = "se_stry_bana";
		public const string se_stry_break = "se_stry_break";
		public const string se_stry_camera = "se_stry_camera";
		public const string se_stry_cbell = "se_stry_cbell";
		public const string se_stry_clap = "se_stry_clap";
		public const string se_stry_coin = "se_stry_coin";
		public const string se_stry_cook = "se_stry_cook";
		public const string se_stry_dclose = "se_stry_dclose";
		public const string se_stry_dclose2 = "se_stry_dclose2";
		public const string se_stry_dhit = "se_stry_dhit";
		public const string se_stry_dog1 = "se_stry_dog1";
		public const string se_stry_dog2 = "se_stry_dog2";
		public const string se_stry_don = "se_stry_don";
		public const string se_stry_dopen = "se_stry_dopen";
		public const string se_stry_dopens = "se_stry_dopens";
		public const string se_stry_dosa = "se_stry_dosa";
		public const string se_stry_drip = "se_stry_drip";
		public const string se_stry_exp = "se_stry_exp";
		public const string se_stry_fall = "se_stry_fall";
		public const string se_stry_foot = "se_stry_foot";
		public const string se_stry_glad = "se_stry_glad";
		public const string se_stry_goso = "se_stry_goso";
		public const string se_stry_guu = "se_stry_guu";
		/// <summary>
		/// Paired numbered cues such as hit1 and hit2, or knock1 and knock2, are separate names.
		/// Nothing in this class relates one to the other.
		/// </summary>
		public const string se_stry_hit1 = "se_stry_hit1";
		public const string se_stry_hit2 = "se_stry_hit2";
		public const string se_stry_knock1 = "se_stry_knock1";
		public const string se_stry_knock2 = "se_stry_knock2";
		public const string se_stry_laugh = "se_stry_laugh";
		public const string se_stry_lesson = "se_stry_lesson";
		public const string se_stry_mail = "se_stry_mail";
		public const string se_stry_mailbx = "se_stry_mailbx";
		public const string se_stry_mouse = "se_stry_mouse";
		public const string se_stry_noise = "se_stry_noise";
		public const string se_stry_owl = "se_stry_owl";
		public const string se_stry_page = "se_stry_page";
		public const string se_stry_paper = "se_stry_paper";
		public const string se_stry_paper2 = "se_stry_paper2";
		public const string se_stry_pen = "se_stry_pen";
		public const string se_stry_run = "se_stry_run";
		/// <summary>
		/// The underscore inside se_stry_run_dopens is part of the cue name itself. Neither this
		/// constant nor List splits it into separate cues.
		/// </summary>
		public const string se_stry_run_dopens = "se_stry_run_dopens";
		public const string se_stry_scrape = "se_stry_scrape";
		public const string se_stry_shock = "se_stry_shock";
		public const string se_stry_splash = "se_stry_splash";
		public const string se_stry_swim = "se_stry_swim";
		public const string se_stry_taosu = "se_stry_taosu";
		/// <summary>
		/// Telephone-style variants grow in two ways: by number (tel1 to tel6) and by letter suffix
		/// (tel2B, tel2C, tel2D, tel4C). Each suffix is a distinct cue.
		/// </summary>
		public const string se_stry_tel1 = "se_stry_tel1";
		public const string se_stry_tel2 = "se_stry_tel2";
		public const string se_stry_tel3 = "se_stry_tel3";
		public const string se_stry_tel4 = "se_stry_tel4";
		public const string se_stry_tel5 = "se_stry_tel5";
		public const string se_stry_tree = "se_stry_tree";
		public const string se_stry_whistle = "se_stry_whistle";
		public const string se_stry_zawa1 = "se_stry_zawa1";
		public const string se_stry_zawa2 = "se_stry_zawa2";
		public const string se_stry_app4 = "se_stry_app4";
		public const string se_stry_bun = "se_stry_bun";
		public const string se_stry_kanpai = "se_stry_kanpai";
		public const string se_stry_booing = "se_stry_booing";
		public const string se_stry_encore = "se_stry_encore";
		public const string se_stry_gbreak = "se_stry_gbreak";
		public const string se_stry_katikati = "se_stry_katikati";
		public const string se_stry_tel2B = "se_stry_tel2B";
		/// <summary>
		/// This is one of two places in the file where an identifier differs from its value. A C#
		/// identifier cannot contain a hyphen, so the constant is named se_stry_dog12 while the cue
		/// string is "se_stry_dog1-2". Code that derives a cue name from the identifier, for
		/// example via nameof, would produce the wrong string here.
		/// </summary>
		public const string se_stry_dog12 = "se_stry_dog1-2";
		/// <summary>
		/// The same applies here: the constant is se_stry_dog13, but its value and List entry are
		/// "se_stry_dog1-3".
		/// </summary>
		public const string se_stry_dog13 = "se_stry_dog1-3";
		public const string se_stry_dopen2 = "se_stry_dopen2";
		public const string se_stry_kismi = "se_stry_kismi";
		public const string se_stry_daan = "se_stry_daan";
		public const string se_stry_gaan = "se_stry_gaan";
		public const string se_stry_scrape2 = "se_stry_scrape2";
		public const string se_stry_tel2C = "se_stry_tel2C";
		public const string se_stry_tel4C = "se_stry_tel4C";
		public const string se_stry_paper3 = "se_stry_paper3";
		public const string se_stry_run2 = "se_stry_run2";
		/// <summary>
		/// Letter suffixes attach to numbered names too, as in dclose1B and dclose1C. There is no
		/// constant whose value is se_stry_dclose1 itself, only se_stry_dclose and se_stry_dclose2.
		/// </summary>
		public const string se_stry_dclose1B = "se_stry_dclose1B";
		public const string se_stry_dclose1C = "se_stry_dclose1C";
		public const string se_stry_tel6 = "se_stry_tel6";
		/// <summary>
		/// The underscore in tel_rusu is part of the cue name. The constant follows the same
		/// value-equals-identifier rule as the rest.
		/// </summary>
		public const string se_stry_tel_rusu = "se_stry_tel_rusu";
		public const string se_stry_runB = "se_stry_runB";
		public const string se_stry_tel2D = "se_stry_tel2D";
		/// <summary>
		/// List repeats all 83 values in declaration order, including the hyphenated dog1-2 and
		/// dog1-3 strings. Keep it in step with the constants by hand, as with the sheet above.
		/// </summary>
		public static readonly string[] List = { "se_stry_app1", "se_stry_app2", "se_stry_app3", "se_stry_ball", "se_stry_bana", "se_stry_break", "se_stry_camera", "se_stry_cbell", "se_stry_clap", "se_stry_coin", "se_stry_cook", "se_stry_dclose", "se_stry_dclose2", "se_stry_dhit", "se_stry_dog1", "se_stry_dog2", "se_stry_don", "se_stry_dopen", "se_stry_dopens", "se_stry_dosa", "se_stry_drip", "se_stry_exp", "se_stry_fall", "se_stry_foot", "se_stry_glad", "se_stry_goso", "se_stry_guu", "se_stry_hit1", "se_stry_hit2", "se_stry_knock1", "se_stry_knock2", "se_stry_laugh", "se_stry_lesson", "se_stry_mail", "se_stry_mailbx", "se_stry_mouse", "se_stry_noise", "se_stry_owl", "se_stry_page", "se_stry_paper", "se_stry_paper2", "se_stry_pen", "se_stry_run", "se_stry_run_dopens", "se_stry_scrape", "se_stry_shock", "se_stry_splash", "se_stry_swim", "se_stry_taosu", "se_stry_tel1", "se_stry_tel2", "se_stry_tel3", "se_stry_tel4", "se_stry_tel5", "se_stry_tree", "se_stry_whistle", "se_stry_zawa1", "se_stry_zawa2", "se_stry_app4", "se_stry_bun", "se_stry_kanpai", "se_stry_booing", "se_stry_encore", "se_stry_gbreak", "se_stry_katikati", "se_stry_tel2B", "se_stry_dog1-2", "se_stry_dog1-3", "se_stry_dopen2", "se_stry_kismi", "se_stry_daan", "se_stry_gaan", "se_stry_scrape2", "se_stry_tel2C", "se_stry_tel4C", "se_stry_paper3", "se_stry_run2", "se_stry_dclose1B", "se_stry_dclose1C", "se_stry_tel6", "se_stry_tel_rusu", "se_stry_runB", "se_stry_tel2D"};
	};






	/// <summary>
	/// This is a smaller sheet with 12 names. It holds se_game_ cues plus se_mngame_ cues, in the
	/// same constants-plus-List layout.
	/// </summary>
	public static class SE_LOCL_CueSheet
	{
		/// <summary>
		/// These constants are used exactly like the others. Sheet membership is shown only by
		/// which nested class holds the name, not by any prefix in the string.
		/// </summary>
		public const string se_game_item = "se_game_item";
		public const string se_game_no = "se_game_no";
		public const string se_game_yes = "se_game_yes";
		public const string se_game_skill = "se_game_skill";
		public const string se_game_start = "se_game_start";
		public const string se_game_tap = "se_game_tap";
		public const string se_game_login = "se_game_login";
		public const string se_game_stamp = "se_game_stamp";
		/// <summary>
		/// The se_mngame_ entries form a group of four at the end of the class, and they are also
		/// the last four entries of List.
		/// </summary>
		public const string se_mngame_cdown = "se_mngame_cdown";
		public const string se_mngame_cutin = "se_mngame_cutin";
		public const string se_mngame_start = "se_mngame_start";
		public const string se_mngame_timeup = "se_mngame_timeup";
		/// <summary>
		/// List holds these 12 values in declaration order. It is a fresh array, separate from the
		/// other sheets' List fields.
		/// </summary>
		public static readonly string[] List = { "se_game_item", "se_game_no", "se_game_yes", "se_game_skill", "se_game_start", "se_game_tap", "se_game_login", "se_game_stamp", "se_mngame_cdown", "se_mngame_cutin", "se_mngame_start", "se_mngame_timeup"};
	};






	/// <summary>
	/// This sheet mixes two name families. bgm_ entries and jng_ entries live together, and the
	/// nested class is the only grouping this file gives them.
	/// </summary>
	public static class BGM_GAME_CueSheet
	{
		/// <summary>
		/// Values equal their identifiers, so each string can be written directly as the constant
		/// name.
		/// </summary>
		public const string bgm_home = "bgm_home";
		public const string bgm_event = "bgm_event";
		public const string bgm_result = "bgm_result";
		public const string bgm_tuto = "bgm_tuto";
		public const string bgm_minigame = "bgm_minigame";
		/// <summary>
		/// The seven bgm_story_ cues are contiguous here and in List, from index 5 through 11.
		/// </summary>
		public const string bgm_story_norm = "bgm_story_norm";
		public const string bgm_story_serious = "bgm_story_serious";
		public const string bgm_story_comical = "bgm_story_comical";
		public const string bgm_story_down = "bgm_story_down";
		public const string bgm_story_end = "bgm_story_end";
		public const string bgm_story_friends = "bgm_story_friends";
		public const string bgm_story_live = "bgm_story_live";
		/// <summary>
		/// bgm_story_live2 is a separate name from bgm_story_live, not a variant of it.
		/// </summary>
		public const string bgm_story_live2 = "bgm_story_live2";
		/// <summary>
		/// The jng_ names are the last two entries of the class and of List.
		/// </summary>
		public const string jng_lvup = "jng_lvup";
		public const string jng_success = "jng_success";
		/// <summary>
		/// List keeps all 15 values in declaration order.
		/// </summary>
		public static readonly string[] List = { "bgm_home", "bgm_event", "bgm_result", "bgm_tuto", "bgm_minigame", "bgm_story_norm", "bgm_story_serious", "bgm_story_comical", "bgm_story_down", "bgm_story_end", "bgm_story_friends", "bgm_story_live", "bgm_story_live2", "jng_lvup", "jng_success"};
	};






	/// <summary>
	/// This sheet holds six preview cues, one for each of M01 to M06. Each track id matches one of
	/// the per-track sheets declared below.
	/// </summary>
	public static class BGM_LIVE_PREVIEW_CueSheet
	{
		/// <summary>
		/// The two-digit, zero-padded track id is part of the string. Building a name such as
		/// "bgm_live_M" + 1 + "_preview" would not match without the padding.
		/// </summary>
		public const string bgm_live_M01_preview = "bgm_live_M01_preview";
		public const string bgm_live_M02_preview = "bgm_live_M02_preview";
		public const string bgm_live_M03_preview = "bgm_live_M03_preview";
		public const string bgm_live_M04_preview = "bgm_live_M04_preview";
		public const string bgm_live_M05_preview = "bgm_live_M05_preview";
		public const string bgm_live_M06_preview = "bgm_live_M06_preview";
		/// <summary>
		/// List contains the six preview names in track order, M01 first.
		/// </summary>
		public static readonly string[] List = { "bgm_live_M01_preview", "bgm_live_M02_preview", "bgm_live_M03_preview", "bgm_live_M04_preview", "bgm_live_M05_preview", "bgm_live_M06_preview"};
	};






	/// <summary>
	/// This is one sheet per track. It holds a main cue and a _sync cue, so every track sheet from
	/// M01 to M06 has exactly two names.
	/// </summary>
	public static class BGM_LIVE_M01_CueSheet
	{
		/// <summary>
		/// The main cue's value equals its identifier, like every other constant in these sheets.
		/// </summary>
		public const string bgm_live_M01 = "bgm_live_M01";
		/// <summary>
		/// The _sync cue is a separate name in the same sheet. Nothing here ties its playback to
		/// the main cue.
		/// </summary>
		public const string bgm_live_M01_sync = "bgm_live_M01_sync";
		/// <summary>
		/// List always has two entries, main first and _sync second. The same order holds in every
		/// track sheet below.
		/// </summary>
		public static readonly string[] List = { "bgm_live_M01", "bgm_live_M01_sync"};
	};






	/// <summary>
	/// This sheet uses the same two-cue layout for track M02, with the same List order.
	/// </summary>
	public static class BGM_LIVE_M02_CueSheet
	{
		public const string bgm_live_M02 = "bgm_live_M02";
		public const string bgm_live_M02_sync = "bgm_live_M02_sync";
		public static readonly string[] List = { "bgm_live_M02", "bgm_live_M02_sync"};
	};






	/// <summary>
	/// This sheet uses the same two-cue layout for track M03.
	/// </summary>
	public static class BGM_LIVE_M03_CueSheet
	{
		public const string bgm_live_M03 = "bgm_live_M03";
		public const string bgm_live_M03_sync = "bgm_live_M03_sync";
		public static readonly string[] List = { "bgm_live_M03", "bgm_live_M03_sync"};
	};






	/// <summary>
	/// This sheet uses the same two-cue layout for track M04.
	/// </summary>
	public static class BGM_LIVE_M04_CueSheet
	{
		public const string bgm_live_M04 = "bgm_live_M04";
		public const string bgm_live_M04_sync = "bgm_live_M04_sync";
		public static readonly string[] List = { "bgm_live_M04", "bgm_live_M04_sync"};
	};






	/// <summary>
	/// This sheet uses the same two-cue layout for track M05.
	/// </summary>
	public static class BGM_LIVE_M05_CueSheet
	{
		public const string bgm_live_M05 = "bgm_live_M05";
		public const string bgm_live_M05_sync = "bgm_live_M05_sync";
		public static readonly string[] List = { "bgm_live_M05", "bgm_live_M05_sync"};
	};






	/// <summary>
	/// This sheet uses the same two-cue layout for track M06, the last of the per-track sheets.
	/// </summary>
	public static class BGM_LIVE_M06_CueSheet
	{
		public const string bgm_live_M06 = "bgm_live_M06";
		public const string bgm_live_M06_sync = "bgm_live_M06_sync";
		/// <summary>
		/// List holds the main cue, then the _sync cue, for M06.
		/// </summary>
		public static readonly string[] List = { "bgm_live_M06", "bgm_live_M06_sync"};
	};






	/// <summary>
	/// This sheet declares no cue constants at all.
	/// </summary>
	public static class SE_GAME_ZALRETEC_CueSheet
	{
		/// <summary>
		/// List here is an empty array rather than null. Code can read List.Length, which is 0, or
		/// loop over it without a null check; the loop simply runs zero times.
		/// </summary>
		public static readonly string[] List = {};
	};






	/// <summary>
	/// This is a voice cue sheet with 63 names. They form a grid of seven top-level groups (1xx to
	/// 7xx), each with three subgroups (x01 to x03), and each subgroup has three takes (_01 to
	/// _03). So 7 times 3 times 3 gives 63.
	/// </summary>
	public static class VOICE_GAMES_HMBS_01_0001_CueSheet
	{
		/// <summary>
		/// Each name has fixed fields joined by underscores, and all of them end in _HN. Values
		/// equal their identifiers, like the rest of the file.
		/// </summary>
		public const string HMBS_01_0001_101_01_HN = "HMBS_01_0001_101_01_HN";
		public const string HMBS_01_0001_101_02_HN = "HMBS_01_0001_101_02_HN";
		public const string HMBS_01_0001_101_03_HN = "HMBS_01_0001_101_03_HN";
		public const string HMBS_01_0001_102_01_HN = "HMBS_01_0001_102_01_HN";
		public const string HMBS_01_0001_102_02_HN = "HMBS_01_0001_102_02_HN";
		public const string HMBS_01_0001_102_03_HN = "HMBS_01_0001_102_03_HN";
		public const string HMBS_01_0001_103_01_HN = "HMBS_01_0001_103_01_HN";
		public const string HMBS_01_0001_103_02_HN = "HMBS_01_0001_103_02_HN";
		public const string HMBS_01_0001_103_03_HN = "HMBS_01_0001_103_03_HN";
		/// <summary>
		/// The pattern continues without gaps. After 103_03 comes 201_01, so both the group number
		/// and the subgroup number advance.
		/// </summary>
		public const string HMBS_01_0001_201_01_HN = "HMBS_01_0001_201_01_HN";
		public const string HMBS_01_0001_201_02_HN = "HMBS_01_0001_201_02_HN";
		public const string HMBS_01_0001_201_03_HN = "HMBS_01_0001_201_03_HN";
		public const string HMBS_01_0001_202_01_HN = "HMBS_01_0001_202_01_HN";
		public const string HMBS_01_0001_202_02_HN = "HMBS_01_0001_202_02_HN";
		public const string HMBS_01_0001_202_03_HN = "HMBS_01_0001_202_03_HN";
		public const string HMBS_01_0001_203_01_HN = "HMBS_01_0001_203_01_HN";
		public const string HMBS_01_0001_203_02_HN = "HMBS_01_0001_203_02_HN";
		public const string HMBS_01_0001_203_03_HN = "HMBS_01_0001_203_03_HN";
		public const string HMBS_01_0001_301_01_HN = "HMBS_01_0001_301_01_HN";
		public const string HMBS_01_0001_301_02_HN = "HMBS_01_0001_301_02_HN";
		public const string HMBS_01_0001_301_03_HN = "HMBS_01_0001_301_03_HN";
		public const string HMBS_01_0001_302_01_HN = "HMBS_01_0001_302_01_HN";
		public const string HMBS_01_0001_302_02_HN = "HMBS_01_0001_302_02_HN";
		public const string HMBS_01_0001_302_03_HN = "HMBS_01_0001_302_03_HN";
		public const string HMBS_01_0001_303_01_HN = "HMBS_01_0001_303_01_HN";
		public const string HMBS_01_0001_303_02_HN = "HMBS_01_0001_303_02_HN";
		public const string HMBS_01_0001_303_03_HN = "HMBS_01_0001_303_03_HN";
		public const string HMBS_01_0001_401_01_HN = "HMBS_01_0001_401_01_HN";
		public const string HMBS_01_0001_401_02_HN = "HMBS_01_0001_401_02_HN";
		public const string HMBS_01_0001_401_03_HN = "HMBS_01_0001_401_03_HN";
		public const string HMBS_01_0001_402_01_HN = "HMBS_01_0001_402_01_HN";
		public const string HMBS_01_0001_402_02_HN = "HMBS_01_0001_402_02_HN";
		public const string HMBS_01_0001_402_03_HN = "HMBS_01_0001_402_03_HN";
		public const string HMBS_01_0001_403_01_HN = "HMBS_01_0001_403_01_HN";
		public const string HMBS_01_0001_403_02_HN = "HMBS_01_0001_403_02_HN";
		public const string HMBS_01_0001_403_03_HN = "HMBS_01_0001_403_03_HN";
		/// <summary>
		/// This is the fifth group, 501 to 503. Like every group, it has exactly nine names.
		/// </summary>
		public const string HMBS_01_0001_501_01_HN = "HMBS_01_0001_501_01_HN";
		public const string HMBS_01_0001_501_02_HN = "HMBS_01_0001_501_02_HN";
		public const string HMBS_01_0001_501_03_HN = "HMBS_01_0001_501_03_HN";
		public const string HMBS_01_0001_502_01_HN = "HMBS_01_0001_502_01_HN";
		public const string HMBS_01_0001_502_02_HN = "HMBS_01_0001_502_02_HN";
		public const string HMBS_01_0001_502_03_HN = "HMBS_01_0001_502_03_HN";
		public const string HMBS_01_0001_503_01_HN = "HMBS_01_0001_503_01_HN";
		public const string HMBS_01_0001_503_02_HN = "HMBS_01_0001_503_02_HN";
		public const string HMBS_01_0001_503_03_HN = "HMBS_01_0001_503_03_HN";
		public const string HMBS_01_0001_601_01_HN = "HMBS_01_0001_601_01_HN";
		public const string HMBS_01_0001_601_02_HN = "HMBS_01_0001_601_02_HN";
		public const string HMBS_01_0001_601_03_HN = "HMBS_01_0001_601_03_HN";
		public const string HMBS_01_0001_602_01_HN = "HMBS_01_0001_602_01_HN";
		public const string HMBS_01_0001_602_02_HN = "HMBS_01_0001_602_02_HN";
		public const string HMBS_01_0001_602_03_HN = "HMBS_01_0001_602_03_HN";
		public const string HMBS_01_0001_603_01_HN = "HMBS_01_0001_603_01_HN";
		public const string HMBS_01_0001_603_02_HN = "HMBS_01_0001_603_02_HN";
		public const string HMBS_01_0001_603_03_HN = "HMBS_01_0001_603_03_HN";
		public const string HMBS_01_0001_701_01_HN = "HMBS_01_0001_701_01_HN";
		public const string HMBS_01_0001_701_02_HN = "HMBS_01_0001_701_02_HN";
		public const string HMBS_01_0001_701_03_HN = "HMBS_01_0001_701_03_HN";
		public const string HMBS_01_0001_702_01_HN = "HMBS_01_0001_702_01_HN";
		public const string HMBS_01_0001_702_02_HN = "HMBS_01_0001_702_02_HN";
		public const string HMBS_01_0001_702_03_HN = "HMBS_01_0001_702_03_HN";
		public const string HMBS_01_0001_703_01_HN = "HMBS_01_0001_703_01_HN";
		public const string HMBS_01_0001_703_02_HN = "HMBS_01_0001_703_02_HN";
		/// <summary>
		/// 703_03 is the last cell of the grid and the last entry of List below.
		/// </summary>
		public const string HMBS_01_0001_703_03_HN = "HMBS_01_0001_703_03_HN";
		/// <summary>
		/// List repeats all 63 voice names in grid order: group, then subgroup, then take.
		/// </summary>
		public static readonly string[] List = { "HMBS_01_0001_101_01_HN", "HMBS_01_0001_101_02_HN", "HMBS_01_0001_101_03_HN", "HMBS_01_0001_102_01_HN", "HMBS_01_0001_102_02_HN", "HMBS_01_0001_102_03_HN", "HMBS_01_0001_103_01_HN", "HMBS_01_0001_103_02_HN", "HMBS_01_0001_103_03_HN", "HMBS_01_0001_201_01_HN", "HMBS_01_0001_201_02_HN", "HMBS_01_0001_201_03_HN", "HMBS_01_0001_202_01_HN", "HMBS_01_0001_202_02_HN", "HMBS_01_0001_202_03_HN", "HMBS_01_0001_203_01_HN", "HMBS_01_0001_203_02_HN", "HMBS_01_0001_203_03_HN", "HMBS_01_0001_301_01_HN", "HMBS_01_0001_301_02_HN", "HMBS_01_0001_301_03_HN", "HMBS_01_0001_302_01_HN", "HMBS_01_0001_302_02_HN", "HMBS_01_0001_302_03_HN", "HMBS_01_0001_303_01_HN", "HMBS_01_0001_303_02_HN", "HMBS_01_0001_303_03_HN", "HMBS_01_0001_401_01_HN", "HMBS_01_0001_401_02_HN", "HMBS_01_0001_401_03_HN", "HMBS_01_0001_402_01_HN", "HMBS_01_0001_402_02_HN", "HMBS_01_0001_402_03_HN", "HMBS_01_0001_403_01_HN", "HMBS_01_0001_403_02_HN", "HMBS_01_0001_403_03_HN", "HMBS_01_0001_501_01_HN", "HMBS_01_0001_501_02_HN", "HMBS_01_0001_501_03_HN", "HMBS_01_0001_502_01_HN", "HMBS_01_0001_502_02_HN", "HMBS_01_0001_502_03_HN", "HMBS_01_0001_503_01_HN", "HMBS_01_0001_503_02_HN", "HMBS_01_0001_503_03_HN", "HMBS_01_0001_601_01_HN", "HMBS_01_0001_601_02_HN", "HMBS_01_0001_601_03_HN", "HMBS_01_0001_602_01_HN", "HMBS_01_0001_602_02_HN", "HMBS_01_0001_602_03_HN", "HMBS_01_0001_603_01_HN", "HMBS_01_0001_603_02_HN", "HMBS_01_0001_603_03_HN", "HMBS_01_0001_701_01_HN", "HMBS_01_0001_701_02_HN", "HMBS_01_0001_701_03_HN", "HMBS_01_0001_702_01_HN", "HMBS_01_0001_702_02_HN", "HMBS_01_0001_702_03_HN", "HMBS_01_0001_703_01_HN", "HMBS_01_0001_703_02_HN", "HMBS_01_0001_703_03_HN"};
	};






	public static partial class VOICE_GAMES_HMBS_02_0001_CueSheet
	{
		/// <summary>
		/// These constants belong to a partial class, so other declarations of
		/// VOICE_GAMES_HMBS_02_0001_CueSheet can add members to it. This block declares the same 7
		/// by 3 by 3 grid as the sheet above, with _YR at the end of every name instead of _HN.
		/// </summary>
		public const string HMBS_02_0001_101_01_YR = "HMBS_02_0001_101_01_YR";
		public const string HMBS_02_0001_101_02_YR = "HMBS_02_0001_101_02_YR";
		public const string HMBS_02_0001_101_03_YR = "HMBS_02_0001_101_03_YR";
		public const string HMBS_02_0001_102_01_YR = "HMBS_02_0001_102_01_YR";
		public const string HMBS_02_0001_102_02_YR = "HMBS_02_0001_102_02_YR";
		public const string HMBS_02_0001_102_03_YR = "HMBS_02_0001_102_03_YR";
		public const string HMBS_02_0001_103_01_YR = "HMBS_02_0001_103_01_YR";
		public const string HMBS_02_0001_103_02_YR = "HMBS_02_0001_103_02_YR";
		public const string HMBS_02_0001_103_03_YR = "HMBS_02_0001_103_03_YR";
		/// <summary>
		/// As in the HN sheet, the numbering jumps from 103_03 to 201_01. Every group, from 101
		/// through 703, has three subgroups of three takes.
		/// </summary>
		public const string HMBS_02_0001_201_01_YR = "HMBS_02_0001_201_01_YR";
		public const string HMBS_02_0001_201_02_YR = "HMBS_02_0001_201_02_YR";
		public const string HMBS_02_0001_201_03_YR = "HMBS_02_0001_201_03_YR";
		public const string HMBS_02_0001_202_01_YR = "HMBS_02_0001_202_01_YR";
		public const string HMBS_02_0001_202_02_YR = "HMBS_02_0001_202_02_YR";
		public const string HMBS_02_0001_202_03_YR = "HMBS_02_0001_202_03_YR";
		public const string HMBS_02_0001_203_01_YR = "HMBS_02_0001_203_01_YR";
		public const string HMBS_02_0001_203_02_YR = "HMBS_02_0001_203_02_YR";
		public const string HMBS_02_0001_203_03_YR = "HMBS_02_0001_203_03_YR";
		public const string HMBS_02_0001_301_01_YR = "HMBS_02_0001_301_01_YR";
		public const string HMBS_02_0001_301_02_YR = "HMBS_02_0001_301_02_YR";
		public const string HMBS_02_0001_301_03_YR = "HMBS_02_0001_301_03_YR";
		public const string HMBS_02_0001_302_01_YR = "HMBS_02_0001_302_01_YR";
		public const string HMBS_02_0001_302_02_YR = "HMBS_02_0001_302_02_YR";
		public const string HMBS_02_0001_302_03_YR = "HMBS_02_0001_302_03_YR";
		public const string HMBS_02_0001_303_01_YR = "HMBS_02_0001_303_01_YR";
		public const string HMBS_02_0001_303_02_YR = "HMBS_02_0001_303_02_YR";
		public const string HMBS_02_0001_303_03_YR = "HMBS_02_0001_303_03_YR";
		public const string HMBS_02_0001_401_01_YR = "HMBS_02_0001_401_01_YR";
		public const string HMBS_02_0001_401_02_YR = "HMBS_02_0001_401_02_YR";
		public const string HMBS_02_0001_401_03_YR = "HMBS_02_0001_401_03_YR";
		public const string HMBS_02_0001_402_01_YR = "HMBS_02_0001_402_01_YR";
		public const string HMBS_02_0001_402_02_YR = "HMBS_02_0001_402_02_YR";
		public const string HMBS_02_0001_402_03_YR = "HMBS_02_0001_402_03_YR";
		public const string HMBS_02_0001_403_01_YR = "HMBS_02_0001_403_01_YR";
		public const string HMBS_02_0001_403_02_YR = "HMBS_02_0001_403_02_YR";
		public const string HMBS_02_0001_403_03_YR = "HMBS_02_0001_403_03_YR";
		/// <summary>
		/// This is the fifth group here too. The numbers match the HN sheet one for one, and only
		/// the final suffix differs.
		/// </summary>
		public const string HMBS_02_0001_501_01_YR = "HMBS_02_0001_501_01_YR";
		public const string HMBS_02_0001_501_02_YR = "HMBS_02_0001_501_02_YR";
		public const string HMBS_02_0001_501_03_YR = "HMBS_02_0001_501_03_YR";
		public const string HMBS_02_0001_502_01_YR = "HMBS_02_0001_502_01_YR";
		public const string HMBS_02_0001_502_02_YR = "HMBS_02_0001_502_02_YR";
		public const string HMBS_02_0001_502_03_YR = "HMBS_02_0001_502_03_YR";
		public const string HMBS_02_0001_503_01_YR = "HMBS_02_0001_503_01_YR";
		public const string HMBS_02_0001_503_02_YR = "HMBS_02_0001_503_02_YR";
		public const string HMBS_02_0001_503_03_YR = "HMBS_02_0001_503_03_YR";
		public const string HMBS_02_0001_601_01_YR = "HMBS_02_0001_601_01_YR";
		public const string HMBS_02_0001_601_02_YR = "HMBS_02_0001_601_02_YR";
		public const string HMBS_02_0001_601_03_YR = "HMBS_02_0001_601_03_YR";
		public const string HMBS_02_0001_602_01_YR = "HMBS_02_0001_602_01_YR";
		public const string HMBS_02_0001_602_02_YR = "HMBS_02_0001_602_02_YR";
		public const string HMBS_02_0001_602_03_YR = "HMBS_02_0001_602_03_YR";
		public const string HMBS_02_0001_603_01_YR = "HMBS_02_0001_603_01_YR";
		public const string HMBS_02_0001_603_02_YR = "HMBS_02_0001_603_02_YR";
		public const string HMBS_02_0001_603_03_YR = "HMBS_02_0001_603_03_YR";
		/// <summary>
		/// This is the last group, 701 to 703, which closes the grid at 63 names.
		/// </summary>
		public const string HMBS_02_0001_701_01_YR = "HMBS_02_0001_701_01_YR";
		public const string HMBS_02_0001_701_02_YR = "HMBS_02_0001_701_02_YR";
		public const string HMBS_02_0001_701_03_YR = "HMBS_02_0001_701_03_YR";
		public const string HMBS_02_0001_702_01_YR = "HMBS_02_0001_702_01_YR";
		public const string HMBS_02_0001_702_02_YR = "HMBS_02_0001_702_02_YR";
		public const string HMBS_02_0001_702_03_YR = "HMBS_02_0001_702_03_YR";
		public const string HMBS_02_0001_703_01_YR = "HMBS_02_0001_703_01_YR";
		public const string HMBS_02_0001_703_02_YR = "HMBS_02_0001_703_02_YR";
		/// <summary>
		/// 703_03 is the final name of the grid, matching the last entry of the HN sheet except for
		/// its _YR suffix.
		/// </summary>
		public const string HMBS_02_0001_703_03_YR = "HMBS_02_0001_703_03_YR";
	};






}
