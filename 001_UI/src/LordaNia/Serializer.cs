/*
 * Converts the program's in-memory records into matching Json-prefixed objects whose fields have
 * one-letter names. The scalar helpers at the top return their argument unchanged, except the two
 * 64-bit helpers, which return decimal text. push_array maps an array element by element through a
 * converter it is given. Each record method fills its target with an object initializer and picks
 * one scalar helper per field. Records that contain other records, or arrays of them, call the
 * matching record method, so a deck, a friend or a ranking entry is converted as one nested tree.
 * The class keeps no state, so its methods can be called in any order.
 */
using System;

namespace LordaNia
{

/// <summary>
/// Every member is static, so callers never create an instance and nothing is shared between calls.
/// </summary>
public class Serializer
{

	/// <summary>
	/// Returns the int unchanged. Record methods use it for fields such as disp_flag, position_type
	/// and item_type, so each of those source fields must convert to int implicitly or the call
	/// will not compile.
	/// </summary>
	public static int push_enum(int param) {
		return param;
	}

	/// <summary>
	/// Like the other fixed-width helpers, this returns its argument as it is. A value outside the
	/// signed 8-bit range can reach it only through an explicit cast at the caller.
	/// </summary>
	public static sbyte push_int8(sbyte param) {
		return param;
	}

	public static short push_int16(short param) {
		return param;
	}

	public static int push_int32(int param) {
		return param;
	}

	/// <summary>
	/// Returns the value as decimal text through ToString, so the target field holds a string
	/// rather than a number; for example, -42 becomes "-42".
	/// </summary>
	public static string push_int64(long param) {
		return param.ToString();
	}

	/// <summary>
	/// Used for flag-like bytes such as auth_flag, is_favorite and is_new, which pass through
	/// unchanged.
	/// </summary>
	public static byte push_uint8(byte param) {
		return param;
	}

	public static ushort push_uint16(ushort param) {
		return param;
	}

	/// <summary>
	/// C# converts byte and ushort to uint implicitly, so this helper also accepts those narrower
	/// fields. An int or long field would need an explicit cast.
	/// </summary>
	public static uint push_uint32(uint param) {
		return param;
	}

	/// <summary>
	/// Works like push_int64 for unsigned values; 18446744073709551615, the largest ulong, becomes
	/// that 20-digit string. It is used for native_user_id, tutorial_id, item_uniq_id and
	/// present_uniq_id.
	/// </summary>
	public static string push_uint64(ulong param) {
		return param.ToString();
	}

	/// <summary>
	/// Returns the same string reference, so a null source string gives a null field. Every caller
	/// in this class passes 256 as the second argument.
	/// </summary>
	public static string push_string(string param, int len) {
		return param;
	}

	/// <summary>
	/// Calls func once for each element in index order and stores the result at the same index, so
	/// length and order are kept. An empty input gives an empty array, and a null input throws
	/// NullReferenceException when Length is read.
	/// </summary>
	public static T2[] push_array<T1,T2>(T1[] param, Func<T1, T2> func) {
		// The result is a new array, so the source array is never written to.
		var array = new T2[param.Length];
		for (var idx = 0; idx < param.Length; idx++) {
			array[idx] = func(param[idx]);
		}
		return array;
	}

	/// <summary>
	/// These keys match the first letter of each source field. Each Json type has its own key set,
	/// so one letter can mean different fields in different types, as push_player_data shows.
	/// </summary>
	public static JsonAuthentication push_authentication(Authentication param) {
		return new JsonAuthentication {
			u = push_string(param.uuid, 256),
			d = push_uint32(param.device_type),
			i = push_string(param.invite_code, 256),
			n = push_string(param.user_name, 256),
			a = push_uint32(param.address_id),
		};
	}

	/// <summary>
	/// Sends the same uuid and device_type under the same u and d keys as push_authentication,
	/// without invite code, user name or address.
	/// </summary>
	public static JsonLogin push_login(Login param) {
		return new JsonLogin {
			u = push_string(param.uuid, 256),
			d = push_uint32(param.device_type),
		};
	}

	/// <summary>
	/// native_user_id goes through push_uint64, so n is a string, while c stays a number.
	/// </summary>
	public static JsonUserData push_user_data(UserData param) {
		return new JsonUserData {
			n = push_uint64(param.native_user_id),
			b = push_string(param.birth_year_month, 256),
			c = push_uint32(param.cesa_limit_age),
			i = push_string(param.invite_code, 256),
		};
	}

