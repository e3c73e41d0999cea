/*
 * Builds mock protocol messages for the game client. Each mock_send_ method serializes its
 * parameter object to JSON with SydeRel.CJSONDataManager.toJSONData and Base64-encodes that text
 * with SydeRel.Base64Encoder.Encode. It then wraps the result in a frame of the form
 * code;payload#, passes the string to mock_send and returns mock_send's bool unchanged. Each
 * mock_recv_ method takes a parameter, never reads it and returns true. The class is static and
 * partial, so mock_send and any state it keeps live in another part of GameClientProtocol; nothing
 * here shares state, and the methods can be called in any order. Apart from the parameter type,
 * the senders differ only in their numeric code literal.
 */
namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		/// <summary>
		/// Builds the frame from four parts in order: the code text, a semicolon, the Base64
		/// payload and a closing hash. For a payload P this gives "1;P#". There is no try/catch
		/// around the serialize or encode call, so an exception from either reaches the caller and
		/// mock_send is never called.
		/// </summary>
		public static bool mock_send_error_notify(CJsonMockSendParamErrorNotify param) {
			// Serialization runs again on every call; no JSON text is cached between calls, so
			// later changes to param show up in the next frame.
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("1;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Uses the same framing with code 2. Codes 1 and 2 are the only senders in this class
		/// whose names lack the _r suffix.
		/// </summary>
		public static bool mock_send_undefined_notify(CJsonMockSendParamUndefinedNotify param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// A receive stub. Param is never dereferenced, so the method returns true for any input,
		/// null included, and does no validation or dispatch.
		/// </summary>
		public static bool mock_recv_ping(CJsonMockRecvParamPing param) {
			return true;
		}
		/// <summary>
		/// The code literal is the only part of the frame that tells this message apart from the
		/// others, because every sender builds the same shape. Each code string in this class is
		/// used by exactly one method, so reusing one would make two messages look alike by code.
		/// </summary>
		public static bool mock_send_ping_r(CJsonMockSendParamPingR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("22;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Like the other mock_recv_ methods, accepts its argument and returns true without reading
		/// it.
		/// </summary>
		public static bool mock_recv_dev_client_error(CJsonMockRecvParamDevClientError param) {
			return true;
		}
		/// <summary>
		/// The result is mock_send's return value, so a false result can only come from mock_send
		/// and never from this method's own logic.
		/// </summary>
		public static bool mock_send_dev_client_error_r(CJsonMockSendParamDevClientErrorR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("32;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Always true, whatever the version request holds, so a caller cannot use this result to
		/// spot a bad request.
		/// </summary>
		public static bool mock_recv_get_version(CJsonMockRecvParamGetVersion param) {
			return true;
		}
		/// <summary>
		/// With payload P this produces "52;P#". The hash is appended after encoding, so it sits
		/// outside the Base64 text rather than inside the encoded JSON.
		/// </summary>
		public static bool mock_send_get_version_r(CJsonMockSendParamGetVersionR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("52;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Reads nothing from the session parameter and reports success unconditionally.
		/// </summary>
		public static bool mock_recv_session_create(CJsonMockRecvParamSessionCreate param) {
			return true;
		}
		/// <summary>
		/// Code 62. The whole param object is serialized, so every field that toJSONData emits ends
		/// up inside the payload.
		/// </summary>
		public static bool mock_send_session_create_r(CJsonMockSendParamSessionCreateR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("62;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Like every receive stub here, it has no failure path; the bool return never carries
		/// false.
		/// </summary>
		public static bool mock_recv_user_create(CJsonMockRecvParamUserCreate param) {
			return true;
		}
		/// <summary>
		/// Code 102. Every _r sender whose name does not contain notify uses an even code, from 22
		/// up to 2052.
		/// </summary>
		public static bool mock_send_user_create_r(CJsonMockSendParamUserCreateR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("102;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// The login parameter is ignored entirely; no credential or field is inspected before
		/// returning true.
		/// </summary>
		public static bool mock_recv_login(CJsonMockRecvParamLogin param) {
			return true;
		}
		/// <summary>
		/// Code strings carry no padding, so across this class the part before the semicolon ranges
		/// from one character ("1") to five ("11051").
		/// </summary>
		public static bool mock_send_login_r(CJsonMockSendParamLoginR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("106;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_debug_login(CJsonMockRecvParamDebugLogin param) {
			return true;
		}
		/// <summary>
		/// Code 108. Same shape as the login response, differing only in parameter type and code
		/// literal.
		/// </summary>
		public static bool mock_send_debug_login_r(CJsonMockSendParamDebugLoginR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("108;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_login_check(CJsonMockRecvParamLoginCheck param) {
			return true;
		}
		/// <summary>
		/// Produces "110;P#", where P is the encoded JSON of param.
		/// </summary>
		public static bool mock_send_login_check_r(CJsonMockSendParamLoginCheckR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("110;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_invite_code(CJsonMockRecvParamGetInviteCode param) {
			return true;
		}
		public static bool mock_send_get_invite_code_r(CJsonMockSendParamGetInviteCodeR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("112;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_device_info(CJsonMockRecvParamDeviceInfo param) {
			return true;
		}
		/// <summary>
		/// Code 114. This sits after 110 and 112 in the run of even codes 102 to 122 used by the
		/// responses above and below.
		/// </summary>
		public static bool mock_send_device_info_r(CJsonMockSendParamDeviceInfoR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("114;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_link_list(CJsonMockRecvParamGetLinkList param) {
			return true;
		}
		/// <summary>
		/// Code 122 closes the run of response codes that starts at 102.
		/// </summary>
		public static bool mock_send_get_link_list_r(CJsonMockSendParamGetLinkListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("122;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Every mock_send_notify_..._r method uses a five-digit code beginning with 1, and none of
		/// them has a mock_recv_ counterpart. These senders stand alone rather than pairing with a
		/// receive stub.
		/// </summary>
		public static bool mock_send_notify_user_data_r(CJsonMockSendParamNotifyUserDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10001;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_invite_code_r(CJsonMockSendParamNotifyInviteCodeR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10002;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_link_list_r(CJsonMockSendParamNotifyLinkListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10003;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Last of the consecutive run 10001 to 10004. Notify codes are consecutive within each
		/// run, and the runs start at 10001, 10201, 10301, 10501, 11001 and 11051.
		/// </summary>
		public static bool mock_send_notify_function_flag_r(CJsonMockSendParamNotifyFunctionFlagR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10004;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Accepts the player-data request and returns true without examining it.
		/// </summary>
		public static bool mock_recv_get_player_data(CJsonMockRecvParamGetPlayerData param) {
			return true;
		}
		/// <summary>
		/// Code 202 begins a run of responses that steps by two with no gaps, up to 212 at
		/// mock_send_check_user_name_r.
		/// </summary>
		public static bool mock_send_get_player_data_r(CJsonMockSendParamGetPlayerDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("202;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_user_name(CJsonMockRecvParamSetUserName param) {
			return true;
		}
		public static bool mock_send_set_user_name_r(CJsonMockSendParamSetUserNameR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("204;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_user_comment(CJsonMockRecvParamSetUserComment param) {
			return true;
		}
		public static bool mock_send_set_user_comment_r(CJsonMockSendParamSetUserCommentR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("206;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_user_address(CJsonMockRecvParamSetUserAddress param) {
			return true;
		}
		public static bool mock_send_set_user_address_r(CJsonMockSendParamSetUserAddressR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("208;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_center_char(CJsonMockRecvParamSetCenterChar param) {
			return true;
		}
		public static bool mock_send_set_center_char_r(CJsonMockSendParamSetCenterCharR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("210;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_check_user_name(CJsonMockRecvParamCheckUserName param) {
			return true;
		}
		/// <summary>
		/// Code 212, the last value in the 202 to 212 run.
		/// </summary>
		public static bool mock_send_check_user_name_r(CJsonMockSendParamCheckUserNameR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("212;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// 10201 is the only notify code in its run and follows the 202 to 212 responses.
		/// </summary>
		public static bool mock_send_notify_player_data_r(CJsonMockSendParamNotifyPlayerDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10201;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_load_home(CJsonMockRecvParamLoadHome param) {
			return true;
		}
		public static bool mock_send_load_home_r(CJsonMockSendParamLoadHomeR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("302;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_login_bonus(CJsonMockRecvParamGetLoginBonus param) {
			return true;
		}
		/// <summary>
		/// Code 312, which falls between 302 and the 322 run below.
		/// </summary>
		public static bool mock_send_get_login_bonus_r(CJsonMockSendParamGetLoginBonusR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("312;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_present_list(CJsonMockRecvParamGetPresentList param) {
			return true;
		}
		/// <summary>
		/// Code 322 opens a run that steps by two through 324, 326, 328 and 330 to 332.
		/// </summary>
		public static bool mock_send_get_present_list_r(CJsonMockSendParamGetPresentListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("322;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_check_present(CJsonMockRecvParamCheckPresent param) {
			return true;
		}
		public static bool mock_send_check_present_r(CJsonMockSendParamCheckPresentR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("324;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_present(CJsonMockRecvParamGetPresent param) {
			return true;
		}
		public static bool mock_send_get_present_r(CJsonMockSendParamGetPresentR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("326;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_present_all(CJsonMockRecvParamGetPresentAll param) {
			return true;
		}
		public static bool mock_send_get_present_all_r(CJsonMockSendParamGetPresentAllR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("328;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_delete_present(CJsonMockRecvParamDeletePresent param) {
			return true;
		}
		/// <summary>
		/// Code 330. It differs from the all-items variant below only in code and parameter type;
		/// the framing is identical.
		/// </summary>
		public static bool mock_send_delete_present_r(CJsonMockSendParamDeletePresentR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("330;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_delete_present_all(CJsonMockRecvParamDeletePresentAll param) {
			return true;
		}
		/// <summary>
		/// Code 332, the last of the 322 to 332 run.
		/// </summary>
		public static bool mock_send_delete_present_all_r(CJsonMockSendParamDeletePresentAllR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("332;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_invite_code_reward(CJsonMockRecvParamGetInviteCodeReward param) {
			return true;
		}
		/// <summary>
		/// Code 342, followed by 344 and 346 and then a jump to 352 for the serial-code reward.
		/// </summary>
		public static bool mock_send_get_invite_code_reward_r(CJsonMockSendParamGetInviteCodeRewardR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("342;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_is_invited(CJsonMockRecvParamGetIsInvited param) {
			return true;
		}
		public static bool mock_send_get_is_invited_r(CJsonMockSendParamGetIsInvitedR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("344;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_invite_count(CJsonMockRecvParamGetInviteCount param) {
			return true;
		}
		public static bool mock_send_get_invite_count_r(CJsonMockSendParamGetInviteCountR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("346;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_serial_code_reward(CJsonMockRecvParamGetSerialCodeReward param) {
			return true;
		}
		/// <summary>
		/// With payload P this yields "352;P#". The encoder output is not checked for emptiness
		/// before framing.
		/// </summary>
		public static bool mock_send_get_serial_code_reward_r(CJsonMockSendParamGetSerialCodeRewardR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("352;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_notice_data(CJsonMockRecvParamGetNoticeData param) {
			return true;
		}
		/// <summary>
		/// Code 402, the only response in the 400 range; its notify counterparts use the 10301 to
		/// 10306 run below.
		/// </summary>
		public static bool mock_send_get_notice_data_r(CJsonMockSendParamGetNoticeDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("402;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_notice_data_r(CJsonMockSendParamNotifyNoticeDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10301;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_login_bonus_list_r(CJsonMockSendParamNotifyLoginBonusListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10302;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_feed_list_r(CJsonMockSendParamNotifyFeedListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10303;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_present_list_r(CJsonMockSendParamNotifyPresentListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10304;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_not_get_present_list_r(CJsonMockSendParamNotifyNotGetPresentListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10305;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_serial_code_reward_list_r(CJsonMockSendParamNotifySerialCodeRewardListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			// Code 10306 ends the consecutive run 10301 to 10306.
			return mock_send("10306;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_action_tutorial_modify(CJsonMockRecvParamActionTutorialModify param) {
			return true;
		}
		/// <summary>
		/// Code 502, whose notify counterpart 10501 is the only notify in its run.
		/// </summary>
		public static bool mock_send_action_tutorial_modify_r(CJsonMockSendParamActionTutorialModifyR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("502;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_tutorial_reward_r(CJsonMockSendParamNotifyTutorialRewardR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("10501;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_char_list(CJsonMockRecvParamGetCharList param) {
			return true;
		}
		/// <summary>
		/// Code 1002, the first of the four-digit response codes. The codes 1012 and 1052 follow,
		/// not consecutively.
		/// </summary>
		public static bool mock_send_get_char_list_r(CJsonMockSendParamGetCharListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("1002;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_action_change_partner(CJsonMockRecvParamActionChangePartner param) {
			return true;
		}
		public static bool mock_send_action_change_partner_r(CJsonMockSendParamActionChangePartnerR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("1012;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_group_data(CJsonMockRecvParamGetGroupData param) {
			return true;
		}
		public static bool mock_send_get_group_data_r(CJsonMockSendParamGetGroupDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("1052;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Codes 11001 to 11003 run consecutively; 11051 follows separately for group data.
		/// </summary>
		public static bool mock_send_notify_char_list_r(CJsonMockSendParamNotifyCharListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("11001;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_char_data_r(CJsonMockSendParamNotifyCharDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("11002;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_char_comment_list_r(CJsonMockSendParamNotifyCharCommentListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("11003;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_send_notify_group_data_r(CJsonMockSendParamNotifyGroupDataR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("11051;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_costume_deck_list(CJsonMockRecvParamGetCostumeDeckList param) {
			return true;
		}
		/// <summary>
		/// Code 2002 begins a run that steps by two with no gaps, through 2016 at
		/// mock_send_get_costume_record_list_r.
		/// </summary>
		public static bool mock_send_get_costume_deck_list_r(CJsonMockSendParamGetCostumeDeckListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2002;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_costume_deck_accent(CJsonMockRecvParamSetCostumeDeckAccent param) {
			return true;
		}
		public static bool mock_send_set_costume_deck_accent_r(CJsonMockSendParamSetCostumeDeckAccentR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2004;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_costume_deck_costume(CJsonMockRecvParamSetCostumeDeckCostume param) {
			return true;
		}
		public static bool mock_send_set_costume_deck_costume_r(CJsonMockSendParamSetCostumeDeckCostumeR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2006;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_costume_deck_unit(CJsonMockRecvParamSetCostumeDeckUnit param) {
			return true;
		}
		/// <summary>
		/// Code 2008. Each deck-setting response differs from its neighbours only in code and
		/// parameter type.
		/// </summary>
		public static bool mock_send_set_costume_deck_unit_r(CJsonMockSendParamSetCostumeDeckUnitR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2008;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_main_deck(CJsonMockRecvParamSetMainDeck param) {
			return true;
		}
		public static bool mock_send_set_main_deck_r(CJsonMockSendParamSetMainDeckR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2010;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_set_group_name(CJsonMockRecvParamSetGroupName param) {
			return true;
		}
		public static bool mock_send_set_group_name_r(CJsonMockSendParamSetGroupNameR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2012;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_costume_list(CJsonMockRecvParamGetCostumeList param) {
			return true;
		}
		public static bool mock_send_get_costume_list_r(CJsonMockSendParamGetCostumeListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			// Code 2014. The next value, 2016, ends the step-by-two run.
			return mock_send("2014;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_get_costume_record_list(CJsonMockRecvParamGetCostumeRecordList param) {
			return true;
		}
		public static bool mock_send_get_costume_record_list_r(CJsonMockSendParamGetCostumeRecordListR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2016;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_action_costume_enhancement(CJsonMockRecvParamActionCostumeEnhancement param) {
			return true;
		}
		/// <summary>
		/// Code 2022 starts a final run that steps by ten: 2022, 2032, 2042 and 2052.
		/// </summary>
		public static bool mock_send_action_costume_enhancement_r(CJsonMockSendParamActionCostumeEnhancementR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2022;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_action_costume_evolution(CJsonMockRecvParamActionCostumeEvolution param) {
			return true;
		}
		public static bool mock_send_action_costume_evolution_r(CJsonMockSendParamActionCostumeEvolutionR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2032;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		public static bool mock_recv_action_costume_favorite(CJsonMockRecvParamActionCostumeFavorite param) {
			return true;
		}
		public static bool mock_send_action_costume_favorite_r(CJsonMockSendParamActionCostumeFavoriteR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2042;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
		/// <summary>
		/// Ignores the sell request and returns true, so nothing checks what is being sold.
		/// </summary>
		public static bool mock_recv_action_sell_costume(CJsonMockRecvParamActionSellCostume param) {
			return true;
		}
		/// <summary>
		/// Code 2052 is the last code in the class. Like every sender, it returns mock_send's
		/// result directly, with no extra handling.
		/// </summary>
		public static bool mock_send_action_sell_costume_r(CJsonMockSendParamActionSellCostumeR param) {
			string str_data = SydeRel.CJSONDataManager.toJSONData(param);
			return mock_send("2052;" + SydeRel.Base64Encoder.Encode(str_data) + "#");
		}
	}
}
