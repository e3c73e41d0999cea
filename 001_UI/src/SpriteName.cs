/*
 * Holds string constants in nested static classes, plus small formatter methods that build the
 * same kind of names by joining pieces with underscores through string.Format. Nothing here loads,
 * caches or checks anything: each member only returns text. A caller can take a fixed value from a
 * constant or build a variable one, for example by passing a digit to a formatter. The two routes
 * meet because most constant values equal their own identifiers, so
 * SpriteName.ScheduleUI.get_frame("event") returns the same text as
 * SpriteName.ScheduleUI.frame_event. There is no shared state and no required call order.
 */
using System;
using UnityEngine;

/// <summary>
/// Outer container with no members of its own besides the nested classes, so every name is reached
/// with two dots, as SpriteName.LiveUI.miss. Each nested class is a separate scope. The same
/// identifier can therefore appear in several of them with identical text without clashing, for
/// example button_1001 in ScheduleUI and SubMenuUI, or scrollbar_01_background in HomeUI and
/// CommonUI.
/// </summary>
public static class SpriteName
{
	#region ScheduleUI

	/// <summary>
	/// Every value in this group is spelled exactly like its identifier. Because the fields are
	/// const, the compiler copies their text into each call site, so an edited value only reaches
	/// code that is recompiled against it.
	/// </summary>
	public static class ScheduleUI
	{
		/// <summary>
		/// The same text appears in SubMenuUI.button_1001, but the two fields are independent:
		/// changing one leaves the other as it is.
		/// </summary>
		public const string button_1001 = "button_1001";
		public const string frame_event = "frame_event";
		public const string frame_plan = "frame_plan";
		public const string frame_reward = "frame_reward";
		public const string frame_schedule = "frame_schedule";
		public const string frame_work = "frame_work";
		public const string icon_business = "icon_business";
		public const string icon_lesson = "icon_lesson";
		public const string icon_live = "icon_live";
		public const string icon_next = "icon_next";
		public const string icon_rest = "icon_rest";
		public const string icon_star_off = "icon_star_off";
		public const string icon_star_on = "icon_star_on";

		/// <summary>
		/// Generic two-part join with no fixed text. get_("icon", "rest") gives "icon_rest", the
		/// value of icon_rest. Each argument is turned into text by its own ToString, and
		/// string.Format writes a null argument as nothing, so get_(null, "rest") yields "_rest".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// Puts "frame_" in front of the argument: get_frame("plan") gives "frame_plan", matching
		/// frame_plan. The argument is not checked against the constants, so get_frame("x") returns
		/// "frame_x" even though no such field exists.
		/// </summary>
		public static string get_frame(System.Object arg0)
		{
			return string.Format ("frame_{0}", arg0);
		}

		/// <summary>
		/// Covers icon_business through icon_rest with a one-word suffix. Passing "star_on" also
		/// reaches icon_star_on, the same text that get_icon_star("on") returns.
		/// </summary>
		public static string get_icon(System.Object arg0)
		{
			return string.Format ("icon_{0}", arg0);
		}

		/// <summary>
		/// Pairs with icon_star_on and icon_star_off: get_icon_star("off") returns "icon_star_off".
		/// A bool passed directly formats as "True" or "False", which starts with a capital letter
		/// and so matches neither constant.
		/// </summary>
		public static string get_icon_star(System.Object arg0)
		{
			return string.Format ("icon_star_{0}", arg0);
		}
	}

	#endregion
	
	#region CostumeCardUI

	/// <summary>
	/// Most constants here form families that share a prefix. For each of hr, n, r, sr, ssr and ur
	/// there is a _frame00, a _frame01 and an _icon entry, plus a p-suffixed icon such as srp_icon.
	/// The hair prefix has only the two frame entries.
	/// </summary>
	public static class CostumeCardUI
	{
		public const string cool_icon = "cool_icon";
		public const string hair_frame00 = "hair_frame00";
		public const string hair_frame01 = "hair_frame01";
		public const string happy_icon = "happy_icon";
		public const string hr_frame00 = "hr_frame00";
		public const string hr_frame01 = "hr_frame01";
		public const string hr_icon = "hr_icon";
		public const string hrp_icon = "hrp_icon";
		public const string n_frame00 = "n_frame00";
		public const string n_frame01 = "n_frame01";
		public const string n_icon = "n_icon";
		public const string natural_icon = "natural_icon";
		public const string np_icon = "np_icon";
		public const string r_frame00 = "r_frame00";
		public const string r_frame01 = "r_frame01";
		public const string r_icon = "r_icon";
		public const string rp_icon = "rp_icon";
		public const string sr_frame00 = "sr_frame00";
		public const string sr_frame01 = "sr_frame01";
		public const string sr_icon = "sr_icon";
		public const string srp_icon = "srp_icon";
		public const string ssr_frame00 = "ssr_frame00";
		public const string ssr_frame01 = "ssr_frame01";
		public const string ssr_icon = "ssr_icon";
		public const string ssrp_icon = "ssrp_icon";
		public const string ur_frame00 = "ur_frame00";
		public const string ur_frame01 = "ur_frame01";
		public const string ur_icon = "ur_icon";
		public const string urp_icon = "urp_icon";

		/// <summary>
		/// Two-part join: get_("ur", "frame01") gives "ur_frame01". Because the joint is always a
		/// single underscore, the p-suffixed icons need the p inside the first argument, as
		/// get_("urp", "icon").
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// Appends "_icon" to a prefix: get_icon("ssr") gives "ssr_icon" and get_icon("ssrp") gives
		/// "ssrp_icon". One method therefore reaches every constant in this class ending in _icon,
		/// given the right prefix.
		/// </summary>
		public static string get_icon(System.Object arg0)
		{
			return string.Format ("{0}_icon", arg0);
		}

		/// <summary>
		/// get_hair("frame01") yields "hair_frame01". Only the frame00 and frame01 suffixes have
		/// constants with this prefix.
		/// </summary>
		public static string get_hair(System.Object arg0)
		{
			return string.Format ("hair_{0}", arg0);
		}

		/// <summary>
		/// The prefix varies while the suffix stays fixed: get_frame00("hair") and
		/// get_frame00("sr") give "hair_frame00" and "sr_frame00". get_frame01 mirrors this for the
		/// 01 entries.
		/// </summary>
		public static string get_frame00(System.Object arg0)
		{
			return string.Format ("{0}_frame00", arg0);
		}

		public static string get_frame01(System.Object arg0)
		{
			return string.Format ("{0}_frame01", arg0);
		}

		/// <summary>
		/// The argument is everything after "hr_": get_hr("icon") gives "hr_icon". hrp_icon cannot
		/// come from here, because its p sits before the underscore; use get_icon("hrp") for that
		/// one.
		/// </summary>
		public static string get_hr(System.Object arg0)
		{
			return string.Format ("hr_{0}", arg0);
		}

		/// <summary>
		/// get_n("frame00") gives "n_frame00". The argument "atural_icon" would also give
		/// "n_atural_icon", not natural_icon, since an underscore is always inserted.
		/// </summary>
		public static string get_n(System.Object arg0)
		{
			return string.Format ("n_{0}", arg0);
		}

		/// <summary>
		/// get_r("frame01") yields "r_frame01". The same limits apply as for get_hr: rp_icon needs
		/// get_icon("rp").
		/// </summary>
		public static string get_r(System.Object arg0)
		{
			return string.Format ("r_{0}", arg0);
		}

		/// <summary>
		/// get_sr("icon") gives "sr_icon". get_sr cannot produce ssr_ names, because the argument
		/// always follows "sr_". Use get_ssr for those.
		/// </summary>
		public static string get_sr(System.Object arg0)
		{
			return string.Format ("sr_{0}", arg0);
		}

		/// <summary>
		/// get_ssr("frame00") yields "ssr_frame00". As with the other rank-style prefixes, the p
		/// variant ssrp_icon is built with get_icon("ssrp").
		/// </summary>
		public static string get_ssr(System.Object arg0)
		{
			return string.Format ("ssr_{0}", arg0);
		}

		/// <summary>
		/// get_ur("icon") yields "ur_icon". This is the last of the fixed-prefix formatters in this
		/// class, and none of them validate the suffix.
		/// </summary>
		public static string get_ur(System.Object arg0)
		{
			return string.Format ("ur_{0}", arg0);
		}
	}

	#endregion
	
	#region CostumeUI

	/// <summary>
	/// Mixes names that end in a shared suffix (_button, _frame) with prefixed families
	/// (character_, circle_, accent_). Different formatters below build each kind.
	/// </summary>
	public static class CostumeUI
	{
		public const string accent_button = "accent_button";
		public const string accent_frame = "accent_frame";
		public const string appeal_frame = "appeal_frame";
		/// <summary>
		/// Shares its "_face_button" ending with normal_face_button, so get_face_button("center")
		/// and get_face_button("normal") reach both.
		/// </summary>
		public const string center_face_button = "center_face_button";
		public const string change_button = "change_button";
		/// <summary>
		/// These three character_ values also exist, spelled the same, in AdventureUI. Code that
		/// compares the text treats them as the same name regardless of which class supplied it.
		/// </summary>
		public const string character_hina = "character_hina";
		public const string character_ruri = "character_ruri";
		public const string character_yuria = "character_yuria";
		/// <summary>
		/// The suffix is two digits with a leading zero. See get_circle for why an int argument
		/// does not reach it.
		/// </summary>
		public const string circle_01 = "circle_01";
		public const string circle_02 = "circle_02";
		public const string cost_frame = "cost_frame";
		public const string costume_button = "costume_button";
		public const string dek_frame = "dek_frame";
		public const string delete_button = "delete_button";
		public const string express_frame = "express_frame";
		public const string face_accent_frame = "face_accent_frame";
		public const string group_name_frame = "group_name_frame";
		public const string member_change_button = "member_change_button";
		public const string normal_face_button = "normal_face_button";
		public const string union_frame = "union_frame";
		public const string unit_button = "unit_button";

		/// <summary>
		/// get_accent("button") gives "accent_button" and get_accent("frame") gives "accent_frame".
		/// face_accent_frame has text before "accent", so it comes from get_frame("face_accent")
		/// instead.
		/// </summary>
		public static string get_accent(System.Object arg0)
		{
			return string.Format ("accent_{0}", arg0);
		}

		/// <summary>
		/// Two-part join: get_("union", "frame") gives "union_frame". Multi-word names work because
		/// each argument is inserted verbatim, underscores included.
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// Suffix form, unlike the prefix form of get_button in SubMenuUI:
		/// get_button("member_change") here returns "member_change_button".
		/// </summary>
		public static string get_button(System.Object arg0)
		{
			return string.Format ("{0}_button", arg0);
		}

		/// <summary>
		/// Suffix form: get_frame("cost") gives "cost_frame". The same method name in ScheduleUI
		/// and AdventureUI puts "frame_" first instead, so moving a call between classes changes
		/// the result.
		/// </summary>
		public static string get_frame(System.Object arg0)
		{
			return string.Format ("{0}_frame", arg0);
		}

		/// <summary>
		/// get_face_button("normal") yields "normal_face_button". Only center and normal have
		/// constants with this ending.
		/// </summary>
		public static string get_face_button(System.Object arg0)
		{
			return string.Format ("{0}_face_button", arg0);
		}

		/// <summary>
		/// get_character("ruri") gives "character_ruri". No check is made, so an unknown name
		/// produces a string with no matching constant.
		/// </summary>
		public static string get_character(System.Object arg0)
		{
			return string.Format ("character_{0}", arg0);
		}

		/// <summary>
		/// The argument is inserted as its own text, so get_circle(1) gives "circle_1", not
		/// "circle_01". To reach circle_01 from a number, pass "01" or format it first, as
		/// 1.ToString("00").
		/// </summary>
		public static string get_circle(System.Object arg0)
		{
			return string.Format ("circle_{0}", arg0);
		}
	}

	#endregion
	
	#region SubMenuUI

