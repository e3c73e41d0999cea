/*
 * Turns the Json-prefixed input objects into named data objects, then offers read-only views over
 * some of those results. The primitive helpers at the top return most values unchanged and parse
 * the 64-bit values from strings. pop_array maps an input array, element by element, into a new
 * array. Every type-specific method builds one result with an object initializer, calling a
 * primitive helper for each field, pop_array for lists, and other type-specific methods for nested
 * objects. A deep result such as RankingDataDetail is therefore built bottom-up through that
 * chain. Each ReadOnly class holds one result object and exposes its fields through getters only.
 */
using System;
using ICSharpCode.SharpZipLib.GZip;
using LordaNia;


namespace LordaNia {
/// <summary>
/// Deserializes JSON objects to C# data objects.
/// </summary>
/// <remarks>
/// <para>
/// Automatically generated code prioritises readability, so each method performs a single type's 
/// or array's deserialization, leaving recursive deserialization to subordinates.
/// </para>
/// </remarks>
public class Deserializer {


    
    /// <summary>
    /// Returns the int unchanged, with no range check, so enum-typed fields stay raw ints. A value
    /// of 7 stays 7 whether or not any enum member has that value.
    /// </summary>
    public static int pop_enum(int param) {return param;}
    /// <summary>
    /// Each fixed-width helper up to 32 bits returns its argument as is. Its range is therefore set
    /// by the static type of the Json field passed in, not by any check here.
    /// </summary>
    public static sbyte pop_int8(sbyte param) {return param;}
    public static short pop_int16(short param) {return param;}
    public static int pop_int32(int param) {return param;}
    /// <summary>
    /// The Json side carries 64-bit values as strings, so the value is parsed here. Int64.Parse
    /// throws FormatException for text such as "" or "12a", OverflowException beyond the long
    /// range, and ArgumentNullException for null.
    /// </summary>
    public static long pop_int64(string param) {return Int64.Parse(param);}
    public static byte pop_uint8(byte param) {return param;}
    public static ushort pop_uint16(ushort param) {return param;}
    public static uint pop_uint32(uint param) {return param;}
    /// <summary>
    /// Same parsing as pop_int64, but unsigned. "18446744073709551615" yields UInt64.MaxValue,
    /// while "-1" throws OverflowException.
    /// </summary>
    public static ulong pop_uint64(string param) {return UInt64.Parse(param);}
    /// <summary>
    /// Returns the given string unchanged. A null or empty string passes straight through to the
    /// result field.
    /// </summary>
    public static string pop_string(string param, int len) {return param;}

    // Low-level deserialization routines to be used by automatically generated code:
    public static T2[] pop_array<T1,T2>(T1[] param, Func<T1,T2> func) {
        // Allocates a result of the same length and fills index i from func(param[i]) in ascending
        // order, so element order is kept. An empty input gives an empty array. A null input
        // throws NullReferenceException at param.Length. An exception from func stops the loop and
        // nothing is returned. Example: {10, 11} with an identity func gives a new array {10, 11}.
        T2[] a = new T2[param.Length]; for(int i = 0; i<param.Length; i++){a[i]=func(param[i]);}; return a;}


