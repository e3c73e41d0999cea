/*
 * Gives the static GameClientProtocol class paired handlers for many kinds of game message. Each
 * mock_recv_ method takes a typed request parameter, never reads it, and returns true. Each
 * mock_send_ method turns a typed parameter into a text frame in three steps.
 * CJSONDataManager.toJSONData serializes the parameter to JSON, Base64Encoder.Encode encodes that
 * JSON, and the result is wrapped as a fixed integer code, a semicolon, the encoded text and a
 * closing '#'. The frame goes to mock_send, and its bool result is returned unchanged. No method
 * here keeps or shares state, so they can be called in any order, and no two send methods use the
 * same code.
 */
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		/// <summary>
		/// Reports success for a picture-enhancement request without reading its parameter, so null
		/// or any other value gives true. Every mock_recv_ method in this class has this same body
		/// and never returns false.
		/// </summary>
		public static bool mock_recv_action_picture_enhancement( CJsonMockRecvParamActionPictureEnhancement param )
		{
			return true;
		}

		/// <summary>
		/// Builds the enhancement reply frame. The two encoding steps only yield strings, so a
		/// false result can come only from mock_send, never from the encoding.
		/// </summary>
		public static bool mock_send_action_picture_enhancement_r( CJsonMockSendParamActionPictureEnhancementR param )
		{
			// The generic argument repeats the parameter's type explicitly. Renaming or replacing
			// CJsonMockSendParamActionPictureEnhancementR therefore means editing this call as
			// well. The same pairing of type argument and parameter type holds in every send
			// method below.
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionPictureEnhancementR>( param );
			
			// Concatenating an int with ";" turns 2062 into its decimal text, giving
			// 2062;<encoded>#. With standard Base64, the JSON {"a":1} encodes to eyJhIjoxfQ==, so
			// the frame would read 2062;eyJhIjoxfQ==#. The standard Base64 alphabet has no ';' or
			// '#', so the first ';' ends the code and the '#' ends the payload.
			return mock_send(2062 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The evolution request handler ignores its argument like the others, so its true result
		/// says nothing about what the request contained.
		/// </summary>
		public static bool mock_recv_action_picture_evolution( CJsonMockRecvParamActionPictureEvolution param )
		{
			return true;
		}

		/// <summary>
		/// Evolution frames carry code 2072. Because no other send method shares it, the numeric
		/// prefix alone is enough to tell which parameter type the payload was built from.
		/// </summary>
		public static bool mock_send_action_picture_evolution_r( CJsonMockSendParamActionPictureEvolutionR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionPictureEvolutionR>( param );
			
			return mock_send(2072 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_picture_favorite( CJsonMockRecvParamActionPictureFavorite param )
		{
			return true;
		}

		/// <summary>
		/// The favorite reply uses 2082, in the run 2062, 2072, 2082, 2092, 2102 that the picture
		/// action replies follow in steps of ten. A new action added to this run needs a code that
		/// no other method already uses.
		/// </summary>
		public static bool mock_send_action_picture_favorite_r( CJsonMockSendParamActionPictureFavoriteR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionPictureFavoriteR>( param );
			
			return mock_send(2082 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_sell_picture( CJsonMockRecvParamActionSellPicture param )
		{
			return true;
		}

		/// <summary>
		/// The sell-picture reply uses code 2092. Its payload is whatever JSON CJSONDataManager
		/// writes for CJsonMockSendParamActionSellPictureR, wrapped in Base64 text so that
		/// characters in the JSON do not show up as frame delimiters.
		/// </summary>
		public static bool mock_send_action_sell_picture_r( CJsonMockSendParamActionSellPictureR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionSellPictureR>( param );
			
			return mock_send(2092 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The deck-setting request handler returns true before any deck contents could be looked
		/// at, because the parameter is never read.
		/// </summary>
		public static bool mock_recv_action_set_picture_deck( CJsonMockRecvParamActionSetPictureDeck param )
		{
			return true;
		}

		/// <summary>
		/// The deck-setting reply closes the 20xx run of picture action replies at 2102.
		/// </summary>
		public static bool mock_send_action_set_picture_deck_r( CJsonMockSendParamActionSetPictureDeckR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionSetPictureDeckR>( param );
			
			return mock_send(2102 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// From here on, notify_ senders appear with no matching mock_recv_ method. They build
		/// frames exactly like the reply senders, but their codes lie in the 12000s and 13000s
		/// instead of the 2000s to 4000s.
		/// </summary>
		public static bool mock_send_notify_deck_list_r( CJsonMockSendParamNotifyDeckListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyDeckListR>( param );
			
			return mock_send(12001 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The deck data notify uses 12002, right after the deck list's 12001. This group then
		/// skips 12003 and 12004 before the costume list, so codes are not a dense sequence and
		/// cannot be worked out by counting methods.
		/// </summary>
		public static bool mock_send_notify_deck_data_r( CJsonMockSendParamNotifyDeckDataR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyDeckDataR>( param );
			
			return mock_send(12002 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_costume_list_r( CJsonMockSendParamNotifyCostumeListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyCostumeListR>( param );
			
			return mock_send(12005 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_costume_data_r( CJsonMockSendParamNotifyCostumeDataR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyCostumeDataR>( param );
			
			return mock_send(12006 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_picture_list_r( CJsonMockSendParamNotifyPictureListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyPictureListR>( param );
			
			return mock_send(12007 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_picture_data_r( CJsonMockSendParamNotifyPictureDataR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyPictureDataR>( param );
			
			return mock_send(12008 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The picture-deck list notify ends the 12000s group at 12009. Each list and data notify
		/// pair here takes two consecutive codes, for example picture list 12007 and picture data
		/// 12008.
		/// </summary>
		public static bool mock_send_notify_picture_deck_list_r( CJsonMockSendParamNotifyPictureDeckListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyPictureDeckListR>( param );
			
			return mock_send(12009 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// Handles the schedule list request. Its reply below uses 3002, while notify_schedule_list
		/// uses 13001, so the reply and the notify for schedule lists are distinct frames with
		/// distinct parameter types.
		/// </summary>
		public static bool mock_recv_get_schedule_list( CJsonMockRecvParamGetScheduleList param )
		{
			return true;
		}

		public static bool mock_send_get_schedule_list_r( CJsonMockSendParamGetScheduleListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetScheduleListR>( param );
			
			return mock_send(3002 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The schedule-list notify uses 13001. The work, story and large live notifies that follow
		/// use 13003, 13005 and 13007, stepping by two.
		/// </summary>
		public static bool mock_send_notify_schedule_list_r( CJsonMockSendParamNotifyScheduleListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyScheduleListR>( param );
			
			return mock_send(13001 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_work_list_r( CJsonMockSendParamNotifyWorkListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyWorkListR>( param );
			
			return mock_send(13003 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_story_list_r( CJsonMockSendParamNotifyStoryListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyStoryListR>( param );
			
			return mock_send(13005 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_large_live_r( CJsonMockSendParamNotifyLargeLiveR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyLargeLiveR>( param );
			
			return mock_send(13007 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_set_schedules( CJsonMockRecvParamActionSetSchedules param )
		{
			return true;
		}

		/// <summary>
		/// The set-schedules reply uses 3012. Together with 3022 for do-schedule and 3032 for
		/// end-work, it forms a run in steps of ten within the 3000s.
		/// </summary>
		public static bool mock_send_action_set_schedules_r( CJsonMockSendParamActionSetSchedulesR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionSetSchedulesR>( param );
			
			return mock_send(3012 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_do_schedule( CJsonMockRecvParamActionDoSchedule param )
		{
			return true;
		}

		public static bool mock_send_action_do_schedule_r( CJsonMockSendParamActionDoScheduleR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionDoScheduleR>( param );
			
			return mock_send(3022 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_end_work( CJsonMockRecvParamActionEndWork param )
		{
			return true;
		}

		public static bool mock_send_action_end_work_r( CJsonMockSendParamActionEndWorkR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionEndWorkR>( param );
			
			return mock_send(3032 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The four reward notifies that follow use consecutive codes 13031 to 13034, one per
		/// parameter type. Each is serialized on its own, so a caller wanting several of them sends
		/// several frames.
		/// </summary>
		public static bool mock_send_notify_work_first_reward_r( CJsonMockSendParamNotifyWorkFirstRewardR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyWorkFirstRewardR>( param );
			
			return mock_send(13031 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_work_reward_r( CJsonMockSendParamNotifyWorkRewardR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyWorkRewardR>( param );
			
			return mock_send(13032 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_lesson_param_reward_r( CJsonMockSendParamNotifyLessonParamRewardR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyLessonParamRewardR>( param );
			
			return mock_send(13033 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_player_param_reward_r( CJsonMockSendParamNotifyPlayerParamRewardR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyPlayerParamRewardR>( param );
			
			return mock_send(13034 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The error-parameter notify uses 13021, lower than the reward notifies listed just above
		/// it. Method order in this file does not follow code order, so find a code by searching
		/// for its number.
		/// </summary>
		public static bool mock_send_notify_error_param_r( CJsonMockSendParamNotifyErrorParamR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyErrorParamR>( param );
			
			return mock_send(13021 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_end_story( CJsonMockRecvParamActionEndStory param )
		{
			return true;
		}

		/// <summary>
		/// The end-story reply uses 3052, which sits apart from the schedule replies 3012 to 3032
		/// even though it is listed among them.
		/// </summary>
		public static bool mock_send_action_end_story_r( CJsonMockSendParamActionEndStoryR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionEndStoryR>( param );
			
			return mock_send(3052 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_live_list( CJsonMockRecvParamGetLiveList param )
		{
			return true;
		}

		/// <summary>
		/// The live list reply uses 3102, starting the live run that begin-live 3112 and end-live
		/// 3122 continue.
		/// </summary>
		public static bool mock_send_get_live_list_r( CJsonMockSendParamGetLiveListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetLiveListR>( param );
			
			return mock_send(3102 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_begin_live( CJsonMockRecvParamActionBeginLive param )
		{
			return true;
		}

		public static bool mock_send_action_begin_live_r( CJsonMockSendParamActionBeginLiveR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBeginLiveR>( param );
			
			return mock_send(3112 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_end_live( CJsonMockRecvParamActionEndLive param )
		{
			return true;
		}

		public static bool mock_send_action_end_live_r( CJsonMockSendParamActionEndLiveR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionEndLiveR>( param );
			
			return mock_send(3122 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_continue_live( CJsonMockRecvParamActionContinueLive param )
		{
			return true;
		}

		/// <summary>
		/// The continue-live reply uses 3116, between begin-live's 3112 and end-live's 3122, even
		/// though it is listed after end-live.
		/// </summary>
		public static bool mock_send_action_continue_live_r( CJsonMockSendParamActionContinueLiveR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionContinueLiveR>( param );
			
			return mock_send(3116 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_music_list_r( CJsonMockSendParamNotifyMusicListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyMusicListR>( param );
			
			return mock_send(13101 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_live_item_list_r( CJsonMockSendParamNotifyLiveItemListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyLiveItemListR>( param );
			
			return mock_send(13105 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The work-open list notify is grouped with the live notifies and uses 13115, after the
		/// music list's 13101 and the live item list's 13105.
		/// </summary>
		public static bool mock_send_notify_work_open_list_r( CJsonMockSendParamNotifyWorkOpenListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyWorkOpenListR>( param );
			
			return mock_send(13115 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_begin_arcade_live( CJsonMockRecvParamActionBeginArcadeLive param )
		{
			return true;
		}

		/// <summary>
		/// The arcade live begin and end replies use 3202 and 3212. The stage list and arcade live
		/// list replies follow at 3222 and 3232, keeping the same step of ten.
		/// </summary>
		public static bool mock_send_action_begin_arcade_live_r( CJsonMockSendParamActionBeginArcadeLiveR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBeginArcadeLiveR>( param );
			
			return mock_send(3202 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_end_arcade_live( CJsonMockRecvParamActionEndArcadeLive param )
		{
			return true;
		}

		public static bool mock_send_action_end_arcade_live_r( CJsonMockSendParamActionEndArcadeLiveR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionEndArcadeLiveR>( param );
			
			return mock_send(3212 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_stage_list( CJsonMockRecvParamGetStageList param )
		{
			return true;
		}

		public static bool mock_send_get_stage_list_r( CJsonMockSendParamGetStageListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetStageListR>( param );
			
			return mock_send(3222 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_arcade_live_list( CJsonMockRecvParamGetArcadeLiveList param )
		{
			return true;
		}

		public static bool mock_send_get_arcade_live_list_r( CJsonMockSendParamGetArcadeLiveListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetArcadeLiveListR>( param );
			
			return mock_send(3232 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// The arcade reward notifies use 13201 and 13202, and the stage list notify after them
		/// jumps to 13221.
		/// </summary>
		public static bool mock_send_notify_arcade_reward_r( CJsonMockSendParamNotifyArcadeRewardR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyArcadeRewardR>( param );
			
			return mock_send(13201 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_arcade_player_param_reward_r( CJsonMockSendParamNotifyArcadePlayerParamRewardR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyArcadePlayerParamRewardR>( param );
			
			return mock_send(13202 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_stage_list_r( CJsonMockSendParamNotifyStageListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyStageListR>( param );
			
			return mock_send(13221 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// Handles the picture list request. Its reply uses 3302, while the picture list notify
		/// above uses 12007: two frames for related data, each with its own parameter type.
		/// </summary>
		public static bool mock_recv_get_picture_list( CJsonMockRecvParamGetPictureList param )
		{
			return true;
		}

		public static bool mock_send_get_picture_list_r( CJsonMockSendParamGetPictureListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetPictureListR>( param );
			
			return mock_send(3302 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_story_log_all( CJsonMockRecvParamGetStoryLogAll param )
		{
			return true;
		}

		/// <summary>
		/// The story log replies use 3502 for the full log and 3504 for the story check, stepping
		/// by two. The matching notifies for main, sp and event logs take 13501 to 13503.
		/// </summary>
		public static bool mock_send_get_story_log_all_r( CJsonMockSendParamGetStoryLogAllR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetStoryLogAllR>( param );
			
			return mock_send(3502 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_check_story( CJsonMockRecvParamCheckStory param )
		{
			return true;
		}

		public static bool mock_send_check_story_r( CJsonMockSendParamCheckStoryR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamCheckStoryR>( param );
			
			return mock_send(3504 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_main_story_log_r( CJsonMockSendParamNotifyMainStoryLogR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyMainStoryLogR>( param );
			
			return mock_send(13501 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_sp_story_log_r( CJsonMockSendParamNotifySpStoryLogR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifySpStoryLogR>( param );
			
			return mock_send(13502 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_send_notify_event_story_log_r( CJsonMockSendParamNotifyEventStoryLogR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamNotifyEventStoryLogR>( param );
			
			return mock_send(13503 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		/// <summary>
		/// Handles the item list request. From here on, the item replies step by two (4002, 4004,
		/// 4012, 4014, 4016) rather than by ten.
		/// </summary>
		public static bool mock_recv_get_item_list( CJsonMockRecvParamGetItemList param )
		{
			return true;
		}

		public static bool mock_send_get_item_list_r( CJsonMockSendParamGetItemListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetItemListR>( param );
			
			return mock_send(4002 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_check_item( CJsonMockRecvParamCheckItem param )
		{
			return true;
		}

		public static bool mock_send_check_item_r( CJsonMockSendParamCheckItemR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamCheckItemR>( param );
			
			return mock_send(4004 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_use_item( CJsonMockRecvParamActionUseItem param )
		{
			return true;
		}

		public static bool mock_send_action_use_item_r( CJsonMockSendParamActionUseItemR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionUseItemR>( param );
			
			return mock_send(4012 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_use_item_extra( CJsonMockRecvParamActionUseItemExtra param )
		{
			return true;
		}

		/// <summary>
		/// The extra item-use reply uses 4014, two above the plain item-use reply's 4012, with its
		/// own parameter type CJsonMockSendParamActionUseItemExtraR.
		/// </summary>
		public static bool mock_send_action_use_item_extra_r( CJsonMockSendParamActionUseItemExtraR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionUseItemExtraR>( param );
			
			return mock_send(4014 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_sell_item( CJsonMockRecvParamActionSellItem param )
		{
			return true;
		}

		public static bool mock_send_action_sell_item_r( CJsonMockSendParamActionSellItemR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionSellItemR>( param );
			
			return mock_send(4016 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_shop_list( CJsonMockRecvParamGetShopList param )
		{
			return true;
		}

		public static bool mock_send_get_shop_list_r( CJsonMockSendParamGetShopListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetShopListR>( param );
			
			return mock_send(4022 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_game_shop( CJsonMockRecvParamActionBuyGameShop param )
		{
			return true;
		}

		public static bool mock_send_action_buy_game_shop_r( CJsonMockSendParamActionBuyGameShopR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyGameShopR>( param );
			
			return mock_send(4026 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_ticket_shop_list( CJsonMockRecvParamGetTicketShopList param )
		{
			return true;
		}

		/// <summary>
		/// The ticket shop list reply uses 4024 although it is listed after the game-shop purchase
		/// at 4026. Across the four shop methods, the codes cover 4022 to 4028 in steps of two.
		/// </summary>
		public static bool mock_send_get_ticket_shop_list_r( CJsonMockSendParamGetTicketShopListR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetTicketShopListR>( param );
			
			return mock_send(4024 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_ticket_shop( CJsonMockRecvParamActionBuyTicketShop param )
		{
			return true;
		}

		public static bool mock_send_action_buy_ticket_shop_r( CJsonMockSendParamActionBuyTicketShopR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyTicketShopR>( param );
			
			return mock_send(4028 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_recover( CJsonMockRecvParamActionBuyRecover param )
		{
			return true;
		}

		/// <summary>
		/// The recovery and addition purchase replies use 4032 through 4040 in steps of two, in the
		/// order the methods are listed.
		/// </summary>
		public static bool mock_send_action_buy_recover_r( CJsonMockSendParamActionBuyRecoverR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyRecoverR>( param );
			
			return mock_send(4032 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_addition_costume( CJsonMockRecvParamActionBuyAdditionCostume param )
		{
			return true;
		}

		public static bool mock_send_action_buy_addition_costume_r( CJsonMockSendParamActionBuyAdditionCostumeR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyAdditionCostumeR>( param );
			
			return mock_send(4034 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_addition_item( CJsonMockRecvParamActionBuyAdditionItem param )
		{
			return true;
		}

		public static bool mock_send_action_buy_addition_item_r( CJsonMockSendParamActionBuyAdditionItemR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyAdditionItemR>( param );
			
			return mock_send(4036 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_arcade_recover( CJsonMockRecvParamActionBuyArcadeRecover param )
		{
			return true;
		}

		public static bool mock_send_action_buy_arcade_recover_r( CJsonMockSendParamActionBuyArcadeRecoverR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyArcadeRecoverR>( param );
			
			return mock_send(4038 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_action_buy_addition_picture( CJsonMockRecvParamActionBuyAdditionPicture param )
		{
			return true;
		}

		public static bool mock_send_action_buy_addition_picture_r( CJsonMockSendParamActionBuyAdditionPictureR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamActionBuyAdditionPictureR>( param );
			
			return mock_send(4040 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_set_billing_birth_year_month( CJsonMockRecvParamSetBillingBirthYearMonth param )
		{
			return true;
		}

		/// <summary>
		/// The billing replies start a separate run at 4502. The trans-id reply and the two deposit
		/// replies follow at 4504, 4506 and 4508.
		/// </summary>
		public static bool mock_send_set_billing_birth_year_month_r( CJsonMockSendParamSetBillingBirthYearMonthR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamSetBillingBirthYearMonthR>( param );
			
			return mock_send(4502 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_get_billing_trans_id( CJsonMockRecvParamGetBillingTransId param )
		{
			return true;
		}

		public static bool mock_send_get_billing_trans_id_r( CJsonMockSendParamGetBillingTransIdR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamGetBillingTransIdR>( param );
			
			return mock_send(4504 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_deposit_billing_ios( CJsonMockRecvParamDepositBillingIos param )
		{
			return true;
		}

		/// <summary>
		/// The iOS and Android deposits have separate senders, each with its own parameter type and
		/// code (4506 and 4508). Both pass mock_send's result straight back, so neither can report
		/// failure by itself.
		/// </summary>
		public static bool mock_send_deposit_billing_ios_r( CJsonMockSendParamDepositBillingIosR param )
		{
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamDepositBillingIosR>( param );
			
			return mock_send(4506 + ";" + Base64Encoder.Encode(strData) + "#" );
		}

		public static bool mock_recv_deposit_billing_android( CJsonMockRecvParamDepositBillingAndroid param )
		{
			return true;
		}

		public static bool mock_send_deposit_billing_android_r( CJsonMockSendParamDepositBillingAndroidR param )
		{
			// As in every send method, serialization comes before encoding because
			// Base64Encoder.Encode takes the JSON string produced here rather than the parameter
			// object.
			string strData = CJSONDataManager.toJSONData<CJsonMockSendParamDepositBillingAndroidR>( param );
			
			return mock_send(4508 + ";" + Base64Encoder.Encode(strData) + "#" );
		}
	}
}
