/*
 * Declares the process-wide static state of the game client protocol. This includes fixed protocol
 * identity constants, a sequence counter and session ID, one shared network engine, ping timer
 * values, error and maintenance flags, int-keyed bookkeeping lists and tables, and one callback
 * list for each received payload type. Every field is static, so all callers in the process read
 * and change the same values. Readonly fixes only the references, so the lists and dictionaries
 * behind them stay mutable. Every collection here except mCountTable is created once during type
 * initialization. Each callback list can hold any number of callbacks, the same one more than once
 * included.
 */
using Common;
using System;
using System.Collections.Generic;

namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		// プロトコルのバージョン指定
		private const string PROTOCOL_VER = "0.1";
		/// <summary>
		/// With the version string "0.1" and the name "game", this fixed id 1 makes up the protocol
		/// identity. As a private const, its value is substituted at each use in this class at
		/// compile time, so a change takes effect only after rebuilding.
		/// </summary>
		private const int PROTOCOL_ID = 1;
		/// <summary>
		/// Protocol name "game". Like the other two constants it cannot be altered at run time, so
		/// each build carries exactly one protocol identity.
		/// </summary>
		private const string PROTOCOL_NAME = "game";
		// サーバのURI指定
		private static string mUrl;

		/// <summary>
		/// Sequence counter, 0 until assigned, as the default for a static int. C# int arithmetic
		/// is unchecked unless the project opts in, so adding 1 to 2147483647 would yield
		/// -2147483648 rather than throw.
		/// </summary>
		private static int mSeq;
		/// <summary>
		/// Session identifier, null until assigned. There is one static value for the whole
		/// process, so it cannot hold two session IDs at once.
		/// </summary>
		private static string mSessionID;
		/// <summary>
		/// The one network engine instance, built during type initialization, no later than the
		/// first access to a static field of this class. Readonly prevents replacing the reference,
		/// so every caller shares this object, and any state inside it, for the life of the
		/// process.
		/// </summary>
		private static readonly CWWWNetworkGameEngine mNE = new CWWWNetworkGameEngine();
		/// <summary>
		/// Ping period of 60. Despite the m prefix this is a compile-time const, not a field, so it
		/// cannot be tuned at run time, and the declaration states no unit.
		/// </summary>
		private const float mPingTimerPeriod = 60f;
		/// <summary>
		/// Ping timer value, 0f until assigned. Float sums of many small steps carry rounding
		/// error, so a value built up that way seldom lands exactly on 60f.
		/// </summary>
		private static float mPingTimer;
		/// <summary>
		/// Ping timer flag, false until set. It is separate from mPingTimer, so the timer value
		/// alone does not tell whether this flag is on.
		/// </summary>
		private static bool mPingTimerFlag;
		/// <summary>
		/// Result error flag, false until set. A single static bool holds one state for the whole
		/// process, so it cannot record which of several results failed.
		/// </summary>
		private static bool mResultError;
		/// <summary>
		/// Int list that keeps insertion order and allows the same int more than once. List.Remove
		/// drops only the first match, so a value added twice needs two removals to disappear.
		/// </summary>
		private static readonly List<int> mSyncList = new List<int>();
		/// <summary>
		/// Second int list with the same List rules as mSyncList. The two are separate objects, so
		/// adding a value to one leaves the other unchanged.
		/// </summary>
		private static readonly List<int> mSendList = new List<int>();
		/// <summary>
		/// Maps an int key to one Action. Dictionary.Add throws ArgumentException when the key
		/// already exists, while the indexer setter silently replaces the earlier action, so the
		/// call used decides what a duplicate key does. A null Action is accepted as a value.
		/// </summary>
		private static readonly Dictionary<int, Action> mRetryCancelAct = new Dictionary<int, Action>();
		/// <summary>
		/// Maps an int key to a SequenceAction, with the same duplicate-key rules as
		/// mRetryCancelAct. Reading an absent key through the indexer throws KeyNotFoundException,
		/// whereas TryGetValue returns false.
		/// </summary>
		private static readonly Dictionary<int, SequenceAction> mSequenceTable = new Dictionary<int, SequenceAction>();
		/// <summary>
		/// Single shared AsyncStateController, constructed once with the argument true during type
		/// initialization. Readonly keeps every caller on the same instance.
		/// </summary>
		private static readonly AsyncStateController mAsyncStateController = new AsyncStateController(true);
		/// <summary>
		/// Application version as text, null until assigned.
		/// </summary>
		private static string mAppVersion;
		/// <summary>
		/// Integer form of the application version, 0 until assigned. It is a separate field from
		/// mAppVersion and nothing in these declarations ties the two together, so setting one
		/// leaves the other as it was.
		/// </summary>
		private static int mAppVersionOfInt;
		/// <summary>
		/// Whether a log callback has been added, false at start. As a static flag it holds one
		/// answer for the whole process, not one per caller.
		/// </summary>
		private static bool mIsAddedLogCallback;
		/// <summary>
		/// The only public field here, and not readonly, so code outside this class can both read
		/// and overwrite it directly. A write raises no event, so readers see the new value only
		/// the next time they read it.
		/// </summary>
		public static bool mIsMaintenance;
		/// <summary>
		/// Maps an int key to an Action, one per key, with the same Add-versus-indexer duplicate
		/// rules as mRetryCancelAct.
		/// </summary>
		private static readonly Dictionary<int, Action> mFunctionsQueueTable = new Dictionary<int, Action>();
		/// <summary>
		/// Callbacks for error-notify payloads. This list and every list below it is readonly, so
		/// the list object can never be swapped out. Dropping all callbacks means calling Clear,
		/// and any reference already taken to the list stays valid.
		/// </summary>
		private static readonly List<Action<JsonRecvParamErrorNotify>> _recv_error_notify = new List<Action<JsonRecvParamErrorNotify>>();
		/// <summary>
		/// Typed to JsonRecvParamUndefinedNotify, so callbacks here accept only that payload type
		/// and cannot be handed an error-notify payload through this list.
		/// </summary>
		private static readonly List<Action<JsonRecvParamUndefinedNotify>> _recv_undefined_notify = new List<Action<JsonRecvParamUndefinedNotify>>();
		/// <summary>
		/// A List keeps insertion order, so walking it from index 0 runs earlier subscribers first.
		/// </summary>
		private static readonly List<Action<JsonRecvParamPingR>> _recv_ping_r = new List<Action<JsonRecvParamPingR>>();
		/// <summary>
		/// Because these lists are static, a callback bound to an instance method keeps its target
		/// object reachable for as long as the callback stays in the list.
		/// </summary>
		private static readonly List<Action<JsonRecvParamDevClientErrorR>> _recv_dev_client_error_r = new List<Action<JsonRecvParamDevClientErrorR>>();
		/// <summary>
		/// List.Remove finds a delegate by equality, meaning the same method and the same target. A
		/// method group naming the same method on the same object matches, but a second lambda with
		/// an identical body is a distinct method and does not.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetVersionR>> _recv_get_version_r = new List<Action<JsonRecvParamGetVersionR>>();
		/// <summary>
		/// If this list is walked with foreach, a callback that adds to or removes from this same
		/// list during the walk bumps its version, and the enumerator throws
		/// InvalidOperationException.
		/// </summary>
		private static readonly List<Action<JsonRecvParamSessionCreateR>> _recv_session_create_r = new List<Action<JsonRecvParamSessionCreateR>>();
		/// <summary>
		/// Duplicates are allowed here. Adding the same callback twice leaves two entries, and each
		/// entry is invoked separately when the entries are invoked one by one.
		/// </summary>
		private static readonly List<Action<JsonRecvParamUserCreateR>> _recv_user_create_r = new List<Action<JsonRecvParamUserCreateR>>();
		/// <summary>
		/// A multicast Action added here counts as one entry. List.Remove compares whole delegates,
		/// so removing just one of its parts finds no match.
		/// </summary>
		private static readonly List<Action<JsonRecvParamLoginR>> _recv_login_r = new List<Action<JsonRecvParamLoginR>>();
		/// <summary>
		/// Separate from _recv_login_r and typed to its own payload, so a callback subscribed to
		/// one list never receives payloads held for the other.
		/// </summary>
		private static readonly List<Action<JsonRecvParamDebugLoginR>> _recv_debug_login_r = new List<Action<JsonRecvParamDebugLoginR>>();
		private static readonly List<Action<JsonRecvParamLoginCheckR>> _recv_login_check_r = new List<Action<JsonRecvParamLoginCheckR>>();
		private static readonly List<Action<JsonRecvParamGetInviteCodeR>> _recv_get_invite_code_r = new List<Action<JsonRecvParamGetInviteCodeR>>();
		private static readonly List<Action<JsonRecvParamDeviceInfoR>> _recv_device_info_r = new List<Action<JsonRecvParamDeviceInfoR>>();
		private static readonly List<Action<JsonRecvParamGetLinkListR>> _recv_get_link_list_r = new List<Action<JsonRecvParamGetLinkListR>>();
		/// <summary>
		/// Each notify list like this one has its own parameter type, separate from any get-style
		/// list. A subscriber that wants both kinds of payload must register on both lists.
		/// </summary>
		private static readonly List<Action<JsonRecvParamNotifyUserDataR>> _recv_notify_user_data_r = new List<Action<JsonRecvParamNotifyUserDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyInviteCodeR>> _recv_notify_invite_code_r = new List<Action<JsonRecvParamNotifyInviteCodeR>>();
		private static readonly List<Action<JsonRecvParamNotifyLinkListR>> _recv_notify_link_list_r = new List<Action<JsonRecvParamNotifyLinkListR>>();
		private static readonly List<Action<JsonRecvParamNotifyFunctionFlagR>> _recv_notify_function_flag_r = new List<Action<JsonRecvParamNotifyFunctionFlagR>>();
		/// <summary>
		/// Player data has a get form here and a notify form in _recv_notify_player_data_r below.
		/// Each is typed to its own payload class, so one callback cannot be placed in both lists
		/// unless it matches both types.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetPlayerDataR>> _recv_get_player_data_r = new List<Action<JsonRecvParamGetPlayerDataR>>();
		private static readonly List<Action<JsonRecvParamSetUserNameR>> _recv_set_user_name_r = new List<Action<JsonRecvParamSetUserNameR>>();
		private static readonly List<Action<JsonRecvParamSetUserCommentR>> _recv_set_user_comment_r = new List<Action<JsonRecvParamSetUserCommentR>>();
		private static readonly List<Action<JsonRecvParamSetUserAddressR>> _recv_set_user_address_r = new List<Action<JsonRecvParamSetUserAddressR>>();
		private static readonly List<Action<JsonRecvParamSetCenterCharR>> _recv_set_center_char_r = new List<Action<JsonRecvParamSetCenterCharR>>();
		private static readonly List<Action<JsonRecvParamCheckUserNameR>> _recv_check_user_name_r = new List<Action<JsonRecvParamCheckUserNameR>>();
		private static readonly List<Action<JsonRecvParamNotifyPlayerDataR>> _recv_notify_player_data_r = new List<Action<JsonRecvParamNotifyPlayerDataR>>();
		/// <summary>
		/// A new List starts with capacity 0. The first Add allocates room for 4 and later growth
		/// doubles that, to 8, 16 and so on, so a list with few subscribers stays small.
		/// </summary>
		private static readonly List<Action<JsonRecvParamLoadHomeR>> _recv_load_home_r = new List<Action<JsonRecvParamLoadHomeR>>();
		private static readonly List<Action<JsonRecvParamGetLoginBonusR>> _recv_get_login_bonus_r = new List<Action<JsonRecvParamGetLoginBonusR>>();
		/// <summary>
		/// The present list has separate get and notify lists (see _recv_notify_present_list_r). A
		/// callback registered in one has no effect on the other.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetPresentListR>> _recv_get_present_list_r = new List<Action<JsonRecvParamGetPresentListR>>();
		private static readonly List<Action<JsonRecvParamCheckPresentR>> _recv_check_present_r = new List<Action<JsonRecvParamCheckPresentR>>();
		private static readonly List<Action<JsonRecvParamGetPresentR>> _recv_get_present_r = new List<Action<JsonRecvParamGetPresentR>>();
		/// <summary>
		/// The single and all forms of getting presents each have their own list and payload type.
		/// Subscribing to _recv_get_present_r does not also subscribe to this one.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetPresentAllR>> _recv_get_present_all_r = new List<Action<JsonRecvParamGetPresentAllR>>();
		private static readonly List<Action<JsonRecvParamDeletePresentR>> _recv_delete_present_r = new List<Action<JsonRecvParamDeletePresentR>>();
		private static readonly List<Action<JsonRecvParamDeletePresentAllR>> _recv_delete_present_all_r = new List<Action<JsonRecvParamDeletePresentAllR>>();
		private static readonly List<Action<JsonRecvParamGetInviteCodeRewardR>> _recv_get_invite_code_reward_r = new List<Action<JsonRecvParamGetInviteCodeRewardR>>();
		private static readonly List<Action<JsonRecvParamGetIsInvitedR>> _recv_get_is_invited_r = new List<Action<JsonRecvParamGetIsInvitedR>>();
		private static readonly List<Action<JsonRecvParamGetInviteCountR>> _recv_get_invite_count_r = new List<Action<JsonRecvParamGetInviteCountR>>();
		private static readonly List<Action<JsonRecvParamGetSerialCodeRewardR>> _recv_get_serial_code_reward_r = new List<Action<JsonRecvParamGetSerialCodeRewardR>>();
		private static readonly List<Action<JsonRecvParamGetNoticeDataR>> _recv_get_notice_data_r = new List<Action<JsonRecvParamGetNoticeDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyNoticeDataR>> _recv_notify_notice_data_r = new List<Action<JsonRecvParamNotifyNoticeDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyLoginBonusListR>> _recv_notify_login_bonus_list_r = new List<Action<JsonRecvParamNotifyLoginBonusListR>>();
		private static readonly List<Action<JsonRecvParamNotifyFeedListR>> _recv_notify_feed_list_r = new List<Action<JsonRecvParamNotifyFeedListR>>();
		private static readonly List<Action<JsonRecvParamNotifyPresentListR>> _recv_notify_present_list_r = new List<Action<JsonRecvParamNotifyPresentListR>>();
		private static readonly List<Action<JsonRecvParamNotifyNotGetPresentListR>> _recv_notify_not_get_present_list_r = new List<Action<JsonRecvParamNotifyNotGetPresentListR>>();
		private static readonly List<Action<JsonRecvParamNotifySerialCodeRewardListR>> _recv_notify_serial_code_reward_list_r = new List<Action<JsonRecvParamNotifySerialCodeRewardListR>>();
		private static readonly List<Action<JsonRecvParamActionTutorialModifyR>> _recv_action_tutorial_modify_r = new List<Action<JsonRecvParamActionTutorialModifyR>>();
		private static readonly List<Action<JsonRecvParamNotifyTutorialRewardR>> _recv_notify_tutorial_reward_r = new List<Action<JsonRecvParamNotifyTutorialRewardR>>();
		private static readonly List<Action<JsonRecvParamGetCharListR>> _recv_get_char_list_r = new List<Action<JsonRecvParamGetCharListR>>();
		private static readonly List<Action<JsonRecvParamActionChangePartnerR>> _recv_action_change_partner_r = new List<Action<JsonRecvParamActionChangePartnerR>>();
		private static readonly List<Action<JsonRecvParamGetGroupDataR>> _recv_get_group_data_r = new List<Action<JsonRecvParamGetGroupDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyCharListR>> _recv_notify_char_list_r = new List<Action<JsonRecvParamNotifyCharListR>>();
		private static readonly List<Action<JsonRecvParamNotifyCharDataR>> _recv_notify_char_data_r = new List<Action<JsonRecvParamNotifyCharDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyCharCommentListR>> _recv_notify_char_comment_list_r = new List<Action<JsonRecvParamNotifyCharCommentListR>>();
		private static readonly List<Action<JsonRecvParamNotifyGroupDataR>> _recv_notify_group_data_r = new List<Action<JsonRecvParamNotifyGroupDataR>>();
		/// <summary>
		/// The costume deck payloads, a get list and three setter lists, are each held apart. A
		/// callback added to one of these lists is invoked only from that list.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetCostumeDeckListR>> _recv_get_costume_deck_list_r = new List<Action<JsonRecvParamGetCostumeDeckListR>>();
		private static readonly List<Action<JsonRecvParamSetCostumeDeckAccentR>> _recv_set_costume_deck_accent_r = new List<Action<JsonRecvParamSetCostumeDeckAccentR>>();
		private static readonly List<Action<JsonRecvParamSetCostumeDeckCostumeR>> _recv_set_costume_deck_costume_r = new List<Action<JsonRecvParamSetCostumeDeckCostumeR>>();
		private static readonly List<Action<JsonRecvParamSetCostumeDeckUnitR>> _recv_set_costume_deck_unit_r = new List<Action<JsonRecvParamSetCostumeDeckUnitR>>();
		private static readonly List<Action<JsonRecvParamSetMainDeckR>> _recv_set_main_deck_r = new List<Action<JsonRecvParamSetMainDeckR>>();
		private static readonly List<Action<JsonRecvParamSetGroupNameR>> _recv_set_group_name_r = new List<Action<JsonRecvParamSetGroupNameR>>();
		private static readonly List<Action<JsonRecvParamGetCostumeListR>> _recv_get_costume_list_r = new List<Action<JsonRecvParamGetCostumeListR>>();
		private static readonly List<Action<JsonRecvParamGetCostumeRecordListR>> _recv_get_costume_record_list_r = new List<Action<JsonRecvParamGetCostumeRecordListR>>();
		private static readonly List<Action<JsonRecvParamActionCostumeEnhancementR>> _recv_action_costume_enhancement_r = new List<Action<JsonRecvParamActionCostumeEnhancementR>>();
		private static readonly List<Action<JsonRecvParamActionCostumeEvolutionR>> _recv_action_costume_evolution_r = new List<Action<JsonRecvParamActionCostumeEvolutionR>>();
		private static readonly List<Action<JsonRecvParamActionCostumeFavoriteR>> _recv_action_costume_favorite_r = new List<Action<JsonRecvParamActionCostumeFavoriteR>>();
		private static readonly List<Action<JsonRecvParamActionSellCostumeR>> _recv_action_sell_costume_r = new List<Action<JsonRecvParamActionSellCostumeR>>();
		private static readonly List<Action<JsonRecvParamActionPictureEnhancementR>> _recv_action_picture_enhancement_r = new List<Action<JsonRecvParamActionPictureEnhancementR>>();
		private static readonly List<Action<JsonRecvParamActionPictureEvolutionR>> _recv_action_picture_evolution_r = new List<Action<JsonRecvParamActionPictureEvolutionR>>();
		private static readonly List<Action<JsonRecvParamActionPictureFavoriteR>> _recv_action_picture_favorite_r = new List<Action<JsonRecvParamActionPictureFavoriteR>>();
		private static readonly List<Action<JsonRecvParamActionSellPictureR>> _recv_action_sell_picture_r = new List<Action<JsonRecvParamActionSellPictureR>>();
		private static readonly List<Action<JsonRecvParamActionSetPictureDeckR>> _recv_action_set_picture_deck_r = new List<Action<JsonRecvParamActionSetPictureDeckR>>();
		private static readonly List<Action<JsonRecvParamNotifyDeckListR>> _recv_notify_deck_list_r = new List<Action<JsonRecvParamNotifyDeckListR>>();
		private static readonly List<Action<JsonRecvParamNotifyDeckDataR>> _recv_notify_deck_data_r = new List<Action<JsonRecvParamNotifyDeckDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyCostumeListR>> _recv_notify_costume_list_r = new List<Action<JsonRecvParamNotifyCostumeListR>>();
		private static readonly List<Action<JsonRecvParamNotifyCostumeDataR>> _recv_notify_costume_data_r = new List<Action<JsonRecvParamNotifyCostumeDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyPictureListR>> _recv_notify_picture_list_r = new List<Action<JsonRecvParamNotifyPictureListR>>();
		private static readonly List<Action<JsonRecvParamNotifyPictureDataR>> _recv_notify_picture_data_r = new List<Action<JsonRecvParamNotifyPictureDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyPictureDeckListR>> _recv_notify_picture_deck_list_r = new List<Action<JsonRecvParamNotifyPictureDeckListR>>();
		/// <summary>
		/// Schedule payloads appear as a get list here and a notify list below. The two hold
		/// independent sets of subscribers.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetScheduleListR>> _recv_get_schedule_list_r = new List<Action<JsonRecvParamGetScheduleListR>>();
		private static readonly List<Action<JsonRecvParamNotifyScheduleListR>> _recv_notify_schedule_list_r = new List<Action<JsonRecvParamNotifyScheduleListR>>();
		private static readonly List<Action<JsonRecvParamNotifyWorkListR>> _recv_notify_work_list_r = new List<Action<JsonRecvParamNotifyWorkListR>>();
		private static readonly List<Action<JsonRecvParamNotifyStoryListR>> _recv_notify_story_list_r = new List<Action<JsonRecvParamNotifyStoryListR>>();
		private static readonly List<Action<JsonRecvParamNotifyLargeLiveR>> _recv_notify_large_live_r = new List<Action<JsonRecvParamNotifyLargeLiveR>>();
		private static readonly List<Action<JsonRecvParamActionSetSchedulesR>> _recv_action_set_schedules_r = new List<Action<JsonRecvParamActionSetSchedulesR>>();
		private static readonly List<Action<JsonRecvParamActionDoScheduleR>> _recv_action_do_schedule_r = new List<Action<JsonRecvParamActionDoScheduleR>>();
		private static readonly List<Action<JsonRecvParamActionEndWorkR>> _recv_action_end_work_r = new List<Action<JsonRecvParamActionEndWorkR>>();
		private static readonly List<Action<JsonRecvParamNotifyWorkFirstRewardR>> _recv_notify_work_first_reward_r = new List<Action<JsonRecvParamNotifyWorkFirstRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyWorkRewardR>> _recv_notify_work_reward_r = new List<Action<JsonRecvParamNotifyWorkRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyLessonParamRewardR>> _recv_notify_lesson_param_reward_r = new List<Action<JsonRecvParamNotifyLessonParamRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyPlayerParamRewardR>> _recv_notify_player_param_reward_r = new List<Action<JsonRecvParamNotifyPlayerParamRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyErrorParamR>> _recv_notify_error_param_r = new List<Action<JsonRecvParamNotifyErrorParamR>>();
		private static readonly List<Action<JsonRecvParamActionEndStoryR>> _recv_action_end_story_r = new List<Action<JsonRecvParamActionEndStoryR>>();
		private static readonly List<Action<JsonRecvParamGetLiveListR>> _recv_get_live_list_r = new List<Action<JsonRecvParamGetLiveListR>>();
		/// <summary>
		/// Begin, end and continue for a live each have their own list. Nothing in these
		/// declarations ties the three lists together or orders one before another.
		/// </summary>
		private static readonly List<Action<JsonRecvParamActionBeginLiveR>> _recv_action_begin_live_r = new List<Action<JsonRecvParamActionBeginLiveR>>();
		private static readonly List<Action<JsonRecvParamActionEndLiveR>> _recv_action_end_live_r = new List<Action<JsonRecvParamActionEndLiveR>>();
		private static readonly List<Action<JsonRecvParamActionContinueLiveR>> _recv_action_continue_live_r = new List<Action<JsonRecvParamActionContinueLiveR>>();
		private static readonly List<Action<JsonRecvParamNotifyMusicListR>> _recv_notify_music_list_r = new List<Action<JsonRecvParamNotifyMusicListR>>();
		private static readonly List<Action<JsonRecvParamNotifyLiveItemListR>> _recv_notify_live_item_list_r = new List<Action<JsonRecvParamNotifyLiveItemListR>>();
		private static readonly List<Action<JsonRecvParamNotifyWorkOpenListR>> _recv_notify_work_open_list_r = new List<Action<JsonRecvParamNotifyWorkOpenListR>>();
		/// <summary>
		/// The arcade live begin and end payloads have their own lists, distinct from the plain
		/// live ones above, so callbacks registered there are not reached through these.
		/// </summary>
		private static readonly List<Action<JsonRecvParamActionBeginArcadeLiveR>> _recv_action_begin_arcade_live_r = new List<Action<JsonRecvParamActionBeginArcadeLiveR>>();
		private static readonly List<Action<JsonRecvParamActionEndArcadeLiveR>> _recv_action_end_arcade_live_r = new List<Action<JsonRecvParamActionEndArcadeLiveR>>();
		private static readonly List<Action<JsonRecvParamGetStageListR>> _recv_get_stage_list_r = new List<Action<JsonRecvParamGetStageListR>>();
		private static readonly List<Action<JsonRecvParamGetArcadeLiveListR>> _recv_get_arcade_live_list_r = new List<Action<JsonRecvParamGetArcadeLiveListR>>();
		private static readonly List<Action<JsonRecvParamNotifyArcadeRewardR>> _recv_notify_arcade_reward_r = new List<Action<JsonRecvParamNotifyArcadeRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyArcadePlayerParamRewardR>> _recv_notify_arcade_player_param_reward_r = new List<Action<JsonRecvParamNotifyArcadePlayerParamRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyStageListR>> _recv_notify_stage_list_r = new List<Action<JsonRecvParamNotifyStageListR>>();
		private static readonly List<Action<JsonRecvParamGetPictureListR>> _recv_get_picture_list_r = new List<Action<JsonRecvParamGetPictureListR>>();
		private static readonly List<Action<JsonRecvParamGetStoryLogAllR>> _recv_get_story_log_all_r = new List<Action<JsonRecvParamGetStoryLogAllR>>();
		private static readonly List<Action<JsonRecvParamCheckStoryR>> _recv_check_story_r = new List<Action<JsonRecvParamCheckStoryR>>();
		private static readonly List<Action<JsonRecvParamNotifyMainStoryLogR>> _recv_notify_main_story_log_r = new List<Action<JsonRecvParamNotifyMainStoryLogR>>();
		private static readonly List<Action<JsonRecvParamNotifySpStoryLogR>> _recv_notify_sp_story_log_r = new List<Action<JsonRecvParamNotifySpStoryLogR>>();
		private static readonly List<Action<JsonRecvParamNotifyEventStoryLogR>> _recv_notify_event_story_log_r = new List<Action<JsonRecvParamNotifyEventStoryLogR>>();
		private static readonly List<Action<JsonRecvParamGetItemListR>> _recv_get_item_list_r = new List<Action<JsonRecvParamGetItemListR>>();
		private static readonly List<Action<JsonRecvParamCheckItemR>> _recv_check_item_r = new List<Action<JsonRecvParamCheckItemR>>();
		private static readonly List<Action<JsonRecvParamActionUseItemR>> _recv_action_use_item_r = new List<Action<JsonRecvParamActionUseItemR>>();
		private static readonly List<Action<JsonRecvParamActionUseItemExtraR>> _recv_action_use_item_extra_r = new List<Action<JsonRecvParamActionUseItemExtraR>>();
		private static readonly List<Action<JsonRecvParamActionSellItemR>> _recv_action_sell_item_r = new List<Action<JsonRecvParamActionSellItemR>>();
		private static readonly List<Action<JsonRecvParamGetShopListR>> _recv_get_shop_list_r = new List<Action<JsonRecvParamGetShopListR>>();
		private static readonly List<Action<JsonRecvParamActionBuyGameShopR>> _recv_action_buy_game_shop_r = new List<Action<JsonRecvParamActionBuyGameShopR>>();
		private static readonly List<Action<JsonRecvParamGetTicketShopListR>> _recv_get_ticket_shop_list_r = new List<Action<JsonRecvParamGetTicketShopListR>>();
		private static readonly List<Action<JsonRecvParamActionBuyTicketShopR>> _recv_action_buy_ticket_shop_r = new List<Action<JsonRecvParamActionBuyTicketShopR>>();
		private static readonly List<Action<JsonRecvParamActionBuyRecoverR>> _recv_action_buy_recover_r = new List<Action<JsonRecvParamActionBuyRecoverR>>();
		private static readonly List<Action<JsonRecvParamActionBuyAdditionCostumeR>> _recv_action_buy_addition_costume_r = new List<Action<JsonRecvParamActionBuyAdditionCostumeR>>();
		private static readonly List<Action<JsonRecvParamActionBuyAdditionItemR>> _recv_action_buy_addition_item_r = new List<Action<JsonRecvParamActionBuyAdditionItemR>>();
		private static readonly List<Action<JsonRecvParamActionBuyArcadeRecoverR>> _recv_action_buy_arcade_recover_r = new List<Action<JsonRecvParamActionBuyArcadeRecoverR>>();
		private static readonly List<Action<JsonRecvParamActionBuyAdditionPictureR>> _recv_action_buy_addition_picture_r = new List<Action<JsonRecvParamActionBuyAdditionPictureR>>();
		/// <summary>
		/// Billing payloads are spread over eight lists, from this one through
		/// _recv_action_billing_failed_r. Each keeps its own subscribers, so a callback added only
		/// for the iOS deposit payload is not called with the Android one.
		/// </summary>
		private static readonly List<Action<JsonRecvParamSetBillingBirthYearMonthR>> _recv_set_billing_birth_year_month_r = new List<Action<JsonRecvParamSetBillingBirthYearMonthR>>();
		private static readonly List<Action<JsonRecvParamGetBillingTransIdR>> _recv_get_billing_trans_id_r = new List<Action<JsonRecvParamGetBillingTransIdR>>();
		private static readonly List<Action<JsonRecvParamDepositBillingIosR>> _recv_deposit_billing_ios_r = new List<Action<JsonRecvParamDepositBillingIosR>>();
		private static readonly List<Action<JsonRecvParamDepositBillingAndroidR>> _recv_deposit_billing_android_r = new List<Action<JsonRecvParamDepositBillingAndroidR>>();
		private static readonly List<Action<JsonRecvParamGetBillingChargeMoneyThisMonthR>> _recv_get_billing_charge_money_this_month_r = new List<Action<JsonRecvParamGetBillingChargeMoneyThisMonthR>>();
		private static readonly List<Action<JsonRecvParamGetBillingMoneyDetailsR>> _recv_get_billing_money_details_r = new List<Action<JsonRecvParamGetBillingMoneyDetailsR>>();
		private static readonly List<Action<JsonRecvParamActionBillingCancelR>> _recv_action_billing_cancel_r = new List<Action<JsonRecvParamActionBillingCancelR>>();
		private static readonly List<Action<JsonRecvParamActionBillingFailedR>> _recv_action_billing_failed_r = new List<Action<JsonRecvParamActionBillingFailedR>>();
		private static readonly List<Action<JsonRecvParamNotifyItemListR>> _recv_notify_item_list_r = new List<Action<JsonRecvParamNotifyItemListR>>();
		private static readonly List<Action<JsonRecvParamNotifyItemDataR>> _recv_notify_item_data_r = new List<Action<JsonRecvParamNotifyItemDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyUserShopListR>> _recv_notify_user_shop_list_r = new List<Action<JsonRecvParamNotifyUserShopListR>>();
		private static readonly List<Action<JsonRecvParamNotifyUserTicketShopListR>> _recv_notify_user_ticket_shop_list_r = new List<Action<JsonRecvParamNotifyUserTicketShopListR>>();
		/// <summary>
		/// The four after-value notify lists, for money, energy, pack item and arcade energy, are
		/// independent. A subscriber interested in all four must be added to each.
		/// </summary>
		private static readonly List<Action<JsonRecvParamNotifyAfterMoneyR>> _recv_notify_after_money_r = new List<Action<JsonRecvParamNotifyAfterMoneyR>>();
		private static readonly List<Action<JsonRecvParamNotifyAfterEnergyR>> _recv_notify_after_energy_r = new List<Action<JsonRecvParamNotifyAfterEnergyR>>();
		private static readonly List<Action<JsonRecvParamNotifyAfterPackItemR>> _recv_notify_after_pack_item_r = new List<Action<JsonRecvParamNotifyAfterPackItemR>>();
		private static readonly List<Action<JsonRecvParamNotifyAfterArcadeEnergyR>> _recv_notify_after_arcade_energy_r = new List<Action<JsonRecvParamNotifyAfterArcadeEnergyR>>();
		private static readonly List<Action<JsonRecvParamNotifyPlayerTicketDataR>> _recv_notify_player_ticket_data_r = new List<Action<JsonRecvParamNotifyPlayerTicketDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyBillingTransIdR>> _recv_notify_billing_trans_id_r = new List<Action<JsonRecvParamNotifyBillingTransIdR>>();
		private static readonly List<Action<JsonRecvParamNotifyBillingChargeMoneyThisMonthR>> _recv_notify_billing_charge_money_this_month_r = new List<Action<JsonRecvParamNotifyBillingChargeMoneyThisMonthR>>();
		private static readonly List<Action<JsonRecvParamNotifyBillingPayMoneyDetailsR>> _recv_notify_billing_pay_money_details_r = new List<Action<JsonRecvParamNotifyBillingPayMoneyDetailsR>>();
		/// <summary>
		/// Friend payloads use one get list plus four action lists. Each is typed to its own reply
		/// class.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetFriendListR>> _recv_get_friend_list_r = new List<Action<JsonRecvParamGetFriendListR>>();
		private static readonly List<Action<JsonRecvParamFriendJoinRequestR>> _recv_friend_join_request_r = new List<Action<JsonRecvParamFriendJoinRequestR>>();
		private static readonly List<Action<JsonRecvParamFriendJoinAcceptR>> _recv_friend_join_accept_r = new List<Action<JsonRecvParamFriendJoinAcceptR>>();
		private static readonly List<Action<JsonRecvParamFriendDeleteR>> _recv_friend_delete_r = new List<Action<JsonRecvParamFriendDeleteR>>();
		private static readonly List<Action<JsonRecvParamFriendConfirmR>> _recv_friend_confirm_r = new List<Action<JsonRecvParamFriendConfirmR>>();
		private static readonly List<Action<JsonRecvParamGetOtherPlayerDataR>> _recv_get_other_player_data_r = new List<Action<JsonRecvParamGetOtherPlayerDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyFriendListR>> _recv_notify_friend_list_r = new List<Action<JsonRecvParamNotifyFriendListR>>();
		private static readonly List<Action<JsonRecvParamNotifyFriendRequestListR>> _recv_notify_friend_request_list_r = new List<Action<JsonRecvParamNotifyFriendRequestListR>>();
		private static readonly List<Action<JsonRecvParamNotifyFriendAcceptListR>> _recv_notify_friend_accept_list_r = new List<Action<JsonRecvParamNotifyFriendAcceptListR>>();
		private static readonly List<Action<JsonRecvParamNotifyFriendStatusUpdateR>> _recv_notify_friend_status_update_r = new List<Action<JsonRecvParamNotifyFriendStatusUpdateR>>();
		private static readonly List<Action<JsonRecvParamNotifyOtherFriendDataR>> _recv_notify_other_friend_data_r = new List<Action<JsonRecvParamNotifyOtherFriendDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyFriendCountR>> _recv_notify_friend_count_r = new List<Action<JsonRecvParamNotifyFriendCountR>>();
		/// <summary>
		/// Gacha payloads occupy six lists, three get or run style and three notify style, each
		/// with its own parameter type.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetGachaOrderR>> _recv_get_gacha_order_r = new List<Action<JsonRecvParamGetGachaOrderR>>();
		private static readonly List<Action<JsonRecvParamGachaRunR>> _recv_gacha_run_r = new List<Action<JsonRecvParamGachaRunR>>();
		private static readonly List<Action<JsonRecvParamGetGachaInfoR>> _recv_get_gacha_info_r = new List<Action<JsonRecvParamGetGachaInfoR>>();
		private static readonly List<Action<JsonRecvParamNotifyGachaOrderListR>> _recv_notify_gacha_order_list_r = new List<Action<JsonRecvParamNotifyGachaOrderListR>>();
		private static readonly List<Action<JsonRecvParamNotifyGachaRewardListR>> _recv_notify_gacha_reward_list_r = new List<Action<JsonRecvParamNotifyGachaRewardListR>>();
		private static readonly List<Action<JsonRecvParamNotifyGachaInfoR>> _recv_notify_gacha_info_r = new List<Action<JsonRecvParamNotifyGachaInfoR>>();
		private static readonly List<Action<JsonRecvParamGetMissionListR>> _recv_get_mission_list_r = new List<Action<JsonRecvParamGetMissionListR>>();
		private static readonly List<Action<JsonRecvParamNotifyMissionListR>> _recv_notify_mission_list_r = new List<Action<JsonRecvParamNotifyMissionListR>>();
		private static readonly List<Action<JsonRecvParamNotifyEventMissionListR>> _recv_notify_event_mission_list_r = new List<Action<JsonRecvParamNotifyEventMissionListR>>();
		private static readonly List<Action<JsonRecvParamNotifyMissionClearListR>> _recv_notify_mission_clear_list_r = new List<Action<JsonRecvParamNotifyMissionClearListR>>();
		private static readonly List<Action<JsonRecvParamGetEventListR>> _recv_get_event_list_r = new List<Action<JsonRecvParamGetEventListR>>();
		private static readonly List<Action<JsonRecvParamGetEventDetailR>> _recv_get_event_detail_r = new List<Action<JsonRecvParamGetEventDetailR>>();
		private static readonly List<Action<JsonRecvParamActionDoEventR>> _recv_action_do_event_r = new List<Action<JsonRecvParamActionDoEventR>>();
		private static readonly List<Action<JsonRecvParamActionBeginEventLiveR>> _recv_action_begin_event_live_r = new List<Action<JsonRecvParamActionBeginEventLiveR>>();
		private static readonly List<Action<JsonRecvParamActionEndEventLiveR>> _recv_action_end_event_live_r = new List<Action<JsonRecvParamActionEndEventLiveR>>();
		private static readonly List<Action<JsonRecvParamGetRankingEventListR>> _recv_get_ranking_event_list_r = new List<Action<JsonRecvParamGetRankingEventListR>>();
		private static readonly List<Action<JsonRecvParamNotifyEventListR>> _recv_notify_event_list_r = new List<Action<JsonRecvParamNotifyEventListR>>();
		private static readonly List<Action<JsonRecvParamNotifyWorkTypeEventListR>> _recv_notify_work_type_event_list_r = new List<Action<JsonRecvParamNotifyWorkTypeEventListR>>();
		private static readonly List<Action<JsonRecvParamNotifyWorkTypeRankingListR>> _recv_notify_work_type_ranking_list_r = new List<Action<JsonRecvParamNotifyWorkTypeRankingListR>>();
		private static readonly List<Action<JsonRecvParamNotifyEventWorkListR>> _recv_notify_event_work_list_r = new List<Action<JsonRecvParamNotifyEventWorkListR>>();
		private static readonly List<Action<JsonRecvParamNotifyEventWorkRewardR>> _recv_notify_event_work_reward_r = new List<Action<JsonRecvParamNotifyEventWorkRewardR>>();
		/// <summary>
		/// The ranking get lists and the ranking notify lists below are declared side by side, but
		/// each list is a separate object with its own subscribers.
		/// </summary>
		private static readonly List<Action<JsonRecvParamGetRankingAllR>> _recv_get_ranking_all_r = new List<Action<JsonRecvParamGetRankingAllR>>();
		private static readonly List<Action<JsonRecvParamGetRankingMeR>> _recv_get_ranking_me_r = new List<Action<JsonRecvParamGetRankingMeR>>();
		private static readonly List<Action<JsonRecvParamGetRankingDetailR>> _recv_get_ranking_detail_r = new List<Action<JsonRecvParamGetRankingDetailR>>();
		private static readonly List<Action<JsonRecvParamGetRankingPointListR>> _recv_get_ranking_point_list_r = new List<Action<JsonRecvParamGetRankingPointListR>>();
		private static readonly List<Action<JsonRecvParamCheckRankingRewardR>> _recv_check_ranking_reward_r = new List<Action<JsonRecvParamCheckRankingRewardR>>();
		private static readonly List<Action<JsonRecvParamNotifyRankingListR>> _recv_notify_ranking_list_r = new List<Action<JsonRecvParamNotifyRankingListR>>();
		private static readonly List<Action<JsonRecvParamNotifyRankingDataR>> _recv_notify_ranking_data_r = new List<Action<JsonRecvParamNotifyRankingDataR>>();
		private static readonly List<Action<JsonRecvParamNotifyRankingPointListR>> _recv_notify_ranking_point_list_r = new List<Action<JsonRecvParamNotifyRankingPointListR>>();
		private static readonly List<Action<JsonRecvParamNotifyRankingResultListR>> _recv_notify_ranking_result_list_r = new List<Action<JsonRecvParamNotifyRankingResultListR>>();
		/// <summary>
		/// First of four lists typed JsonRecvParamOneR through JsonRecvParamFourR. Each follows the
		/// same rules as every other callback list here and holds callbacks only of its own type.
		/// </summary>
		private static readonly List<Action<JsonRecvParamOneR>> _recv_one_r = new List<Action<JsonRecvParamOneR>>();
		private static readonly List<Action<JsonRecvParamTwoR>> _recv_two_r = new List<Action<JsonRecvParamTwoR>>();
		private static readonly List<Action<JsonRecvParamThreeR>> _recv_three_r = new List<Action<JsonRecvParamThreeR>>();
		private static readonly List<Action<JsonRecvParamFourR>> _recv_four_r = new List<Action<JsonRecvParamFourR>>();
		/// <summary>
		/// JsonRecvParamTestR and JsonRecvParamTest2R are distinct types, so their lists cannot
		/// share one typed callback unless it matches both.
		/// </summary>
		private static readonly List<Action<JsonRecvParamTestR>> _recv_test_r = new List<Action<JsonRecvParamTestR>>();
		private static readonly List<Action<JsonRecvParamTest2R>> _recv_test2_r = new List<Action<JsonRecvParamTest2R>>();
		/// <summary>
		/// The last callback list. It is created with the rest during type initialization, so it
		/// exists, empty, before any code can add to it.
		/// </summary>
		private static readonly List<Action<JsonRecvParamDevCmdR>> _recv_dev_cmd_r = new List<Action<JsonRecvParamDevCmdR>>();
		/// <summary>
		/// Maps a string to a Func&lt;int&gt;, so each count is computed when its function is
		/// called rather than stored. There is no initializer, and a static readonly field can be
		/// assigned only by a static initializer or the static constructor of this class, otherwise
		/// it stays null. String keys use the default comparer, which is ordinal and
		/// case-sensitive, so "A" and "a" are different keys.
		/// </summary>
		private static readonly Dictionary<string, Func<int>> mCountTable;
	}
}