	/// <summary>
	/// Combines prefix families (button_) with suffix families (_icon, _banner) and one two-part
	/// family (present_). The formatters below follow those shapes.
	/// </summary>
	public static class SubMenuUI
	{
		/// <summary>
		/// The text is the same as ScheduleUI.button_1001. Here it can also be built as
		/// get_button(1001), since an int formats without padding.
		/// </summary>
		public const string button_1001 = "button_1001";
		public const string button_event = "button_event";
		public const string button_main = "button_main";
		public const string button_special = "button_special";
		public const string card_remove = "card_remove";
		public const string character_list_icon = "character_list_icon";
		public const string costume_book_icon = "costume_book_icon";
		public const string credit_icon = "credit_icon";
		public const string data_icon = "data_icon";
		public const string facebook_icon = "facebook_icon";
		public const string help_icon = "help_icon";
		public const string invitation_banner = "invitation_banner";
		public const string invite_icon = "invite_icon";
		public const string item_list_icon = "item_list_icon";
		public const string line_icon = "line_icon";
		public const string lobi_rec_manage = "lobi_rec_manage";
		public const string option_icon = "option_icon";
		/// <summary>
		/// The value keeps two underscores before "icon", exactly as the identifier does. A
		/// formatter adds one underscore per joint, so the extra one must come from an argument, as
		/// in get_icon("player", "info_").
		/// </summary>
		public const string player_info__icon = "player_info__icon";
		public const string present_banner = "present_banner";
		public const string present_icon = "present_icon";
		public const string serial_code_icon = "serial_code_icon";
		public const string story_select_icon = "story_select_icon";
		public const string twitter_icon = "twitter_icon";
		public const string update_information = "update_information";

		/// <summary>
		/// Prefix form: get_button("special") yields "button_special", and get_button(1001) yields
		/// "button_1001".
		/// </summary>
		public static string get_button(System.Object arg0)
		{
			return string.Format ("button_{0}", arg0);
		}

		/// <summary>
		/// Two-part join: get_("card", "remove") gives "card_remove". Names with more parts can
		/// still be built by passing underscores inside either argument.
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// Three-part shape "{0}_{1}_icon": get_icon("costume", "book") yields "costume_book_icon".
		/// One-word prefixes such as help_icon do not fit, because this method always adds two
		/// joints.
		/// </summary>
		public static string get_icon(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_icon", arg0, arg1);
		}

		/// <summary>
		/// get_list_icon("item") gives "item_list_icon", and get_list_icon("character") gives
		/// "character_list_icon".
		/// </summary>
		public static string get_list_icon(System.Object arg0)
		{
			return string.Format ("{0}_list_icon", arg0);
		}

		/// <summary>
		/// get_banner("invitation") and get_banner("present") give the two banner constants. Any
		/// other argument yields text with no matching field.
		/// </summary>
		public static string get_banner(System.Object arg0)
		{
			return string.Format ("{0}_banner", arg0);
		}

		/// <summary>
		/// get_present("icon") yields "present_icon" and get_present("banner") yields
		/// "present_banner", the same text get_banner("present") produces.
		/// </summary>
		public static string get_present(System.Object arg0)
		{
			return string.Format ("present_{0}", arg0);
		}
	}

	#endregion
	
	#region yuria_0001

	public static class yuria_0001
	{
		/// <summary>
		/// C# identifiers cannot begin with a digit, so the field carries a leading underscore
		/// while its value is just "0000". The same pattern holds for every _NNNN field in the
		/// classes below.
		/// </summary>
		public const string _0000 = "0000";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Angry_2 = "Angry_2";
		public const string Dead = "Dead";
		public const string DeadHat = "DeadHat";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shout = "Shout";
		public const string Shy = "Shy";
		public const string Sleep = "Sleep";
		public const string Surprise = "Surprise";

		/// <summary>
		/// Joins two pieces with an underscore. For example, get_("Angry", 2) yields "Angry_2", the
		/// value of Angry_2, because the int formats as "2".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}
	}

	#endregion
	
	#region ItemCardUI

	/// <summary>
	/// Frame names here combine an item_frame_ prefix with a colour word, plus two numbered frames
	/// that do not have the second underscore.
	/// </summary>
	public static class ItemCardUI
	{
		public const string icon_item_star = "icon_item_star";
		public const string item_frame_back = "item_frame_back";
		public const string item_frame_black = "item_frame_black";
		public const string item_frame_blue = "item_frame_blue";
		public const string item_frame_red = "item_frame_red";
		public const string item_frame_white = "item_frame_white";
		public const string item_frame_yellow = "item_frame_yellow";
		/// <summary>
		/// No underscore separates "frame" from "00", so get_item_frame("00") yields
		/// "item_frame_00" rather than this value. get_item("frame00") matches it.
		/// </summary>
		public const string item_frame00 = "item_frame00";
		public const string item_frame01 = "item_frame01";

		/// <summary>
		/// Three-part join: get_("item", "frame", "red") yields "item_frame_red", and get_("icon",
		/// "item", "star") yields "icon_item_star".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1, System.Object arg2)
		{
			return string.Format ("{0}_{1}_{2}", arg0, arg1, arg2);
		}

		/// <summary>
		/// get_item_frame("yellow") gives "item_frame_yellow". The colour word is passed as is, so
		/// letter case must match the lowercase constants.
		/// </summary>
		public static string get_item_frame(System.Object arg0)
		{
			return string.Format ("item_frame_{0}", arg0);
		}

		/// <summary>
		/// get_item("frame01") yields "item_frame01". get_item("frame_blue") also gives
		/// "item_frame_blue", the same as get_item_frame("blue").
		/// </summary>
		public static string get_item(System.Object arg0)
		{
			return string.Format ("item_{0}", arg0);
		}
	}

	#endregion
	
	#region LiveUI

	/// <summary>
	/// Contains four ten-digit families (combo_number_, heat_number_, time_number_ and
	/// work_combo_number_, each 0 to 9), along with bars, cases, marks and icons. Each formatter
	/// builds one name per call, so a multi-digit value must be split into single digits by the
	/// caller.
	/// </summary>
	public static class LiveUI
	{
		public const string appeal_text = "appeal_text";
		public const string arrow_left_camera = "arrow_left_camera";
		public const string arrow_right_camera = "arrow_right_camera";
		public const string button_stop = "button_stop";
		/// <summary>
		/// One constant per decimal digit. A value such as 47 has no single constant: it needs
		/// get_combo_number(4) and get_combo_number(7), because get_combo_number(47) returns
		/// "combo_number_47", for which no field exists.
		/// </summary>
		public const string combo_number_0 = "combo_number_0";
		public const string combo_number_1 = "combo_number_1";
		public const string combo_number_2 = "combo_number_2";
		public const string combo_number_3 = "combo_number_3";
		public const string combo_number_4 = "combo_number_4";
		public const string combo_number_5 = "combo_number_5";
		public const string combo_number_6 = "combo_number_6";
		public const string combo_number_7 = "combo_number_7";
		public const string combo_number_8 = "combo_number_8";
		public const string combo_number_9 = "combo_number_9";
		/// <summary>
		/// Shares the combo_number_ prefix, so get_combo_number("back") also produces it. Loops
		/// over the digit constants by prefix will meet this entry as well.
		/// </summary>
		public const string combo_number_back = "combo_number_back";
		public const string combo_text = "combo_text";
		public const string cool = "cool";
		public const string good = "good";
		public const string great = "great";
		public const string heat_bar = "heat_bar";
		public const string heat_case = "heat_case";
		public const string heat_number_0 = "heat_number_0";
		public const string heat_number_1 = "heat_number_1";
		public const string heat_number_2 = "heat_number_2";
		public const string heat_number_3 = "heat_number_3";
		public const string heat_number_4 = "heat_number_4";
		public const string heat_number_5 = "heat_number_5";
		public const string heat_number_6 = "heat_number_6";
		public const string heat_number_7 = "heat_number_7";
		public const string heat_number_8 = "heat_number_8";
		public const string heat_number_9 = "heat_number_9";
		public const string icon_direction_big = "icon_direction_big";
		/// <summary>
		/// The word is spelled socore here and in the socore_ bar and case names. The socore
		/// formatters below use that same spelling, so their output matches these fields.
		/// </summary>
		public const string icon_socore_2 = "icon_socore_2";
		public const string icon_time = "icon_time";
		public const string level_bar = "level_bar";
		public const string level_case = "level_case";
		public const string life_bar = "life_bar";
		public const string life_case = "life_case";
		public const string life_icon = "life_icon";
		public const string miss = "miss";
		public const string paddle_bg = "paddle_bg";
		public const string paddle_bg_2 = "paddle_bg_2";
		public const string rhythm_mark_hold = "rhythm_mark_hold";
		public const string rhythm_mark_hold_2 = "rhythm_mark_hold_2";
		public const string rhythm_mark_hold_end = "rhythm_mark_hold_end";
		public const string rhythm_mark_hold_line = "rhythm_mark_hold_line";
		public const string rhythm_mark_hold_line_00 = "rhythm_mark_hold_line_00";
		public const string rhythm_mark_normal = "rhythm_mark_normal";
		public const string rhythm_mark_normal_2 = "rhythm_mark_normal_2";
		public const string rhythm_mark_tap = "rhythm_mark_tap";
		public const string rhythm_mark_tap_2 = "rhythm_mark_tap_2";
		public const string score_icon = "score_icon";
		public const string skill_bg = "skill_bg";
		public const string socore_bar = "socore_bar";
		public const string socore_bar_2 = "socore_bar_2";
		public const string socore_bar_line = "socore_bar_line";
		public const string socore_case = "socore_case";
		public const string socore_case_2 = "socore_case_2";
		public const string socore_case_line = "socore_case_line";
		public const string time_number_0 = "time_number_0";
		public const string time_number_1 = "time_number_1";
		public const string time_number_2 = "time_number_2";
		public const string time_number_3 = "time_number_3";
		public const string time_number_4 = "time_number_4";
		public const string time_number_5 = "time_number_5";
		public const string time_number_6 = "time_number_6";
		public const string time_number_7 = "time_number_7";
		public const string time_number_8 = "time_number_8";
		public const string time_number_9 = "time_number_9";
		/// <summary>
		/// Not a digit, but reachable with get_time_number("dot"). It completes the time set with a
		/// separator alongside the ten digit entries.
		/// </summary>
		public const string time_number_dot = "time_number_dot";
		public const string work_combo_number_0 = "work_combo_number_0";
		public const string work_combo_number_1 = "work_combo_number_1";
		public const string work_combo_number_2 = "work_combo_number_2";
		public const string work_combo_number_3 = "work_combo_number_3";
		public const string work_combo_number_4 = "work_combo_number_4";
		public const string work_combo_number_5 = "work_combo_number_5";
		public const string work_combo_number_6 = "work_combo_number_6";
		public const string work_combo_number_7 = "work_combo_number_7";
		public const string work_combo_number_8 = "work_combo_number_8";
		public const string work_combo_number_9 = "work_combo_number_9";
		public const string work_score_icon = "work_score_icon";

		/// <summary>
		/// Two-part join: get_("heat", "case") yields "heat_case". Each digit name can also be
		/// built here, as get_("time_number", 7) gives "time_number_7".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_text("appeal") yields "appeal_text", and get_text("combo") yields "combo_text".
		/// </summary>
		public static string get_text(System.Object arg0)
		{
			return string.Format ("{0}_text", arg0);
		}

		/// <summary>
		/// The side goes in the middle: get_arrow_camera("left") yields "arrow_left_camera".
		/// </summary>
		public static string get_arrow_camera(System.Object arg0)
		{
			return string.Format ("arrow_{0}_camera", arg0);
		}

		/// <summary>
		/// get_combo_number(d) for an int d from 0 to 9 matches combo_number_d. Negative values
		/// format with a minus sign, as "combo_number_-1", and larger values add digits; neither
		/// has a constant.
		/// </summary>
		public static string get_combo_number(System.Object arg0)
		{
			return string.Format ("combo_number_{0}", arg0);
		}

		/// <summary>
		/// get_combo("text") gives "combo_text", and get_combo("number_back") gives
		/// "combo_number_back".
		/// </summary>
		public static string get_combo(System.Object arg0)
		{
			return string.Format ("combo_{0}", arg0);
		}

		/// <summary>
		/// The digit is fixed and the family varies: get_number_0("heat") gives "heat_number_0",
		/// and get_number_0("work_combo") gives "work_combo_number_0". get_number_1 through
		/// get_number_9 follow the same pattern.
		/// </summary>
		public static string get_number_0(System.Object arg0)
		{
			return string.Format ("{0}_number_0", arg0);
		}

		/// <summary>
		/// General form of the digit families: get_number("time", 5) yields "time_number_5", and
		/// get_number("work_combo", 9) yields "work_combo_number_9".
		/// </summary>
		public static string get_number(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_number_{1}", arg0, arg1);
		}

		public static string get_number_1(System.Object arg0)
		{
			return string.Format ("{0}_number_1", arg0);
		}

		public static string get_number_2(System.Object arg0)
		{
			return string.Format ("{0}_number_2", arg0);
		}

		/// <summary>
		/// Appends a trailing "_2" to a two-part name: get_2("rhythm_mark", "tap") yields
		/// "rhythm_mark_tap_2", and get_2("paddle", "bg") yields "paddle_bg_2".
		/// </summary>
		public static string get_2(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_2", arg0, arg1);
		}