	public static JsonLoginBonusData push_login_bonus_data(LoginBonusData param) {
		return new JsonLoginBonusData {
			l = push_uint32(param.login_bonus_id),
			c = push_uint32(param.chain_count),
			t = push_uint32(param.total_count),
		};
	}

	/// <summary>
	/// Keys cover a through t plus u and v, but not in textual order: g holds picture_max and comes
	/// after l, and the two arcade fields take u and v. tutorial_id goes through push_uint64, so o
	/// is a string.
	/// </summary>
	public static JsonPlayerData push_player_data(PlayerData param) {
		return new JsonPlayerData {
			a = push_uint32(param.user_id),
			b = push_string(param.user_name, 256),
			c = push_uint8(param.auth_flag),
			d = push_uint32(param.level),
			e = push_uint32(param.exp),
			f = push_uint32(param.energy),
			h = push_uint32(param.recovery_time_ut),
			u = push_uint32(param.arcade_energy),
			v = push_uint32(param.arcade_recovery_time_ut),
			i = push_uint32(param.free_money),
			j = push_uint32(param.friend_point),
			k = push_uint32(param.costume_max),
			l = push_uint32(param.item_max),
			g = push_uint32(param.picture_max),
			m = push_uint32(param.random_idx),
			n = push_uint32(param.address_id),
			o = push_uint64(param.tutorial_id),
			p = push_uint32(param.work_grade),
			q = push_string(param.user_comment, 256),
			r = push_string(param.search_id, 256),
			s = push_string(param.last_updated, 256),
			t = push_uint32(param.pay_money),
		};
	}

	/// <summary>
	/// Uses the same letters as push_player_data for the fields both types carry (a, b, d, n, q, r,
	/// s), so a summary has a subset of the player keys. push_friend_data nests one summary under
	/// f.
	/// </summary>
	public static JsonPlayerSummaryData push_player_summary_data(PlayerSummaryData param) {
		return new JsonPlayerSummaryData {
			a = push_uint32(param.user_id),
			b = push_string(param.user_name, 256),
			d = push_uint32(param.level),
			n = push_uint32(param.address_id),
			q = push_string(param.user_comment, 256),
			r = push_string(param.search_id, 256),
			s = push_string(param.last_updated, 256),
		};
	}

	public static JsonPlayerTicketData push_player_ticket_data(PlayerTicketData param) {
		return new JsonPlayerTicketData {
			a = push_uint32(param.user_id),
			b = push_uint32(param.ticket),
		};
	}

	/// <summary>
	/// This method and push_arcade_player_param_data both write free_money to key a. They differ
	/// only in their source and target types.
	/// </summary>
	public static JsonPlayerParamData push_player_param_data(PlayerParamData param) {
		return new JsonPlayerParamData {
			a = push_uint32(param.free_money),
		};
	}

	public static JsonArcadePlayerParamData push_arcade_player_param_data(ArcadePlayerParamData param) {
		return new JsonArcadePlayerParamData {
			a = push_uint32(param.free_money),
		};
	}

	/// <summary>
	/// The four values after char_id go through push_int32, so they keep their sign, unlike the
	/// unsigned char_id.
	/// </summary>
	public static JsonCharacterData push_character_data(CharacterData param) {
		return new JsonCharacterData {
			a = push_uint32(param.char_id),
			b = push_int32(param.expressive),
			c = push_int32(param.confidence),
			d = push_int32(param.confidence_level),
			e = push_int32(param.open_story_id),
		};
	}

	public static JsonGroupData push_group_data(GroupData param) {
		return new JsonGroupData {
			a = push_uint32(param.deck_id),
			b = push_string(param.group_name, 256),
			c = push_uint32(param.center_char_id),
			d = push_uint32(param.accent_costume_id),
			e = push_uint32(param.cohesion),
			f = push_uint32(param.total_appeal),
			g = push_uint32(param.rank),
			h = push_uint32(param.fan_count),
			i = push_uint32(param.fan_max),
			j = push_uint32(param.day),
		};
	}

	/// <summary>
	/// push_friend_data nests one of these under g, and push_ranking_data_detail nests an array of
	/// them. Here disp_flag goes through push_enum, while is_favorite is a byte.
	/// </summary>
	public static JsonCostumeData push_costume_data(CostumeData param) {
		return new JsonCostumeData {
			a = push_uint32(param.costume_uniq_id),
			b = push_uint32(param.costume_id),
			c = push_uint32(param.level),
			d = push_uint32(param.exp),
			e = push_uint8(param.is_favorite),
			f = push_enum(param.disp_flag),
			g = push_uint32(param.burst_skill_level),
		};
	}

