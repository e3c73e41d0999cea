/*
 * Builds the static state of GameClientProtocol once, before any of its static members is first
 * used. It creates one empty callback list per received message type. It then builds two lookup
 * tables over those lists: integer keys mapped to actions that empty a response list, and string
 * names mapped to functions that return a list's current callback count. The lambdas in both
 * tables read the list fields when they are invoked, not when the tables are built, so it does no
 * harm that one table is filled before the lists exist. Finally it resets the connection fields to
 * fixed starting values: empty URL and session ID, a fresh engine object, the ping timer, empty
 * sync, send, retry and sequence collections, and do-nothing sync callbacks.
 */
namespace LordaNia {
  public static partial class GameClientProtocol
  {
    /// <summary>
    /// The runtime runs this at most once per application domain, when a static member is first
    /// used. Static field initializers declared in any partial file of the class have already run
    /// by then. If anything here throws, the runtime wraps it in a TypeInitializationException, and
    /// every later use of GameClientProtocol fails with that same exception. A duplicate key in
    /// either dictionary initializer below is enough to cause that, so any added entry must keep
    /// its key unique.
    /// </summary>
    static GameClientProtocol()
    {
      // Created before everything else in this constructor, but no later step here reads it, so
      // moving it within the sequence would not change the other results.
      mAsyncStateController = new Common.AsyncStateController();
      // Each integer key is paired with an action that empties one response callback list. For
      // example, invoking the action under 105 calls Clear on _recv_login_r and drops every
      // callback registered there. The lambdas name static fields that are assigned only further
      // down. This works because each lambda reads its field at the moment it is invoked, and
      // would hit a NullReferenceException only if invoked before that assignment. Entry order
      // does not affect lookup, which is why 3121 can precede 3115 and 6003 precede 6001. The
      // collection initializer calls Add for each pair, so a repeated key throws.
      mFunctionsQueueTable = new System.Collections.Generic.Dictionary<int, System.Action>() {
        {21 , () => { _recv_ping_r.Clear(); }},
        {31 , () => { _recv_dev_client_error_r.Clear(); }},
        {51 , () => { _recv_get_version_r.Clear(); }},
        {61 , () => { _recv_session_create_r.Clear(); }},
        {101 , () => { _recv_user_create_r.Clear(); }},
        {105 , () => { _recv_login_r.Clear(); }},
        {107 , () => { _recv_debug_login_r.Clear(); }},
        {109 , () => { _recv_login_check_r.Clear(); }},
        {111 , () => { _recv_get_invite_code_r.Clear(); }},
        {113 , () => { _recv_device_info_r.Clear(); }},
        {121 , () => { _recv_get_link_list_r.Clear(); }},
        {201 , () => { _recv_get_player_data_r.Clear(); }},
        {203 , () => { _recv_set_user_name_r.Clear(); }},
        {205 , () => { _recv_set_user_comment_r.Clear(); }},
        {207 , () => { _recv_set_user_address_r.Clear(); }},
        {209 , () => { _recv_set_center_char_r.Clear(); }},
        {211 , () => { _recv_check_user_name_r.Clear(); }},
        {301 , () => { _recv_load_home_r.Clear(); }},
        {311 , () => { _recv_get_login_bonus_r.Clear(); }},
        {321 , () => { _recv_get_present_list_r.Clear(); }},
        {323 , () => { _recv_check_present_r.Clear(); }},
        {325 , () => { _recv_get_present_r.Clear(); }},
        {327 , () => { _recv_get_present_all_r.Clear(); }},
        {329 , () => { _recv_delete_present_r.Clear(); }},
        {331 , () => { _recv_delete_present_all_r.Clear(); }},
        {341 , () => { _recv_get_invite_code_reward_r.Clear(); }},
        {343 , () => { _recv_get_is_invited_r.Clear(); }},
        {345 , () => { _recv_get_invite_count_r.Clear(); }},
        {351 , () => { _recv_get_serial_code_reward_r.Clear(); }},
        {401 , () => { _recv_get_notice_data_r.Clear(); }},
        {501 , () => { _recv_action_tutorial_modify_r.Clear(); }},
        {1001 , () => { _recv_get_char_list_r.Clear(); }},
        {1011 , () => { _recv_action_change_partner_r.Clear(); }},
        {1051 , () => { _recv_get_group_data_r.Clear(); }},
        {2001 , () => { _recv_get_costume_deck_list_r.Clear(); }},
        {2003 , () => { _recv_set_costume_deck_accent_r.Clear(); }},
        {2005 , () => { _recv_set_costume_deck_costume_r.Clear(); }},
        {2007 , () => { _recv_set_costume_deck_unit_r.Clear(); }},
        {2009 , () => { _recv_set_main_deck_r.Clear(); }},
        {2011 , () => { _recv_set_group_name_r.Clear(); }},
        {2013 , () => { _recv_get_costume_list_r.Clear(); }},
        {2015 , () => { _recv_get_costume_record_list_r.Clear(); }},
        {2021 , () => { _recv_action_costume_enhancement_r.Clear(); }},
        {2031 , () => { _recv_action_costume_evolution_r.Clear(); }},
        {2041 , () => { _recv_action_costume_favorite_r.Clear(); }},
        {2051 , () => { _recv_action_sell_costume_r.Clear(); }},
        {2061 , () => { _recv_action_picture_enhancement_r.Clear(); }},
        {2071 , () => { _recv_action_picture_evolution_r.Clear(); }},
        {2081 , () => { _recv_action_picture_favorite_r.Clear(); }},
        {2091 , () => { _recv_action_sell_picture_r.Clear(); }},
        {2101 , () => { _recv_action_set_picture_deck_r.Clear(); }},
        {3001 , () => { _recv_get_schedule_list_r.Clear(); }},
        {3011 , () => { _recv_action_set_schedules_r.Clear(); }},
        {3021 , () => { _recv_action_do_schedule_r.Clear(); }},
        {3031 , () => { _recv_action_end_work_r.Clear(); }},
        {3051 , () => { _recv_action_end_story_r.Clear(); }},
        {3101 , () => { _recv_get_live_list_r.Clear(); }},
        {3111 , () => { _recv_action_begin_live_r.Clear(); }},
        {3121 , () => { _recv_action_end_live_r.Clear(); }},
        {3115 , () => { _recv_action_continue_live_r.Clear(); }},
        {3201 , () => { _recv_action_begin_arcade_live_r.Clear(); }},
        {3211 , () => { _recv_action_end_arcade_live_r.Clear(); }},
        {3221 , () => { _recv_get_stage_list_r.Clear(); }},
        {3231 , () => { _recv_get_arcade_live_list_r.Clear(); }},
        {3301 , () => { _recv_get_picture_list_r.Clear(); }},
        {3501 , () => { _recv_get_story_log_all_r.Clear(); }},
        {3503 , () => { _recv_check_story_r.Clear(); }},
        {4001 , () => { _recv_get_item_list_r.Clear(); }},
        {4003 , () => { _recv_check_item_r.Clear(); }},
        {4011 , () => { _recv_action_use_item_r.Clear(); }},
        {4013 , () => { _recv_action_use_item_extra_r.Clear(); }},
        {4015 , () => { _recv_action_sell_item_r.Clear(); }},
        {4021 , () => { _recv_get_shop_list_r.Clear(); }},
        {4025 , () => { _recv_action_buy_game_shop_r.Clear(); }},
        {4023 , () => { _recv_get_ticket_shop_list_r.Clear(); }},
        {4027 , () => { _recv_action_buy_ticket_shop_r.Clear(); }},
        {4031 , () => { _recv_action_buy_recover_r.Clear(); }},
        {4033 , () => { _recv_action_buy_addition_costume_r.Clear(); }},
        {4035 , () => { _recv_action_buy_addition_item_r.Clear(); }},
        {4037 , () => { _recv_action_buy_arcade_recover_r.Clear(); }},
        {4039 , () => { _recv_action_buy_addition_picture_r.Clear(); }},
        {4501 , () => { _recv_set_billing_birth_year_month_r.Clear(); }},
        {4503 , () => { _recv_get_billing_trans_id_r.Clear(); }},
        {4505 , () => { _recv_deposit_billing_ios_r.Clear(); }},
        {4507 , () => { _recv_deposit_billing_android_r.Clear(); }},
        {4509 , () => { _recv_get_billing_charge_money_this_month_r.Clear(); }},
        {4511 , () => { _recv_get_billing_money_details_r.Clear(); }},
        {4513 , () => { _recv_action_billing_cancel_r.Clear(); }},
        {4515 , () => { _recv_action_billing_failed_r.Clear(); }},
        {5001 , () => { _recv_get_friend_list_r.Clear(); }},
        {5011 , () => { _recv_friend_join_request_r.Clear(); }},
        {5021 , () => { _recv_friend_join_accept_r.Clear(); }},
        {5031 , () => { _recv_friend_delete_r.Clear(); }},
        {5041 , () => { _recv_friend_confirm_r.Clear(); }},
        {5051 , () => { _recv_get_other_player_data_r.Clear(); }},
        {6003 , () => { _recv_get_gacha_order_r.Clear(); }},
        {6001 , () => { _recv_gacha_run_r.Clear(); }},
        {6007 , () => { _recv_get_gacha_info_r.Clear(); }},
        {7001 , () => { _recv_get_mission_list_r.Clear(); }},
        {8001 , () => { _recv_get_event_list_r.Clear(); }},
        {8003 , () => { _recv_get_event_detail_r.Clear(); }},
        {8011 , () => { _recv_action_do_event_r.Clear(); }},
        {8021 , () => { _recv_action_begin_event_live_r.Clear(); }},
        {8023 , () => { _recv_action_end_event_live_r.Clear(); }},
        {8031 , () => { _recv_get_ranking_event_list_r.Clear(); }},
        {8101 , () => { _recv_get_ranking_all_r.Clear(); }},
        {8103 , () => { _recv_get_ranking_me_r.Clear(); }},
        {8105 , () => { _recv_get_ranking_detail_r.Clear(); }},
        {8107 , () => { _recv_get_ranking_point_list_r.Clear(); }},
        {8109 , () => { _recv_check_ranking_reward_r.Clear(); }},
        {9001 , () => { _recv_test_r.Clear(); }},
        {9007 , () => { _recv_test2_r.Clear(); }},
        {9991 , () => { _recv_dev_cmd_r.Clear(); }},
      };
      // Holds the callbacks for error notifications. It has no _r suffix and no key in
      // mFunctionsQueueTable, so no action in that table empties it. In mCountTable it is reached
      // only through the bare name recv_error_notify.
      _recv_error_notify = new System.Collections.Generic.List<System.Action<JsonRecvParamErrorNotify>>();
      // Follows the same pattern as the error list above: no clearing key in mFunctionsQueueTable,
      // and only the bare name recv_undefined_notify in mCountTable, with no _r alias.
      _recv_undefined_notify = new System.Collections.Generic.List<System.Action<JsonRecvParamUndefinedNotify>>();
      // First of the response lists, each created empty and assigned exactly once here. The clear
      // action under key 21, and the count entries recv_ping and recv_ping_r, read this field when
      // they run. They therefore act on whatever list the field holds at that moment, including a
      // list assigned after this constructor.
      _recv_ping_r = new System.Collections.Generic.List<System.Action<JsonRecvParamPingR>>();
      // Paired with key 31 in mFunctionsQueueTable. Both recv_dev_client_error and
      // recv_dev_client_error_r in mCountTable report this list's count.
      _recv_dev_client_error_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDevClientErrorR>>();
      // Key 51 clears this list. Because both count names read the same field, adding three
      // callbacks makes recv_get_version and recv_get_version_r each return 3, and invoking the
      // action under 51 brings both back to 0.
      _recv_get_version_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetVersionR>>();
      // Cleared by the action under key 61, the last key below 100 in mFunctionsQueueTable.
      _recv_session_create_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSessionCreateR>>();
      // Key 101 starts the block of odd keys 101 to 113 that clear the account-related response
      // lists assigned on the following lines.
      _recv_user_create_r = new System.Collections.Generic.List<System.Action<JsonRecvParamUserCreateR>>();
      // For example, registering two callbacks here makes recv_login and recv_login_r both return
      // 2. Invoking the action stored under 105 clears this list, and both names then return 0,
      // since they share the field.
      _recv_login_r = new System.Collections.Generic.List<System.Action<JsonRecvParamLoginR>>();
      // Cleared by key 107. It is a separate list from _recv_login_r, so clearing one leaves the
      // other's callbacks in place.
      _recv_debug_login_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDebugLoginR>>();
      // Cleared by key 109. Counted under recv_login_check and recv_login_check_r.
      _recv_login_check_r = new System.Collections.Generic.List<System.Action<JsonRecvParamLoginCheckR>>();
      _recv_get_invite_code_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetInviteCodeR>>();
      _recv_device_info_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDeviceInfoR>>();
      // Key 121 clears this list. It is the last response list before the first group of notify
      // lists.
      _recv_get_link_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetLinkListR>>();
      // The notify lists starting here have no key in mFunctionsQueueTable, so no action in that
      // table empties them. mCountTable exposes each one only under its _r name, here
      // recv_notify_user_data_r; a lookup for the bare name recv_notify_user_data has no entry.
      _recv_notify_user_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyUserDataR>>();
      _recv_notify_invite_code_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyInviteCodeR>>();
      _recv_notify_link_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyLinkListR>>();
      // Last of the four notify lists in this group. Like the others, it can be counted through
      // mCountTable but not cleared through mFunctionsQueueTable.
      _recv_notify_function_flag_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFunctionFlagR>>();
      // Key 201 begins the 2xx block: the odd keys 201 to 211 clear this list and the five
      // response lists after it.
      _recv_get_player_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetPlayerDataR>>();
      _recv_set_user_name_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetUserNameR>>();
      _recv_set_user_comment_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetUserCommentR>>();
      _recv_set_user_address_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetUserAddressR>>();
      _recv_set_center_char_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetCenterCharR>>();
      // Key 211 closes the 2xx block.
      _recv_check_user_name_r = new System.Collections.Generic.List<System.Action<JsonRecvParamCheckUserNameR>>();
      // A notify list placed between response lists. It has no clearing key and only the name
      // recv_notify_player_data_r in mCountTable.
      _recv_notify_player_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPlayerDataR>>();
      // Key 301 clears this list. The 3xx keys continue through 351 with the login bonus, present,
      // invite and serial code lists below.
      _recv_load_home_r = new System.Collections.Generic.List<System.Action<JsonRecvParamLoadHomeR>>();
      _recv_get_login_bonus_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetLoginBonusR>>();
      // The six present lists from here through _recv_delete_present_all_r use the consecutive odd
      // keys 321, 323, 325, 327, 329 and 331, in the same order as they are assigned.
      _recv_get_present_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetPresentListR>>();
      _recv_check_present_r = new System.Collections.Generic.List<System.Action<JsonRecvParamCheckPresentR>>();
      _recv_get_present_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetPresentR>>();
      _recv_get_present_all_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetPresentAllR>>();
      _recv_delete_present_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDeletePresentR>>();
      _recv_delete_present_all_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDeletePresentAllR>>();
      // The invite lists use keys 341, 343 and 345. Key 351, for the serial code reward list,
      // follows them.
      _recv_get_invite_code_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetInviteCodeRewardR>>();
      _recv_get_is_invited_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetIsInvitedR>>();
      _recv_get_invite_count_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetInviteCountR>>();
      _recv_get_serial_code_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetSerialCodeRewardR>>();
      // Cleared by key 401, the only 4xx key in mFunctionsQueueTable.
      _recv_get_notice_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetNoticeDataR>>();
      // The six notify lists from here to _recv_notify_serial_code_reward_list_r get only _r names
      // in mCountTable and no clearing action.
      _recv_notify_notice_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyNoticeDataR>>();
      _recv_notify_login_bonus_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyLoginBonusListR>>();
      _recv_notify_feed_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFeedListR>>();
      _recv_notify_present_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPresentListR>>();
      _recv_notify_not_get_present_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyNotGetPresentListR>>();
      _recv_notify_serial_code_reward_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifySerialCodeRewardListR>>();
      // Cleared by key 501, the only 5xx key. The notify list after it has no key.
      _recv_action_tutorial_modify_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionTutorialModifyR>>();
      _recv_notify_tutorial_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyTutorialRewardR>>();
      // Keys 1001, 1011 and 1051 clear the three character and group response lists assigned here
      // and on the next two lines.
      _recv_get_char_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetCharListR>>();
      _recv_action_change_partner_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionChangePartnerR>>();
      _recv_get_group_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetGroupDataR>>();
      // Four notify lists for character and group data, each counted only under its _r name.
      _recv_notify_char_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyCharListR>>();
      _recv_notify_char_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyCharDataR>>();
      _recv_notify_char_comment_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyCharCommentListR>>();
      _recv_notify_group_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyGroupDataR>>();
      // Keys 2001 through 2015 step by 2 across the eight lists from here to
      // _recv_get_costume_record_list_r.
      _recv_get_costume_deck_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetCostumeDeckListR>>();
      _recv_set_costume_deck_accent_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetCostumeDeckAccentR>>();
      _recv_set_costume_deck_costume_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetCostumeDeckCostumeR>>();
      _recv_set_costume_deck_unit_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetCostumeDeckUnitR>>();
      _recv_set_main_deck_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetMainDeckR>>();
      _recv_set_group_name_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetGroupNameR>>();
      _recv_get_costume_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetCostumeListR>>();
      _recv_get_costume_record_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetCostumeRecordListR>>();
      // From here through _recv_action_set_picture_deck_r the keys step by 10: 2021, 2031, up to
      // 2101, one per list in assignment order.
      _recv_action_costume_enhancement_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionCostumeEnhancementR>>();
      _recv_action_costume_evolution_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionCostumeEvolutionR>>();
      _recv_action_costume_favorite_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionCostumeFavoriteR>>();
      _recv_action_sell_costume_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionSellCostumeR>>();
      _recv_action_picture_enhancement_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionPictureEnhancementR>>();
      _recv_action_picture_evolution_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionPictureEvolutionR>>();
      _recv_action_picture_favorite_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionPictureFavoriteR>>();
      _recv_action_sell_picture_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionSellPictureR>>();
      _recv_action_set_picture_deck_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionSetPictureDeckR>>();
      // The seven deck, costume and picture notify lists below have no clearing key. mCountTable
      // lists them only with the _r suffix.
      _recv_notify_deck_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyDeckListR>>();
      _recv_notify_deck_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyDeckDataR>>();
      _recv_notify_costume_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyCostumeListR>>();
      _recv_notify_costume_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyCostumeDataR>>();
      _recv_notify_picture_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPictureListR>>();
      _recv_notify_picture_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPictureDataR>>();
      _recv_notify_picture_deck_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPictureDeckListR>>();
      // Cleared by key 3001. The four notify lists that follow sit between it and
      // _recv_action_set_schedules_r, but assignment order has no effect on the key mapping.
      _recv_get_schedule_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetScheduleListR>>();
      _recv_notify_schedule_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyScheduleListR>>();
      _recv_notify_work_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyWorkListR>>();
      _recv_notify_story_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyStoryListR>>();
      _recv_notify_large_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyLargeLiveR>>();
      // Key 3011. Keys 3021 and 3031 clear the next two lists, and 3051 clears
      // _recv_action_end_story_r further down.
      _recv_action_set_schedules_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionSetSchedulesR>>();
      _recv_action_do_schedule_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionDoScheduleR>>();
      _recv_action_end_work_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionEndWorkR>>();
      // Five reward and error notify lists, counted only through their _r names and never cleared
      // by mFunctionsQueueTable.
      _recv_notify_work_first_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyWorkFirstRewardR>>();
      _recv_notify_work_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyWorkRewardR>>();
      _recv_notify_lesson_param_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyLessonParamRewardR>>();
      _recv_notify_player_param_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPlayerParamRewardR>>();
      // This is a separate list from _recv_error_notify. mCountTable reaches it only as
      // recv_notify_error_param_r, while recv_error_notify counts the other list.
      _recv_notify_error_param_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyErrorParamR>>();
      _recv_action_end_story_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionEndStoryR>>();
      // Live lists use keys 3101, 3111, 3121 and 3115. In mFunctionsQueueTable the continue list's
      // key 3115 appears after the end list's 3121. Lookup is by key, so that order does not
      // matter.
      _recv_get_live_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetLiveListR>>();
      _recv_action_begin_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBeginLiveR>>();
      _recv_action_end_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionEndLiveR>>();
      _recv_action_continue_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionContinueLiveR>>();
      _recv_notify_music_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyMusicListR>>();
      _recv_notify_live_item_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyLiveItemListR>>();
      _recv_notify_work_open_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyWorkOpenListR>>();
      // Arcade and stage lists are cleared by keys 3201, 3211, 3221 and 3231, in the order
      // assigned here.
      _recv_action_begin_arcade_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBeginArcadeLiveR>>();
      _recv_action_end_arcade_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionEndArcadeLiveR>>();
      _recv_get_stage_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetStageListR>>();
      _recv_get_arcade_live_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetArcadeLiveListR>>();
      // Three notify lists with no clearing key. Their only count names end in _r.
      _recv_notify_arcade_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyArcadeRewardR>>();
      _recv_notify_arcade_player_param_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyArcadePlayerParamRewardR>>();
      _recv_notify_stage_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyStageListR>>();
      // Key 3301 clears this list. The story lists after it use 3501 and 3503.
      _recv_get_picture_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetPictureListR>>();
      _recv_get_story_log_all_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetStoryLogAllR>>();
      _recv_check_story_r = new System.Collections.Generic.List<System.Action<JsonRecvParamCheckStoryR>>();
      // Three story-log notify lists. Clearing callbacks by key does not reach them.
      _recv_notify_main_story_log_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyMainStoryLogR>>();
      _recv_notify_sp_story_log_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifySpStoryLogR>>();
      _recv_notify_event_story_log_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyEventStoryLogR>>();
      // Item lists use keys 4001, 4003, 4011, 4013 and 4015, for this list and the four lists
      // after it.
      _recv_get_item_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetItemListR>>();
      _recv_check_item_r = new System.Collections.Generic.List<System.Action<JsonRecvParamCheckItemR>>();
      _recv_action_use_item_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionUseItemR>>();
      _recv_action_use_item_extra_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionUseItemExtraR>>();
      _recv_action_sell_item_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionSellItemR>>();
      // Shop keys do not follow assignment order: this list uses 4021, the buy list below uses
      // 4025, the ticket shop list uses 4023, and the ticket buy list uses 4027.
      _recv_get_shop_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetShopListR>>();
      _recv_action_buy_game_shop_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyGameShopR>>();
      _recv_get_ticket_shop_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetTicketShopListR>>();
      _recv_action_buy_ticket_shop_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyTicketShopR>>();
      // Purchase lists from here through _recv_action_buy_addition_picture_r use keys 4031 to 4039
      // in steps of 2.
      _recv_action_buy_recover_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyRecoverR>>();
      _recv_action_buy_addition_costume_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyAdditionCostumeR>>();
      _recv_action_buy_addition_item_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyAdditionItemR>>();
      _recv_action_buy_arcade_recover_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyArcadeRecoverR>>();
      _recv_action_buy_addition_picture_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBuyAdditionPictureR>>();
      // Billing lists from here through _recv_action_billing_failed_r use the consecutive odd keys
      // 4501 to 4515.
      _recv_set_billing_birth_year_month_r = new System.Collections.Generic.List<System.Action<JsonRecvParamSetBillingBirthYearMonthR>>();
      _recv_get_billing_trans_id_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetBillingTransIdR>>();
      _recv_deposit_billing_ios_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDepositBillingIosR>>();
      _recv_deposit_billing_android_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDepositBillingAndroidR>>();
      _recv_get_billing_charge_money_this_month_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetBillingChargeMoneyThisMonthR>>();
      _recv_get_billing_money_details_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetBillingMoneyDetailsR>>();
      _recv_action_billing_cancel_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBillingCancelR>>();
      _recv_action_billing_failed_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBillingFailedR>>();
      // Twelve item, shop, energy, ticket and billing notify lists follow. None has a clearing
      // key, and all are counted only under _r names.
      _recv_notify_item_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyItemListR>>();
      _recv_notify_item_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyItemDataR>>();
      _recv_notify_user_shop_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyUserShopListR>>();
      _recv_notify_user_ticket_shop_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyUserTicketShopListR>>();
      _recv_notify_after_money_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyAfterMoneyR>>();
      _recv_notify_after_energy_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyAfterEnergyR>>();
      _recv_notify_after_pack_item_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyAfterPackItemR>>();
      _recv_notify_after_arcade_energy_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyAfterArcadeEnergyR>>();
      _recv_notify_player_ticket_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyPlayerTicketDataR>>();
      _recv_notify_billing_trans_id_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyBillingTransIdR>>();
      _recv_notify_billing_charge_money_this_month_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyBillingChargeMoneyThisMonthR>>();
      _recv_notify_billing_pay_money_details_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyBillingPayMoneyDetailsR>>();
      // Friend lists use keys 5001 to 5051 in steps of 10, for this list and the five after it.
      _recv_get_friend_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetFriendListR>>();
      _recv_friend_join_request_r = new System.Collections.Generic.List<System.Action<JsonRecvParamFriendJoinRequestR>>();
      _recv_friend_join_accept_r = new System.Collections.Generic.List<System.Action<JsonRecvParamFriendJoinAcceptR>>();
      _recv_friend_delete_r = new System.Collections.Generic.List<System.Action<JsonRecvParamFriendDeleteR>>();
      _recv_friend_confirm_r = new System.Collections.Generic.List<System.Action<JsonRecvParamFriendConfirmR>>();
      _recv_get_other_player_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetOtherPlayerDataR>>();
      // Six friend notify lists, counted only through their _r names.
      _recv_notify_friend_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFriendListR>>();
      _recv_notify_friend_request_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFriendRequestListR>>();
      _recv_notify_friend_accept_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFriendAcceptListR>>();
      _recv_notify_friend_status_update_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFriendStatusUpdateR>>();
      _recv_notify_other_friend_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyOtherFriendDataR>>();
      _recv_notify_friend_count_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyFriendCountR>>();
      // Gacha lists are keyed 6003 for this list, 6001 for _recv_gacha_run_r and 6007 for
      // _recv_get_gacha_info_r. The entry order in mFunctionsQueueTable matches this assignment
      // order, not numeric order.
      _recv_get_gacha_order_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetGachaOrderR>>();
      _recv_gacha_run_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGachaRunR>>();
      _recv_get_gacha_info_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetGachaInfoR>>();
      // Three gacha notify lists without clearing keys.
      _recv_notify_gacha_order_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyGachaOrderListR>>();
      _recv_notify_gacha_reward_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyGachaRewardListR>>();
      _recv_notify_gacha_info_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyGachaInfoR>>();
      // Cleared by key 7001, the only 7xxx key. The three mission notify lists that follow have
      // none.
      _recv_get_mission_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetMissionListR>>();
      _recv_notify_mission_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyMissionListR>>();
      _recv_notify_event_mission_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyEventMissionListR>>();
      _recv_notify_mission_clear_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyMissionClearListR>>();
      // Event lists use keys 8001, 8003, 8011, 8021, 8023 and 8031, for this list through
      // _recv_get_ranking_event_list_r.
      _recv_get_event_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetEventListR>>();
      _recv_get_event_detail_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetEventDetailR>>();
      _recv_action_do_event_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionDoEventR>>();
      _recv_action_begin_event_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionBeginEventLiveR>>();
      _recv_action_end_event_live_r = new System.Collections.Generic.List<System.Action<JsonRecvParamActionEndEventLiveR>>();
      _recv_get_ranking_event_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetRankingEventListR>>();
      // Five event and work notify lists. Only their _r names appear in mCountTable.
      _recv_notify_event_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyEventListR>>();
      _recv_notify_work_type_event_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyWorkTypeEventListR>>();
      _recv_notify_work_type_ranking_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyWorkTypeRankingListR>>();
      _recv_notify_event_work_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyEventWorkListR>>();
      _recv_notify_event_work_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyEventWorkRewardR>>();
      // Ranking lists use keys 8101 to 8109 in steps of 2, for this list through
      // _recv_check_ranking_reward_r.
      _recv_get_ranking_all_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetRankingAllR>>();
      _recv_get_ranking_me_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetRankingMeR>>();
      _recv_get_ranking_detail_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetRankingDetailR>>();
      _recv_get_ranking_point_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamGetRankingPointListR>>();
      _recv_check_ranking_reward_r = new System.Collections.Generic.List<System.Action<JsonRecvParamCheckRankingRewardR>>();
      // Four ranking notify lists, never cleared by mFunctionsQueueTable.
      _recv_notify_ranking_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyRankingListR>>();
      _recv_notify_ranking_data_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyRankingDataR>>();
      _recv_notify_ranking_point_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyRankingPointListR>>();
      _recv_notify_ranking_result_list_r = new System.Collections.Generic.List<System.Action<JsonRecvParamNotifyRankingResultListR>>();
      // The four lists from here to _recv_four_r have no key in mFunctionsQueueTable. Like the
      // notify lists, they appear in mCountTable only under their _r names, for example
      // recv_one_r.
      _recv_one_r = new System.Collections.Generic.List<System.Action<JsonRecvParamOneR>>();
      _recv_two_r = new System.Collections.Generic.List<System.Action<JsonRecvParamTwoR>>();
      _recv_three_r = new System.Collections.Generic.List<System.Action<JsonRecvParamThreeR>>();
      _recv_four_r = new System.Collections.Generic.List<System.Action<JsonRecvParamFourR>>();
      // Cleared by key 9001. Key 9007 clears _recv_test2_r, and key 9991 clears _recv_dev_cmd_r.
      _recv_test_r = new System.Collections.Generic.List<System.Action<JsonRecvParamTestR>>();
      _recv_test2_r = new System.Collections.Generic.List<System.Action<JsonRecvParamTest2R>>();
      // This is the last list assignment. Every list field that either table reads is set by this
      // point, so both tables' lambdas are safe to invoke once this constructor has finished.
      _recv_dev_cmd_r = new System.Collections.Generic.List<System.Action<JsonRecvParamDevCmdR>>();
      // Maps a handler name to a function that returns the current callback count of one list.
      // Response lists appear under two names, the bare one and one ending in _r, and both read
      // the same field; for example, recv_set_main_deck and recv_set_main_deck_r always return the
      // same number. Notify lists and the one to four lists have only the _r name. The two error
      // and undefined lists have only the bare name. The dictionary uses the default ordinal,
      // case-sensitive string comparer, so a name must match exactly. The initializer calls Add,
      // so every name must be distinct.
      mCountTable = new System.Collections.Generic.Dictionary<string, System.Func<int>>() {
        {"recv_error_notify" , () => { return _recv_error_notify.Count; }},
        {"recv_undefined_notify" , () => { return _recv_undefined_notify.Count; }},
        {"recv_ping" , () => { return _recv_ping_r.Count; }},
        {"recv_ping_r" , () => { return _recv_ping_r.Count; }},
        {"recv_dev_client_error" , () => { return _recv_dev_client_error_r.Count; }},
        {"recv_dev_client_error_r" , () => { return _recv_dev_client_error_r.Count; }},
        {"recv_get_version" , () => { return _recv_get_version_r.Count; }},
        {"recv_get_version_r" , () => { return _recv_get_version_r.Count; }},
        {"recv_session_create" , () => { return _recv_session_create_r.Count; }},
        {"recv_session_create_r" , () => { return _recv_session_create_r.Count; }},
        {"recv_user_create" , () => { return _recv_user_create_r.Count; }},
        {"recv_user_create_r" , () => { return _recv_user_create_r.Count; }},
        {"recv_login" , () => { return _recv_login_r.Count; }},
        {"recv_login_r" , () => { return _recv_login_r.Count; }},
        {"recv_debug_login" , () => { return _recv_debug_login_r.Count; }},
        {"recv_debug_login_r" , () => { return _recv_debug_login_r.Count; }},
        {"recv_login_check" , () => { return _recv_login_check_r.Count; }},
        {"recv_login_check_r" , () => { return _recv_login_check_r.Count; }},
        {"recv_get_invite_code" , () => { return _recv_get_invite_code_r.Count; }},
        {"recv_get_invite_code_r" , () => { return _recv_get_invite_code_r.Count; }},
        {"recv_device_info" , () => { return _recv_device_info_r.Count; }},
        {"recv_device_info_r" , () => { return _recv_device_info_r.Count; }},
        {"recv_get_link_list" , () => { return _recv_get_link_list_r.Count; }},
        {"recv_get_link_list_r" , () => { return _recv_get_link_list_r.Count; }},
        {"recv_notify_user_data_r" , () => { return _recv_notify_user_data_r.Count; }},
        {"recv_notify_invite_code_r" , () => { return _recv_notify_invite_code_r.Count; }},
        {"recv_notify_link_list_r" , () => { return _recv_notify_link_list_r.Count; }},
        {"recv_notify_function_flag_r" , () => { return _recv_notify_function_flag_r.Count; }},
        {"recv_get_player_data" , () => { return _recv_get_player_data_r.Count; }},
        {"recv_get_player_data_r" , () => { return _recv_get_player_data_r.Count; }},
        {"recv_set_user_name" , () => { return _recv_set_user_name_r.Count; }},
        {"recv_set_user_name_r" , () => { return _recv_set_user_name_r.Count; }},
        {"recv_set_user_comment" , () => { return _recv_set_user_comment_r.Count; }},
        {"recv_set_user_comment_r" , () => { return _recv_set_user_comment_r.Count; }},
        {"recv_set_user_address" , () => { return _recv_set_user_address_r.Count; }},
        {"recv_set_user_address_r" , () => { return _recv_set_user_address_r.Count; }},
        {"recv_set_center_char" , () => { return _recv_set_center_char_r.Count; }},
        {"recv_set_center_char_r" , () => { return _recv_set_center_char_r.Count; }},
        {"recv_check_user_name" , () => { return _recv_check_user_name_r.Count; }},
        {"recv_check_user_name_r" , () => { return _recv_check_user_name_r.Count; }},
        {"recv_notify_player_data_r" , () => { return _recv_notify_player_data_r.Count; }},
        {"recv_load_home" , () => { return _recv_load_home_r.Count; }},
        {"recv_load_home_r" , () => { return _recv_load_home_r.Count; }},
        {"recv_get_login_bonus" , () => { return _recv_get_login_bonus_r.Count; }},
        {"recv_get_login_bonus_r" , () => { return _recv_get_login_bonus_r.Count; }},
        {"recv_get_present_list" , () => { return _recv_get_present_list_r.Count; }},
        {"recv_get_present_list_r" , () => { return _recv_get_present_list_r.Count; }},
        {"recv_check_present" , () => { return _recv_check_present_r.Count; }},
        {"recv_check_present_r" , () => { return _recv_check_present_r.Count; }},
        {"recv_get_present" , () => { return _recv_get_present_r.Count; }},
        {"recv_get_present_r" , () => { return _recv_get_present_r.Count; }},
        {"recv_get_present_all" , () => { return _recv_get_present_all_r.Count; }},
        {"recv_get_present_all_r" , () => { return _recv_get_present_all_r.Count; }},
        {"recv_delete_present" , () => { return _recv_delete_present_r.Count; }},
        {"recv_delete_present_r" , () => { return _recv_delete_present_r.Count; }},
        {"recv_delete_present_all" , () => { return _recv_delete_present_all_r.Count; }},
        {"recv_delete_present_all_r" , () => { return _recv_delete_present_all_r.Count; }},
        {"recv_get_invite_code_reward" , () => { return _recv_get_invite_code_reward_r.Count; }},
        {"recv_get_invite_code_reward_r" , () => { return _recv_get_invite_code_reward_r.Count; }},
        {"recv_get_is_invited" , () => { return _recv_get_is_invited_r.Count; }},
        {"recv_get_is_invited_r" , () => { return _recv_get_is_invited_r.Count; }},
        {"recv_get_invite_count" , () => { return _recv_get_invite_count_r.Count; }},
        {"recv_get_invite_count_r" , () => { return _recv_get_invite_count_r.Count; }},
        {"recv_get_serial_code_reward" , () => { return _recv_get_serial_code_reward_r.Count; }},
        {"recv_get_serial_code_reward_r" , () => { return _recv_get_serial_code_reward_r.Count; }},
        {"recv_get_notice_data" , () => { return _recv_get_notice_data_r.Count; }},
        {"recv_get_notice_data_r" , () => { return _recv_get_notice_data_r.Count; }},
        {"recv_notify_notice_data_r" , () => { return _recv_notify_notice_data_r.Count; }},
        {"recv_notify_login_bonus_list_r" , () => { return _recv_notify_login_bonus_list_r.Count; }},
        {"recv_notify_feed_list_r" , () => { return _recv_notify_feed_list_r.Count; }},
        {"recv_notify_present_list_r" , () => { return _recv_notify_present_list_r.Count; }},
        {"recv_notify_not_get_present_list_r" , () => { return _recv_notify_not_get_present_list_r.Count; }},
        {"recv_notify_serial_code_reward_list_r" , () => { return _recv_notify_serial_code_reward_list_r.Count; }},
        {"recv_action_tutorial_modify" , () => { return _recv_action_tutorial_modify_r.Count; }},
        {"recv_action_tutorial_modify_r" , () => { return _recv_action_tutorial_modify_r.Count; }},
        {"recv_notify_tutorial_reward_r" , () => { return _recv_notify_tutorial_reward_r.Count; }},
        {"recv_get_char_list" , () => { return _recv_get_char_list_r.Count; }},
        {"recv_get_char_list_r" , () => { return _recv_get_char_list_r.Count; }},
        {"recv_action_change_partner" , () => { return _recv_action_change_partner_r.Count; }},
        {"recv_action_change_partner_r" , () => { return _recv_action_change_partner_r.Count; }},
        {"recv_get_group_data" , () => { return _recv_get_group_data_r.Count; }},
        {"recv_get_group_data_r" , () => { return _recv_get_group_data_r.Count; }},
        {"recv_notify_char_list_r" , () => { return _recv_notify_char_list_r.Count; }},
        {"recv_notify_char_data_r" , () => { return _recv_notify_char_data_r.Count; }},
        {"recv_notify_char_comment_list_r" , () => { return _recv_notify_char_comment_list_r.Count; }},
        {"recv_notify_group_data_r" , () => { return _recv_notify_group_data_r.Count; }},
        {"recv_get_costume_deck_list" , () => { return _recv_get_costume_deck_list_r.Count; }},
        {"recv_get_costume_deck_list_r" , () => { return _recv_get_costume_deck_list_r.Count; }},
        {"recv_set_costume_deck_accent" , () => { return _recv_set_costume_deck_accent_r.Count; }},
        {"recv_set_costume_deck_accent_r" , () => { return _recv_set_costume_deck_accent_r.Count; }},
        {"recv_set_costume_deck_costume" , () => { return _recv_set_costume_deck_costume_r.Count; }},
        {"recv_set_costume_deck_costume_r" , () => { return _recv_set_costume_deck_costume_r.Count; }},
        {"recv_set_costume_deck_unit" , () => { return _recv_set_costume_deck_unit_r.Count; }},
        {"recv_set_costume_deck_unit_r" , () => { return _recv_set_costume_deck_unit_r.Count; }},
        {"recv_set_main_deck" , () => { return _recv_set_main_deck_r.Count; }},
        {"recv_set_main_deck_r" , () => { return _recv_set_main_deck_r.Count; }},
        {"recv_set_group_name" , () => { return _recv_set_group_name_r.Count; }},
        {"recv_set_group_name_r" , () => { return _recv_set_group_name_r.Count; }},
        {"recv_get_costume_list" , () => { return _recv_get_costume_list_r.Count; }},
        {"recv_get_costume_list_r" , () => { return _recv_get_costume_list_r.Count; }},
        {"recv_get_costume_record_list" , () => { return _recv_get_costume_record_list_r.Count; }},
        {"recv_get_costume_record_list_r" , () => { return _recv_get_costume_record_list_r.Count; }},
        {"recv_action_costume_enhancement" , () => { return _recv_action_costume_enhancement_r.Count; }},
        {"recv_action_costume_enhancement_r" , () => { return _recv_action_costume_enhancement_r.Count; }},
        {"recv_action_costume_evolution" , () => { return _recv_action_costume_evolution_r.Count; }},
        {"recv_action_costume_evolution_r" , () => { return _recv_action_costume_evolution_r.Count; }},
        {"recv_action_costume_favorite" , () => { return _recv_action_costume_favorite_r.Count; }},
        {"recv_action_costume_favorite_r" , () => { return _recv_action_costume_favorite_r.Count; }},
        {"recv_action_sell_costume" , () => { return _recv_action_sell_costume_r.Count; }},
        {"recv_action_sell_costume_r" , () => { return _recv_action_sell_costume_r.Count; }},
        {"recv_action_picture_enhancement" , () => { return _recv_action_picture_enhancement_r.Count; }},
        {"recv_action_picture_enhancement_r" , () => { return _recv_action_picture_enhancement_r.Count; }},
        {"recv_action_picture_evolution" , () => { return _recv_action_picture_evolution_r.Count; }},
        {"recv_action_picture_evolution_r" , () => { return _recv_action_picture_evolution_r.Count; }},
        {"recv_action_picture_favorite" , () => { return _recv_action_picture_favorite_r.Count; }},
        {"recv_action_picture_favorite_r" , () => { return _recv_action_picture_favorite_r.Count; }},
        {"recv_action_sell_picture" , () => { return _recv_action_sell_picture_r.Count; }},
        {"recv_action_sell_picture_r" , () => { return _recv_action_sell_picture_r.Count; }},
        {"recv_action_set_picture_deck" , () => { return _recv_action_set_picture_deck_r.Count; }},
        {"recv_action_set_picture_deck_r" , () => { return _recv_action_set_picture_deck_r.Count; }},
        {"recv_notify_deck_list_r" , () => { return _recv_notify_deck_list_r.Count; }},
        {"recv_notify_deck_data_r" , () => { return _recv_notify_deck_data_r.Count; }},
        {"recv_notify_costume_list_r" , () => { return _recv_notify_costume_list_r.Count; }},
        {"recv_notify_costume_data_r" , () => { return _recv_notify_costume_data_r.Count; }},
        {"recv_notify_picture_list_r" , () => { return _recv_notify_picture_list_r.Count; }},
        {"recv_notify_picture_data_r" , () => { return _recv_notify_picture_data_r.Count; }},
        {"recv_notify_picture_deck_list_r" , () => { return _recv_notify_picture_deck_list_r.Count; }},
        {"recv_get_schedule_list" , () => { return _recv_get_schedule_list_r.Count; }},
        {"recv_get_schedule_list_r" , () => { return _recv_get_schedule_list_r.Count; }},
        {"recv_notify_schedule_list_r" , () => { return _recv_notify_schedule_list_r.Count; }},
        {"recv_notify_work_list_r" , () => { return _recv_notify_work_list_r.Count; }},
        {"recv_notify_story_list_r" , () => { return _recv_notify_story_list_r.Count; }},
        {"recv_notify_large_live_r" , () => { return _recv_notify_large_live_r.Count; }},
        {"recv_action_set_schedules" , () => { return _recv_action_set_schedules_r.Count; }},
        {"recv_action_set_schedules_r" , () => { return _recv_action_set_schedules_r.Count; }},
        {"recv_action_do_schedule" , () => { return _recv_action_do_schedule_r.Count; }},
        {"recv_action_do_schedule_r" , () => { return _recv_action_do_schedule_r.Count; }},
        {"recv_action_end_work" , () => { return _recv_action_end_work_r.Count; }},
        {"recv_action_end_work_r" , () => { return _recv_action_end_work_r.Count; }},
        {"recv_notify_work_first_reward_r" , () => { return _recv_notify_work_first_reward_r.Count; }},
        {"recv_notify_work_reward_r" , () => { return _recv_notify_work_reward_r.Count; }},
        {"recv_notify_lesson_param_reward_r" , () => { return _recv_notify_lesson_param_reward_r.Count; }},
        {"recv_notify_player_param_reward_r" , () => { return _recv_notify_player_param_reward_r.Count; }},
        {"recv_notify_error_param_r" , () => { return _recv_notify_error_param_r.Count; }},
        {"recv_action_end_story" , () => { return _recv_action_end_story_r.Count; }},
        {"recv_action_end_story_r" , () => { return _recv_action_end_story_r.Count; }},
        {"recv_get_live_list" , () => { return _recv_get_live_list_r.Count; }},
        {"recv_get_live_list_r" , () => { return _recv_get_live_list_r.Count; }},
        {"recv_action_begin_live" , () => { return _recv_action_begin_live_r.Count; }},
        {"recv_action_begin_live_r" , () => { return _recv_action_begin_live_r.Count; }},
        {"recv_action_end_live" , () => { return _recv_action_end_live_r.Count; }},
        {"recv_action_end_live_r" , () => { return _recv_action_end_live_r.Count; }},
        {"recv_action_continue_live" , () => { return _recv_action_continue_live_r.Count; }},
        {"recv_action_continue_live_r" , () => { return _recv_action_continue_live_r.Count; }},
        {"recv_notify_music_list_r" , () => { return _recv_notify_music_list_r.Count; }},
        {"recv_notify_live_item_list_r" , () => { return _recv_notify_live_item_list_r.Count; }},
        {"recv_notify_work_open_list_r" , () => { return _recv_notify_work_open_list_r.Count; }},
        {"recv_action_begin_arcade_live" , () => { return _recv_action_begin_arcade_live_r.Count; }},
        {"recv_action_begin_arcade_live_r" , () => { return _recv_action_begin_arcade_live_r.Count; }},
        {"recv_action_end_arcade_live" , () => { return _recv_action_end_arcade_live_r.Count; }},
        {"recv_action_end_arcade_live_r" , () => { return _recv_action_end_arcade_live_r.Count; }},
        {"recv_get_stage_list" , () => { return _recv_get_stage_list_r.Count; }},
        {"recv_get_stage_list_r" , () => { return _recv_get_stage_list_r.Count; }},
        {"recv_get_arcade_live_list" , () => { return _recv_get_arcade_live_list_r.Count; }},
        {"recv_get_arcade_live_list_r" , () => { return _recv_get_arcade_live_list_r.Count; }},
        {"recv_notify_arcade_reward_r" , () => { return _recv_notify_arcade_reward_r.Count; }},
        {"recv_notify_arcade_player_param_reward_r" , () => { return _recv_notify_arcade_player_param_reward_r.Count; }},
        {"recv_notify_stage_list_r" , () => { return _recv_notify_stage_list_r.Count; }},
        {"recv_get_picture_list" , () => { return _recv_get_picture_list_r.Count; }},
        {"recv_get_picture_list_r" , () => { return _recv_get_picture_list_r.Count; }},
        {"recv_get_story_log_all" , () => { return _recv_get_story_log_all_r.Count; }},
        {"recv_get_story_log_all_r" , () => { return _recv_get_story_log_all_r.Count; }},
        {"recv_check_story" , () => { return _recv_check_story_r.Count; }},
        {"recv_check_story_r" , () => { return _recv_check_story_r.Count; }},
        {"recv_notify_main_story_log_r" , () => { return _recv_notify_main_story_log_r.Count; }},
        {"recv_notify_sp_story_log_r" , () => { return _recv_notify_sp_story_log_r.Count; }},
        {"recv_notify_event_story_log_r" , () => { return _recv_notify_event_story_log_r.Count; }},
        {"recv_get_item_list" , () => { return _recv_get_item_list_r.Count; }},
        {"recv_get_item_list_r" , () => { return _recv_get_item_list_r.Count; }},
        {"recv_check_item" , () => { return _recv_check_item_r.Count; }},
        {"recv_check_item_r" , () => { return _recv_check_item_r.Count; }},
        {"recv_action_use_item" , () => { return _recv_action_use_item_r.Count; }},
        {"recv_action_use_item_r" , () => { return _recv_action_use_item_r.Count; }},
        {"recv_action_use_item_extra" , () => { return _recv_action_use_item_extra_r.Count; }},
        {"recv_action_use_item_extra_r" , () => { return _recv_action_use_item_extra_r.Count; }},
        {"recv_action_sell_item" , () => { return _recv_action_sell_item_r.Count; }},
        {"recv_action_sell_item_r" , () => { return _recv_action_sell_item_r.Count; }},
        {"recv_get_shop_list" , () => { return _recv_get_shop_list_r.Count; }},
        {"recv_get_shop_list_r" , () => { return _recv_get_shop_list_r.Count; }},
        {"recv_action_buy_game_shop" , () => { return _recv_action_buy_game_shop_r.Count; }},
        {"recv_action_buy_game_shop_r" , () => { return _recv_action_buy_game_shop_r.Count; }},
        {"recv_get_ticket_shop_list" , () => { return _recv_get_ticket_shop_list_r.Count; }},
        {"recv_get_ticket_shop_list_r" , () => { return _recv_get_ticket_shop_list_r.Count; }},
        {"recv_action_buy_ticket_shop" , () => { return _recv_action_buy_ticket_shop_r.Count; }},
        {"recv_action_buy_ticket_shop_r" , () => { return _recv_action_buy_ticket_shop_r.Count; }},
        {"recv_action_buy_recover" , () => { return _recv_action_buy_recover_r.Count; }},
        {"recv_action_buy_recover_r" , () => { return _recv_action_buy_recover_r.Count; }},
        {"recv_action_buy_addition_costume" , () => { return _recv_action_buy_addition_costume_r.Count; }},
        {"recv_action_buy_addition_costume_r" , () => { return _recv_action_buy_addition_costume_r.Count; }},
        {"recv_action_buy_addition_item" , () => { return _recv_action_buy_addition_item_r.Count; }},
        {"recv_action_buy_addition_item_r" , () => { return _recv_action_buy_addition_item_r.Count; }},
        {"recv_action_buy_arcade_recover" , () => { return _recv_action_buy_arcade_recover_r.Count; }},
        {"recv_action_buy_arcade_recover_r" , () => { return _recv_action_buy_arcade_recover_r.Count; }},
        {"recv_action_buy_addition_picture" , () => { return _recv_action_buy_addition_picture_r.Count; }},
        {"recv_action_buy_addition_picture_r" , () => { return _recv_action_buy_addition_picture_r.Count; }},
        {"recv_set_billing_birth_year_month" , () => { return _recv_set_billing_birth_year_month_r.Count; }},
        {"recv_set_billing_birth_year_month_r" , () => { return _recv_set_billing_birth_year_month_r.Count; }},
        {"recv_get_billing_trans_id" , () => { return _recv_get_billing_trans_id_r.Count; }},
        {"recv_get_billing_trans_id_r" , () => { return _recv_get_billing_trans_id_r.Count; }},
        {"recv_deposit_billing_ios" , () => { return _recv_deposit_billing_ios_r.Count; }},
        {"recv_deposit_billing_ios_r" , () => { return _recv_deposit_billing_ios_r.Count; }},
        {"recv_deposit_billing_android" , () => { return _recv_deposit_billing_android_r.Count; }},
        {"recv_deposit_billing_android_r" , () => { return _recv_deposit_billing_android_r.Count; }},
        {"recv_get_billing_charge_money_this_month" , () => { return _recv_get_billing_charge_money_this_month_r.Count; }},
        {"recv_get_billing_charge_money_this_month_r" , () => { return _recv_get_billing_charge_money_this_month_r.Count; }},
        {"recv_get_billing_money_details" , () => { return _recv_get_billing_money_details_r.Count; }},
        {"recv_get_billing_money_details_r" , () => { return _recv_get_billing_money_details_r.Count; }},
        {"recv_action_billing_cancel" , () => { return _recv_action_billing_cancel_r.Count; }},
        {"recv_action_billing_cancel_r" , () => { return _recv_action_billing_cancel_r.Count; }},
        {"recv_action_billing_failed" , () => { return _recv_action_billing_failed_r.Count; }},
        {"recv_action_billing_failed_r" , () => { return _recv_action_billing_failed_r.Count; }},
        {"recv_notify_item_list_r" , () => { return _recv_notify_item_list_r.Count; }},
        {"recv_notify_item_data_r" , () => { return _recv_notify_item_data_r.Count; }},
        {"recv_notify_user_shop_list_r" , () => { return _recv_notify_user_shop_list_r.Count; }},
        {"recv_notify_user_ticket_shop_list_r" , () => { return _recv_notify_user_ticket_shop_list_r.Count; }},
        {"recv_notify_after_money_r" , () => { return _recv_notify_after_money_r.Count; }},
        {"recv_notify_after_energy_r" , () => { return _recv_notify_after_energy_r.Count; }},
        {"recv_notify_after_pack_item_r" , () => { return _recv_notify_after_pack_item_r.Count; }},
        {"recv_notify_after_arcade_energy_r" , () => { return _recv_notify_after_arcade_energy_r.Count; }},
        {"recv_notify_player_ticket_data_r" , () => { return _recv_notify_player_ticket_data_r.Count; }},
        {"recv_notify_billing_trans_id_r" , () => { return _recv_notify_billing_trans_id_r.Count; }},
        {"recv_notify_billing_charge_money_this_month_r" , () => { return _recv_notify_billing_charge_money_this_month_r.Count; }},
        {"recv_notify_billing_pay_money_details_r" , () => { return _recv_notify_billing_pay_money_details_r.Count; }},
        {"recv_get_friend_list" , () => { return _recv_get_friend_list_r.Count; }},
        {"recv_get_friend_list_r" , () => { return _recv_get_friend_list_r.Count; }},
        {"recv_friend_join_request" , () => { return _recv_friend_join_request_r.Count; }},
        {"recv_friend_join_request_r" , () => { return _recv_friend_join_request_r.Count; }},
        {"recv_friend_join_accept" , () => { return _recv_friend_join_accept_r.Count; }},
        {"recv_friend_join_accept_r" , () => { return _recv_friend_join_accept_r.Count; }},
        {"recv_friend_delete" , () => { return _recv_friend_delete_r.Count; }},
        {"recv_friend_delete_r" , () => { return _recv_friend_delete_r.Count; }},
        {"recv_friend_confirm" , () => { return _recv_friend_confirm_r.Count; }},
        {"recv_friend_confirm_r" , () => { return _recv_friend_confirm_r.Count; }},
        {"recv_get_other_player_data" , () => { return _recv_get_other_player_data_r.Count; }},
        {"recv_get_other_player_data_r" , () => { return _recv_get_other_player_data_r.Count; }},
        {"recv_notify_friend_list_r" , () => { return _recv_notify_friend_list_r.Count; }},
        {"recv_notify_friend_request_list_r" , () => { return _recv_notify_friend_request_list_r.Count; }},
        {"recv_notify_friend_accept_list_r" , () => { return _recv_notify_friend_accept_list_r.Count; }},
        {"recv_notify_friend_status_update_r" , () => { return _recv_notify_friend_status_update_r.Count; }},
        {"recv_notify_other_friend_data_r" , () => { return _recv_notify_other_friend_data_r.Count; }},
        {"recv_notify_friend_count_r" , () => { return _recv_notify_friend_count_r.Count; }},
        {"recv_get_gacha_order" , () => { return _recv_get_gacha_order_r.Count; }},
        {"recv_get_gacha_order_r" , () => { return _recv_get_gacha_order_r.Count; }},
        {"recv_gacha_run" , () => { return _recv_gacha_run_r.Count; }},
        {"recv_gacha_run_r" , () => { return _recv_gacha_run_r.Count; }},
        {"recv_get_gacha_info" , () => { return _recv_get_gacha_info_r.Count; }},
        {"recv_get_gacha_info_r" , () => { return _recv_get_gacha_info_r.Count; }},
        {"recv_notify_gacha_order_list_r" , () => { return _recv_notify_gacha_order_list_r.Count; }},
        {"recv_notify_gacha_reward_list_r" , () => { return _recv_notify_gacha_reward_list_r.Count; }},
        {"recv_notify_gacha_info_r" , () => { return _recv_notify_gacha_info_r.Count; }},
        {"recv_get_mission_list" , () => { return _recv_get_mission_list_r.Count; }},
        {"recv_get_mission_list_r" , () => { return _recv_get_mission_list_r.Count; }},
        {"recv_notify_mission_list_r" , () => { return _recv_notify_mission_list_r.Count; }},
        {"recv_notify_event_mission_list_r" , () => { return _recv_notify_event_mission_list_r.Count; }},
        {"recv_notify_mission_clear_list_r" , () => { return _recv_notify_mission_clear_list_r.Count; }},
        {"recv_get_event_list" , () => { return _recv_get_event_list_r.Count; }},
        {"recv_get_event_list_r" , () => { return _recv_get_event_list_r.Count; }},
        {"recv_get_event_detail" , () => { return _recv_get_event_detail_r.Count; }},
        {"recv_get_event_detail_r" , () => { return _recv_get_event_detail_r.Count; }},
        {"recv_action_do_event" , () => { return _recv_action_do_event_r.Count; }},
        {"recv_action_do_event_r" , () => { return _recv_action_do_event_r.Count; }},
        {"recv_action_begin_event_live" , () => { return _recv_action_begin_event_live_r.Count; }},
        {"recv_action_begin_event_live_r" , () => { return _recv_action_begin_event_live_r.Count; }},
        {"recv_action_end_event_live" , () => { return _recv_action_end_event_live_r.Count; }},
        {"recv_action_end_event_live_r" , () => { return _recv_action_end_event_live_r.Count; }},
        {"recv_get_ranking_event_list" , () => { return _recv_get_ranking_event_list_r.Count; }},
        {"recv_get_ranking_event_list_r" , () => { return _recv_get_ranking_event_list_r.Count; }},
        {"recv_notify_event_list_r" , () => { return _recv_notify_event_list_r.Count; }},
        {"recv_notify_work_type_event_list_r" , () => { return _recv_notify_work_type_event_list_r.Count; }},
        {"recv_notify_work_type_ranking_list_r" , () => { return _recv_notify_work_type_ranking_list_r.Count; }},
        {"recv_notify_event_work_list_r" , () => { return _recv_notify_event_work_list_r.Count; }},
        {"recv_notify_event_work_reward_r" , () => { return _recv_notify_event_work_reward_r.Count; }},
        {"recv_get_ranking_all" , () => { return _recv_get_ranking_all_r.Count; }},
        {"recv_get_ranking_all_r" , () => { return _recv_get_ranking_all_r.Count; }},
        {"recv_get_ranking_me" , () => { return _recv_get_ranking_me_r.Count; }},
        {"recv_get_ranking_me_r" , () => { return _recv_get_ranking_me_r.Count; }},
        {"recv_get_ranking_detail" , () => { return _recv_get_ranking_detail_r.Count; }},
        {"recv_get_ranking_detail_r" , () => { return _recv_get_ranking_detail_r.Count; }},
        {"recv_get_ranking_point_list" , () => { return _recv_get_ranking_point_list_r.Count; }},
        {"recv_get_ranking_point_list_r" , () => { return _recv_get_ranking_point_list_r.Count; }},
        {"recv_check_ranking_reward" , () => { return _recv_check_ranking_reward_r.Count; }},
        {"recv_check_ranking_reward_r" , () => { return _recv_check_ranking_reward_r.Count; }},
        {"recv_notify_ranking_list_r" , () => { return _recv_notify_ranking_list_r.Count; }},
        {"recv_notify_ranking_data_r" , () => { return _recv_notify_ranking_data_r.Count; }},
        {"recv_notify_ranking_point_list_r" , () => { return _recv_notify_ranking_point_list_r.Count; }},
        {"recv_notify_ranking_result_list_r" , () => { return _recv_notify_ranking_result_list_r.Count; }},
        {"recv_test" , () => { return _recv_test_r.Count; }},
        {"recv_one_r" , () => { return _recv_one_r.Count; }},
        {"recv_two_r" , () => { return _recv_two_r.Count; }},
        {"recv_three_r" , () => { return _recv_three_r.Count; }},
        {"recv_four_r" , () => { return _recv_four_r.Count; }},
        {"recv_test_r" , () => { return _recv_test_r.Count; }},
        {"recv_test2" , () => { return _recv_test2_r.Count; }},
        {"recv_test2_r" , () => { return _recv_test2_r.Count; }},
        {"recv_dev_cmd" , () => { return _recv_dev_cmd_r.Count; }},
        {"recv_dev_cmd_r" , () => { return _recv_dev_cmd_r.Count; }},
      };
      // Starts as an empty string rather than null, so string operations on it do not throw before
      // another value is assigned.
      mUrl = string.Empty;
      // Given the same empty, non-null starting value as mUrl.
      mSessionID = string.Empty;
      // GameClientProtocol is a static class, so this single instance, created once here, is the
      // one every static member of it shares.
      mNE = new CWWWNetworkGameEngine();
      // Copies mPingTimerPeriod. Static field initializers run before this body, so a value given
      // to that field in its declaration is already in place here.
      mPingTimer = mPingTimerPeriod;
      // Starts as true together with the timer value above, so both ping fields have a defined
      // value before any other member runs.
      mPingTimerFlag = true;
      // Starts as an empty list of integers rather than null, so it can be added to or counted
      // straight away.
      mSyncList = new System.Collections.Generic.List<int>();
      // Like mSyncList, a separate empty List<int>. The two do not share storage.
      mSendList = new System.Collections.Generic.List<int>();
      // Maps integer keys to actions and starts empty. As a Dictionary, it throws on Add of an
      // existing key and allows only one action per key.
      mRetryCancelAct = new System.Collections.Generic.Dictionary<int, System.Action>();
      // Maps integer keys to SequenceAction values and starts empty. It is a different dictionary
      // from mRetryCancelAct, so entries in one never appear in the other.
      mSequenceTable = new System.Collections.Generic.Dictionary<int, SequenceAction>();
      // An empty lambda rather than null, so this callback can be invoked without a null check;
      // doing so has no effect until another delegate is assigned.
      mBeginSyncCallBack = () => {};
      // Given the same do-nothing starting value as mBeginSyncCallBack, for the same reason.
      mEndSyncCallBack = () => {};
      // Must stay after the assignment of mNE above. Calling it earlier would hit a null field,
      // throw inside the static constructor, and leave the whole class unusable.
      mNE.setSeqMax(100);
    }
  }
}