		public static string get_number_3(System.Object arg0)
		{
			return string.Format ("{0}_number_3", arg0);
		}

		public static string get_number_4(System.Object arg0)
		{
			return string.Format ("{0}_number_4", arg0);
		}

		public static string get_number_5(System.Object arg0)
		{
			return string.Format ("{0}_number_5", arg0);
		}

		public static string get_number_6(System.Object arg0)
		{
			return string.Format ("{0}_number_6", arg0);
		}

		public static string get_number_7(System.Object arg0)
		{
			return string.Format ("{0}_number_7", arg0);
		}

		public static string get_number_8(System.Object arg0)
		{
			return string.Format ("{0}_number_8", arg0);
		}

		public static string get_number_9(System.Object arg0)
		{
			return string.Format ("{0}_number_9", arg0);
		}

		/// <summary>
		/// get_heat("bar") yields "heat_bar". get_heat("number_3") also works, giving the same text
		/// as get_heat_number(3).
		/// </summary>
		public static string get_heat(System.Object arg0)
		{
			return string.Format ("heat_{0}", arg0);
		}

		/// <summary>
		/// Suffix form shared by several families: get_bar("heat"), get_bar("level") and
		/// get_bar("life") yield the three matching bar names. get_bar("socore") yields
		/// "socore_bar".
		/// </summary>
		public static string get_bar(System.Object arg0)
		{
			return string.Format ("{0}_bar", arg0);
		}

		/// <summary>
		/// Mirrors get_bar: get_case("life") yields "life_case", and get_case("socore") yields
		/// "socore_case".
		/// </summary>
		public static string get_case(System.Object arg0)
		{
			return string.Format ("{0}_case", arg0);
		}

		public static string get_heat_number(System.Object arg0)
		{
			return string.Format ("heat_number_{0}", arg0);
		}

		/// <summary>
		/// "icon_{0}_{1}" shape: get_icon("direction", "big") yields "icon_direction_big", and
		/// get_icon("socore", 2) yields "icon_socore_2".
		/// </summary>
		public static string get_icon(System.Object arg0, System.Object arg1)
		{
			return string.Format ("icon_{0}_{1}", arg0, arg1);
		}

		public static string get_level(System.Object arg0)
		{
			return string.Format ("level_{0}", arg0);
		}

		public static string get_life(System.Object arg0)
		{
			return string.Format ("life_{0}", arg0);
		}

		/// <summary>
		/// get_bg("skill") yields "skill_bg", and get_bg("paddle") yields "paddle_bg". The variant
		/// paddle_bg_2 comes from get_2("paddle", "bg").
		/// </summary>
		public static string get_bg(System.Object arg0)
		{
			return string.Format ("{0}_bg", arg0);
		}

		/// <summary>
		/// get_rhythm_mark("tap") yields "rhythm_mark_tap". Hold names with more parts, such as
		/// "hold_line_00", also pass through verbatim.
		/// </summary>
		public static string get_rhythm_mark(System.Object arg0)
		{
			return string.Format ("rhythm_mark_{0}", arg0);
		}

		/// <summary>
		/// get_rhythm_mark_hold("end") yields "rhythm_mark_hold_end", and
		/// get_rhythm_mark_hold("line_00") yields "rhythm_mark_hold_line_00".
		/// </summary>
		public static string get_rhythm_mark_hold(System.Object arg0)
		{
			return string.Format ("rhythm_mark_hold_{0}", arg0);
		}

		/// <summary>
		/// The "_2" goes after the argument: get_rhythm_mark_2("normal") yields
		/// "rhythm_mark_normal_2".
		/// </summary>
		public static string get_rhythm_mark_2(System.Object arg0)
		{
			return string.Format ("rhythm_mark_{0}_2", arg0);
		}

		public static string get_socore(System.Object arg0)
		{
			return string.Format ("socore_{0}", arg0);
		}

		public static string get_socore_bar(System.Object arg0)
		{
			return string.Format ("socore_bar_{0}", arg0);
		}

		/// <summary>
		/// get_socore_2("bar") yields "socore_bar_2", and get_socore_2("case") yields
		/// "socore_case_2".
		/// </summary>
		public static string get_socore_2(System.Object arg0)
		{
			return string.Format ("socore_{0}_2", arg0);
		}

		/// <summary>
		/// get_socore_line("case") yields "socore_case_line". This is the same text that
		/// get_socore_case("line") builds from the other side.
		/// </summary>
		public static string get_socore_line(System.Object arg0)
		{
			return string.Format ("socore_{0}_line", arg0);
		}

		public static string get_socore_case(System.Object arg0)
		{
			return string.Format ("socore_case_{0}", arg0);
		}

		/// <summary>
		/// Same shape as CommonUI.get_time_number, and both classes hold identical time_number_0 to
		/// time_number_9 text. Either class gives the same string for the same digit.
		/// </summary>
		public static string get_time_number(System.Object arg0)
		{
			return string.Format ("time_number_{0}", arg0);
		}

		/// <summary>
		/// get_work_combo_number(0) yields "work_combo_number_0". Like the other digit families, it
		/// takes one digit per call.
		/// </summary>
		public static string get_work_combo_number(System.Object arg0)
		{
			return string.Format ("work_combo_number_{0}", arg0);
		}

		/// <summary>
		/// get_work("score", "icon") yields "work_score_icon". get_work("combo", "number_4") gives
		/// "work_combo_number_4".
		/// </summary>
		public static string get_work(System.Object arg0, System.Object arg1)
		{
			return string.Format ("work_{0}_{1}", arg0, arg1);
		}
	}

	#endregion
	
	#region PictureUI

	/// <summary>
	/// Holds numbered camera names, fixed and moving camera names with four-digit suffixes, and m_
	/// and s_ size families for character and effect, plus colour-named frames and positions. Most
	/// formatters fix one part of a name and let the caller supply the rest.
	/// </summary>
	public static class PictureUI
	{
		/// <summary>
		/// The constants are listed in string order, which is why camera_10 through camera_15 sit
		/// between camera_1 and camera_2. get_camera(15) yields "camera_15".
		/// </summary>
		public const string camera_1 = "camera_1";
		public const string camera_10 = "camera_10";
		public const string camera_11 = "camera_11";
		public const string camera_12 = "camera_12";
		public const string camera_13 = "camera_13";
		public const string camera_14 = "camera_14";
		public const string camera_15 = "camera_15";
		public const string camera_2 = "camera_2";
		public const string camera_3 = "camera_3";
		public const string camera_4 = "camera_4";
		public const string camera_5 = "camera_5";
		public const string camera_6 = "camera_6";
		public const string camera_7 = "camera_7";
		public const string camera_8 = "camera_8";
		public const string camera_9 = "camera_9";
		/// <summary>
		/// The suffix is four zero-padded digits. An int passed to a formatter gives
		/// "camera_fix_center_1", so a number must be formatted first, as 1.ToString("0000"), which
		/// gives "0001".
		/// </summary>
		public const string camera_fix_center_0001 = "camera_fix_center_0001";
		public const string camera_fix_center_0002 = "camera_fix_center_0002";
		public const string camera_fix_entire_0001 = "camera_fix_entire_0001";
		public const string camera_fix_entire_0002 = "camera_fix_entire_0002";
		public const string camera_fix_left_0001 = "camera_fix_left_0001";
		public const string camera_fix_left_0002 = "camera_fix_left_0002";
		public const string camera_fix_right_0001 = "camera_fix_right_0001";
		public const string camera_fix_right_0002 = "camera_fix_right_0002";
		public const string camera_move_entire_0001 = "camera_move_entire_0001";
		public const string camera_move_entire_0002 = "camera_move_entire_0002";
		public const string camera_move_high_0001 = "camera_move_high_0001";
		public const string camera_move_high_0002 = "camera_move_high_0002";
		public const string camera_s_icon = "camera_s_icon";
		public const string character_m_center = "character_m_center";
		public const string character_m_left = "character_m_left";
		public const string character_m_non = "character_m_non";
		public const string character_m_right = "character_m_right";
		public const string character_s_center = "character_s_center";
		public const string character_s_left = "character_s_left";
		public const string character_s_non = "character_s_non";
		public const string character_s_right = "character_s_right";
		public const string direction_frame_black = "direction_frame_black";
		public const string direction_frame_blue = "direction_frame_blue";
		public const string direction_frame_green = "direction_frame_green";
		public const string direction_frame_pink = "direction_frame_pink";
		public const string direction_frame_red = "direction_frame_red";
		public const string direction_frame_white = "direction_frame_white";
		public const string direction_frame_yellow = "direction_frame_yellow";
		public const string effect_1 = "effect_1";
		public const string effect_2 = "effect_2";
		public const string effect_3 = "effect_3";
		public const string effect_4 = "effect_4";
		public const string effect_5 = "effect_5";
		public const string effect_m_bubble = "effect_m_bubble";
		public const string effect_m_fazer = "effect_m_fazer";
		public const string effect_m_heart = "effect_m_heart";
		public const string effect_m_hina = "effect_m_hina";
		public const string effect_m_kirakira = "effect_m_kirakira";
		public const string effect_m_masamune = "effect_m_masamune";
		public const string effect_m_ruri = "effect_m_ruri";
		public const string effect_m_star = "effect_m_star";
		public const string effect_m_yuria = "effect_m_yuria";
		public const string effect_s_bubble_blue = "effect_s_bubble_blue";
		public const string effect_s_bubble_green = "effect_s_bubble_green";
		public const string effect_s_bubble_red = "effect_s_bubble_red";
		public const string effect_s_bubble_white = "effect_s_bubble_white";
		public const string effect_s_fazer_black = "effect_s_fazer_black";
		public const string effect_s_fazer_blue = "effect_s_fazer_blue";
		public const string effect_s_fazer_green = "effect_s_fazer_green";
		public const string effect_s_fazer_red = "effect_s_fazer_red";
		public const string effect_s_fazer_white = "effect_s_fazer_white";
		public const string effect_s_heart_blue = "effect_s_heart_blue";
		public const string effect_s_heart_green = "effect_s_heart_green";
		public const string effect_s_heart_pink = "effect_s_heart_pink";
		public const string effect_s_hina = "effect_s_hina";
		public const string effect_s_kirakira_blue = "effect_s_kirakira_blue";
		public const string effect_s_kirakira_green = "effect_s_kirakira_green";
		public const string effect_s_kirakira_red = "effect_s_kirakira_red";
		public const string effect_s_kirakira_yellow = "effect_s_kirakira_yellow";
		public const string effect_s_masamune = "effect_s_masamune";
		public const string effect_s_ruri = "effect_s_ruri";
		/// <summary>
		/// In this family the blue entry is spelled bule. get_effect_s_star("bule") is therefore
		/// the call whose text equals this field.
		/// </summary>
		public const string effect_s_star_bule = "effect_s_star_bule";
		public const string effect_s_star_green = "effect_s_star_green";
		public const string effect_s_star_red = "effect_s_star_red";
		public const string effect_s_star_yellow = "effect_s_star_yellow";
		public const string effect_s_yuria = "effect_s_yuria";
		public const string empty_icon = "empty_icon";
		public const string position_center = "position_center";
		public const string position_left = "position_left";
		public const string position_non = "position_non";
		public const string position_right = "position_right";

		/// <summary>
		/// get_camera(7) yields "camera_7". Plain ints work here because these camera names have no
		/// zero padding.
		/// </summary>
		public static string get_camera(System.Object arg0)
		{
			return string.Format ("camera_{0}", arg0);
		}

		/// <summary>
		/// Two-part join: get_("position", "left") yields "position_left", and get_("camera_s",
		/// "icon") yields "camera_s_icon".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// The digit is fixed and the prefix varies: get_1("effect") yields "effect_1", and
		/// get_1("camera") yields "camera_1", the same text as get_camera(1). get_2 through get_5
		/// follow the same pattern.
		/// </summary>
		public static string get_1(System.Object arg0)
		{
			return string.Format ("{0}_1", arg0);
		}

		public static string get_2(System.Object arg0)
		{
			return string.Format ("{0}_2", arg0);
		}

		public static string get_3(System.Object arg0)
		{
			return string.Format ("{0}_3", arg0);
		}

		public static string get_4(System.Object arg0)
		{
			return string.Format ("{0}_4", arg0);
		}

		public static string get_5(System.Object arg0)
		{
			return string.Format ("{0}_5", arg0);
		}

		/// <summary>
		/// get_camera_fix_center("0002") yields "camera_fix_center_0002". See the note on
		/// camera_fix_center_0001 about padding numbers.
		/// </summary>
		public static string get_camera_fix_center(System.Object arg0)
		{
			return string.Format ("camera_fix_center_{0}", arg0);
		}