	public static JsonDeckAccentData push_deck_accent_data(DeckAccentData param) {
		return new JsonDeckAccentData {
			d = push_uint32(param.deck_id),
			a = push_uint32(param.accent_costume_id),
		};
	}

	public static JsonDeckUnitData push_deck_unit_data(DeckUnitData param) {
		return new JsonDeckUnitData {
			d = push_uint32(param.deck_id),
			c = push_uint32(param.char_id),
			p = push_enum(param.position_type),
		};
	}

	/// <summary>
	/// costume_uniq_id_list is mapped by push_array with push_uint32, which gives a uint array of
	/// the same length and order.
	/// </summary>
	public static JsonDeckCostumeData push_deck_costume_data(DeckCostumeData param) {
		return new JsonDeckCostumeData {
			d = push_uint32(param.deck_id),
			c = push_uint32(param.char_id),
			u = push_array(param.costume_uniq_id_list, obj => push_uint32(obj)),
		};
	}

	/// <summary>
	/// This is the element converter for push_deck_data: each DeckCharData in deck_char_list
	/// becomes one JsonDeckCharData.
	/// </summary>
	public static JsonDeckCharData push_deck_char_data(DeckCharData param) {
		return new JsonDeckCharData {
			p = push_enum(param.position_type),
			c = push_uint32(param.char_id),
			u = push_array(param.costume_uniq_id_list, obj => push_uint32(obj)),
		};
	}

	/// <summary>
	/// Uses the d and a keys of push_deck_accent_data and adds c, the converted character list. A
	/// three-character deck gives c with three entries in the same order.
	/// </summary>
	public static JsonDeckData push_deck_data(DeckData param) {
		return new JsonDeckData {
			d = push_uint32(param.deck_id),
			a = push_uint32(param.accent_costume_id),
			c = push_array(param.deck_char_list, obj => push_deck_char_data(obj)),
		};
	}

	public static JsonCharCommentData push_char_comment_data(CharCommentData param) {
		return new JsonCharCommentData {
			a = push_uint32(param.char_id),
			d = push_string(param.comment, 256),
			e = push_string(param.voice_name, 256),
			f = push_uint32(param.lot),
		};
	}

	public static JsonCostumeRecordData push_costume_record_data(CostumeRecordData param) {
		return new JsonCostumeRecordData {
			c = push_uint32(param.costume_id),
			d = push_enum(param.disp_flag),
		};
	}

	/// <summary>
	/// item_uniq_id is 64-bit, so a is a string while the other numeric keys stay numbers.
	/// </summary>
	public static JsonItemData push_item_data(ItemData param) {
		return new JsonItemData {
			a = push_uint64(param.item_uniq_id),
			b = push_enum(param.item_type),
			c = push_uint32(param.item_id),
			d = push_uint32(param.item_count),
			e = push_enum(param.disp_flag),
			f = push_uint32(param.inserted_ut),
		};
	}

	/// <summary>
	/// Uses the same a, b and c keys as push_use_item_data and adds the is_new flag under d.
	/// </summary>
	public static JsonGetItemData push_get_item_data(GetItemData param) {
		return new JsonGetItemData {
			a = push_enum(param.item_type),
			b = push_uint32(param.item_id),
			c = push_uint32(param.item_count),
			d = push_uint8(param.is_new),
		};
	}

	public static JsonUseItemData push_use_item_data(UseItemData param) {
		return new JsonUseItemData {
			a = push_enum(param.item_type),
			b = push_uint32(param.item_id),
			c = push_uint32(param.item_count),
		};
	}

	public static JsonEventLargeInfo push_event_large_info(EventLargeInfo param) {
		return new JsonEventLargeInfo {
			g = push_string(param.banner_id, 256),
			h = push_string(param.banner_link, 256),
		};
	}

	/// <summary>
	/// The initializer lists l third. Object initializer assignments run in textual order, but the
	/// helpers they call have no side effects, so the order does not change the result.
	/// </summary>
	public static JsonEventInfo push_event_info(EventInfo param) {
		return new JsonEventInfo {
			a = push_uint8(param.event_type),
			b = push_uint32(param.event_id),
			l = push_enum(param.week_type),
			c = push_string(param.title, 256),
			d = push_string(param.desc, 256),
			e = push_uint32(param.open_ut),
			f = push_uint32(param.change_ut),
			g = push_uint32(param.close_ut),
			h = push_string(param.banner_id, 256),
			i = push_string(param.banner_link, 256),
			j = push_uint32(param.banner_sort),
			k = push_uint8(param.is_ranking),
		};
	}