  // Type-specific deserialization:
  

  
  public static Authentication pop_authentication(JsonAuthentication param) {
    // Object-initializer assignments run top to bottom. If one helper throws, the exception leaves
    // the method and no partly filled Authentication is returned. The short keys read here (u, d,
    // i, n, a) are the only record of which Json field feeds which named field.
    return new Authentication {
      uuid=pop_string(param.u, 256),
      device_type=pop_uint32(param.d),
      invite_code=pop_string(param.i, 256),
      user_name=pop_string(param.n, 256),
      address_id=pop_uint32(param.a)
    };
  }


  
  /// <summary>
  /// Uses the same two keys, u and d, that pop_authentication reads for uuid and device_type.
  /// </summary>
  public static Login pop_login(JsonLogin param) {
    return new Login {
      uuid=pop_string(param.u, 256),
      device_type=pop_uint32(param.d)
    };
  }


  
  /// <summary>
  /// native_user_id is the only field here that goes through string parsing. A Json value of
  /// "12345" becomes 12345UL, and an empty string throws FormatException.
  /// </summary>
  public static UserData pop_user_data(JsonUserData param) {
    return new UserData {
      native_user_id=pop_uint64(param.n),
      birth_year_month=pop_string(param.b, 256),
      cesa_limit_age=pop_uint32(param.c),
      invite_code=pop_string(param.i, 256)
    };
  }


  
  /// <summary>
  /// All three counters are read as unsigned 32-bit values, so a negative count cannot reach this
  /// method through these fields.
  /// </summary>
  public static LoginBonusData pop_login_bonus_data(JsonLoginBonusData param) {
    return new LoginBonusData {
      login_bonus_id=pop_uint32(param.l),
      chain_count=pop_uint32(param.c),
      total_count=pop_uint32(param.t)
    };
  }


  
  /// <summary>
  /// Keys are not assigned in alphabetical order of the result fields: h feeds recovery_time_ut, g
  /// feeds picture_max, and u and v feed the two arcade fields. When adding a field, pick the key
  /// from the Json type rather than the next free letter. tutorial_id is parsed from a string
  /// through pop_uint64.
  /// </summary>
  public static PlayerData pop_player_data(JsonPlayerData param) {
    return new PlayerData {
      user_id=pop_uint32(param.a),
      user_name=pop_string(param.b, 256),
      auth_flag=pop_uint8(param.c),
      level=pop_uint32(param.d),
      exp=pop_uint32(param.e),
      energy=pop_uint32(param.f),
      recovery_time_ut=pop_uint32(param.h),
      arcade_energy=pop_uint32(param.u),
      arcade_recovery_time_ut=pop_uint32(param.v),
      free_money=pop_uint32(param.i),
      friend_point=pop_uint32(param.j),
      costume_max=pop_uint32(param.k),
      item_max=pop_uint32(param.l),
      picture_max=pop_uint32(param.g),
      random_idx=pop_uint32(param.m),
      address_id=pop_uint32(param.n),
      tutorial_id=pop_uint64(param.o),
      work_grade=pop_uint32(param.p),
      user_comment=pop_string(param.q, 256),
      search_id=pop_string(param.r, 256),
      last_updated=pop_string(param.s, 256),
      pay_money=pop_uint32(param.t)
    };
  }


  
  /// <summary>
  /// Shared fields use the same keys as pop_player_data: a, b, d, n, q, r and s. The summary form
  /// simply leaves the other keys unread.
  /// </summary>
  public static PlayerSummaryData pop_player_summary_data(JsonPlayerSummaryData param) {
    return new PlayerSummaryData {
      user_id=pop_uint32(param.a),
      user_name=pop_string(param.b, 256),
      level=pop_uint32(param.d),
      address_id=pop_uint32(param.n),
      user_comment=pop_string(param.q, 256),
      search_id=pop_string(param.r, 256),
      last_updated=pop_string(param.s, 256)
    };
  }


  
  /// <summary>
  /// Two unsigned values, read from keys a and b.
  /// </summary>
  public static PlayerTicketData pop_player_ticket_data(JsonPlayerTicketData param) {
    return new PlayerTicketData {
      user_id=pop_uint32(param.a),
      ticket=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// Same shape as pop_arcade_player_param_data below: key a goes to free_money. Only the input and
  /// result types differ.
  /// </summary>
  public static PlayerParamData pop_player_param_data(JsonPlayerParamData param) {
    return new PlayerParamData {
      free_money=pop_uint32(param.a)
    };
  }


  
  /// <summary>
  /// Mirrors pop_player_param_data, key for key.
  /// </summary>
  public static ArcadePlayerParamData pop_arcade_player_param_data(JsonArcadePlayerParamData param) {
    return new ArcadePlayerParamData {
      free_money=pop_uint32(param.a)
    };
  }


  
  /// <summary>
  /// Unlike most types, four fields go through pop_int32, so negative values survive into the
  /// result. char_id alone is unsigned.
  /// </summary>
  public static CharacterData pop_character_data(JsonCharacterData param) {
    return new CharacterData {
      char_id=pop_uint32(param.a),
      expressive=pop_int32(param.b),
      confidence=pop_int32(param.c),
      confidence_level=pop_int32(param.d),
      open_story_id=pop_int32(param.e)
    };
  }


  
  /// <summary>
  /// Ten fields map to keys a through j in declaration order. group_name is the only non-numeric
  /// value.
  /// </summary>
  public static GroupData pop_group_data(JsonGroupData param) {
    return new GroupData {
      deck_id=pop_uint32(param.a),
      group_name=pop_string(param.b, 256),
      center_char_id=pop_uint32(param.c),
      accent_costume_id=pop_uint32(param.d),
      cohesion=pop_uint32(param.e),
      total_appeal=pop_uint32(param.f),
      rank=pop_uint32(param.g),
      fan_count=pop_uint32(param.h),
      fan_max=pop_uint32(param.i),
      day=pop_uint32(param.j)
    };
  }


  
  /// <summary>
  /// disp_flag goes through pop_enum and stays an int, while is_favorite is kept as a byte. That is
  /// why the read-only view exposes Int32 and Byte for these two.
  /// </summary>
  public static CostumeData pop_costume_data(JsonCostumeData param) {
    return new CostumeData {
      costume_uniq_id=pop_uint32(param.a),
      costume_id=pop_uint32(param.b),
      level=pop_uint32(param.c),
      exp=pop_uint32(param.d),
      is_favorite=pop_uint8(param.e),
      disp_flag=pop_enum(param.f),
      burst_skill_level=pop_uint32(param.g)
    };
  }


  
  /// <summary>
  /// Keys are chosen per type: here a feeds accent_costume_id, while pop_group_data reads that same
  /// field from key d.
  /// </summary>
  public static DeckAccentData pop_deck_accent_data(JsonDeckAccentData param) {
    return new DeckAccentData {
      deck_id=pop_uint32(param.d),
      accent_costume_id=pop_uint32(param.a)
    };
  }


  
  /// <summary>
  /// position_type is passed through pop_enum and kept as a raw int.
  /// </summary>
  public static DeckUnitData pop_deck_unit_data(JsonDeckUnitData param) {
    return new DeckUnitData {
      deck_id=pop_uint32(param.d),
      char_id=pop_uint32(param.c),
      position_type=pop_enum(param.p)
    };
  }


  
  /// <summary>
  /// The costume list is copied into a new uint array by pop_array with an identity mapping. For
  /// example, {5, 9} becomes a distinct array holding {5, 9}.
  /// </summary>
  public static DeckCostumeData pop_deck_costume_data(JsonDeckCostumeData param) {
    return new DeckCostumeData {
      deck_id=pop_uint32(param.d),
      char_id=pop_uint32(param.c),
      costume_uniq_id_list=pop_array<UInt32,UInt32>(param.u, obj=>pop_uint32(obj))
    };
  }


  
  /// <summary>
  /// Same list handling as pop_deck_costume_data, but paired with position_type instead of deck_id.
  /// </summary>
  public static DeckCharData pop_deck_char_data(JsonDeckCharData param) {
    return new DeckCharData {
      position_type=pop_enum(param.p),
      char_id=pop_uint32(param.c),
      costume_uniq_id_list=pop_array<UInt32,UInt32>(param.u, obj=>pop_uint32(obj))
    };
  }


  
  /// <summary>
  /// Each element of the c array is converted by pop_deck_char_data in order. If any element
  /// throws, the whole deck fails, and a null c array throws NullReferenceException inside
  /// pop_array.
  /// </summary>
  public static DeckData pop_deck_data(JsonDeckData param) {
    return new DeckData {
      deck_id=pop_uint32(param.d),
      accent_costume_id=pop_uint32(param.a),
      deck_char_list=pop_array<JsonDeckCharData,DeckCharData>(param.c, obj=>pop_deck_char_data(obj))
    };
  }


  
  /// <summary>
  /// Reads keys a, d, e and f. Keys b and c are not read for this type.
  /// </summary>
  public static CharCommentData pop_char_comment_data(JsonCharCommentData param) {
    return new CharCommentData {
      char_id=pop_uint32(param.a),
      comment=pop_string(param.d, 256),
      voice_name=pop_string(param.e, 256),
      lot=pop_uint32(param.f)
    };
  }


  
  /// <summary>
  /// disp_flag is read from key d as a raw int through pop_enum.
  /// </summary>
  public static CostumeRecordData pop_costume_record_data(JsonCostumeRecordData param) {
    return new CostumeRecordData {
      costume_id=pop_uint32(param.c),
      disp_flag=pop_enum(param.d)
    };
  }


  
  /// <summary>
  /// item_uniq_id is a 64-bit value parsed from a string, so non-numeric text throws. item_type and
  /// disp_flag stay raw ints.
  /// </summary>
  public static ItemData pop_item_data(JsonItemData param) {
    return new ItemData {
      item_uniq_id=pop_uint64(param.a),
      item_type=pop_enum(param.b),
      item_id=pop_uint32(param.c),
      item_count=pop_uint32(param.d),
      disp_flag=pop_enum(param.e),
      inserted_ut=pop_uint32(param.f)
    };
  }


  
  /// <summary>
  /// Shares keys a, b and c with pop_use_item_data and adds key d for is_new as a byte.
  /// </summary>
  public static GetItemData pop_get_item_data(JsonGetItemData param) {
    return new GetItemData {
      item_type=pop_enum(param.a),
      item_id=pop_uint32(param.b),
      item_count=pop_uint32(param.c),
      is_new=pop_uint8(param.d)
    };
  }


  
  /// <summary>
  /// Three fields, the same layout as the first three of GetItemData.
  /// </summary>
  public static UseItemData pop_use_item_data(JsonUseItemData param) {
    return new UseItemData {
      item_type=pop_enum(param.a),
      item_id=pop_uint32(param.b),
      item_count=pop_uint32(param.c)
    };
  }


  
  /// <summary>
  /// The two banner strings come from keys g and h here, but pop_event_info reads its banner fields
  /// from h and i.
  /// </summary>
  public static EventLargeInfo pop_event_large_info(JsonEventLargeInfo param) {
    return new EventLargeInfo {
      banner_id=pop_string(param.g, 256),
      banner_link=pop_string(param.h, 256)
    };
  }


  
  /// <summary>
  /// Key l is read for week_type between b and c, so the letters do not follow field order. The
  /// three *_ut values are kept as unsigned 32-bit numbers.
  /// </summary>
  public static EventInfo pop_event_info(JsonEventInfo param) {
    return new EventInfo {
      event_type=pop_uint8(param.a),
      event_id=pop_uint32(param.b),
      week_type=pop_enum(param.l),
      title=pop_string(param.c, 256),
      desc=pop_string(param.d, 256),
      open_ut=pop_uint32(param.e),
      change_ut=pop_uint32(param.f),
      close_ut=pop_uint32(param.g),
      banner_id=pop_string(param.h, 256),
      banner_link=pop_string(param.i, 256),
      banner_sort=pop_uint32(param.j),
      is_ranking=pop_uint8(param.k)
    };
  }


  
  /// <summary>
  /// Delegates key a to pop_event_info. The nested event is fully built before rank is read, and
  /// any exception there aborts this result.
  /// </summary>
  public static RankingInfo pop_ranking_info(JsonRankingInfo param) {
    return new RankingInfo {
      event_info=pop_event_info(param.a),
      rank=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// Eight byte-sized flags read from keys a through h in field order.
  /// </summary>
  public static NoticeData pop_notice_data(JsonNoticeData param) {
    return new NoticeData {
      present=pop_uint8(param.a),
      friend_request=pop_uint8(param.b),
      gacha_once=pop_uint8(param.c),
      gacha_normal=pop_uint8(param.d),
      memorial_comp=pop_uint8(param.e),
      mission=pop_uint8(param.f),
      costume_record=pop_uint8(param.g),
      special_story=pop_uint8(param.h)
    };
  }


  
  /// <summary>
  /// Same keys and conversions as the first two fields of pop_schedule_data.
  /// </summary>
  public static SetScheduleData pop_set_schedule_data(JsonSetScheduleData param) {
    return new SetScheduleData {
      slot_id=pop_uint8(param.a),
      work_id=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// Extends the SetScheduleData layout with a raw-int result type and a byte change flag.
  /// </summary>
  public static ScheduleData pop_schedule_data(JsonScheduleData param) {
    return new ScheduleData {
      slot_id=pop_uint8(param.a),
      work_id=pop_uint32(param.b),
      work_result_type=pop_enum(param.c),
      is_change=pop_uint8(param.d)
    };
  }


  
  /// <summary>
  /// Key j feeds judge_type as a raw int, and key c feeds the unsigned count.
  /// </summary>
  public static ScoreData pop_score_data(JsonScoreData param) {
    return new ScoreData {
      judge_type=pop_enum(param.j),
      count=pop_uint32(param.c)
    };
  }


  
  /// <summary>
  /// Two unsigned values from keys a and b.
  /// </summary>
  public static SkillData pop_skill_data(JsonSkillData param) {
    return new SkillData {
      skill_id=pop_uint32(param.a),
      skill_level=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// Reads two separate enum-typed fields, d and e, both kept as raw ints.
  /// </summary>
  public static WorkData pop_work_data(JsonWorkData param) {
    return new WorkData {
      work_id=pop_uint32(param.a),
      high_score=pop_uint32(param.b),
      end_time_ut=pop_uint32(param.c),
      disp_flag=pop_enum(param.d),
      work_result_type=pop_enum(param.e)
    };
  }


  
  /// <summary>
  /// Keys follow the field meaning letters (m, s, r, c, d) rather than a through e. Both music_rank
  /// and disp_flag stay raw ints.
  /// </summary>
  public static MusicLevelData pop_music_level_data(JsonMusicLevelData param) {
    return new MusicLevelData {
      music_rank=pop_enum(param.m),
      high_score=pop_uint32(param.s),
      real_combo=pop_uint32(param.r),
      combo=pop_uint32(param.c),
      disp_flag=pop_enum(param.d)
    };
  }


  
  /// <summary>
  /// Each entry of the l array is converted by pop_music_level_data, keeping its order.
  /// </summary>
  public static MusicData pop_music_data(JsonMusicData param) {
    return new MusicData {
      music_id=pop_uint32(param.m),
      char_id=pop_uint32(param.c),
      dance_rank=pop_uint32(param.r),
      dance_exp=pop_uint32(param.e),
      music_level_list=pop_array<JsonMusicLevelData,MusicLevelData>(param.l, obj=>pop_music_level_data(obj))
    };
  }


  
  /// <summary>
  /// money_type is a raw int, and both amounts are unsigned 32-bit.
  /// </summary>
  public static MoneyData pop_money_data(JsonMoneyData param) {
    return new MoneyData {
      money_type=pop_enum(param.t),
      money=pop_uint32(param.m),
      use_money=pop_uint32(param.u)
    };
  }


  
  /// <summary>
  /// Two unsigned values, read from keys l and b.
  /// </summary>
  public static ShopData pop_shop_data(JsonShopData param) {
    return new ShopData {
      lineup_id=pop_uint32(param.l),
      buy_count=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// A single field, read from key g.
  /// </summary>
  public static GachaOrder pop_gacha_order(JsonGachaOrder param) {
    return new GachaOrder {
      gacha_id=pop_uint32(param.g)
    };
  }


  
  /// <summary>
  /// Four fields, with is_new kept as a byte as in GetItemData.
  /// </summary>
  public static GachaReward pop_gacha_reward(JsonGachaReward param) {
    return new GachaReward {
      lineup_id=pop_uint32(param.l),
      gacha_reward_id=pop_uint32(param.g),
      count=pop_uint32(param.c),
      is_new=pop_uint8(param.i)
    };
  }


  
  /// <summary>
  /// item_id is read from key d, not key b as in pop_get_item_data.
  /// </summary>
  public static GachaLineupItem pop_gacha_lineup_item(JsonGachaLineupItem param) {
    return new GachaLineupItem {
      item_type=pop_enum(param.t),
      item_id=pop_uint32(param.d),
      item_count=pop_uint32(param.c),
      level=pop_uint32(param.l)
    };
  }


  
  /// <summary>
  /// The nested g array is mapped through pop_gacha_lineup_item. An empty array yields an empty
  /// list.
  /// </summary>
  public static GachaLineup pop_gacha_lineup(JsonGachaLineup param) {
    return new GachaLineup {
      lineup_id=pop_uint32(param.l),
      rarity_type=pop_enum(param.r),
      rarity_lot=pop_uint32(param.a),
      gacha_lineup_item_list=pop_array<JsonGachaLineupItem,GachaLineupItem>(param.g, obj=>pop_gacha_lineup_item(obj))
    };
  }


  
  /// <summary>
  /// Two unsigned values, read from keys g and c.
  /// </summary>
  public static GachaInfo pop_gacha_info(JsonGachaInfo param) {
    return new GachaInfo {
      gacha_id=pop_uint32(param.g),
      count=pop_uint32(param.c)
    };
  }


  
  /// <summary>
  /// Builds two nested results through pop_player_summary_data and pop_costume_data. disp_flag here
  /// is a byte via pop_uint8, unlike the int disp_flag of CostumeData.
  /// </summary>
  public static FriendData pop_friend_data(JsonFriendData param) {
    return new FriendData {
      friend_user_id=pop_uint32(param.b),
      friend_status=pop_uint8(param.c),
      disp_flag=pop_uint8(param.d),
      last_support_ut=pop_uint32(param.e),
      player_data=pop_player_summary_data(param.f),
      accent_costume_data=pop_costume_data(param.g)
    };
  }


  
  /// <summary>
  /// present_uniq_id is parsed from a string. item_type and disp_flag are bytes here, whereas
  /// ItemData keeps them as ints.
  /// </summary>
  public static PresentData pop_present_data(JsonPresentData param) {
    return new PresentData {
      present_uniq_id=pop_uint64(param.a),
      present_type=pop_uint8(param.b),
      from_name=pop_string(param.c, 256),
      title=pop_string(param.d, 256),
      message=pop_string(param.e, 256),
      message_detail=pop_string(param.f, 256),
      item_type=pop_uint8(param.g),
      item_id=pop_uint32(param.h),
      item_count=pop_uint32(param.i),
      disp_flag=pop_uint8(param.j),
      present_date=pop_string(param.k, 256)
    };
  }


  
  /// <summary>
  /// StoryData is shared by pop_sp_story_data and pop_event_story_data below.
  /// </summary>
  public static StoryData pop_story_data(JsonStoryData param) {
    return new StoryData {
      story_id=pop_uint32(param.a),
      disp_flag=pop_uint8(param.b)
    };
  }


  
  /// <summary>
  /// Pairs a character id with a list converted by pop_story_data.
  /// </summary>
  public static SpStoryData pop_sp_story_data(JsonSpStoryData param) {
    return new SpStoryData {
      char_id=pop_uint32(param.a),
      story_data_list=pop_array<JsonStoryData,StoryData>(param.b, obj=>pop_story_data(obj))
    };
  }


  
  /// <summary>
  /// Same list conversion as pop_sp_story_data, keyed by event_id instead of char_id.
  /// </summary>
  public static EventStoryData pop_event_story_data(JsonEventStoryData param) {
    return new EventStoryData {
      event_id=pop_uint32(param.a),
      story_data_list=pop_array<JsonStoryData,StoryData>(param.b, obj=>pop_story_data(obj))
    };
  }


  
  /// <summary>
  /// Inside the initializer, the left-hand param names the MissionData member, while param.b reads
  /// the method argument.
  /// </summary>
  public static MissionData pop_mission_data(JsonMissionData param) {
    return new MissionData {
      mission_id=pop_uint32(param.a),
      param=pop_uint32(param.b),
      disp_flag=pop_enum(param.c)
    };
  }


  
  /// <summary>
  /// The id list is copied element by element into a new uint array.
  /// </summary>
  public static MissionClearData pop_mission_clear_data(JsonMissionClearData param) {
    return new MissionClearData {
      mission_id=pop_uint32(param.a),
      open_mission_id_list=pop_array<UInt32,UInt32>(param.b, obj=>pop_uint32(obj))
    };
  }


  
  /// <summary>
  /// Two unsigned values, read from keys a and b.
  /// </summary>
  public static LessonCharParamData pop_lesson_char_param_data(JsonLessonCharParamData param) {
    return new LessonCharParamData {
      char_id=pop_uint32(param.a),
      after_expressive=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// Nests an array of LessonCharParamData built by pop_lesson_char_param_data.
  /// </summary>
  public static LessonParamData pop_lesson_param_data(JsonLessonParamData param) {
    return new LessonParamData {
      after_cohesion=pop_uint32(param.a),
      lesson_char_param_list=pop_array<JsonLessonCharParamData,LessonCharParamData>(param.b, obj=>pop_lesson_char_param_data(obj))
    };
  }


  
  /// <summary>
  /// The use_item_list is built through pop_use_item_data, with the same conversions as in
  /// pop_live_score.
  /// </summary>
  public static LiveBeginData pop_live_begin_data(JsonLiveBeginData param) {
    return new LiveBeginData {
      music_uniq_id=pop_uint32(param.a),
      support_user_id=pop_uint32(param.b),
      deck_id=pop_uint32(param.c),
      use_item_list=pop_array<JsonUseItemData,UseItemData>(param.d, obj=>pop_use_item_data(obj))
    };
  }


  
  /// <summary>
  /// The three arrays are converted in order: scores, then skills, then items. A null or failing
  /// array at any point aborts the whole LiveScore. live_clear_rank stays a raw int.
  /// </summary>
  public static LiveScore pop_live_score(JsonLiveScore param) {
    return new LiveScore {
      combo=pop_uint32(param.a),
      score=pop_uint32(param.b),
      score_list=pop_array<JsonScoreData,ScoreData>(param.c, obj=>pop_score_data(obj)),
      skill_list=pop_array<JsonSkillData,SkillData>(param.d, obj=>pop_skill_data(obj)),
      use_item_list=pop_array<JsonUseItemData,UseItemData>(param.e, obj=>pop_use_item_data(obj)),
      is_special=pop_uint8(param.f),
      after_rand_idx=pop_uint32(param.g),
      live_clear_rank=pop_enum(param.h)
    };
  }


  
  /// <summary>
  /// disp_flag is a byte here, not an enum int.
  /// </summary>
  public static StageData pop_stage_data(JsonStageData param) {
    return new StageData {
      stage_uniq_id=pop_uint32(param.a),
      disp_flag=pop_uint8(param.b)
    };
  }


  
  /// <summary>
  /// Three strings pass through unchanged, and the flag from key d is kept as a byte.
  /// </summary>
  public static LinkData pop_link_data(JsonLinkData param) {
    return new LinkData {
      link_text=pop_string(param.a, 256),
      link_url=pop_string(param.b, 256),
      link_banner=pop_string(param.c, 256),
      is_apple=pop_uint8(param.d)
    };
  }


  
  /// <summary>
  /// Five fields; pop_ranking_data_detail and pop_ranking_result reuse the same key layout.
  /// </summary>
  public static RankingData pop_ranking_data(JsonRankingData param) {
    return new RankingData {
      rank=pop_uint32(param.a),
      user_id=pop_uint32(param.b),
      event_point=pop_uint32(param.c),
      user_name=pop_string(param.d, 256),
      group_name=pop_string(param.e, 256)
    };
  }


  
  /// <summary>
  /// Uses the same a–e keys as pop_ranking_data, then builds a full DeckData from f and a costume
  /// list from g.
  /// </summary>
  public static RankingDataDetail pop_ranking_data_detail(JsonRankingDataDetail param) {
    return new RankingDataDetail {
      rank=pop_uint32(param.a),
      user_id=pop_uint32(param.b),
      event_point=pop_uint32(param.c),
      user_name=pop_string(param.d, 256),
      group_name=pop_string(param.e, 256),
      deck_data=pop_deck_data(param.f),
      costume_list=pop_array<JsonCostumeData,CostumeData>(param.g, obj=>pop_costume_data(obj))
    };
  }


  
  /// <summary>
  /// Two unsigned values: rank from a, event_point from b.
  /// </summary>
  public static RankingPoint pop_ranking_point(JsonRankingPoint param) {
    return new RankingPoint {
      rank=pop_uint32(param.a),
      event_point=pop_uint32(param.b)
    };
  }


  
  /// <summary>
  /// Nests a single RankingData from key d through pop_ranking_data.
  /// </summary>
  public static RankingResult pop_ranking_result(JsonRankingResult param) {
    return new RankingResult {
      event_type=pop_uint8(param.a),
      event_id=pop_uint32(param.b),
      title=pop_string(param.c, 256),
      ranking_data=pop_ranking_data(param.d)
    };
  }


  
  /// <summary>
  /// Key d is not read. disp_flag comes from e as a raw int.
  /// </summary>
  public static PictureData pop_picture_data(JsonPictureData param) {
    return new PictureData {
      picture_uniq_id=pop_uint32(param.a),
      picture_id=pop_uint32(param.b),
      is_favorite=pop_uint8(param.c),
      disp_flag=pop_enum(param.e),
      skill_level=pop_uint32(param.f)
    };
  }


  
  /// <summary>
  /// deck_id is a byte here, while deck ids elsewhere in this class are unsigned 32-bit.
  /// </summary>
  public static PictureDeckData pop_picture_deck_data(JsonPictureDeckData param) {
    return new PictureDeckData {
      deck_id=pop_uint8(param.a),
      picture_uniq_id_list=pop_array<UInt32,UInt32>(param.b, obj=>pop_uint32(obj))
    };
  }


  
  /// <summary>
  /// Two byte-sized fields and two unsigned 32-bit ids.
  /// </summary>
  public static CameraSet pop_camera_set(JsonCameraSet param) {
    return new CameraSet {
      camera_set_id=pop_uint32(param.a),
      camera_pattern_id=pop_uint8(param.b),
      picture_uniq_id=pop_uint32(param.c),
      cutin_type=pop_uint8(param.d)
    };
  }

}



  
/// <summary>
/// Authentication guarded by a ReadOnlyAuthentication.
/// </summary>
public sealed class ReadOnlyAuthentication {
  /// <summary>
  /// Set once by the constructor and read by every getter below.
  /// </summary>
  private readonly Authentication _instance;
  /// <summary>
  /// Stores the argument as given, with no check.
  /// </summary>
  public ReadOnlyAuthentication(Authentication instance) { _instance = instance; }
  
  public String Uuid {get{return _instance.uuid;}}
  public UInt32 DeviceType {get{return _instance.device_type;}}
  public String InviteCode {get{return _instance.invite_code;}}
  public String UserName {get{return _instance.user_name;}}
  public UInt32 AddressId {get{return _instance.address_id;}}
  /// <summary>
  /// Returns the wrapped object's own ToString text, so the output matches what the wrapped type
  /// produces.
  /// </summary>
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// Login guarded by a ReadOnlyLogin.
/// </summary>
public sealed class ReadOnlyLogin {
  /// <summary>
  /// Same wrapper pattern as ReadOnlyAuthentication, covering the two Login fields.
  /// </summary>
  private readonly Login _instance;
  public ReadOnlyLogin(Login instance) { _instance = instance; }
  
  public String Uuid {get{return _instance.uuid;}}
  public UInt32 DeviceType {get{return _instance.device_type;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// UserData guarded by a ReadOnlyUserData.
/// </summary>
public sealed class ReadOnlyUserData {
  private readonly UserData _instance;
  public ReadOnlyUserData(UserData instance) { _instance = instance; }
  
  /// <summary>
  /// Exposes the 64-bit id that pop_user_data parsed from a string.
  /// </summary>
  public UInt64 NativeUserId {get{return _instance.native_user_id;}}
  public String BirthYearMonth {get{return _instance.birth_year_month;}}
  public UInt32 CesaLimitAge {get{return _instance.cesa_limit_age;}}
  public String InviteCode {get{return _instance.invite_code;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// LoginBonusData guarded by a ReadOnlyLoginBonusData.
/// </summary>
public sealed class ReadOnlyLoginBonusData {
  private readonly LoginBonusData _instance;
  public ReadOnlyLoginBonusData(LoginBonusData instance) { _instance = instance; }
  
  public UInt32 LoginBonusId {get{return _instance.login_bonus_id;}}
  public UInt32 ChainCount {get{return _instance.chain_count;}}
  public UInt32 TotalCount {get{return _instance.total_count;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// PlayerData guarded by a ReadOnlyPlayerData.
/// </summary>
public sealed class ReadOnlyPlayerData {
  private readonly PlayerData _instance;
  public ReadOnlyPlayerData(PlayerData instance) { _instance = instance; }
  
  public UInt32 UserId {get{return _instance.user_id;}}
  public String UserName {get{return _instance.user_name;}}
  /// <summary>
  /// Kept as Byte, matching the pop_uint8 conversion in pop_player_data.
  /// </summary>
  public Byte AuthFlag {get{return _instance.auth_flag;}}
  public UInt32 Level {get{return _instance.level;}}
  public UInt32 Exp {get{return _instance.exp;}}
  public UInt32 Energy {get{return _instance.energy;}}
  public UInt32 RecoveryTimeUt {get{return _instance.recovery_time_ut;}}
  public UInt32 ArcadeEnergy {get{return _instance.arcade_energy;}}
  public UInt32 ArcadeRecoveryTimeUt {get{return _instance.arcade_recovery_time_ut;}}
  public UInt32 FreeMoney {get{return _instance.free_money;}}
  public UInt32 FriendPoint {get{return _instance.friend_point;}}
  public UInt32 CostumeMax {get{return _instance.costume_max;}}
  public UInt32 ItemMax {get{return _instance.item_max;}}
  public UInt32 PictureMax {get{return _instance.picture_max;}}
  public UInt32 RandomIdx {get{return _instance.random_idx;}}
  public UInt32 AddressId {get{return _instance.address_id;}}
  /// <summary>
  /// Unsigned 64-bit, because pop_player_data parses this field through pop_uint64.
  /// </summary>
  public UInt64 TutorialId {get{return _instance.tutorial_id;}}
  public UInt32 WorkGrade {get{return _instance.work_grade;}}
  public String UserComment {get{return _instance.user_comment;}}
  public String SearchId {get{return _instance.search_id;}}
  public String LastUpdated {get{return _instance.last_updated;}}
  public UInt32 PayMoney {get{return _instance.pay_money;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// PlayerSummaryData guarded by a ReadOnlyPlayerSummaryData.
/// </summary>
public sealed class ReadOnlyPlayerSummaryData {
  /// <summary>
  /// Exposes only the fields PlayerSummaryData carries, under the same property names
  /// ReadOnlyPlayerData uses.
  /// </summary>
  private readonly PlayerSummaryData _instance;
  public ReadOnlyPlayerSummaryData(PlayerSummaryData instance) { _instance = instance; }
  
  public UInt32 UserId {get{return _instance.user_id;}}
  public String UserName {get{return _instance.user_name;}}
  public UInt32 Level {get{return _instance.level;}}
  public UInt32 AddressId {get{return _instance.address_id;}}
  public String UserComment {get{return _instance.user_comment;}}
  public String SearchId {get{return _instance.search_id;}}
  public String LastUpdated {get{return _instance.last_updated;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// PlayerTicketData guarded by a ReadOnlyPlayerTicketData.
/// </summary>
public sealed class ReadOnlyPlayerTicketData {
  private readonly PlayerTicketData _instance;
  public ReadOnlyPlayerTicketData(PlayerTicketData instance) { _instance = instance; }
  
  public UInt32 UserId {get{return _instance.user_id;}}
  public UInt32 Ticket {get{return _instance.ticket;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// PlayerParamData guarded by a ReadOnlyPlayerParamData.
/// </summary>
public sealed class ReadOnlyPlayerParamData {
  private readonly PlayerParamData _instance;
  public ReadOnlyPlayerParamData(PlayerParamData instance) { _instance = instance; }
  
  public UInt32 FreeMoney {get{return _instance.free_money;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// ArcadePlayerParamData guarded by a ReadOnlyArcadePlayerParamData.
/// </summary>
public sealed class ReadOnlyArcadePlayerParamData {
  private readonly ArcadePlayerParamData _instance;
  public ReadOnlyArcadePlayerParamData(ArcadePlayerParamData instance) { _instance = instance; }
  
  public UInt32 FreeMoney {get{return _instance.free_money;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// CharacterData guarded by a ReadOnlyCharacterData.
/// </summary>
public sealed class ReadOnlyCharacterData {
  private readonly CharacterData _instance;
  public ReadOnlyCharacterData(CharacterData instance) { _instance = instance; }
  
  public UInt32 CharId {get{return _instance.char_id;}}
  /// <summary>
  /// Signed, because pop_character_data converts these four values with pop_int32.
  /// </summary>
  public Int32 Expressive {get{return _instance.expressive;}}
  public Int32 Confidence {get{return _instance.confidence;}}
  public Int32 ConfidenceLevel {get{return _instance.confidence_level;}}
  public Int32 OpenStoryId {get{return _instance.open_story_id;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// GroupData guarded by a ReadOnlyGroupData.
/// </summary>
public sealed class ReadOnlyGroupData {
  private readonly GroupData _instance;
  public ReadOnlyGroupData(GroupData instance) { _instance = instance; }
  
  public UInt32 DeckId {get{return _instance.deck_id;}}
  public String GroupName {get{return _instance.group_name;}}
  public UInt32 CenterCharId {get{return _instance.center_char_id;}}
  public UInt32 AccentCostumeId {get{return _instance.accent_costume_id;}}
  public UInt32 Cohesion {get{return _instance.cohesion;}}
  public UInt32 TotalAppeal {get{return _instance.total_appeal;}}
  public UInt32 Rank {get{return _instance.rank;}}
  public UInt32 FanCount {get{return _instance.fan_count;}}
  public UInt32 FanMax {get{return _instance.fan_max;}}
  public UInt32 Day {get{return _instance.day;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// CostumeData guarded by a ReadOnlyCostumeData.
/// </summary>
public sealed class ReadOnlyCostumeData {
  private readonly CostumeData _instance;
  public ReadOnlyCostumeData(CostumeData instance) { _instance = instance; }
  
  public UInt32 CostumeUniqId {get{return _instance.costume_uniq_id;}}
  public UInt32 CostumeId {get{return _instance.costume_id;}}
  public UInt32 Level {get{return _instance.level;}}
  public UInt32 Exp {get{return _instance.exp;}}
  public Byte IsFavorite {get{return _instance.is_favorite;}}
  /// <summary>
  /// Int32, because disp_flag passes through pop_enum unchanged.
  /// </summary>
  public Int32 DispFlag {get{return _instance.disp_flag;}}
  public UInt32 BurstSkillLevel {get{return _instance.burst_skill_level;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// DeckAccentData guarded by a ReadOnlyDeckAccentData.
/// </summary>
public sealed class ReadOnlyDeckAccentData {
  private readonly DeckAccentData _instance;
  public ReadOnlyDeckAccentData(DeckAccentData instance) { _instance = instance; }
  
  public UInt32 DeckId {get{return _instance.deck_id;}}
  public UInt32 AccentCostumeId {get{return _instance.accent_costume_id;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// DeckUnitData guarded by a ReadOnlyDeckUnitData.
/// </summary>
public sealed class ReadOnlyDeckUnitData {
  private readonly DeckUnitData _instance;
  public ReadOnlyDeckUnitData(DeckUnitData instance) { _instance = instance; }
  
  public UInt32 DeckId {get{return _instance.deck_id;}}
  public UInt32 CharId {get{return _instance.char_id;}}
  /// <summary>
  /// Raw int from pop_enum, so values with no enum member are returned as they are.
  /// </summary>
  public Int32 PositionType {get{return _instance.position_type;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// DeckCostumeData guarded by a ReadOnlyDeckCostumeData.
/// </summary>
public sealed class ReadOnlyDeckCostumeData {
  private readonly DeckCostumeData _instance;
  public ReadOnlyDeckCostumeData(DeckCostumeData instance) { _instance = instance; }
  
  public UInt32 DeckId {get{return _instance.deck_id;}}
  public UInt32 CharId {get{return _instance.char_id;}}
  /// <summary>
  /// Returns the array reference held by the wrapped object, not a copy.
  /// </summary>
  public UInt32[] CostumeUniqIdList {get{return _instance.costume_uniq_id_list;}}
  public override String ToString(){return _instance.ToString();}
}

  
/// <summary>
/// DeckCharData guarded by a ReadOnlyDeckCharData.
/// </summary>
public sealed class ReadOnlyDeckCharData {
  private readonly DeckCharData _instance;
  public ReadOnlyDeckCharData(DeckCharData instance) { _instance = instance; }
  
  public Int32 PositionType {get{return _instance.position_type;}}
  public UInt32 CharId {get{return _instance.char_id;}}
  /// <summary>
  /// Like ReadOnlyDeckCostumeData, hands back the array held by the wrapped object.
  /// </summary>
  public UInt32[] CostumeUniqIdList {get{return _instance.costume_uniq_id_list;}}
  public override String ToString(){return _instance.ToString();}
}



}