		/// <summary>
		/// The position varies and the suffix stays fixed: get_camera_fix_0001("entire") yields
		/// "camera_fix_entire_0001".
		/// </summary>
		public static string get_camera_fix_0001(System.Object arg0)
		{
			return string.Format ("camera_fix_{0}_0001", arg0);
		}

		/// <summary>
		/// get_camera_fix("right", "0002") yields "camera_fix_right_0002". Both parts are inserted
		/// without padding or checks.
		/// </summary>
		public static string get_camera_fix(System.Object arg0, System.Object arg1)
		{
			return string.Format ("camera_fix_{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// The doubled underscore is only in the method name; the output has single joints.
		/// get_camera__0001("move", "high") yields "camera_move_high_0001".
		/// </summary>
		public static string get_camera__0001(System.Object arg0, System.Object arg1)
		{
			return string.Format ("camera_{0}_{1}_0001", arg0, arg1);
		}

		/// <summary>
		/// get_center("character", "m") yields "character_m_center", and get_center("character",
		/// "s") yields "character_s_center".
		/// </summary>
		public static string get_center(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_center", arg0, arg1);
		}

		public static string get_camera_fix_0002(System.Object arg0)
		{
			return string.Format ("camera_fix_{0}_0002", arg0);
		}

		public static string get_camera__0002(System.Object arg0, System.Object arg1)
		{
			return string.Format ("camera_{0}_{1}_0002", arg0, arg1);
		}

		public static string get_camera_fix_entire(System.Object arg0)
		{
			return string.Format ("camera_fix_entire_{0}", arg0);
		}

		/// <summary>
		/// The mode goes first: get_camera_entire_0001("move") yields "camera_move_entire_0001",
		/// and ("fix") yields "camera_fix_entire_0001".
		/// </summary>
		public static string get_camera_entire_0001(System.Object arg0)
		{
			return string.Format ("camera_{0}_entire_0001", arg0);
		}

		/// <summary>
		/// get_camera_entire("fix", "0002") yields "camera_fix_entire_0002".
		/// </summary>
		public static string get_camera_entire(System.Object arg0, System.Object arg1)
		{
			return string.Format ("camera_{0}_entire_{1}", arg0, arg1);
		}

		public static string get_camera_entire_0002(System.Object arg0)
		{
			return string.Format ("camera_{0}_entire_0002", arg0);
		}

		public static string get_camera_fix_left(System.Object arg0)
		{
			return string.Format ("camera_fix_left_{0}", arg0);
		}

		/// <summary>
		/// get_left("character", "s") yields "character_s_left". get_right below mirrors it, as
		/// get_right("character", "m") gives "character_m_right".
		/// </summary>
		public static string get_left(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_left", arg0, arg1);
		}

		public static string get_camera_fix_right(System.Object arg0)
		{
			return string.Format ("camera_fix_right_{0}", arg0);
		}

		public static string get_right(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_right", arg0, arg1);
		}

		public static string get_camera_move_entire(System.Object arg0)
		{
			return string.Format ("camera_move_entire_{0}", arg0);
		}

		public static string get_camera_move_0001(System.Object arg0)
		{
			return string.Format ("camera_move_{0}_0001", arg0);
		}

		/// <summary>
		/// get_camera_move("high", "0002") yields "camera_move_high_0002". With "entire" as the
		/// first argument, it reaches the other moving family.
		/// </summary>
		public static string get_camera_move(System.Object arg0, System.Object arg1)
		{
			return string.Format ("camera_move_{0}_{1}", arg0, arg1);
		}

		public static string get_camera_move_0002(System.Object arg0)
		{
			return string.Format ("camera_move_{0}_0002", arg0);
		}

		public static string get_camera_move_high(System.Object arg0)
		{
			return string.Format ("camera_move_high_{0}", arg0);
		}

		/// <summary>
		/// The size letter is fixed in the middle: get_s("character", "non") yields
		/// "character_s_non", get_s("camera", "icon") yields "camera_s_icon", and get_s("effect",
		/// "star_red") yields "effect_s_star_red".
		/// </summary>
		public static string get_s(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_s_{1}", arg0, arg1);
		}

		public static string get_character_m(System.Object arg0)
		{
			return string.Format ("character_m_{0}", arg0);
		}

		/// <summary>
		/// The size letter goes in the middle: get_character_center("m") yields
		/// "character_m_center". The left, non and right variants below follow the same shape.
		/// </summary>
		public static string get_character_center(System.Object arg0)
		{
			return string.Format ("character_{0}_center", arg0);
		}

		public static string get_character(System.Object arg0, System.Object arg1)
		{
			return string.Format ("character_{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_m("effect", "heart") yields "effect_m_heart", and get_m("character", "right") yields
		/// "character_m_right".
		/// </summary>
		public static string get_m(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_m_{1}", arg0, arg1);
		}

		public static string get_character_left(System.Object arg0)
		{
			return string.Format ("character_{0}_left", arg0);
		}

		public static string get_character_non(System.Object arg0)
		{
			return string.Format ("character_{0}_non", arg0);
		}

		public static string get_character_right(System.Object arg0)
		{
			return string.Format ("character_{0}_right", arg0);
		}

		public static string get_character_s(System.Object arg0)
		{
			return string.Format ("character_s_{0}", arg0);
		}

		/// <summary>
		/// get_direction_frame("green") yields "direction_frame_green". The colour word must be
		/// lowercase to match.
		/// </summary>
		public static string get_direction_frame(System.Object arg0)
		{
			return string.Format ("direction_frame_{0}", arg0);
		}

		/// <summary>
		/// get_effect(3) yields "effect_3". Any longer name passes through as well, as
		/// get_effect("m_star") gives "effect_m_star".
		/// </summary>
		public static string get_effect(System.Object arg0)
		{
			return string.Format ("effect_{0}", arg0);
		}

		public static string get_effect_m(System.Object arg0)
		{
			return string.Format ("effect_m_{0}", arg0);
		}

		/// <summary>
		/// The size letter goes in the middle: get_effect_bubble("m") yields "effect_m_bubble". The
		/// _fazer, _heart, _kirakira and _star variants below work the same way.
		/// </summary>
		public static string get_effect_bubble(System.Object arg0)
		{
			return string.Format ("effect_{0}_bubble", arg0);
		}

		public static string get_effect_fazer(System.Object arg0)
		{
			return string.Format ("effect_{0}_fazer", arg0);
		}

		public static string get_effect_heart(System.Object arg0)
		{
			return string.Format ("effect_{0}_heart", arg0);
		}

		public static string get_effect_hina(System.Object arg0)
		{
			return string.Format ("effect_{0}_hina", arg0);
		}

		public static string get_effect_kirakira(System.Object arg0)
		{
			return string.Format ("effect_{0}_kirakira", arg0);
		}

		public static string get_effect_masamune(System.Object arg0)
		{
			return string.Format ("effect_{0}_masamune", arg0);
		}

		public static string get_effect_ruri(System.Object arg0)
		{
			return string.Format ("effect_{0}_ruri", arg0);
		}

		public static string get_effect_star(System.Object arg0)
		{
			return string.Format ("effect_{0}_star", arg0);
		}

		public static string get_effect_yuria(System.Object arg0)
		{
			return string.Format ("effect_{0}_yuria", arg0);
		}

		/// <summary>
		/// get_effect_s_bubble("red") yields "effect_s_bubble_red". Only blue, green, red and white
		/// have bubble constants.
		/// </summary>
		public static string get_effect_s_bubble(System.Object arg0)
		{
			return string.Format ("effect_s_bubble_{0}", arg0);
		}

		/// <summary>
		/// get_effect_s("kirakira", "yellow") yields "effect_s_kirakira_yellow". This one method
		/// reaches any small effect with a kind and a colour.
		/// </summary>
		public static string get_effect_s(System.Object arg0, System.Object arg1)
		{
			return string.Format ("effect_s_{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// The colour is fixed and the kind varies: get_effect_s_blue("heart") yields
		/// "effect_s_heart_blue". It does not reach the star entry, whose colour is spelled bule.
		/// </summary>
		public static string get_effect_s_blue(System.Object arg0)
		{
			return string.Format ("effect_s_{0}_blue", arg0);
		}

		public static string get_effect_s_green(System.Object arg0)
		{
			return string.Format ("effect_s_{0}_green", arg0);
		}

		public static string get_effect_s_red(System.Object arg0)
		{
			return string.Format ("effect_s_{0}_red", arg0);
		}

		public static string get_effect_s_white(System.Object arg0)
		{
			return string.Format ("effect_s_{0}_white", arg0);
		}

		public static string get_effect_s_fazer(System.Object arg0)
		{
			return string.Format ("effect_s_fazer_{0}", arg0);
		}

		public static string get_effect_s_heart(System.Object arg0)
		{
			return string.Format ("effect_s_heart_{0}", arg0);
		}

		public static string get_effect_s_kirakira(System.Object arg0)
		{
			return string.Format ("effect_s_kirakira_{0}", arg0);
		}

		/// <summary>
		/// get_effect_s_yellow("kirakira") and get_effect_s_yellow("star") yield the two yellow
		/// entries.
		/// </summary>
		public static string get_effect_s_yellow(System.Object arg0)
		{
			return string.Format ("effect_s_{0}_yellow", arg0);
		}

		public static string get_effect_s_star(System.Object arg0)
		{
			return string.Format ("effect_s_star_{0}", arg0);
		}

		/// <summary>
		/// get_position("non") yields "position_non". The four position words match those used in
		/// the character_m_ and character_s_ names.
		/// </summary>
		public static string get_position(System.Object arg0)
		{
			return string.Format ("position_{0}", arg0);
		}
	}

	#endregion
	
	#region hina_0001

	public static class hina_0001
	{
		/// <summary>
		/// The value has no underscore, although the field name does, because identifiers cannot
		/// start with a digit.
		/// </summary>
		public const string _0000 = "0000";
		public const string Angry = "Angry";
		public const string Angry_2 = "Angry_2";
		public const string Dead = "Dead";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		/// <summary>
		/// Three numbered entries with two-digit suffixes. get_headphone("02") yields
		/// "headphone_02", while get_headphone(2) gives "headphone_2", which has no constant.
		/// </summary>
		public const string headphone_00 = "headphone_00";
		public const string headphone_01 = "headphone_01";
		public const string headphone_02 = "headphone_02";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Sad_2 = "Sad_2";
		public const string Shout = "Shout";
		public const string Shy = "Shy";
		public const string Surprise = "Surprise";

		/// <summary>
		/// Two-part join: get_("Sad", 2) yields "Sad_2", the value of Sad_2.
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_2("Angry") yields "Angry_2". The letter case of the argument is kept, so "angry"
		/// would give "angry_2".
		/// </summary>
		public static string get_2(System.Object arg0)
		{
			return string.Format ("{0}_2", arg0);
		}

		public static string get_headphone(System.Object arg0)
		{
			return string.Format ("headphone_{0}", arg0);
		}
	}

	#endregion
	
	#region izumi_0001

	public static class izumi_0001
	{
		public const string _0000 = "0000";
		/// <summary>
		/// Unlike some other classes with a _0000 entry, this one also has _0001. Its value is the
		/// text "0001", without the underscore.
		/// </summary>
		public const string _0001 = "0001";
		public const string Angry_2 = "Angry_2";
		public const string Displeasure = "Displeasure";
		public const string Glad_2 = "Glad_2";
		public const string Happy_2 = "Happy_2";
		public const string Normal = "Normal";
		public const string Normal_2 = "Normal_2";
		public const string Panic = "Panic";
		public const string Sad_2 = "Sad_2";
		public const string Shy = "Shy";
		public const string Smile = "Smile";

		/// <summary>
		/// Appends "_2": get_2("Glad") yields "Glad_2", and get_2("Normal") yields "Normal_2". Both
		/// have constants here.
		/// </summary>
		public static string get_2(System.Object arg0)
		{
			return string.Format ("{0}_2", arg0);
		}
	}

	#endregion
	
	#region AdventureUI

	/// <summary>
	/// Contains prefix families (character_, frame_, man_, woman_) and suffix families (_serif,
	/// _child, _old, _young). The character_ values repeat those in CostumeUI.
	/// </summary>
	public static class AdventureUI
	{
		public const string button_serif = "button_serif";
		public const string character_hina = "character_hina";
		public const string character_ruri = "character_ruri";
		public const string character_yuria = "character_yuria";
		public const string frame_place = "frame_place";
		/// <summary>
		/// The value ends with a space after "selection". get_frame("selection") returns
		/// "frame_selection" without it, so text compared against this field must come from the
		/// field itself.
		/// </summary>
		public const string frame_selection = "frame_selection ";
		public const string frame_serif = "frame_serif";
		public const string man_child = "man_child";
		public const string man_old = "man_old";
		public const string man_young = "man_young";
		public const string woman_child = "woman_child";
		public const string woman_old = "woman_old";
		public const string woman_young = "woman_young";

		/// <summary>
		/// Two-part join: get_("woman", "young") yields "woman_young".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_serif("button") yields "button_serif", and get_serif("frame") yields "frame_serif".
		/// </summary>
		public static string get_serif(System.Object arg0)
		{
			return string.Format ("{0}_serif", arg0);
		}

		public static string get_character(System.Object arg0)
		{
			return string.Format ("character_{0}", arg0);
		}

		public static string get_frame(System.Object arg0)
		{
			return string.Format ("frame_{0}", arg0);
		}

		/// <summary>
		/// get_man("child") yields "man_child". get_child("man") gives the same text from the other
		/// side, and the same holds for get_woman with get_old and get_young.
		/// </summary>
		public static string get_man(System.Object arg0)
		{
			return string.Format ("man_{0}", arg0);
		}

		public static string get_child(System.Object arg0)
		{
			return string.Format ("{0}_child", arg0);
		}

		public static string get_old(System.Object arg0)
		{
			return string.Format ("{0}_old", arg0);
		}

		public static string get_young(System.Object arg0)
		{
			return string.Format ("{0}_young", arg0);
		}

		public static string get_woman(System.Object arg0)
		{
			return string.Format ("woman_{0}", arg0);
		}
	}

	#endregion
	
	#region Item_0001

	/// <summary>
	/// Contains ticket, bag, icon and item names. Several formatters below can build the same text
	/// in different ways, for example event_large_grab_bag from get_event_large_bag("grab") or from
	/// the four-part get_.
	/// </summary>
	public static class Item_0001
	{
		public const string event_gold_mikomiko_gacha_ticket = "event_gold_mikomiko_gacha_ticket";
		public const string event_gold_sheep_gacha_ticket = "event_gold_sheep_gacha_ticket";
		/// <summary>
		/// Uses golden rather than gold, so get_event_gold_gacha_ticket cannot build it.
		/// get_event__gacha_ticket("golden", "weak") does.
		/// </summary>
		public const string event_golden_weak_gacha_ticket = "event_golden_weak_gacha_ticket";
		public const string event_grab_bag = "event_grab_bag";
		public const string event_ios_bag = "event_ios_bag";
		public const string event_large_grab_bag = "event_large_grab_bag";
		public const string event_large_ios_bag = "event_large_ios_bag";
		public const string event_mikomiko_gacha_ticket = "event_mikomiko_gacha_ticket";
		public const string event_sheep_gacha_ticket = "event_sheep_gacha_ticket";
		public const string event_spring_carnival_gacha_ticket = "event_spring_carnival_gacha_ticket";
		public const string hina_birthday_gacha_ticket = "hina_birthday_gacha_ticket";
		public const string icon_acc_gacha_ticket = "icon_acc_gacha_ticket";
		public const string icon_bubble = "icon_bubble";
		public const string icon_confetti = "icon_confetti";
		public const string icon_costume_gacha_ticket = "icon_costume_gacha_ticket";
		public const string icon_feather = "icon_feather";
		public const string icon_heart = "icon_heart";
		public const string icon_ic_ticket_big = "icon_ic_ticket_big";
		public const string icon_jet = "icon_jet";
		public const string icon_pyro = "icon_pyro";
		public const string icon_smile = "icon_smile";
		public const string icon_smoke = "icon_smoke";
		public const string icon_snowball = "icon_snowball";
		public const string icon_spouting = "icon_spouting";
		public const string icon_star = "icon_star";
		public const string item_0001 = "item_0001";
		public const string item_button_cool = "item_button_cool";
		public const string item_button_happy = "item_button_happy";
		public const string item_button_natural = "item_button_natural";
		public const string item_cloth_goodquality = "item_cloth_goodquality";
		public const string item_cloth_ordinarily = "item_cloth_ordinarily";
		public const string item_cloth_tradition = "item_cloth_tradition";
		public const string item_energydrink_100 = "item_energydrink_100";
		public const string item_energydrink_25 = "item_energydrink_25";
		public const string item_energydrink_50 = "item_energydrink_50";
		public const string item_lace_cool = "item_lace_cool";
		public const string item_lace_happy = "item_lace_happy";
		public const string item_lace_natural = "item_lace_natural";
		public const string item_sewingkit_black = "item_sewingkit_black";
		public const string item_yarn_cool = "item_yarn_cool";
		public const string item_yarn_happy = "item_yarn_happy";
		public const string item_yarn_natural = "item_yarn_natural";

		/// <summary>
		/// get_event_gold_gacha_ticket("sheep") yields "event_gold_sheep_gacha_ticket".
		/// </summary>
		public static string get_event_gold_gacha_ticket(System.Object arg0)
		{
			return string.Format ("event_gold_{0}_gacha_ticket", arg0);
		}

		/// <summary>
		/// The doubled underscore is only in the method name. get_event__gacha_ticket("gold",
		/// "mikomiko") yields "event_gold_mikomiko_gacha_ticket".
		/// </summary>
		public static string get_event__gacha_ticket(System.Object arg0, System.Object arg1)
		{
			return string.Format ("event_{0}_{1}_gacha_ticket", arg0, arg1);
		}

		/// <summary>
		/// get_event("grab", "bag") yields "event_grab_bag", and get_event("large", "ios_bag")
		/// yields "event_large_ios_bag".
		/// </summary>
		public static string get_event(System.Object arg0, System.Object arg1)
		{
			return string.Format ("event_{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// Four-part join: get_("event", "large", "grab", "bag") yields "event_large_grab_bag".
		/// Every argument is inserted verbatim, so fewer parts can be covered by passing
		/// underscores inside one argument.
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1, System.Object arg2, System.Object arg3)
		{
			return string.Format ("{0}_{1}_{2}_{3}", arg0, arg1, arg2, arg3);
		}

		/// <summary>
		/// get_event_bag("ios") yields "event_ios_bag". get_event_large_bag below inserts "large_"
		/// before the argument.
		/// </summary>
		public static string get_event_bag(System.Object arg0)
		{
			return string.Format ("event_{0}_bag", arg0);
		}

		public static string get_event_large_bag(System.Object arg0)
		{
			return string.Format ("event_large_{0}_bag", arg0);
		}

		/// <summary>
		/// get_event_gacha_ticket("spring_carnival") yields "event_spring_carnival_gacha_ticket".
		/// Multi-word names pass through unchanged.
		/// </summary>
		public static string get_event_gacha_ticket(System.Object arg0)
		{
			return string.Format ("event_{0}_gacha_ticket", arg0);
		}

		/// <summary>
		/// get_gacha_ticket("icon", "costume") yields "icon_costume_gacha_ticket", the same as
		/// get_icon_gacha_ticket("costume").
		/// </summary>
		public static string get_gacha_ticket(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_gacha_ticket", arg0, arg1);
		}

		/// <summary>
		/// get_icon("feather") yields "icon_feather". Longer suffixes such as "ic_ticket_big" also
		/// pass through.
		/// </summary>
		public static string get_icon(System.Object arg0)
		{
			return string.Format ("icon_{0}", arg0);
		}

		public static string get_icon_gacha_ticket(System.Object arg0)
		{
			return string.Format ("icon_{0}_gacha_ticket", arg0);
		}

		/// <summary>
		/// get_item("0001") yields "item_0001". An int gives "item_1", which has no constant, so
		/// pad first as in 1.ToString("0000").
		/// </summary>
		public static string get_item(System.Object arg0)
		{
			return string.Format ("item_{0}", arg0);
		}

		/// <summary>
		/// get_item_button("natural") yields "item_button_natural". get_item_natural("button")
		/// gives the same text from the other side.
		/// </summary>
		public static string get_item_button(System.Object arg0)
		{
			return string.Format ("item_button_{0}", arg0);
		}

		/// <summary>
		/// The trailing word is fixed: get_item_cool("lace") yields "item_lace_cool".
		/// get_item_happy and get_item_natural below work the same way.
		/// </summary>
		public static string get_item_cool(System.Object arg0)
		{
			return string.Format ("item_{0}_cool", arg0);
		}

		public static string get_item_happy(System.Object arg0)
		{
			return string.Format ("item_{0}_happy", arg0);
		}

		public static string get_item_natural(System.Object arg0)
		{
			return string.Format ("item_{0}_natural", arg0);
		}

		public static string get_item_cloth(System.Object arg0)
		{
			return string.Format ("item_cloth_{0}", arg0);
		}

		/// <summary>
		/// These suffixes are not padded, so ints work: get_item_energydrink(25) yields
		/// "item_energydrink_25", matching item_energydrink_25.
		/// </summary>
		public static string get_item_energydrink(System.Object arg0)
		{
			return string.Format ("item_energydrink_{0}", arg0);
		}

		public static string get_item_lace(System.Object arg0)
		{
			return string.Format ("item_lace_{0}", arg0);
		}

		public static string get_item_yarn(System.Object arg0)
		{
			return string.Format ("item_yarn_{0}", arg0);
		}
	}

	#endregion
	
	#region GachaUI

	/// <summary>
	/// Contains button_, frame_, frame_dot_, slide_ and title_ names. The frame_dot entries come in
	/// pairs numbered 1 and 2, either bare or after a kind word.
	/// </summary>
	public static class GachaUI
	{
		public const string button_gacha = "button_gacha";
		public const string button_lineup = "button_lineup";
		public const string button_ticket = "button_ticket";
		public const string frame_card = "frame_card";
		/// <summary>
		/// get_frame_dot(1) yields "frame_dot_1". Numbers here are single digits without padding.
		/// </summary>
		public const string frame_dot_1 = "frame_dot_1";
		public const string frame_dot_2 = "frame_dot_2";
		public const string frame_dot_event_1 = "frame_dot_event_1";
		public const string frame_dot_event_2 = "frame_dot_event_2";
		public const string frame_dot_lineup_1 = "frame_dot_lineup_1";
		public const string frame_dot_lineup_2 = "frame_dot_lineup_2";
		public const string frame_dot_normal_1 = "frame_dot_normal_1";
		public const string frame_dot_normal_2 = "frame_dot_normal_2";
		public const string frame_dot_premium_1 = "frame_dot_premium_1";
		public const string frame_dot_premium_2 = "frame_dot_premium_2";
		public const string frame_event = "frame_event";
		public const string frame_hr = "frame_hr";
		public const string frame_lineup = "frame_lineup";
		public const string frame_lineup_white = "frame_lineup_white";
		public const string frame_n = "frame_n";
		public const string frame_normal = "frame_normal";
		public const string frame_premium = "frame_premium";
		public const string frame_r = "frame_r";
		public const string frame_sr = "frame_sr";
		public const string frame_ssr = "frame_ssr";
		public const string frame_ur = "frame_ur";
		public const string frame_white = "frame_white";
		public const string slide_case = "slide_case";
		public const string slide_cursor = "slide_cursor";
		/// <summary>
		/// The value begins with titel, so get_title("lineup") does not produce it.
		/// get_lineup("titel") does.
		/// </summary>
		public const string titel_lineup = "titel_lineup";
		public const string title_event = "title_event";
		public const string title_normal = "title_normal";
		public const string title_premium = "title_premium";

		/// <summary>
		/// get_button("lineup") yields "button_lineup". Its counterpart get_lineup("button") gives
		/// the same text.
		/// </summary>
		public static string get_button(System.Object arg0)
		{
			return string.Format ("button_{0}", arg0);
		}

		/// <summary>
		/// Two-part join: get_("frame", "lineup_white") yields "frame_lineup_white".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		public static string get_lineup(System.Object arg0)
		{
			return string.Format ("{0}_lineup", arg0);
		}

		/// <summary>
		/// Prefix form here: get_frame("ssr") yields "frame_ssr". The argument's case must match
		/// the lowercase constants.
		/// </summary>
		public static string get_frame(System.Object arg0)
		{
			return string.Format ("frame_{0}", arg0);
		}

		public static string get_frame_dot(System.Object arg0)
		{
			return string.Format ("frame_dot_{0}", arg0);
		}

		/// <summary>
		/// get_frame_dot_event(2) yields "frame_dot_event_2". The lineup, normal and premium
		/// versions below follow the same shape.
		/// </summary>
		public static string get_frame_dot_event(System.Object arg0)
		{
			return string.Format ("frame_dot_event_{0}", arg0);
		}

		/// <summary>
		/// The digit is fixed and the kind varies: get_frame_dot_1("premium") yields
		/// "frame_dot_premium_1".
		/// </summary>
		public static string get_frame_dot_1(System.Object arg0)
		{
			return string.Format ("frame_dot_{0}_1", arg0);
		}

		public static string get_frame_dot_2(System.Object arg0)
		{
			return string.Format ("frame_dot_{0}_2", arg0);
		}

		public static string get_frame_dot_lineup(System.Object arg0)
		{
			return string.Format ("frame_dot_lineup_{0}", arg0);
		}

		public static string get_frame_dot_normal(System.Object arg0)
		{
			return string.Format ("frame_dot_normal_{0}", arg0);
		}

		public static string get_frame_dot_premium(System.Object arg0)
		{
			return string.Format ("frame_dot_premium_{0}", arg0);
		}

		/// <summary>
		/// get_event("title") yields "title_event", and get_event("frame") yields "frame_event".
		/// get_normal and get_premium work the same way.
		/// </summary>
		public static string get_event(System.Object arg0)
		{
			return string.Format ("{0}_event", arg0);
		}

		public static string get_normal(System.Object arg0)
		{
			return string.Format ("{0}_normal", arg0);
		}

		public static string get_premium(System.Object arg0)
		{
			return string.Format ("{0}_premium", arg0);
		}

		/// <summary>
		/// get_slide("cursor") yields "slide_cursor", and get_slide("case") yields "slide_case".
		/// </summary>
		public static string get_slide(System.Object arg0)
		{
			return string.Format ("slide_{0}", arg0);
		}

		public static string get_title(System.Object arg0)
		{
			return string.Format ("title_{0}", arg0);
		}
	}

	#endregion
	
	#region MusicBannerUI

	public static class MusicBannerUI
	{
		/// <summary>
		/// Four-digit zero-padded suffixes, running from 0001 to 0006.
		/// </summary>
		public const string music_0001 = "music_0001";
		public const string music_0002 = "music_0002";
		public const string music_0003 = "music_0003";
		public const string music_0004 = "music_0004";
		public const string music_0005 = "music_0005";
		public const string music_0006 = "music_0006";

		/// <summary>
		/// get_music(6) yields "music_6", not "music_0006". Pass 6.ToString("0000") to match the
		/// constants.
		/// </summary>
		public static string get_music(System.Object arg0)
		{
			return string.Format ("music_{0}", arg0);
		}
	}

	#endregion
	
	#region HomeUI

	/// <summary>
	/// Contains many short words alongside families built from daily_, story_, frame_, icon_arcade_
	/// and _button. Most formatters fix one fragment and take the rest as arguments.
	/// </summary>
	public static class HomeUI
	{
		public const string banner = "banner";
		public const string black = "black";
		public const string button_arcade_mode = "button_arcade_mode";
		public const string clear = "clear";
		public const string daily_m = "daily_m";
		public const string daily_w_left = "daily_w_left";
		public const string daily_w_right = "daily_w_right";
		public const string event_info = "event_info";
		public const string event_m = "event_m";
		public const string frame_arcade_energy = "frame_arcade_energy";
		public const string frame_event_end = "frame_event_end";
		public const string frame_puromaido = "frame_puromaido";
		public const string frame_rank_1 = "frame_rank_1";
		public const string frame_rank_2 = "frame_rank_2";
		public const string frame_rank_3 = "frame_rank_3";
		public const string frame_rank_other = "frame_rank_other";
		public const string frame_stage_name = "frame_stage_name";
		public const string friend_button = "friend_button";
		public const string icon_arcade_energy = "icon_arcade_energy";
		public const string icon_arcade_energy_point = "icon_arcade_energy_point";
		public const string icon_arcade_energy_point_s = "icon_arcade_energy_point_s";
		public const string icon_arcade_mode = "icon_arcade_mode";
		public const string icon_camera_type = "icon_camera_type";
		public const string icon_character = "icon_character";
		public const string icon_direction = "icon_direction";
		public const string icon_effect = "icon_effect";
		public const string item_name_frame = "item_name_frame";
		public const string mission = "mission";
		public const string mission_button = "mission_button";
		public const string mission_clear = "mission_clear";
		public const string mission_info = "mission_info";
		public const string notice_button = "notice_button";
		public const string present_button = "present_button";
		public const string rank_button = "rank_button";
		public const string ready_button = "ready_button";
		public const string scrollbar_01_background = "scrollbar_01_background";
		public const string scrollbar_01_foreground = "scrollbar_01_foreground";
		public const string story_button = "story_button";
		public const string story_m = "story_m";
		public const string story_w_left = "story_w_left";
		public const string story_w_right = "story_w_right";
		public const string talk = "talk";
		public const string telop = "telop";
		public const string title = "title";

		/// <summary>
		/// Two-part join: get_("frame", "puromaido") yields "frame_puromaido".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_arcade("icon", "energy_point") yields "icon_arcade_energy_point", and
		/// get_arcade("frame", "energy") yields "frame_arcade_energy".
		/// </summary>
		public static string get_arcade(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_arcade_{1}", arg0, arg1);
		}

		public static string get_arcade_mode(System.Object arg0)
		{
			return string.Format ("{0}_arcade_mode", arg0);
		}

		public static string get_daily(System.Object arg0)
		{
			return string.Format ("daily_{0}", arg0);
		}

		/// <summary>
		/// get_m("daily") yields "daily_m". The other m names in this class are event_m and
		/// story_m.
		/// </summary>
		public static string get_m(System.Object arg0)
		{
			return string.Format ("{0}_m", arg0);
		}

		public static string get_daily_w(System.Object arg0)
		{
			return string.Format ("daily_w_{0}", arg0);
		}

		public static string get_w_left(System.Object arg0)
		{
			return string.Format ("{0}_w_left", arg0);
		}

		/// <summary>
		/// get_w("story", "right") yields "story_w_right". get_w_left and get_w_right fix the side
		/// instead.
		/// </summary>
		public static string get_w(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_w_{1}", arg0, arg1);
		}

		public static string get_w_right(System.Object arg0)
		{
			return string.Format ("{0}_w_right", arg0);
		}

		public static string get_event(System.Object arg0)
		{
			return string.Format ("event_{0}", arg0);
		}

		public static string get_info(System.Object arg0)
		{
			return string.Format ("{0}_info", arg0);
		}

		/// <summary>
		/// get_frame("rank", "other") yields "frame_rank_other", and get_frame("stage", "name")
		/// yields "frame_stage_name".
		/// </summary>
		public static string get_frame(System.Object arg0, System.Object arg1)
		{
			return string.Format ("frame_{0}_{1}", arg0, arg1);
		}

		public static string get_arcade_energy(System.Object arg0)
		{
			return string.Format ("{0}_arcade_energy", arg0);
		}

		/// <summary>
		/// Rank numbers are single digits, so get_frame_rank(3) yields "frame_rank_3".
		/// get_frame_rank("other") covers the remaining entry.
		/// </summary>
		public static string get_frame_rank(System.Object arg0)
		{
			return string.Format ("frame_rank_{0}", arg0);
		}

		/// <summary>
		/// Suffix form: get_button("mission") yields "mission_button". Note that button_arcade_mode
		/// is a prefix name, so it comes from get_arcade_mode("button").
		/// </summary>
		public static string get_button(System.Object arg0)
		{
			return string.Format ("{0}_button", arg0);
		}

		/// <summary>
		/// get_icon_arcade("energy_point_s") yields "icon_arcade_energy_point_s".
		/// </summary>
		public static string get_icon_arcade(System.Object arg0)
		{
			return string.Format ("icon_arcade_{0}", arg0);
		}

		/// <summary>
		/// get_icon("camera", "type") yields "icon_camera_type". One-word names such as icon_effect
		/// need get_("icon", "effect") instead.
		/// </summary>
		public static string get_icon(System.Object arg0, System.Object arg1)
		{
			return string.Format ("icon_{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_mission("info") yields "mission_info". The bare field mission has no suffix, so it
		/// does not come from here.
		/// </summary>
		public static string get_mission(System.Object arg0)
		{
			return string.Format ("mission_{0}", arg0);
		}

		public static string get_scrollbar_01(System.Object arg0)
		{
			return string.Format ("scrollbar_01_{0}", arg0);
		}

		public static string get_story(System.Object arg0)
		{
			return string.Format ("story_{0}", arg0);
		}

		public static string get_story_w(System.Object arg0)
		{
			return string.Format ("story_w_{0}", arg0);
		}
	}

	#endregion
	
	#region LoginBonusUI

	public static class LoginBonusUI
	{
		/// <summary>
		/// Two-digit zero-padded suffixes. get_arrow(1) yields "arrow_1", so pass "01" to match.
		/// </summary>
		public const string arrow_01 = "arrow_01";
		public const string arrow_02 = "arrow_02";
		public const string arrow_03 = "arrow_03";
		/// <summary>
		/// The value has a space between "frame_" and "01", unlike its identifier. get_01("frame")
		/// and get_("frame", "01") return "frame_01" without the space, so those results are not
		/// equal to this field's text.
		/// </summary>
		public const string frame_01 = "frame_ 01";
		public const string icon_check = "icon_check";
		public const string icon_get01 = "icon_get01";
		public const string icon_get02 = "icon_get02";
		public const string item_frame01 = "item_frame01";
		public const string item_frame02 = "item_frame02";
		public const string item_frame03 = "item_frame03";
		public const string item_frame04 = "item_frame04";
		public const string title_01 = "title_01";
		public const string title_02 = "title_02";
		public const string white = "white";
		public const string word_01 = "word_01";
		public const string word_02 = "word_02";

		public static string get_arrow(System.Object arg0)
		{
			return string.Format ("arrow_{0}", arg0);
		}

		/// <summary>
		/// Two-part join: get_("item", "frame04") yields "item_frame04".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// The suffix is fixed: get_01("title") yields "title_01", and get_01("word") yields
		/// "word_01". get_02 below does the same with 02.
		/// </summary>
		public static string get_01(System.Object arg0)
		{
			return string.Format ("{0}_01", arg0);
		}

		public static string get_02(System.Object arg0)
		{
			return string.Format ("{0}_02", arg0);
		}

		/// <summary>
		/// get_icon("get02") yields "icon_get02", and get_icon("check") yields "icon_check".
		/// </summary>
		public static string get_icon(System.Object arg0)
		{
			return string.Format ("icon_{0}", arg0);
		}

		/// <summary>
		/// get_item("frame03") yields "item_frame03". There is no underscore between "frame" and
		/// the digits.
		/// </summary>
		public static string get_item(System.Object arg0)
		{
			return string.Format ("item_{0}", arg0);
		}

		public static string get_title(System.Object arg0)
		{
			return string.Format ("title_{0}", arg0);
		}

		public static string get_word(System.Object arg0)
		{
			return string.Format ("word_{0}", arg0);
		}
	}

	#endregion
	
	#region ruri_0001

	public static class ruri_0001
	{
		/// <summary>
		/// Lowercase glasses is listed among the capitalised entries. The order ignores case.
		/// </summary>
		public const string _0000 = "0000";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Angry_2 = "Angry_2";
		public const string Cry = "Cry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string glasses = "glasses";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shout = "Shout";
		public const string Shy = "Shy";
		public const string Surprise = "Surprise";

		/// <summary>
		/// Joins two pieces with an underscore. For example, get_("Angry", 2) yields "Angry_2".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}
	}

	#endregion
	
	#region PlayerTopUI

	public static class PlayerTopUI
	{
		public const string album_button = "album_button";
		public const string character_information = "character_information";
		public const string character_information_bar = "character_information_bar";
		/// <summary>
		/// The only value here with capital letters. get_button("Combine") yields "Combine_button",
		/// and the default string equality in C# is case-sensitive, so that result differs from
		/// this field.
		/// </summary>
		public const string Combine_Button = "Combine_Button";
		public const string costume_button = "costume_button";
		public const string event_button = "event_button";
		public const string gacha_button = "gacha_button";
		public const string home_button = "home_button";
		public const string icon_number = "icon_number";
		public const string schedule_button = "schedule_button";
		public const string shop_button = "shop_button";
		public const string submenu_button = "submenu_button";
		public const string user_information = "user_information";
		public const string user_information_cash_button = "user_information_cash_button";
		public const string user_information_energy = "user_information_energy";
		public const string user_information_exp = "user_information_exp";
		public const string work_button = "work_button";

		/// <summary>
		/// Two-part join: get_("character_information", "bar") yields "character_information_bar".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// get_button("gacha") yields "gacha_button". Every other button name in this class ends in
		/// a lowercase "button" and fits this shape.
		/// </summary>
		public static string get_button(System.Object arg0)
		{
			return string.Format ("{0}_button", arg0);
		}

		/// <summary>
		/// get_information("user") yields "user_information", and get_information("character")
		/// yields "character_information".
		/// </summary>
		public static string get_information(System.Object arg0)
		{
			return string.Format ("{0}_information", arg0);
		}

		/// <summary>
		/// get_user_information("cash_button") yields "user_information_cash_button".
		/// get_user_information("exp") yields "user_information_exp".
		/// </summary>
		public static string get_user_information(System.Object arg0)
		{
			return string.Format ("user_information_{0}", arg0);
		}
	}

	#endregion
	
	#region LiveMenuUI

	/// <summary>
	/// Contains families for rank, score and gage names, and text_ names. Several formatters fix
	/// the middle or end of a name, so the same text can often be built more than one way.
	/// </summary>
	public static class LiveMenuUI
	{
		public const string bg_line_top = "bg_line_top";
		public const string bg_line_under = "bg_line_under";
		public const string button_live_start = "button_live_start";
		public const string chara_icon_hina = "chara_icon_hina";
		public const string chara_icon_ruri = "chara_icon_ruri";
		public const string chara_icon_yuria = "chara_icon_yuria";
		public const string exp_gage = "exp_gage";
		public const string gage_base = "gage_base";
		public const string icon_new_record = "icon_new_record";
		public const string icon_up = "icon_up";
		public const string item_get = "item_get";
		public const string levelup = "levelup";
		public const string next_waku = "next_waku";
		public const string rank_a = "rank_a";
		public const string rank_b = "rank_b";
		public const string rank_base = "rank_base";
		public const string rank_c = "rank_c";
		public const string rank_d = "rank_d";
		public const string rank_s = "rank_s";
		public const string rankup = "rankup";
		public const string saportar_gage = "saportar_gage";
		public const string score_cool_base = "score_cool_base";
		public const string score_gage = "score_gage";
		public const string score_gage_line = "score_gage_line";
		public const string score_gage_under = "score_gage_under";
		public const string score_gage_under_line = "score_gage_under_line";
		public const string score_good_base = "score_good_base";
		public const string score_great_base = "score_great_base";
		public const string score_icon = "score_icon";
		public const string score_miss_base = "score_miss_base";
		public const string star_small = "star_small";
		public const string text_crear = "text_crear";
		public const string text_dot_long = "text_dot_long";
		public const string text_dot_short = "text_dot_short";
		public const string text_mv_item = "text_mv_item";
		public const string text_mv_result = "text_mv_result";
		public const string win = "win";

		public static string get_bg_line(System.Object arg0)
		{
			return string.Format ("bg_line_{0}", arg0);
		}

		/// <summary>
		/// Three-part join: get_("score", "gage", "line") yields "score_gage_line".
		/// </summary>
		public static string get_(System.Object arg0, System.Object arg1, System.Object arg2)
		{
			return string.Format ("{0}_{1}_{2}", arg0, arg1, arg2);
		}

		/// <summary>
		/// get_under("score", "gage") yields "score_gage_under", and get_under("bg", "line") yields
		/// "bg_line_under".
		/// </summary>
		public static string get_under(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_under", arg0, arg1);
		}

		/// <summary>
		/// get_chara_icon("ruri") yields "chara_icon_ruri". No check is made against the three
		/// chara_icon_ fields.
		/// </summary>
		public static string get_chara_icon(System.Object arg0)
		{
			return string.Format ("chara_icon_{0}", arg0);
		}

		public static string get_icon(System.Object arg0)
		{
			return string.Format ("{0}_icon", arg0);
		}

		/// <summary>
		/// get_gage("exp") yields "exp_gage", and get_gage("saportar") yields "saportar_gage",
		/// matching that field's spelling.
		/// </summary>
		public static string get_gage(System.Object arg0)
		{
			return string.Format ("{0}_gage", arg0);
		}

		/// <summary>
		/// get_base("rank") yields "rank_base". The score bases can also come from
		/// get_base("score_good").
		/// </summary>
		public static string get_base(System.Object arg0)
		{
			return string.Format ("{0}_base", arg0);
		}

		/// <summary>
		/// get_rank("a") yields "rank_a". The letter must be lowercase to match, and
		/// get_rank("base") gives rank_base.
		/// </summary>
		public static string get_rank(System.Object arg0)
		{
			return string.Format ("rank_{0}", arg0);
		}

		public static string get_score(System.Object arg0)
		{
			return string.Format ("score_{0}", arg0);
		}

		/// <summary>
		/// The middle word varies: get_score_base("miss") yields "score_miss_base".
		/// </summary>
		public static string get_score_base(System.Object arg0)
		{
			return string.Format ("score_{0}_base", arg0);
		}

		/// <summary>
		/// get_score_gage("under_line") yields "score_gage_under_line". Multi-word suffixes pass
		/// through unchanged.
		/// </summary>
		public static string get_score_gage(System.Object arg0)
		{
			return string.Format ("score_gage_{0}", arg0);
		}

		/// <summary>
		/// get_text("crear") yields "text_crear", matching that field's spelling.
		/// </summary>
		public static string get_text(System.Object arg0)
		{
			return string.Format ("text_{0}", arg0);
		}

		/// <summary>
		/// get_text_dot("long") and get_text_dot("short") yield the two dot entries.
		/// get_text_mv("result") yields "text_mv_result".
		/// </summary>
		public static string get_text_dot(System.Object arg0)
		{
			return string.Format ("text_dot_{0}", arg0);
		}

		public static string get_text_mv(System.Object arg0)
		{
			return string.Format ("text_mv_{0}", arg0);
		}
	}

	#endregion
	
	#region CommonUI

	/// <summary>
	/// The largest group. It has numbered buttons, arrows, frames, icons, loading pieces, option
	/// pieces, rank icons and the same time_number digits as LiveUI. Several values contain spaces
	/// or mixed case that the formatters cannot reproduce.
	/// </summary>
	public static class CommonUI
	{
		public const string accent_frame_friend_left = "accent_frame_friend_left";
		public const string accent_frame_friend_right = "accent_frame_friend_right";
		public const string accent_frame_left = "accent_frame_left";
		public const string accent_frame_right = "accent_frame_right";
		public const string accent_item_frame = "accent_item_frame";
		public const string accent_name_frame = "accent_name_frame";
		public const string arrow_big = "arrow_big";
		public const string arrow_left = "arrow_left";
		public const string arrow_left_tap = "arrow_left_tap";
		public const string arrow_right = "arrow_right";
		public const string arrow_right_tap = "arrow_right_tap";
		public const string arrow_small = "arrow_small";
		/// <summary>
		/// Four-digit zero-padded suffixes from 0001 to 0014. get_button(1) yields "button_1", so
		/// pass 1.ToString("0000") instead.
		/// </summary>
		public const string button_0001 = "button_0001";
		public const string button_0002 = "button_0002";
		public const string button_0003 = "button_0003";
		public const string button_0004 = "button_0004";
		public const string button_0005 = "button_0005";
		public const string button_0006 = "button_0006";
		public const string button_0006_on = "button_0006_on";
		public const string button_0007 = "button_0007";
		public const string button_0008 = "button_0008";
		public const string button_0009 = "button_0009";
		public const string button_0010 = "button_0010";
		public const string button_0011 = "button_0011";
		public const string button_0012 = "button_0012";
		public const string button_0013 = "button_0013";
		public const string button_0014 = "button_0014";
		public const string button_back = "button_back";
		public const string button_cache = "button_cache";
		public const string button_cancel = "button_cancel";
		public const string button_characterselect = "button_characterselect";
		public const string button_close = "button_close";
		public const string button_data = "button_data";
		public const string button_decision = "button_decision";
		public const string button_easy = "button_easy";
		public const string button_extreme = "button_extreme";
		public const string button_hard = "button_hard";
		public const string button_homepage = "button_homepage";
		public const string button_list_off = "button_list_off";
		public const string button_list_on = "button_list_on";
		public const string button_normal = "button_normal";
		public const string button_ok = "button_ok";
		public const string button_select_rock = "button_select_rock";
		public const string button_voice = "button_voice";
		public const string card_empty = "card_empty";
		public const string coin_big = "coin_big";
		public const string costume_name_frame = "costume_name_frame";
		public const string crown_01 = "crown_01";
		public const string crown_02 = "crown_02";
		public const string frame_01 = "frame_01";
		public const string frame_center = "frame_center";
		public const string frame_detail = "frame_detail";
		public const string frame_dot = "frame_dot";
		/// <summary>
		/// White is capitalised here, unlike frame_white below. get_frame_dot("white") does not
		/// exist in this class, and get_("frame_dot", "white") gives lowercase text that differs
		/// from this value.
		/// </summary>
		public const string frame_dot_White = "frame_dot_White";
		public const string frame_list = "frame_list";
		public const string frame_list_number = "frame_list_number";
		public const string frame_list_number_02 = "frame_list_number_02";
		public const string frame_music = "frame_music";
		public const string frame_name = "frame_name";
		public const string frame_none = "frame_none";
		public const string frame_position = "frame_position";
		public const string frame_reward = "frame_reward";
		/// <summary>
		/// The value has a space before the 2. It is listed ahead of frame_selection_1 because the
		/// fields are ordered by value, and a space sorts before '1'. get_frame_selection(2)
		/// returns "frame_selection_2" without the space.
		/// </summary>
		public const string frame_selection_2 = "frame_selection_ 2";
		/// <summary>
		/// The value ends with a trailing space, so get_frame_selection(1), which gives
		/// "frame_selection_1", does not equal it.
		/// </summary>
		public const string frame_selection_1 = "frame_selection_1 ";
		public const string frame_white = "frame_white";
		public const string gamestart = "gamestart";
		public const string hair_name_frame = "hair_name_frame";
		public const string icon_clear = "icon_clear";
		public const string icon_coin = "icon_coin";
		public const string icon_coin_big = "icon_coin_big";
		public const string icon_cool = "icon_cool";
		public const string icon_energy = "icon_energy";
		public const string icon_energy_cost = "icon_energy_cost";
		public const string icon_evaluation = "icon_evaluation";
		public const string icon_failed = "icon_failed";
		public const string icon_friend = "icon_friend";
		public const string icon_friendpoint = "icon_friendpoint";
		public const string icon_friendpoint_big = "icon_friendpoint_big";
		public const string icon_happy = "icon_happy";
		public const string icon_ic_ticket = "icon_ic_ticket";
		public const string icon_ic_ticket_big = "icon_ic_ticket_big";
		public const string icon_natural = "icon_natural";
		public const string icon_new = "icon_new";
		public const string icon_rest = "icon_rest";
		public const string icon_sort = "icon_sort";
		public const string icon_star = "icon_star";
		public const string icon_star_big = "icon_star_big";
		public const string icon_supporter = "icon_supporter";
		public const string icon_ticket = "icon_ticket";
		public const string icon_wing = "icon_wing";
		public const string level_circle_big = "level_circle_big";
		public const string level_circle_small = "level_circle_small";
		public const string liveitem_window = "liveitem_window";
		public const string loading_bar = "loading_bar";
		public const string loading_case = "loading_case";
		public const string loading_left_parenthesis = "loading_left_parenthesis";
		public const string loading_percent = "loading_percent";
		public const string loading_right_parenthesis = "loading_right_parenthesis";
		public const string loading_slash = "loading_slash";
		public const string option_bar = "option_bar";
		public const string option_case = "option_case";
		public const string option_cursor = "option_cursor";
		public const string option_frame = "option_frame";
		public const string rank_icon_a = "rank_icon_a";
		public const string rank_icon_b = "rank_icon_b";
		public const string rank_icon_c = "rank_icon_c";
		public const string rank_icon_d = "rank_icon_d";
		public const string rank_icon_s = "rank_icon_s";
		public const string scrollbar_01_background = "scrollbar_01_background";
		public const string scrollbar_01_foreground = "scrollbar_01_foreground";
		public const string star_big = "star_big";
		public const string tab_button_01_off = "tab_button_01_off";
		public const string tab_button_01_on = "tab_button_01_on";
		public const string textframe_left = "textframe_left";
		public const string textframe_pink = "textframe_pink";
		public const string textframe_right = "textframe_right";
		public const string time_number_0 = "time_number_0";
		public const string time_number_1 = "time_number_1";
		public const string time_number_2 = "time_number_2";
		public const string time_number_3 = "time_number_3";
		public const string time_number_4 = "time_number_4";
		public const string time_number_5 = "time_number_5";
		public const string time_number_6 = "time_number_6";
		public const string time_number_7 = "time_number_7";
		public const string time_number_8 = "time_number_8";
		public const string time_number_9 = "time_number_9";
		public const string title_bg = "title_bg";
		public const string title_bg_02 = "title_bg_02";
		public const string trust_bar = "trust_bar";
		public const string trust_case = "trust_case";
		public const string variable_win_01 = "variable_win_01";
		public const string variable_win_02 = "variable_win_02";
		public const string variable_win_03 = "variable_win_03";
		public const string white = "white";
		public const string window = "window";
		public const string window_pink = "window_pink";

		/// <summary>
		/// get_accent_frame_friend("right") yields "accent_frame_friend_right".
		/// </summary>
		public static string get_accent_frame_friend(System.Object arg0)
		{
			return string.Format ("accent_frame_friend_{0}", arg0);
		}

		public static string get_accent_frame(System.Object arg0)
		{
			return string.Format ("accent_frame_{0}", arg0);
		}

		/// <summary>
		/// get_accent("item", "frame") yields "accent_item_frame", and get_accent("frame", "left")
		/// yields "accent_frame_left".
		/// </summary>
		public static string get_accent(System.Object arg0, System.Object arg1)
		{
			return string.Format ("accent_{0}_{1}", arg0, arg1);
		}

		public static string get_(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}", arg0, arg1);
		}

		/// <summary>
		/// Suffix form: get_frame("option") yields "option_frame". This is the reverse of
		/// ScheduleUI.get_frame.
		/// </summary>
		public static string get_frame(System.Object arg0)
		{
			return string.Format ("{0}_frame", arg0);
		}

		/// <summary>
		/// get_name_frame("hair") yields "hair_name_frame". The costume and accent prefixes fit the
		/// same shape.
		/// </summary>
		public static string get_name_frame(System.Object arg0)
		{
			return string.Format ("{0}_name_frame", arg0);
		}

		public static string get_name(System.Object arg0)
		{
			return string.Format ("{0}_name", arg0);
		}

		public static string get_arrow(System.Object arg0)
		{
			return string.Format ("arrow_{0}", arg0);
		}

		/// <summary>
		/// get_big("coin") yields "coin_big", and get_big("icon_star") yields "icon_star_big".
		/// </summary>
		public static string get_big(System.Object arg0)
		{
			return string.Format ("{0}_big", arg0);
		}

		/// <summary>
		/// get_left("textframe") yields "textframe_left", and get_left("arrow") yields
		/// "arrow_left". get_right mirrors it.
		/// </summary>
		public static string get_left(System.Object arg0)
		{
			return string.Format ("{0}_left", arg0);
		}

		/// <summary>
		/// get_arrow_tap("left") yields "arrow_left_tap".
		/// </summary>
		public static string get_arrow_tap(System.Object arg0)
		{
			return string.Format ("arrow_{0}_tap", arg0);
		}

		public static string get_right(System.Object arg0)
		{
			return string.Format ("{0}_right", arg0);
		}

		public static string get_button(System.Object arg0)
		{
			return string.Format ("button_{0}", arg0);
		}

		/// <summary>
		/// get_button_on("0006") yields "button_0006_on". It is the only on variant among the
		/// numbered buttons.
		/// </summary>
		public static string get_button_on(System.Object arg0)
		{
			return string.Format ("button_{0}_on", arg0);
		}

		/// <summary>
		/// get_button_list("off") yields "button_list_off". get_list("frame") gives "frame_list".
		/// </summary>
		public static string get_button_list(System.Object arg0)
		{
			return string.Format ("button_list_{0}", arg0);
		}

		public static string get_list(System.Object arg0)
		{
			return string.Format ("{0}_list", arg0);
		}

		/// <summary>
		/// get_crown("02") yields "crown_02". get_crown(2) gives "crown_2", which has no field.
		/// </summary>
		public static string get_crown(System.Object arg0)
		{
			return string.Format ("crown_{0}", arg0);
		}

		/// <summary>
		/// The suffix is fixed: get_01("frame") yields "frame_01", and get_01("variable_win")
		/// yields "variable_win_01".
		/// </summary>
		public static string get_01(System.Object arg0)
		{
			return string.Format ("{0}_01", arg0);
		}

		/// <summary>
		/// Results never contain the spaces that the two frame_selection fields hold, so this
		/// method does not reproduce either of those values.
		/// </summary>
		public static string get_frame_selection(System.Object arg0)
		{
			return string.Format ("frame_selection_{0}", arg0);
		}

		public static string get_icon(System.Object arg0)
		{
			return string.Format ("icon_{0}", arg0);
		}

		/// <summary>
		/// The middle word varies: get_icon_big("friendpoint") yields "icon_friendpoint_big".
		/// </summary>
		public static string get_icon_big(System.Object arg0)
		{
			return string.Format ("icon_{0}_big", arg0);
		}

		/// <summary>
		/// get_level_circle("small") yields "level_circle_small".
		/// </summary>
		public static string get_level_circle(System.Object arg0)
		{
			return string.Format ("level_circle_{0}", arg0);
		}

		/// <summary>
		/// get_loading("slash") yields "loading_slash". get_loading_parenthesis("right") yields
		/// "loading_right_parenthesis".
		/// </summary>
		public static string get_loading(System.Object arg0)
		{
			return string.Format ("loading_{0}", arg0);
		}

		/// <summary>
		/// get_bar("loading"), get_bar("option") and get_bar("trust") yield the three bar names.
		/// get_case does the same for the case names.
		/// </summary>
		public static string get_bar(System.Object arg0)
		{
			return string.Format ("{0}_bar", arg0);
		}

		public static string get_case(System.Object arg0)
		{
			return string.Format ("{0}_case", arg0);
		}

		public static string get_loading_parenthesis(System.Object arg0)
		{
			return string.Format ("loading_{0}_parenthesis", arg0);
		}

		public static string get_option(System.Object arg0)
		{
			return string.Format ("option_{0}", arg0);
		}

		/// <summary>
		/// get_rank_icon("s") yields "rank_icon_s". The letter must be lowercase.
		/// </summary>
		public static string get_rank_icon(System.Object arg0)
		{
			return string.Format ("rank_icon_{0}", arg0);
		}

		public static string get_scrollbar_01(System.Object arg0)
		{
			return string.Format ("scrollbar_01_{0}", arg0);
		}

		/// <summary>
		/// get_tab_button_01("on") yields "tab_button_01_on".
		/// </summary>
		public static string get_tab_button_01(System.Object arg0)
		{
			return string.Format ("tab_button_01_{0}", arg0);
		}

		public static string get_textframe(System.Object arg0)
		{
			return string.Format ("textframe_{0}", arg0);
		}

		/// <summary>
		/// get_pink("window") yields "window_pink", and get_pink("textframe") yields
		/// "textframe_pink".
		/// </summary>
		public static string get_pink(System.Object arg0)
		{
			return string.Format ("{0}_pink", arg0);
		}

		/// <summary>
		/// Digits 0 to 9 only, the same values as LiveUI's time_number_ set. This class has no
		/// time_number_dot.
		/// </summary>
		public static string get_time_number(System.Object arg0)
		{
			return string.Format ("time_number_{0}", arg0);
		}

		/// <summary>
		/// get_02("title", "bg") yields "title_bg_02", and get_02("frame_list", "number") yields
		/// "frame_list_number_02".
		/// </summary>
		public static string get_02(System.Object arg0, System.Object arg1)
		{
			return string.Format ("{0}_{1}_02", arg0, arg1);
		}

		public static string get_trust(System.Object arg0)
		{
			return string.Format ("trust_{0}", arg0);
		}

		/// <summary>
		/// get_variable_win("03") yields "variable_win_03". An int gives "variable_win_3", which
		/// has no field.
		/// </summary>
		public static string get_variable_win(System.Object arg0)
		{
			return string.Format ("variable_win_{0}", arg0);
		}
	}

	#endregion
	
	#region LoginBonusUI_cd_commemoration

	/// <summary>
	/// Only two constants and no formatters. The values are identical to those in
	/// LoginBonusUI_ios_login_bonus_campaign, so the class chosen does not change the text.
	/// </summary>
	public static class LoginBonusUI_cd_commemoration
	{
		public const string logo = "logo";
		public const string term = "term";
	}

	#endregion
	
	#region LoginBonusUI_ios_login_bonus_campaign

	/// <summary>
	/// Holds the same logo and term values as LoginBonusUI_cd_commemoration, with no formatters of
	/// its own.
	/// </summary>
	public static class LoginBonusUI_ios_login_bonus_campaign
	{
		public const string logo = "logo";
		public const string term = "term";
	}

	#endregion
	
	#region hina_0002

	/// <summary>
	/// Four-digit values without the underscore that the identifiers need. hina_0003 continues the
	/// numbering at 0005.
	/// </summary>
	public static class hina_0002
	{
		public const string _0001 = "0001";
		public const string _0002 = "0002";
		public const string _0003 = "0003";
		public const string _0004 = "0004";
	}

	#endregion
	
	#region hina_0003

	/// <summary>
	/// A single entry whose value continues from the highest value in hina_0002.
	/// </summary>
	public static class hina_0003
	{
		public const string _0005 = "0005";
	}

	#endregion
	
	#region kaoru_0001

	/// <summary>
	/// Constants only, with no formatters. Names such as "Angry_2" that other similar classes hold
	/// are absent here.
	/// </summary>
	public static class kaoru_0001
	{
		public const string _0000 = "0000";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string hat = "hat";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shy = "Shy";
		public const string Trance = "Trance";
	}

	#endregion
	
	#region kotone_0001

	/// <summary>
	/// Constants only. The value set is identical to kurosu_0001.
	/// </summary>
	public static class kotone_0001
	{
		public const string _0000 = "0000";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shout = "Shout";
		public const string Yareyare = "Yareyare";
	}

	#endregion
	
	#region kurosu_0001

	/// <summary>
	/// Constants only, with the same eleven values as kotone_0001.
	/// </summary>
	public static class kurosu_0001
	{
		public const string _0000 = "0000";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shout = "Shout";
		public const string Yareyare = "Yareyare";
	}

	#endregion
	
	#region makoto_0001

	/// <summary>
	/// Constants only. Lowercase sunglasses sits among capitalised words because the order ignores
	/// case.
	/// </summary>
	public static class makoto_0001
	{
		public const string _0000 = "0000";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Cry = "Cry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shy = "Shy";
		public const string sunglasses = "sunglasses";
		public const string Trance = "Trance";
	}

	#endregion
	
	#region misora_0001

	/// <summary>
	/// Constants only. Like izumi_0001 and saki_0001, it has both _0000 and _0001.
	/// </summary>
	public static class misora_0001
	{
		public const string _0000 = "0000";
		public const string _0001 = "0001";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shy = "Shy";
		public const string Surprise = "Surprise";
	}

	#endregion
	
	#region ruri_0002

	/// <summary>
	/// The value sequence 0001 to 0004 matches hina_0002 and yuria_0002. ruri_0003 continues at
	/// 0005.
	/// </summary>
	public static class ruri_0002
	{
		public const string _0001 = "0001";
		public const string _0002 = "0002";
		public const string _0003 = "0003";
		public const string _0004 = "0004";
	}

	#endregion
	
	#region ruri_0003

	public static class ruri_0003
	{
		public const string _0005 = "0005";
	}

	#endregion
	
	#region saki_0001

	public static class saki_0001
	{
		public const string _0000 = "0000";
		public const string _0001 = "0001";
		public const string Absentminded = "Absentminded";
		public const string Angry = "Angry";
		public const string Forced_Smile = "Forced_Smile";
		public const string Glad = "Glad";
		public const string Happy = "Happy";
		public const string Normal = "Normal";
		public const string Panic = "Panic";
		public const string Sad = "Sad";
		public const string Shy = "Shy";
		public const string Surprise = "Surprise";
	}

	#endregion
	
	#region yuria_0002

	/// <summary>
	/// Values 0001 to 0004. The numbering continues in yuria_0003 with 0005 to 0008 and in
	/// yuria_0004 with 0009 and 0010.
	/// </summary>
	public static class yuria_0002
	{
		public const string _0001 = "0001";
		public const string _0002 = "0002";
		public const string _0003 = "0003";
		public const string _0004 = "0004";
	}

	#endregion
	
	#region yuria_0003

	public static class yuria_0003
	{
		public const string _0005 = "0005";
		public const string _0006 = "0006";
		public const string _0007 = "0007";
		public const string _0008 = "0008";
	}

	#endregion
	
	#region yuria_0004

	/// <summary>
	/// The last group, holding 0009 and 0010 and continuing the sequence from yuria_0003.
	/// </summary>
	public static class yuria_0004
	{
		public const string _0009 = "0009";
		public const string _0010 = "0010";
	}

	#endregion
}