	/// <summary>
	/// Nests a whole event, converted by push_event_info, under a, next to the rank under b.
	/// </summary>
	public static JsonRankingInfo push_ranking_info(RankingInfo param) {
		return new JsonRankingInfo {
			a = push_event_info(param.event_info),
			b = push_uint32(param.rank),
		};
	}

	/// <summary>
	/// Eight byte flags, each passed through unchanged, fill keys a to h in order.
	/// </summary>
	public static JsonNoticeData push_notice_data(NoticeData param) {
		return new JsonNoticeData {
			a = push_uint8(param.present),
			b = push_uint8(param.friend_request),
			c = push_uint8(param.gacha_once),
			d = push_uint8(param.gacha_normal),
			e = push_uint8(param.memorial_comp),
			f = push_uint8(param.mission),
			g = push_uint8(param.costume_record),
			h = push_uint8(param.special_story),
		};
	}

	public static JsonSetScheduleData push_set_schedule_data(SetScheduleData param) {
		return new JsonSetScheduleData {
			a = push_uint8(param.slot_id),
			b = push_uint32(param.work_id),
		};
	}

	/// <summary>
	/// Adds the result type and change flag to the slot and work pair that push_set_schedule_data
	/// writes under the same a and b keys.
	/// </summary>
	public static JsonScheduleData push_schedule_data(ScheduleData param) {
		return new JsonScheduleData {
			a = push_uint8(param.slot_id),
			b = push_uint32(param.work_id),
			c = push_enum(param.work_result_type),
			d = push_uint8(param.is_change),
		};
	}

	public static JsonScoreData push_score_data(ScoreData param) {
		return new JsonScoreData {
			j = push_enum(param.judge_type),
			c = push_uint32(param.count),
		};
	}

	public static JsonSkillData push_skill_data(SkillData param) {
		return new JsonSkillData {
			a = push_uint32(param.skill_id),
			b = push_uint32(param.skill_level),
		};
	}

	public static JsonWorkData push_work_data(WorkData param) {
		return new JsonWorkData {
			a = push_uint32(param.work_id),
			b = push_uint32(param.high_score),
			c = push_uint32(param.end_time_ut),
			d = push_enum(param.disp_flag),
			e = push_enum(param.work_result_type),
		};
	}

	public static JsonMusicLevelData push_music_level_data(MusicLevelData param) {
		return new JsonMusicLevelData {
			m = push_enum(param.music_rank),
			s = push_uint32(param.high_score),
			r = push_uint32(param.real_combo),
			c = push_uint32(param.combo),
			d = push_enum(param.disp_flag),
		};
	}

	/// <summary>
	/// Each MusicLevelData in music_level_list becomes one entry in l through
	/// push_music_level_data, with the order kept.
	/// </summary>
	public static JsonMusicData push_music_data(MusicData param) {
		return new JsonMusicData {
			m = push_uint32(param.music_id),
			c = push_uint32(param.char_id),
			r = push_uint32(param.dance_rank),
			e = push_uint32(param.dance_exp),
			l = push_array(param.music_level_list, obj => push_music_level_data(obj)),
		};
	}

	public static JsonMoneyData push_money_data(MoneyData param) {
		return new JsonMoneyData {
			t = push_enum(param.money_type),
			m = push_uint32(param.money),
			u = push_uint32(param.use_money),
		};
	}

	public static JsonShopData push_shop_data(ShopData param) {
		return new JsonShopData {
			l = push_uint32(param.lineup_id),
			b = push_uint32(param.buy_count),
		};
	}

	public static JsonGachaOrder push_gacha_order(GachaOrder param) {
		return new JsonGachaOrder {
			g = push_uint32(param.gacha_id),
		};
	}

	public static JsonGachaReward push_gacha_reward(GachaReward param) {
		return new JsonGachaReward {
			l = push_uint32(param.lineup_id),
			g = push_uint32(param.gacha_reward_id),
			c = push_uint32(param.count),
			i = push_uint8(param.is_new),
		};
	}

	public static JsonGachaLineupItem push_gacha_lineup_item(GachaLineupItem param) {
		return new JsonGachaLineupItem {
			t = push_enum(param.item_type),
			d = push_uint32(param.item_id),
			c = push_uint32(param.item_count),
			l = push_uint32(param.level),
		};
	}

	/// <summary>
	/// Converts in two levels: each lineup maps its item list through push_gacha_lineup_item into
	/// g.
	/// </summary>
	public static JsonGachaLineup push_gacha_lineup(GachaLineup param) {
		return new JsonGachaLineup {
			l = push_uint32(param.lineup_id),
			r = push_enum(param.rarity_type),
			a = push_uint32(param.rarity_lot),
			g = push_array(param.gacha_lineup_item_list, obj => push_gacha_lineup_item(obj)),
		};
	}

	public static JsonGachaInfo push_gacha_info(GachaInfo param) {
		return new JsonGachaInfo {
			g = push_uint32(param.gacha_id),
			c = push_uint32(param.count),
		};
	}

	/// <summary>
	/// Nests two records: player_data is converted by push_player_summary_data under f, and
	/// accent_costume_data by push_costume_data under g. Here disp_flag uses push_uint8 rather than
	/// push_enum.
	/// </summary>
	public static JsonFriendData push_friend_data(FriendData param) {
		return new JsonFriendData {
			b = push_uint32(param.friend_user_id),
			c = push_uint8(param.friend_status),
			d = push_uint8(param.disp_flag),
			e = push_uint32(param.last_support_ut),
			f = push_player_summary_data(param.player_data),
			g = push_costume_data(param.accent_costume_data),
		};
	}

	/// <summary>
	/// present_uniq_id becomes a string through push_uint64, and present_date is already a string,
	/// so both a and k are text.
	/// </summary>
	public static JsonPresentData push_present_data(PresentData param) {
		return new JsonPresentData {
			a = push_uint64(param.present_uniq_id),
			b = push_uint8(param.present_type),
			c = push_string(param.from_name, 256),
			d = push_string(param.title, 256),
			e = push_string(param.message, 256),
			f = push_string(param.message_detail, 256),
			g = push_uint8(param.item_type),
			h = push_uint32(param.item_id),
			i = push_uint32(param.item_count),
			j = push_uint8(param.disp_flag),
			k = push_string(param.present_date, 256),
		};
	}

	public static JsonStoryData push_story_data(StoryData param) {
		return new JsonStoryData {
			a = push_uint32(param.story_id),
			b = push_uint8(param.disp_flag),
		};
	}

	/// <summary>
	/// This method and push_event_story_data share push_story_data for their lists and differ only
	/// in the id under a.
	/// </summary>
	public static JsonSpStoryData push_sp_story_data(SpStoryData param) {
		return new JsonSpStoryData {
			a = push_uint32(param.char_id),
			b = push_array(param.story_data_list, obj => push_story_data(obj)),
		};
	}

	public static JsonEventStoryData push_event_story_data(EventStoryData param) {
		return new JsonEventStoryData {
			a = push_uint32(param.event_id),
			b = push_array(param.story_data_list, obj => push_story_data(obj)),
		};
	}

	public static JsonMissionData push_mission_data(MissionData param) {
		return new JsonMissionData {
			a = push_uint32(param.mission_id),
			b = push_uint32(param.param),
			c = push_enum(param.disp_flag),
		};
	}

	/// <summary>
	/// open_mission_id_list is copied element by element into a uint array under b.
	/// </summary>
	public static JsonMissionClearData push_mission_clear_data(MissionClearData param) {
		return new JsonMissionClearData {
			a = push_uint32(param.mission_id),
			b = push_array(param.open_mission_id_list, obj => push_uint32(obj)),
		};
	}

	public static JsonLessonCharParamData push_lesson_char_param_data(LessonCharParamData param) {
		return new JsonLessonCharParamData {
			a = push_uint32(param.char_id),
			b = push_uint32(param.after_expressive),
		};
	}

	/// <summary>
	/// Each entry of lesson_char_param_list becomes a char_id and after_expressive pair through
	/// push_lesson_char_param_data.
	/// </summary>
	public static JsonLessonParamData push_lesson_param_data(LessonParamData param) {
		return new JsonLessonParamData {
			a = push_uint32(param.after_cohesion),
			b = push_array(param.lesson_char_param_list, obj => push_lesson_char_param_data(obj)),
		};
	}

	public static JsonLiveBeginData push_live_begin_data(LiveBeginData param) {
		return new JsonLiveBeginData {
			a = push_uint32(param.music_uniq_id),
			b = push_uint32(param.support_user_id),
			c = push_uint32(param.deck_id),
			d = push_array(param.use_item_list, obj => push_use_item_data(obj)),
		};
	}

	/// <summary>
	/// Converts three lists, one each with push_score_data, push_skill_data and push_use_item_data,
	/// next to the scalar totals. use_item_list is converted the same way as in
	/// push_live_begin_data.
	/// </summary>
	public static JsonLiveScore push_live_score(LiveScore param) {
		return new JsonLiveScore {
			a = push_uint32(param.combo),
			b = push_uint32(param.score),
			c = push_array(param.score_list, obj => push_score_data(obj)),
			d = push_array(param.skill_list, obj => push_skill_data(obj)),
			e = push_array(param.use_item_list, obj => push_use_item_data(obj)),
			f = push_uint8(param.is_special),
			g = push_uint32(param.after_rand_idx),
			h = push_enum(param.live_clear_rank),
		};
	}

	public static JsonStageData push_stage_data(StageData param) {
		return new JsonStageData {
			a = push_uint32(param.stage_uniq_id),
			b = push_uint8(param.disp_flag),
		};
	}

	public static JsonLinkData push_link_data(LinkData param) {
		return new JsonLinkData {
			a = push_string(param.link_text, 256),
			b = push_string(param.link_url, 256),
			c = push_string(param.link_banner, 256),
			d = push_uint8(param.is_apple),
		};
	}

	public static JsonRankingData push_ranking_data(RankingData param) {
		return new JsonRankingData {
			a = push_uint32(param.rank),
			b = push_uint32(param.user_id),
			c = push_uint32(param.event_point),
			d = push_string(param.user_name, 256),
			e = push_string(param.group_name, 256),
		};
	}

	/// <summary>
	/// Repeats the five keys of push_ranking_data and adds a converted deck under f and a costume
	/// array under g.
	/// </summary>
	public static JsonRankingDataDetail push_ranking_data_detail(RankingDataDetail param) {
		return new JsonRankingDataDetail {
			a = push_uint32(param.rank),
			b = push_uint32(param.user_id),
			c = push_uint32(param.event_point),
			d = push_string(param.user_name, 256),
			e = push_string(param.group_name, 256),
			f = push_deck_data(param.deck_data),
			g = push_array(param.costume_list, obj => push_costume_data(obj)),
		};
	}

	public static JsonRankingPoint push_ranking_point(RankingPoint param) {
		return new JsonRankingPoint {
			a = push_uint32(param.rank),
			b = push_uint32(param.event_point),
		};
	}

	/// <summary>
	/// Nests a single entry through push_ranking_data under d, not the detail form with deck and
	/// costumes.
	/// </summary>
	public static JsonRankingResult push_ranking_result(RankingResult param) {
		return new JsonRankingResult {
			a = push_uint8(param.event_type),
			b = push_uint32(param.event_id),
			c = push_string(param.title, 256),
			d = push_ranking_data(param.ranking_data),
		};
	}

	/// <summary>
	/// Keys skip d: they run a, b, c, then e and f.
	/// </summary>
	public static JsonPictureData push_picture_data(PictureData param) {
		return new JsonPictureData {
			a = push_uint32(param.picture_uniq_id),
			b = push_uint32(param.picture_id),
			c = push_uint8(param.is_favorite),
			e = push_enum(param.disp_flag),
			f = push_uint32(param.skill_level),
		};
	}

	/// <summary>
	/// deck_id is a byte here, while push_deck_data sends its deck_id through push_uint32.
	/// </summary>
	public static JsonPictureDeckData push_picture_deck_data(PictureDeckData param) {
		return new JsonPictureDeckData {
			a = push_uint8(param.deck_id),
			b = push_array(param.picture_uniq_id_list, obj => push_uint32(obj)),
		};
	}

	/// <summary>
	/// Two ids are bytes and two are uint32. picture_uniq_id has the same width as key a of
	/// push_picture_data.
	/// </summary>
	public static JsonCameraSet push_camera_set(CameraSet param) {
		return new JsonCameraSet {
			a = push_uint32(param.camera_set_id),
			b = push_uint8(param.camera_pattern_id),
			c = push_uint32(param.picture_uniq_id),
			d = push_uint8(param.cutin_type),
		};
	}
}

} // namespace LordaNia
