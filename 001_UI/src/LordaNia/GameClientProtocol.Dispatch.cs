/*
 * Turns one server response string into calls on per-message handlers. dispatch splits the text on
 * '#' into records and splits each record on ';' into an Int32 RPC id and an encoded payload,
 * which Base64Encoder.Decode turns into JSON text. recvPrepare sees the id and text first. The
 * switch then parses the text into the RecvParam type for that id, converts its fields through the
 * Deserializer pop_ helpers into a JsonRecvParam object, and passes that object to the matching
 * recv_..._impl handler. Malformed or unknown records go to onError and are skipped, while a false
 * from recvPrepare or a handler stops the batch. RemoveSequenceAction runs only when the whole
 * loop completes.
 */
using System;
using SydeRel;

using Param = SydeRel.CMultiNetworkEvent.CNetworkEvent.CNetworkParameter;
using LordaNia;

namespace LordaNia
{
	public static partial class GameClientProtocol {
		/// <summary>
		/// Returns false in three cases: data is empty, recvPrepare refuses a record, or a handler
		/// refuses its argument. Otherwise it returns true after visiting every record, even if
		/// some were skipped as broken or unknown. Records are handled strictly left to right, so a
		/// handler may depend on the side effects of handlers for earlier records in the same
		/// string. A false return can leave earlier records already applied while later ones are
		/// never seen.
		/// </summary>
		public static bool dispatch(string data, LordaNia.CWWWNetworkParameter current) {
			// An empty string is refused up front. Without this check Split would return one empty
			// element, the loop would skip it, and the method would remove the sequence entry and
			// report success with nothing handled.
			if (data.Length == 0) {
				// NO_DATA is reported and the method returns before the loop, so
				// RemoveSequenceAction at the end does not run for this call.
				onError (GameClientProtocol.ERROR_REASON.NO_DATA);
				return false;
			}

			// Records are separated by '#'. For "7;xxx#12;yyy#", Split yields "7;xxx", "12;yyy"
			// and a trailing empty string. The two real records are dispatched in that order and
			// the empty one is skipped below.
			string[] all_rpc = data.Split ('#');
			foreach (string one_rpc in all_rpc) {
				// Empty pieces come from a leading, trailing or doubled '#'. They are dropped
				// silently, with no onError call, so "#7;xxx##" still handles exactly one record.
				if (one_rpc.Length == 0) {
					continue;
				}
				// Each record must split into exactly an id and a payload. "5;abc" gives two parts
				// and passes. "5;a;b" gives three and "5" gives one, and both are reported as
				// PARAM_BROKEN. A payload that itself contains ';' is therefore rejected.
				string[] id_and_param = one_rpc.Split (';');
				if (id_and_param.Length != 2) {
					// Only this record is dropped. continue moves on to the next one, so one
					// broken record does not stop the batch, and the method can still return true
					// at the end.
					onError (GameClientProtocol.ERROR_REASON.PARAM_BROKEN);
					continue;
				}
				Int32 id;
				// Int32.Parse with its default style accepts an optional sign and surrounding
				// white space, so " 7" and "+7" both give 7. Text such as "7a" or an empty id
				// throws FormatException, and a value such as "3000000000" throws
				// OverflowException.
				try{
					id = Int32.Parse (id_and_param[0]);
				}catch(Exception){
					// Any exception from parsing the id is treated like a malformed record: it is
					// reported as PARAM_BROKEN and the loop moves to the next record without
					// touching the payload.
					onError (GameClientProtocol.ERROR_REASON.PARAM_BROKEN);
					continue;
				}
				// Decoding happens for every record with a parseable id, before the id is checked
				// against the known cases. A record whose id later falls through to default has
				// still been decoded and shown to recvPrepare.
				string json_data = SydeRel.Base64Encoder.Decode (id_and_param[1]);
				// recvPrepare receives the numeric id and the decoded text ahead of any per-id
				// parsing, including ids that match no case. If it returns false, dispatch returns
				// false at once. Remaining records are then left unhandled and
				// RemoveSequenceAction is skipped, unlike the PARAM_BROKEN and RPC_UNKNOWN paths,
				// which carry on.
				if (!recvPrepare (id, json_data)) {
					return false;
				}

				// Casting an Int32 to the RPC enum never throws in C#, even for a value with no
				// named member; such values match no case label and reach default. Every case body
				// is wrapped in its own braces so the local names rpc_json and arg can be declared
				// again in each case without clashing.
				switch ((RPC)id) {
				// Each case runs the same three steps. It parses json_data into the RecvParam type
				// named after the id, builds the JsonRecvParam type by passing each parsed field
				// through a Deserializer pop_ helper, and calls the handler with the result. Here
				// the single field is result, converted by pop_enum.
				case RPC.ERROR_NOTIFY:
					{
						// The RecvParam type chosen here decides how the JSON is read, so the same
						// text would be interpreted differently under another id. Adding a message
						// means adding a case whose three type names and handler all match.
						GameClientProtocol.RecvParamErrorNotify rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamErrorNotify> (json_data);
						// Object initializer members are evaluated in the order written. When a
						// message has several fields, their pop_ conversions therefore run top to
						// bottom before the handler sees the finished object.
						GameClientProtocol.JsonRecvParamErrorNotify arg = new GameClientProtocol.JsonRecvParamErrorNotify (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						// A false return from any handler ends dispatch with false. Records after
						// this one in the same data string are not processed, and the sequence
						// entry is left in place. Returning true lets the loop continue.
						if (!recv_error_notify_impl (arg)) {
							return false;
						}
					}
					// break leaves only the switch, not the foreach, so the loop goes on to the
					// next record; the same holds for every case below.
					break;
				// Same shape as ERROR_NOTIFY, with result as the only field, but it has its own
				// RecvParam type and its own handler, recv_undefined_notify_impl.
				case RPC.UNDEFINED_NOTIFY:
					{
						GameClientProtocol.RecvParamUndefinedNotify rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamUndefinedNotify> (json_data);
						GameClientProtocol.JsonRecvParamUndefinedNotify arg = new GameClientProtocol.JsonRecvParamUndefinedNotify (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_undefined_notify_impl (arg)) {
							return false;
						}
					}
					break;
				// Two fields: result through pop_enum, and server_utc through pop_string. Like
				// every string converted in this switch, that call is given 256 as its second
				// argument.
				case RPC.PING_R:
					{
						GameClientProtocol.RecvParamPingR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamPingR> (json_data);
						// result is converted before server_utc because of initializer order; the
						// handler always receives both set from the same parsed object.
						GameClientProtocol.JsonRecvParamPingR arg = new GameClientProtocol.JsonRecvParamPingR (){
							result = Deserializer.pop_enum(rpc_json.result)
							, server_utc = Deserializer.pop_string(rpc_json.server_utc, 256)}
							;
						if (!recv_ping_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The handler sees nothing but the converted result, so any
				// other JSON members the server sends for this id are not forwarded by this case.
				case RPC.DEV_CLIENT_ERROR_R:
					{
						GameClientProtocol.RecvParamDevClientErrorR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDevClientErrorR> (json_data);
						GameClientProtocol.JsonRecvParamDevClientErrorR arg = new GameClientProtocol.JsonRecvParamDevClientErrorR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_dev_client_error_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The only reply near the top without a result field. It carries four strings
				// (android_version, ios_version, android_url, ios_url), each through pop_string
				// with 256, and three UInt32 values (res_version, sound_version, function_flag)
				// through pop_uint32.
				case RPC.GET_VERSION_R:
					{
						GameClientProtocol.RecvParamGetVersionR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetVersionR> (json_data);
						// Changing a field's type in JsonRecvParamGetVersionR also means switching
						// its helper here, for example from pop_uint32 to pop_int32, or the
						// initializer no longer matches.
						GameClientProtocol.JsonRecvParamGetVersionR arg = new GameClientProtocol.JsonRecvParamGetVersionR (){
							android_version = Deserializer.pop_string(rpc_json.android_version, 256)
							, ios_version = Deserializer.pop_string(rpc_json.ios_version, 256)
							, android_url = Deserializer.pop_string(rpc_json.android_url, 256)
							, ios_url = Deserializer.pop_string(rpc_json.ios_url, 256)
							, res_version = Deserializer.pop_uint32(rpc_json.res_version)
							, sound_version = Deserializer.pop_uint32(rpc_json.sound_version)
							, function_flag = Deserializer.pop_uint32(rpc_json.function_flag)}
							;
						if (!recv_get_version_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply handled by recv_session_create_r_impl. As with every case, its
				// return value alone decides whether later records in this string are processed.
				case RPC.SESSION_CREATE_R:
					{
						GameClientProtocol.RecvParamSessionCreateR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSessionCreateR> (json_data);
						GameClientProtocol.JsonRecvParamSessionCreateR arg = new GameClientProtocol.JsonRecvParamSessionCreateR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_session_create_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_user_create_r_impl. The converted result is the
				// handler's whole input, so the handler cannot see more of the payload than
				// pop_enum yields.
				case RPC.USER_CREATE_R:
					{
						GameClientProtocol.RecvParamUserCreateR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamUserCreateR> (json_data);
						GameClientProtocol.JsonRecvParamUserCreateR arg = new GameClientProtocol.JsonRecvParamUserCreateR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_user_create_r_impl (arg)) {
							return false;
						}
					}
					break;
				// LOGIN_R and DEBUG_LOGIN_R below have separate ids, RecvParam types and handlers
				// even though both carry only result. A change to one does not affect the other.
				case RPC.LOGIN_R:
					{
						GameClientProtocol.RecvParamLoginR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamLoginR> (json_data);
						GameClientProtocol.JsonRecvParamLoginR arg = new GameClientProtocol.JsonRecvParamLoginR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_login_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only, dispatched to recv_debug_login_r_impl; the shape is identical to
				// LOGIN_R above.
				case RPC.DEBUG_LOGIN_R:
					{
						GameClientProtocol.RecvParamDebugLoginR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDebugLoginR> (json_data);
						GameClientProtocol.JsonRecvParamDebugLoginR arg = new GameClientProtocol.JsonRecvParamDebugLoginR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_debug_login_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_login_check_r_impl; parsing uses
				// RecvParamLoginCheckR, so the JSON member must be named result to be picked up.
				case RPC.LOGIN_CHECK_R:
					{
						GameClientProtocol.RecvParamLoginCheckR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamLoginCheckR> (json_data);
						GameClientProtocol.JsonRecvParamLoginCheckR arg = new GameClientProtocol.JsonRecvParamLoginCheckR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_login_check_r_impl (arg)) {
							return false;
						}
					}
					break;
				// GET_INVITE_CODE_R carries only result. The code itself arrives under
				// NOTIFY_INVITE_CODE_R, which has its own case further down.
				case RPC.GET_INVITE_CODE_R:
					{
						GameClientProtocol.RecvParamGetInviteCodeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetInviteCodeR> (json_data);
						GameClientProtocol.JsonRecvParamGetInviteCodeR arg = new GameClientProtocol.JsonRecvParamGetInviteCodeR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_invite_code_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply passed to recv_device_info_r_impl after pop_enum converts the
				// result value.
				case RPC.DEVICE_INFO_R:
					{
						GameClientProtocol.RecvParamDeviceInfoR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDeviceInfoR> (json_data);
						GameClientProtocol.JsonRecvParamDeviceInfoR arg = new GameClientProtocol.JsonRecvParamDeviceInfoR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_device_info_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Only result is forwarded here. The list of links is carried by the separate
				// NOTIFY_LINK_LIST_R id, which uses pop_array with pop_link_data.
				case RPC.GET_LINK_LIST_R:
					{
						GameClientProtocol.RecvParamGetLinkListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetLinkListR> (json_data);
						GameClientProtocol.JsonRecvParamGetLinkListR arg = new GameClientProtocol.JsonRecvParamGetLinkListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_link_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Notify messages carry data rather than a result code. The whole user_data object
				// is converted in one call to pop_user_data, so any per-field rules for it live in
				// that helper.
				case RPC.NOTIFY_USER_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyUserDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyUserDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyUserDataR arg = new GameClientProtocol.JsonRecvParamNotifyUserDataR (){
							user_data = Deserializer.pop_user_data(rpc_json.user_data)}
							;
						if (!recv_notify_user_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single string field, invite_code, converted with pop_string and 256 like the
				// other string fields in this switch.
				case RPC.NOTIFY_INVITE_CODE_R:
					{
						GameClientProtocol.RecvParamNotifyInviteCodeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyInviteCodeR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyInviteCodeR arg = new GameClientProtocol.JsonRecvParamNotifyInviteCodeR (){
							invite_code = Deserializer.pop_string(rpc_json.invite_code, 256)}
							;
						if (!recv_notify_invite_code_r_impl (arg)) {
							return false;
						}
					}
					break;
				// List fields go through pop_array, which is given the parsed list and a lambda
				// converting one JsonLinkData into a LinkData via pop_link_data. Each list case
				// plugs its own element converter into this shared helper in the same way.
				case RPC.NOTIFY_LINK_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyLinkListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyLinkListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyLinkListR arg = new GameClientProtocol.JsonRecvParamNotifyLinkListR (){
							link_list = Deserializer.pop_array<LordaNia.JsonLinkData, LordaNia.LinkData>(rpc_json.link_list, (LordaNia.JsonLinkData obj) => {return Deserializer.pop_link_data(obj);})}
							;
						if (!recv_notify_link_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// work_flag is read with pop_int32, a signed conversion. The function_flag field
				// in GET_VERSION_R goes through pop_uint32 instead, so the two values are not
				// converted the same way.
				case RPC.NOTIFY_FUNCTION_FLAG_R:
					{
						GameClientProtocol.RecvParamNotifyFunctionFlagR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFunctionFlagR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFunctionFlagR arg = new GameClientProtocol.JsonRecvParamNotifyFunctionFlagR (){
							work_flag = Deserializer.pop_int32(rpc_json.work_flag)}
							;
						if (!recv_notify_function_flag_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The player data itself comes under NOTIFY_PLAYER_DATA_R,
				// converted by pop_player_data further down.
				case RPC.GET_PLAYER_DATA_R:
					{
						GameClientProtocol.RecvParamGetPlayerDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetPlayerDataR> (json_data);
						GameClientProtocol.JsonRecvParamGetPlayerDataR arg = new GameClientProtocol.JsonRecvParamGetPlayerDataR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_player_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply routed to recv_set_user_name_r_impl; pairs with
				// CHECK_USER_NAME_R below, which has the same shape.
				case RPC.SET_USER_NAME_R:
					{
						GameClientProtocol.RecvParamSetUserNameR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetUserNameR> (json_data);
						GameClientProtocol.JsonRecvParamSetUserNameR arg = new GameClientProtocol.JsonRecvParamSetUserNameR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_user_name_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_user_comment_r_impl; nothing besides the pop_enum
				// result reaches the handler.
				case RPC.SET_USER_COMMENT_R:
					{
						GameClientProtocol.RecvParamSetUserCommentR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetUserCommentR> (json_data);
						GameClientProtocol.JsonRecvParamSetUserCommentR arg = new GameClientProtocol.JsonRecvParamSetUserCommentR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_user_comment_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_user_address_r_impl, built exactly like the
				// neighbouring SET_USER cases.
				case RPC.SET_USER_ADDRESS_R:
					{
						GameClientProtocol.RecvParamSetUserAddressR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetUserAddressR> (json_data);
						GameClientProtocol.JsonRecvParamSetUserAddressR arg = new GameClientProtocol.JsonRecvParamSetUserAddressR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_user_address_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply dispatched to recv_set_center_char_r_impl.
				case RPC.SET_CENTER_CHAR_R:
					{
						GameClientProtocol.RecvParamSetCenterCharR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetCenterCharR> (json_data);
						GameClientProtocol.JsonRecvParamSetCenterCharR arg = new GameClientProtocol.JsonRecvParamSetCenterCharR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_center_char_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_check_user_name_r_impl. The handler's bool, not the
				// converted result value, decides whether dispatch stops.
				case RPC.CHECK_USER_NAME_R:
					{
						GameClientProtocol.RecvParamCheckUserNameR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamCheckUserNameR> (json_data);
						GameClientProtocol.JsonRecvParamCheckUserNameR arg = new GameClientProtocol.JsonRecvParamCheckUserNameR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_check_user_name_r_impl (arg)) {
							return false;
						}
					}
					break;
				// player_data is converted whole by pop_player_data. NOTIFY_ERROR_PARAM_R further
				// down uses the same helper for a field of the same name but calls a different
				// handler.
				case RPC.NOTIFY_PLAYER_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyPlayerDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPlayerDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPlayerDataR arg = new GameClientProtocol.JsonRecvParamNotifyPlayerDataR (){
							player_data = Deserializer.pop_player_data(rpc_json.player_data)}
							;
						if (!recv_notify_player_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_load_home_r_impl.
				case RPC.LOAD_HOME_R:
					{
						GameClientProtocol.RecvParamLoadHomeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamLoadHomeR> (json_data);
						GameClientProtocol.JsonRecvParamLoadHomeR arg = new GameClientProtocol.JsonRecvParamLoadHomeR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_load_home_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The bonus list itself is carried by
				// NOTIFY_LOGIN_BONUS_LIST_R, whose elements go through pop_login_bonus_data.
				case RPC.GET_LOGIN_BONUS_R:
					{
						GameClientProtocol.RecvParamGetLoginBonusR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetLoginBonusR> (json_data);
						GameClientProtocol.JsonRecvParamGetLoginBonusR arg = new GameClientProtocol.JsonRecvParamGetLoginBonusR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_login_bonus_r_impl (arg)) {
							return false;
						}
					}
					break;
				// GET_PRESENT_LIST_R carries only result. The present list arrives under
				// NOTIFY_PRESENT_LIST_R and the not-yet-received ids under
				// NOTIFY_NOT_GET_PRESENT_LIST_R.
				case RPC.GET_PRESENT_LIST_R:
					{
						GameClientProtocol.RecvParamGetPresentListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetPresentListR> (json_data);
						GameClientProtocol.JsonRecvParamGetPresentListR arg = new GameClientProtocol.JsonRecvParamGetPresentListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_present_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_check_present_r_impl.
				case RPC.CHECK_PRESENT_R:
					{
						GameClientProtocol.RecvParamCheckPresentR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamCheckPresentR> (json_data);
						GameClientProtocol.JsonRecvParamCheckPresentR arg = new GameClientProtocol.JsonRecvParamCheckPresentR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_check_present_r_impl (arg)) {
							return false;
						}
					}
					break;
				// GET_PRESENT_R and GET_PRESENT_ALL_R below have the same result-only shape but
				// different ids and handlers.
				case RPC.GET_PRESENT_R:
					{
						GameClientProtocol.RecvParamGetPresentR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetPresentR> (json_data);
						GameClientProtocol.JsonRecvParamGetPresentR arg = new GameClientProtocol.JsonRecvParamGetPresentR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_present_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply routed to recv_get_present_all_r_impl.
				case RPC.GET_PRESENT_ALL_R:
					{
						GameClientProtocol.RecvParamGetPresentAllR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetPresentAllR> (json_data);
						GameClientProtocol.JsonRecvParamGetPresentAllR arg = new GameClientProtocol.JsonRecvParamGetPresentAllR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_present_all_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_delete_present_r_impl; paired with
				// DELETE_PRESENT_ALL_R, which has the same shape.
				case RPC.DELETE_PRESENT_R:
					{
						GameClientProtocol.RecvParamDeletePresentR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDeletePresentR> (json_data);
						GameClientProtocol.JsonRecvParamDeletePresentR arg = new GameClientProtocol.JsonRecvParamDeletePresentR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_delete_present_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_delete_present_all_r_impl.
				case RPC.DELETE_PRESENT_ALL_R:
					{
						GameClientProtocol.RecvParamDeletePresentAllR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDeletePresentAllR> (json_data);
						GameClientProtocol.JsonRecvParamDeletePresentAllR arg = new GameClientProtocol.JsonRecvParamDeletePresentAllR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_delete_present_all_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_get_invite_code_reward_r_impl.
				case RPC.GET_INVITE_CODE_REWARD_R:
					{
						GameClientProtocol.RecvParamGetInviteCodeRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetInviteCodeRewardR> (json_data);
						GameClientProtocol.JsonRecvParamGetInviteCodeRewardR arg = new GameClientProtocol.JsonRecvParamGetInviteCodeRewardR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_invite_code_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Two fields: result through pop_enum, and is_invited through pop_uint8, so the
				// flag reaches the handler as an 8-bit unsigned value rather than a bool.
				case RPC.GET_IS_INVITED_R:
					{
						GameClientProtocol.RecvParamGetIsInvitedR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetIsInvitedR> (json_data);
						GameClientProtocol.JsonRecvParamGetIsInvitedR arg = new GameClientProtocol.JsonRecvParamGetIsInvitedR (){
							result = Deserializer.pop_enum(rpc_json.result)
							, is_invited = Deserializer.pop_uint8(rpc_json.is_invited)}
							;
						if (!recv_get_is_invited_r_impl (arg)) {
							return false;
						}
					}
					break;
				// result plus invite_count. The count goes through pop_uint32, so the handler
				// receives an unsigned 32-bit value.
				case RPC.GET_INVITE_COUNT_R:
					{
						GameClientProtocol.RecvParamGetInviteCountR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetInviteCountR> (json_data);
						GameClientProtocol.JsonRecvParamGetInviteCountR arg = new GameClientProtocol.JsonRecvParamGetInviteCountR (){
							result = Deserializer.pop_enum(rpc_json.result)
							, invite_count = Deserializer.pop_uint32(rpc_json.invite_count)}
							;
						if (!recv_get_invite_count_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The reward items for serial codes arrive under
				// NOTIFY_SERIAL_CODE_REWARD_LIST_R as GetItemData elements.
				case RPC.GET_SERIAL_CODE_REWARD_R:
					{
						GameClientProtocol.RecvParamGetSerialCodeRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetSerialCodeRewardR> (json_data);
						GameClientProtocol.JsonRecvParamGetSerialCodeRewardR arg = new GameClientProtocol.JsonRecvParamGetSerialCodeRewardR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_serial_code_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The notice content comes under NOTIFY_NOTICE_DATA_R via
				// pop_notice_data.
				case RPC.GET_NOTICE_DATA_R:
					{
						GameClientProtocol.RecvParamGetNoticeDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetNoticeDataR> (json_data);
						GameClientProtocol.JsonRecvParamGetNoticeDataR arg = new GameClientProtocol.JsonRecvParamGetNoticeDataR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_notice_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// notice_data is a single object converted by pop_notice_data, not a list, so no
				// pop_array call is involved.
				case RPC.NOTIFY_NOTICE_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyNoticeDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyNoticeDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyNoticeDataR arg = new GameClientProtocol.JsonRecvParamNotifyNoticeDataR (){
							notice_data = Deserializer.pop_notice_data(rpc_json.notice_data)}
							;
						if (!recv_notify_notice_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The list is converted element by element with pop_login_bonus_data inside
				// pop_array, turning JsonLoginBonusData into LoginBonusData.
				case RPC.NOTIFY_LOGIN_BONUS_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyLoginBonusListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyLoginBonusListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyLoginBonusListR arg = new GameClientProtocol.JsonRecvParamNotifyLoginBonusListR (){
							login_bonus_list = Deserializer.pop_array<LordaNia.JsonLoginBonusData, LordaNia.LoginBonusData>(rpc_json.login_bonus_list, (LordaNia.JsonLoginBonusData obj) => {return Deserializer.pop_login_bonus_data(obj);})}
							;
						if (!recv_notify_login_bonus_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Both type arguments of pop_array are string, yet each element still passes
				// through pop_string with 256. The handler's list is the converted strings, not
				// the raw JSON entries.
				case RPC.NOTIFY_FEED_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyFeedListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFeedListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFeedListR arg = new GameClientProtocol.JsonRecvParamNotifyFeedListR (){
							feed_list = Deserializer.pop_array<string, string>(rpc_json.feed_list, (string obj) => {return Deserializer.pop_string(obj, 256);})}
							;
						if (!recv_notify_feed_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are converted from JsonPresentData to PresentData through
				// pop_present_data inside pop_array.
				case RPC.NOTIFY_PRESENT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyPresentListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPresentListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPresentListR arg = new GameClientProtocol.JsonRecvParamNotifyPresentListR (){
							present_list = Deserializer.pop_array<LordaNia.JsonPresentData, LordaNia.PresentData>(rpc_json.present_list, (LordaNia.JsonPresentData obj) => {return Deserializer.pop_present_data(obj);})}
							;
						if (!recv_notify_present_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The ids arrive as strings in the JSON and are converted to UInt64 one by one by
				// pop_uint64, which keeps values above the Int64 range as text until conversion.
				case RPC.NOTIFY_NOT_GET_PRESENT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyNotGetPresentListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyNotGetPresentListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyNotGetPresentListR arg = new GameClientProtocol.JsonRecvParamNotifyNotGetPresentListR (){
							not_get_present_id_list = Deserializer.pop_array<string, UInt64>(rpc_json.not_get_present_id_list, (string obj) => {return Deserializer.pop_uint64(obj);})}
							;
						if (!recv_notify_not_get_present_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Despite the field name item_list, the elements here are JsonGetItemData
				// converted by pop_get_item_data. NOTIFY_ITEM_LIST_R's item_list uses JsonItemData
				// and pop_item_data instead.
				case RPC.NOTIFY_SERIAL_CODE_REWARD_LIST_R:
					{
						GameClientProtocol.RecvParamNotifySerialCodeRewardListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifySerialCodeRewardListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifySerialCodeRewardListR arg = new GameClientProtocol.JsonRecvParamNotifySerialCodeRewardListR (){
							item_list = Deserializer.pop_array<LordaNia.JsonGetItemData, LordaNia.GetItemData>(rpc_json.item_list, (LordaNia.JsonGetItemData obj) => {return Deserializer.pop_get_item_data(obj);})}
							;
						if (!recv_notify_serial_code_reward_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_tutorial_modify_r_impl.
				case RPC.ACTION_TUTORIAL_MODIFY_R:
					{
						GameClientProtocol.RecvParamActionTutorialModifyR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionTutorialModifyR> (json_data);
						GameClientProtocol.JsonRecvParamActionTutorialModifyR arg = new GameClientProtocol.JsonRecvParamActionTutorialModifyR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_tutorial_modify_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Two fields: after_fan_count through pop_uint32, and get_item_list through
				// pop_array with pop_get_item_data. The count is converted first because of
				// initializer order.
				case RPC.NOTIFY_TUTORIAL_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyTutorialRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyTutorialRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyTutorialRewardR arg = new GameClientProtocol.JsonRecvParamNotifyTutorialRewardR (){
							after_fan_count = Deserializer.pop_uint32(rpc_json.after_fan_count)
							, get_item_list = Deserializer.pop_array<LordaNia.JsonGetItemData, LordaNia.GetItemData>(rpc_json.get_item_list, (LordaNia.JsonGetItemData obj) => {return Deserializer.pop_get_item_data(obj);})}
							;
						if (!recv_notify_tutorial_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The character list arrives under NOTIFY_CHAR_LIST_R, and
				// single characters under NOTIFY_CHAR_DATA_R.
				case RPC.GET_CHAR_LIST_R:
					{
						GameClientProtocol.RecvParamGetCharListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetCharListR> (json_data);
						GameClientProtocol.JsonRecvParamGetCharListR arg = new GameClientProtocol.JsonRecvParamGetCharListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_char_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply dispatched to recv_action_change_partner_r_impl.
				case RPC.ACTION_CHANGE_PARTNER_R:
					{
						GameClientProtocol.RecvParamActionChangePartnerR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionChangePartnerR> (json_data);
						GameClientProtocol.JsonRecvParamActionChangePartnerR arg = new GameClientProtocol.JsonRecvParamActionChangePartnerR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_change_partner_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The group itself comes under NOTIFY_GROUP_DATA_R via
				// pop_group_data.
				case RPC.GET_GROUP_DATA_R:
					{
						GameClientProtocol.RecvParamGetGroupDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetGroupDataR> (json_data);
						GameClientProtocol.JsonRecvParamGetGroupDataR arg = new GameClientProtocol.JsonRecvParamGetGroupDataR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_group_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Each JsonCharacterData element becomes a CharacterData through
				// pop_character_data, the same helper NOTIFY_CHAR_DATA_R uses for its single
				// object.
				case RPC.NOTIFY_CHAR_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyCharListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyCharListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyCharListR arg = new GameClientProtocol.JsonRecvParamNotifyCharListR (){
							char_list = Deserializer.pop_array<LordaNia.JsonCharacterData, LordaNia.CharacterData>(rpc_json.char_list, (LordaNia.JsonCharacterData obj) => {return Deserializer.pop_character_data(obj);})}
							;
						if (!recv_notify_char_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The single char_data object uses pop_character_data directly, so list and single
				// forms of a character share one conversion.
				case RPC.NOTIFY_CHAR_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyCharDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyCharDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyCharDataR arg = new GameClientProtocol.JsonRecvParamNotifyCharDataR (){
							char_data = Deserializer.pop_character_data(rpc_json.char_data)}
							;
						if (!recv_notify_char_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonCharCommentData to CharCommentData via
				// pop_char_comment_data.
				case RPC.NOTIFY_CHAR_COMMENT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyCharCommentListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyCharCommentListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyCharCommentListR arg = new GameClientProtocol.JsonRecvParamNotifyCharCommentListR (){
							char_comment_list = Deserializer.pop_array<LordaNia.JsonCharCommentData, LordaNia.CharCommentData>(rpc_json.char_comment_list, (LordaNia.JsonCharCommentData obj) => {return Deserializer.pop_char_comment_data(obj);})}
							;
						if (!recv_notify_char_comment_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// group_data is converted whole by pop_group_data.
				case RPC.NOTIFY_GROUP_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyGroupDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyGroupDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyGroupDataR arg = new GameClientProtocol.JsonRecvParamNotifyGroupDataR (){
							group_data = Deserializer.pop_group_data(rpc_json.group_data)}
							;
						if (!recv_notify_group_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The costume deck cases that follow, up to SET_GROUP_NAME_R,
				// all share this result-only shape.
				case RPC.GET_COSTUME_DECK_LIST_R:
					{
						GameClientProtocol.RecvParamGetCostumeDeckListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetCostumeDeckListR> (json_data);
						GameClientProtocol.JsonRecvParamGetCostumeDeckListR arg = new GameClientProtocol.JsonRecvParamGetCostumeDeckListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_costume_deck_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_costume_deck_accent_r_impl.
				case RPC.SET_COSTUME_DECK_ACCENT_R:
					{
						GameClientProtocol.RecvParamSetCostumeDeckAccentR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetCostumeDeckAccentR> (json_data);
						GameClientProtocol.JsonRecvParamSetCostumeDeckAccentR arg = new GameClientProtocol.JsonRecvParamSetCostumeDeckAccentR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_costume_deck_accent_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_costume_deck_costume_r_impl.
				case RPC.SET_COSTUME_DECK_COSTUME_R:
					{
						GameClientProtocol.RecvParamSetCostumeDeckCostumeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetCostumeDeckCostumeR> (json_data);
						GameClientProtocol.JsonRecvParamSetCostumeDeckCostumeR arg = new GameClientProtocol.JsonRecvParamSetCostumeDeckCostumeR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_costume_deck_costume_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_costume_deck_unit_r_impl.
				case RPC.SET_COSTUME_DECK_UNIT_R:
					{
						GameClientProtocol.RecvParamSetCostumeDeckUnitR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetCostumeDeckUnitR> (json_data);
						GameClientProtocol.JsonRecvParamSetCostumeDeckUnitR arg = new GameClientProtocol.JsonRecvParamSetCostumeDeckUnitR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_costume_deck_unit_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_main_deck_r_impl. Deck contents are carried by
				// NOTIFY_DECK_LIST_R and NOTIFY_DECK_DATA_R.
				case RPC.SET_MAIN_DECK_R:
					{
						GameClientProtocol.RecvParamSetMainDeckR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetMainDeckR> (json_data);
						GameClientProtocol.JsonRecvParamSetMainDeckR arg = new GameClientProtocol.JsonRecvParamSetMainDeckR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_main_deck_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_group_name_r_impl.
				case RPC.SET_GROUP_NAME_R:
					{
						GameClientProtocol.RecvParamSetGroupNameR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetGroupNameR> (json_data);
						GameClientProtocol.JsonRecvParamSetGroupNameR arg = new GameClientProtocol.JsonRecvParamSetGroupNameR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_group_name_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The costumes arrive under NOTIFY_COSTUME_LIST_R and
				// NOTIFY_COSTUME_DATA_R, both using pop_costume_data.
				case RPC.GET_COSTUME_LIST_R:
					{
						GameClientProtocol.RecvParamGetCostumeListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetCostumeListR> (json_data);
						GameClientProtocol.JsonRecvParamGetCostumeListR arg = new GameClientProtocol.JsonRecvParamGetCostumeListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_costume_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Unlike most GET replies, this one carries its list inline next to result,
				// converting each JsonCostumeRecordData with pop_costume_record_data.
				case RPC.GET_COSTUME_RECORD_LIST_R:
					{
						GameClientProtocol.RecvParamGetCostumeRecordListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetCostumeRecordListR> (json_data);
						GameClientProtocol.JsonRecvParamGetCostumeRecordListR arg = new GameClientProtocol.JsonRecvParamGetCostumeRecordListR (){
							result = Deserializer.pop_enum(rpc_json.result)
							, costume_record_list = Deserializer.pop_array<LordaNia.JsonCostumeRecordData, LordaNia.CostumeRecordData>(rpc_json.costume_record_list, (LordaNia.JsonCostumeRecordData obj) => {return Deserializer.pop_costume_record_data(obj);})}
							;
						if (!recv_get_costume_record_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Three fields: result, is_big_success and after_burst_skill_level. The last two
				// go through pop_uint8, so both are 8-bit unsigned values.
				// ACTION_PICTURE_ENHANCEMENT_R mirrors this shape with after_skill_level.
				case RPC.ACTION_COSTUME_ENHANCEMENT_R:
					{
						GameClientProtocol.RecvParamActionCostumeEnhancementR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionCostumeEnhancementR> (json_data);
						GameClientProtocol.JsonRecvParamActionCostumeEnhancementR arg = new GameClientProtocol.JsonRecvParamActionCostumeEnhancementR (){
							result = Deserializer.pop_enum(rpc_json.result)
							, is_big_success = Deserializer.pop_uint8(rpc_json.is_big_success)
							, after_burst_skill_level = Deserializer.pop_uint8(rpc_json.after_burst_skill_level)}
							;
						if (!recv_action_costume_enhancement_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_costume_evolution_r_impl.
				case RPC.ACTION_COSTUME_EVOLUTION_R:
					{
						GameClientProtocol.RecvParamActionCostumeEvolutionR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionCostumeEvolutionR> (json_data);
						GameClientProtocol.JsonRecvParamActionCostumeEvolutionR arg = new GameClientProtocol.JsonRecvParamActionCostumeEvolutionR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_costume_evolution_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_costume_favorite_r_impl.
				case RPC.ACTION_COSTUME_FAVORITE_R:
					{
						GameClientProtocol.RecvParamActionCostumeFavoriteR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionCostumeFavoriteR> (json_data);
						GameClientProtocol.JsonRecvParamActionCostumeFavoriteR arg = new GameClientProtocol.JsonRecvParamActionCostumeFavoriteR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_costume_favorite_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_sell_costume_r_impl.
				case RPC.ACTION_SELL_COSTUME_R:
					{
						GameClientProtocol.RecvParamActionSellCostumeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionSellCostumeR> (json_data);
						GameClientProtocol.JsonRecvParamActionSellCostumeR arg = new GameClientProtocol.JsonRecvParamActionSellCostumeR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_sell_costume_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same three-field shape as ACTION_COSTUME_ENHANCEMENT_R, but the level field is
				// after_skill_level and the handler is recv_action_picture_enhancement_r_impl.
				case RPC.ACTION_PICTURE_ENHANCEMENT_R:
					{
						GameClientProtocol.RecvParamActionPictureEnhancementR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionPictureEnhancementR> (json_data);
						GameClientProtocol.JsonRecvParamActionPictureEnhancementR arg = new GameClientProtocol.JsonRecvParamActionPictureEnhancementR (){
							result = Deserializer.pop_enum(rpc_json.result)
							, is_big_success = Deserializer.pop_uint8(rpc_json.is_big_success)
							, after_skill_level = Deserializer.pop_uint8(rpc_json.after_skill_level)}
							;
						if (!recv_action_picture_enhancement_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_picture_evolution_r_impl.
				case RPC.ACTION_PICTURE_EVOLUTION_R:
					{
						GameClientProtocol.RecvParamActionPictureEvolutionR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionPictureEvolutionR> (json_data);
						GameClientProtocol.JsonRecvParamActionPictureEvolutionR arg = new GameClientProtocol.JsonRecvParamActionPictureEvolutionR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_picture_evolution_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_picture_favorite_r_impl.
				case RPC.ACTION_PICTURE_FAVORITE_R:
					{
						GameClientProtocol.RecvParamActionPictureFavoriteR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionPictureFavoriteR> (json_data);
						GameClientProtocol.JsonRecvParamActionPictureFavoriteR arg = new GameClientProtocol.JsonRecvParamActionPictureFavoriteR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_picture_favorite_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_sell_picture_r_impl.
				case RPC.ACTION_SELL_PICTURE_R:
					{
						GameClientProtocol.RecvParamActionSellPictureR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionSellPictureR> (json_data);
						GameClientProtocol.JsonRecvParamActionSellPictureR arg = new GameClientProtocol.JsonRecvParamActionSellPictureR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_sell_picture_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Picture deck contents arrive under
				// NOTIFY_PICTURE_DECK_LIST_R.
				case RPC.ACTION_SET_PICTURE_DECK_R:
					{
						GameClientProtocol.RecvParamActionSetPictureDeckR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionSetPictureDeckR> (json_data);
						GameClientProtocol.JsonRecvParamActionSetPictureDeckR arg = new GameClientProtocol.JsonRecvParamActionSetPictureDeckR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_set_picture_deck_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go through pop_deck_data, the same helper NOTIFY_DECK_DATA_R uses for a
				// single deck.
				case RPC.NOTIFY_DECK_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyDeckListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyDeckListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyDeckListR arg = new GameClientProtocol.JsonRecvParamNotifyDeckListR (){
							deck_list = Deserializer.pop_array<LordaNia.JsonDeckData, LordaNia.DeckData>(rpc_json.deck_list, (LordaNia.JsonDeckData obj) => {return Deserializer.pop_deck_data(obj);})}
							;
						if (!recv_notify_deck_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single deck object converted by pop_deck_data.
				case RPC.NOTIFY_DECK_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyDeckDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyDeckDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyDeckDataR arg = new GameClientProtocol.JsonRecvParamNotifyDeckDataR (){
							deck_data = Deserializer.pop_deck_data(rpc_json.deck_data)}
							;
						if (!recv_notify_deck_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are JsonCostumeData converted by pop_costume_data, shared with
				// NOTIFY_COSTUME_DATA_R below.
				case RPC.NOTIFY_COSTUME_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyCostumeListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyCostumeListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyCostumeListR arg = new GameClientProtocol.JsonRecvParamNotifyCostumeListR (){
							costume_list = Deserializer.pop_array<LordaNia.JsonCostumeData, LordaNia.CostumeData>(rpc_json.costume_list, (LordaNia.JsonCostumeData obj) => {return Deserializer.pop_costume_data(obj);})}
							;
						if (!recv_notify_costume_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// One costume object converted by pop_costume_data.
				case RPC.NOTIFY_COSTUME_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyCostumeDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyCostumeDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyCostumeDataR arg = new GameClientProtocol.JsonRecvParamNotifyCostumeDataR (){
							costume_data = Deserializer.pop_costume_data(rpc_json.costume_data)}
							;
						if (!recv_notify_costume_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Picture list and single picture (next case) both rely on pop_picture_data.
				case RPC.NOTIFY_PICTURE_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyPictureListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPictureListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPictureListR arg = new GameClientProtocol.JsonRecvParamNotifyPictureListR (){
							picture_list = Deserializer.pop_array<LordaNia.JsonPictureData, LordaNia.PictureData>(rpc_json.picture_list, (LordaNia.JsonPictureData obj) => {return Deserializer.pop_picture_data(obj);})}
							;
						if (!recv_notify_picture_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single picture object converted by pop_picture_data.
				case RPC.NOTIFY_PICTURE_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyPictureDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPictureDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPictureDataR arg = new GameClientProtocol.JsonRecvParamNotifyPictureDataR (){
							picture_data = Deserializer.pop_picture_data(rpc_json.picture_data)}
							;
						if (!recv_notify_picture_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonPictureDeckData to PictureDeckData through
				// pop_picture_deck_data.
				case RPC.NOTIFY_PICTURE_DECK_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyPictureDeckListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPictureDeckListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPictureDeckListR arg = new GameClientProtocol.JsonRecvParamNotifyPictureDeckListR (){
							picture_deck_list = Deserializer.pop_array<LordaNia.JsonPictureDeckData, LordaNia.PictureDeckData>(rpc_json.picture_deck_list, (LordaNia.JsonPictureDeckData obj) => {return Deserializer.pop_picture_deck_data(obj);})}
							;
						if (!recv_notify_picture_deck_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The schedules themselves arrive under NOTIFY_SCHEDULE_LIST_R.
				case RPC.GET_SCHEDULE_LIST_R:
					{
						GameClientProtocol.RecvParamGetScheduleListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetScheduleListR> (json_data);
						GameClientProtocol.JsonRecvParamGetScheduleListR arg = new GameClientProtocol.JsonRecvParamGetScheduleListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_schedule_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go through pop_schedule_data. The field is named schedule_data_list on
				// both the parsed and the converted side.
				case RPC.NOTIFY_SCHEDULE_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyScheduleListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyScheduleListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyScheduleListR arg = new GameClientProtocol.JsonRecvParamNotifyScheduleListR (){
							schedule_data_list = Deserializer.pop_array<LordaNia.JsonScheduleData, LordaNia.ScheduleData>(rpc_json.schedule_data_list, (LordaNia.JsonScheduleData obj) => {return Deserializer.pop_schedule_data(obj);})}
							;
						if (!recv_notify_schedule_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are JsonWorkData converted by pop_work_data. NOTIFY_EVENT_WORK_LIST_R
				// further down uses the same element type and helper for its own work_list.
				case RPC.NOTIFY_WORK_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyWorkListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyWorkListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyWorkListR arg = new GameClientProtocol.JsonRecvParamNotifyWorkListR (){
							work_list = Deserializer.pop_array<LordaNia.JsonWorkData, LordaNia.WorkData>(rpc_json.work_list, (LordaNia.JsonWorkData obj) => {return Deserializer.pop_work_data(obj);})}
							;
						if (!recv_notify_work_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are JsonStoryData converted by pop_story_data, the same pairing
				// NOTIFY_MAIN_STORY_LOG_R uses.
				case RPC.NOTIFY_STORY_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyStoryListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyStoryListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyStoryListR arg = new GameClientProtocol.JsonRecvParamNotifyStoryListR (){
							story_list = Deserializer.pop_array<LordaNia.JsonStoryData, LordaNia.StoryData>(rpc_json.story_list, (LordaNia.JsonStoryData obj) => {return Deserializer.pop_story_data(obj);})}
							;
						if (!recv_notify_story_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// is_open_large_live is the only field, converted by pop_uint8, so it reaches the
				// handler as an 8-bit unsigned value.
				case RPC.NOTIFY_LARGE_LIVE_R:
					{
						GameClientProtocol.RecvParamNotifyLargeLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyLargeLiveR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyLargeLiveR arg = new GameClientProtocol.JsonRecvParamNotifyLargeLiveR (){
							is_open_large_live = Deserializer.pop_uint8(rpc_json.is_open_large_live)}
							;
						if (!recv_notify_large_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_set_schedules_r_impl.
				case RPC.ACTION_SET_SCHEDULES_R:
					{
						GameClientProtocol.RecvParamActionSetSchedulesR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionSetSchedulesR> (json_data);
						GameClientProtocol.JsonRecvParamActionSetSchedulesR arg = new GameClientProtocol.JsonRecvParamActionSetSchedulesR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_set_schedules_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_do_schedule_r_impl.
				case RPC.ACTION_DO_SCHEDULE_R:
					{
						GameClientProtocol.RecvParamActionDoScheduleR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionDoScheduleR> (json_data);
						GameClientProtocol.JsonRecvParamActionDoScheduleR arg = new GameClientProtocol.JsonRecvParamActionDoScheduleR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_do_schedule_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Rewards tied to work come under NOTIFY_WORK_FIRST_REWARD_R
				// and NOTIFY_WORK_REWARD_R.
				case RPC.ACTION_END_WORK_R:
					{
						GameClientProtocol.RecvParamActionEndWorkR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionEndWorkR> (json_data);
						GameClientProtocol.JsonRecvParamActionEndWorkR arg = new GameClientProtocol.JsonRecvParamActionEndWorkR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_end_work_r_impl (arg)) {
							return false;
						}
					}
					break;
				// first_reward is a single JsonGetItemData converted by pop_get_item_data, not a
				// list.
				case RPC.NOTIFY_WORK_FIRST_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyWorkFirstRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyWorkFirstRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyWorkFirstRewardR arg = new GameClientProtocol.JsonRecvParamNotifyWorkFirstRewardR (){
							first_reward = Deserializer.pop_get_item_data(rpc_json.first_reward)}
							;
						if (!recv_notify_work_first_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The reward list uses pop_get_item_data per element, matching the single
				// first_reward above.
				case RPC.NOTIFY_WORK_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyWorkRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyWorkRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyWorkRewardR arg = new GameClientProtocol.JsonRecvParamNotifyWorkRewardR (){
							work_reward_list = Deserializer.pop_array<LordaNia.JsonGetItemData, LordaNia.GetItemData>(rpc_json.work_reward_list, (LordaNia.JsonGetItemData obj) => {return Deserializer.pop_get_item_data(obj);})}
							;
						if (!recv_notify_work_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// lesson_param_data is converted whole by pop_lesson_param_data.
				case RPC.NOTIFY_LESSON_PARAM_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyLessonParamRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyLessonParamRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyLessonParamRewardR arg = new GameClientProtocol.JsonRecvParamNotifyLessonParamRewardR (){
							lesson_param_data = Deserializer.pop_lesson_param_data(rpc_json.lesson_param_data)}
							;
						if (!recv_notify_lesson_param_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// player_param_data is converted whole by pop_player_param_data. The arcade
				// variant further down uses pop_arcade_player_param_data instead.
				case RPC.NOTIFY_PLAYER_PARAM_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyPlayerParamRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPlayerParamRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPlayerParamRewardR arg = new GameClientProtocol.JsonRecvParamNotifyPlayerParamRewardR (){
							player_param_data = Deserializer.pop_player_param_data(rpc_json.player_param_data)}
							;
						if (!recv_notify_player_param_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Shares field name, type and helper with NOTIFY_PLAYER_DATA_R, but routes to
				// recv_notify_error_param_r_impl, so the two messages can be handled differently.
				case RPC.NOTIFY_ERROR_PARAM_R:
					{
						GameClientProtocol.RecvParamNotifyErrorParamR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyErrorParamR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyErrorParamR arg = new GameClientProtocol.JsonRecvParamNotifyErrorParamR (){
							player_data = Deserializer.pop_player_data(rpc_json.player_data)}
							;
						if (!recv_notify_error_param_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_end_story_r_impl.
				case RPC.ACTION_END_STORY_R:
					{
						GameClientProtocol.RecvParamActionEndStoryR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionEndStoryR> (json_data);
						GameClientProtocol.JsonRecvParamActionEndStoryR arg = new GameClientProtocol.JsonRecvParamActionEndStoryR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_end_story_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Music entries arrive under NOTIFY_MUSIC_LIST_R.
				case RPC.GET_LIVE_LIST_R:
					{
						GameClientProtocol.RecvParamGetLiveListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetLiveListR> (json_data);
						GameClientProtocol.JsonRecvParamGetLiveListR arg = new GameClientProtocol.JsonRecvParamGetLiveListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_live_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_begin_live_r_impl.
				case RPC.ACTION_BEGIN_LIVE_R:
					{
						GameClientProtocol.RecvParamActionBeginLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBeginLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionBeginLiveR arg = new GameClientProtocol.JsonRecvParamActionBeginLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_begin_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_end_live_r_impl.
				case RPC.ACTION_END_LIVE_R:
					{
						GameClientProtocol.RecvParamActionEndLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionEndLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionEndLiveR arg = new GameClientProtocol.JsonRecvParamActionEndLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_end_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_continue_live_r_impl.
				case RPC.ACTION_CONTINUE_LIVE_R:
					{
						GameClientProtocol.RecvParamActionContinueLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionContinueLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionContinueLiveR arg = new GameClientProtocol.JsonRecvParamActionContinueLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_continue_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonMusicData to MusicData through pop_music_data.
				case RPC.NOTIFY_MUSIC_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyMusicListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyMusicListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyMusicListR arg = new GameClientProtocol.JsonRecvParamNotifyMusicListR (){
							music_list = Deserializer.pop_array<LordaNia.JsonMusicData, LordaNia.MusicData>(rpc_json.music_list, (LordaNia.JsonMusicData obj) => {return Deserializer.pop_music_data(obj);})}
							;
						if (!recv_notify_music_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Uses the same element type and helper as NOTIFY_ITEM_LIST_R (JsonItemData via
				// pop_item_data), but is delivered to recv_notify_live_item_list_r_impl.
				case RPC.NOTIFY_LIVE_ITEM_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyLiveItemListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyLiveItemListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyLiveItemListR arg = new GameClientProtocol.JsonRecvParamNotifyLiveItemListR (){
							item_list = Deserializer.pop_array<LordaNia.JsonItemData, LordaNia.ItemData>(rpc_json.item_list, (LordaNia.JsonItemData obj) => {return Deserializer.pop_item_data(obj);})}
							;
						if (!recv_notify_live_item_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The JSON list already holds UInt32 values, yet each element still passes through
				// pop_uint32 inside pop_array, so every list is built by the same route.
				case RPC.NOTIFY_WORK_OPEN_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyWorkOpenListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyWorkOpenListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyWorkOpenListR arg = new GameClientProtocol.JsonRecvParamNotifyWorkOpenListR (){
							work_id_list = Deserializer.pop_array<UInt32, UInt32>(rpc_json.work_id_list, (UInt32 obj) => {return Deserializer.pop_uint32(obj);})}
							;
						if (!recv_notify_work_open_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_begin_arcade_live_r_impl.
				case RPC.ACTION_BEGIN_ARCADE_LIVE_R:
					{
						GameClientProtocol.RecvParamActionBeginArcadeLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBeginArcadeLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionBeginArcadeLiveR arg = new GameClientProtocol.JsonRecvParamActionBeginArcadeLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_begin_arcade_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Arcade rewards come under NOTIFY_ARCADE_REWARD_R and
				// NOTIFY_ARCADE_PLAYER_PARAM_REWARD_R.
				case RPC.ACTION_END_ARCADE_LIVE_R:
					{
						GameClientProtocol.RecvParamActionEndArcadeLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionEndArcadeLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionEndArcadeLiveR arg = new GameClientProtocol.JsonRecvParamActionEndArcadeLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_end_arcade_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Stages arrive under NOTIFY_STAGE_LIST_R via pop_stage_data.
				case RPC.GET_STAGE_LIST_R:
					{
						GameClientProtocol.RecvParamGetStageListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetStageListR> (json_data);
						GameClientProtocol.JsonRecvParamGetStageListR arg = new GameClientProtocol.JsonRecvParamGetStageListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_stage_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_get_arcade_live_list_r_impl.
				case RPC.GET_ARCADE_LIVE_LIST_R:
					{
						GameClientProtocol.RecvParamGetArcadeLiveListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetArcadeLiveListR> (json_data);
						GameClientProtocol.JsonRecvParamGetArcadeLiveListR arg = new GameClientProtocol.JsonRecvParamGetArcadeLiveListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_arcade_live_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// get_item_list uses pop_get_item_data per element, like the other reward lists in
				// this switch.
				case RPC.NOTIFY_ARCADE_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyArcadeRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyArcadeRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyArcadeRewardR arg = new GameClientProtocol.JsonRecvParamNotifyArcadeRewardR (){
							get_item_list = Deserializer.pop_array<LordaNia.JsonGetItemData, LordaNia.GetItemData>(rpc_json.get_item_list, (LordaNia.JsonGetItemData obj) => {return Deserializer.pop_get_item_data(obj);})}
							;
						if (!recv_notify_arcade_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single object converted by pop_arcade_player_param_data, the arcade
				// counterpart of NOTIFY_PLAYER_PARAM_REWARD_R.
				case RPC.NOTIFY_ARCADE_PLAYER_PARAM_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyArcadePlayerParamRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyArcadePlayerParamRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyArcadePlayerParamRewardR arg = new GameClientProtocol.JsonRecvParamNotifyArcadePlayerParamRewardR (){
							arcade_player_param_data = Deserializer.pop_arcade_player_param_data(rpc_json.arcade_player_param_data)}
							;
						if (!recv_notify_arcade_player_param_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonStageData to StageData through pop_stage_data.
				case RPC.NOTIFY_STAGE_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyStageListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyStageListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyStageListR arg = new GameClientProtocol.JsonRecvParamNotifyStageListR (){
							stage_list = Deserializer.pop_array<LordaNia.JsonStageData, LordaNia.StageData>(rpc_json.stage_list, (LordaNia.JsonStageData obj) => {return Deserializer.pop_stage_data(obj);})}
							;
						if (!recv_notify_stage_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply; the picture data itself arrives under NOTIFY_PICTURE_LIST_R.
				case RPC.GET_PICTURE_LIST_R:
					{
						GameClientProtocol.RecvParamGetPictureListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetPictureListR> (json_data);
						GameClientProtocol.JsonRecvParamGetPictureListR arg = new GameClientProtocol.JsonRecvParamGetPictureListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_picture_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The story logs arrive split by kind under the main, sp and
				// event story log notifies.
				case RPC.GET_STORY_LOG_ALL_R:
					{
						GameClientProtocol.RecvParamGetStoryLogAllR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetStoryLogAllR> (json_data);
						GameClientProtocol.JsonRecvParamGetStoryLogAllR arg = new GameClientProtocol.JsonRecvParamGetStoryLogAllR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_story_log_all_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_check_story_r_impl.
				case RPC.CHECK_STORY_R:
					{
						GameClientProtocol.RecvParamCheckStoryR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamCheckStoryR> (json_data);
						GameClientProtocol.JsonRecvParamCheckStoryR arg = new GameClientProtocol.JsonRecvParamCheckStoryR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_check_story_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Main story logs reuse JsonStoryData and pop_story_data, the same pairing as
				// NOTIFY_STORY_LIST_R.
				case RPC.NOTIFY_MAIN_STORY_LOG_R:
					{
						GameClientProtocol.RecvParamNotifyMainStoryLogR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyMainStoryLogR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyMainStoryLogR arg = new GameClientProtocol.JsonRecvParamNotifyMainStoryLogR (){
							main_story_log_list = Deserializer.pop_array<LordaNia.JsonStoryData, LordaNia.StoryData>(rpc_json.main_story_log_list, (LordaNia.JsonStoryData obj) => {return Deserializer.pop_story_data(obj);})}
							;
						if (!recv_notify_main_story_log_r_impl (arg)) {
							return false;
						}
					}
					break;
				// sp story logs have their own element type, JsonSpStoryData, converted by
				// pop_sp_story_data.
				case RPC.NOTIFY_SP_STORY_LOG_R:
					{
						GameClientProtocol.RecvParamNotifySpStoryLogR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifySpStoryLogR> (json_data);
						GameClientProtocol.JsonRecvParamNotifySpStoryLogR arg = new GameClientProtocol.JsonRecvParamNotifySpStoryLogR (){
							sp_story_log_list = Deserializer.pop_array<LordaNia.JsonSpStoryData, LordaNia.SpStoryData>(rpc_json.sp_story_log_list, (LordaNia.JsonSpStoryData obj) => {return Deserializer.pop_sp_story_data(obj);})}
							;
						if (!recv_notify_sp_story_log_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Event story logs use JsonEventStoryData converted by pop_event_story_data.
				case RPC.NOTIFY_EVENT_STORY_LOG_R:
					{
						GameClientProtocol.RecvParamNotifyEventStoryLogR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyEventStoryLogR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyEventStoryLogR arg = new GameClientProtocol.JsonRecvParamNotifyEventStoryLogR (){
							event_story_log_list = Deserializer.pop_array<LordaNia.JsonEventStoryData, LordaNia.EventStoryData>(rpc_json.event_story_log_list, (LordaNia.JsonEventStoryData obj) => {return Deserializer.pop_event_story_data(obj);})}
							;
						if (!recv_notify_event_story_log_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Items arrive under NOTIFY_ITEM_LIST_R and NOTIFY_ITEM_DATA_R.
				case RPC.GET_ITEM_LIST_R:
					{
						GameClientProtocol.RecvParamGetItemListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetItemListR> (json_data);
						GameClientProtocol.JsonRecvParamGetItemListR arg = new GameClientProtocol.JsonRecvParamGetItemListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_item_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_check_item_r_impl.
				case RPC.CHECK_ITEM_R:
					{
						GameClientProtocol.RecvParamCheckItemR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamCheckItemR> (json_data);
						GameClientProtocol.JsonRecvParamCheckItemR arg = new GameClientProtocol.JsonRecvParamCheckItemR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_check_item_r_impl (arg)) {
							return false;
						}
					}
					break;
				// ACTION_USE_ITEM_R and ACTION_USE_ITEM_EXTRA_R share the result-only shape but
				// have separate ids and handlers.
				case RPC.ACTION_USE_ITEM_R:
					{
						GameClientProtocol.RecvParamActionUseItemR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionUseItemR> (json_data);
						GameClientProtocol.JsonRecvParamActionUseItemR arg = new GameClientProtocol.JsonRecvParamActionUseItemR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_use_item_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_use_item_extra_r_impl.
				case RPC.ACTION_USE_ITEM_EXTRA_R:
					{
						GameClientProtocol.RecvParamActionUseItemExtraR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionUseItemExtraR> (json_data);
						GameClientProtocol.JsonRecvParamActionUseItemExtraR arg = new GameClientProtocol.JsonRecvParamActionUseItemExtraR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_use_item_extra_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_sell_item_r_impl.
				case RPC.ACTION_SELL_ITEM_R:
					{
						GameClientProtocol.RecvParamActionSellItemR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionSellItemR> (json_data);
						GameClientProtocol.JsonRecvParamActionSellItemR arg = new GameClientProtocol.JsonRecvParamActionSellItemR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_sell_item_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The shop entries arrive under NOTIFY_USER_SHOP_LIST_R.
				case RPC.GET_SHOP_LIST_R:
					{
						GameClientProtocol.RecvParamGetShopListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetShopListR> (json_data);
						GameClientProtocol.JsonRecvParamGetShopListR arg = new GameClientProtocol.JsonRecvParamGetShopListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_shop_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_game_shop_r_impl.
				case RPC.ACTION_BUY_GAME_SHOP_R:
					{
						GameClientProtocol.RecvParamActionBuyGameShopR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyGameShopR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyGameShopR arg = new GameClientProtocol.JsonRecvParamActionBuyGameShopR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_game_shop_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Ticket shop entries come under
				// NOTIFY_USER_TICKET_SHOP_LIST_R.
				case RPC.GET_TICKET_SHOP_LIST_R:
					{
						GameClientProtocol.RecvParamGetTicketShopListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetTicketShopListR> (json_data);
						GameClientProtocol.JsonRecvParamGetTicketShopListR arg = new GameClientProtocol.JsonRecvParamGetTicketShopListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_ticket_shop_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_ticket_shop_r_impl.
				case RPC.ACTION_BUY_TICKET_SHOP_R:
					{
						GameClientProtocol.RecvParamActionBuyTicketShopR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyTicketShopR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyTicketShopR arg = new GameClientProtocol.JsonRecvParamActionBuyTicketShopR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_ticket_shop_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_recover_r_impl. The arcade variant below
				// has its own id.
				case RPC.ACTION_BUY_RECOVER_R:
					{
						GameClientProtocol.RecvParamActionBuyRecoverR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyRecoverR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyRecoverR arg = new GameClientProtocol.JsonRecvParamActionBuyRecoverR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_recover_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_addition_costume_r_impl.
				case RPC.ACTION_BUY_ADDITION_COSTUME_R:
					{
						GameClientProtocol.RecvParamActionBuyAdditionCostumeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyAdditionCostumeR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyAdditionCostumeR arg = new GameClientProtocol.JsonRecvParamActionBuyAdditionCostumeR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_addition_costume_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_addition_item_r_impl.
				case RPC.ACTION_BUY_ADDITION_ITEM_R:
					{
						GameClientProtocol.RecvParamActionBuyAdditionItemR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyAdditionItemR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyAdditionItemR arg = new GameClientProtocol.JsonRecvParamActionBuyAdditionItemR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_addition_item_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_arcade_recover_r_impl.
				case RPC.ACTION_BUY_ARCADE_RECOVER_R:
					{
						GameClientProtocol.RecvParamActionBuyArcadeRecoverR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyArcadeRecoverR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyArcadeRecoverR arg = new GameClientProtocol.JsonRecvParamActionBuyArcadeRecoverR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_arcade_recover_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_buy_addition_picture_r_impl.
				case RPC.ACTION_BUY_ADDITION_PICTURE_R:
					{
						GameClientProtocol.RecvParamActionBuyAdditionPictureR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBuyAdditionPictureR> (json_data);
						GameClientProtocol.JsonRecvParamActionBuyAdditionPictureR arg = new GameClientProtocol.JsonRecvParamActionBuyAdditionPictureR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_buy_addition_picture_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_set_billing_birth_year_month_r_impl.
				case RPC.SET_BILLING_BIRTH_YEAR_MONTH_R:
					{
						GameClientProtocol.RecvParamSetBillingBirthYearMonthR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamSetBillingBirthYearMonthR> (json_data);
						GameClientProtocol.JsonRecvParamSetBillingBirthYearMonthR arg = new GameClientProtocol.JsonRecvParamSetBillingBirthYearMonthR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_set_billing_birth_year_month_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The id value itself arrives under NOTIFY_BILLING_TRANS_ID_R
				// as a UInt32.
				case RPC.GET_BILLING_TRANS_ID_R:
					{
						GameClientProtocol.RecvParamGetBillingTransIdR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetBillingTransIdR> (json_data);
						GameClientProtocol.JsonRecvParamGetBillingTransIdR arg = new GameClientProtocol.JsonRecvParamGetBillingTransIdR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_billing_trans_id_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The iOS and Android deposit replies below are separate ids with the same
				// result-only shape.
				case RPC.DEPOSIT_BILLING_IOS_R:
					{
						GameClientProtocol.RecvParamDepositBillingIosR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDepositBillingIosR> (json_data);
						GameClientProtocol.JsonRecvParamDepositBillingIosR arg = new GameClientProtocol.JsonRecvParamDepositBillingIosR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_deposit_billing_ios_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_deposit_billing_android_r_impl.
				case RPC.DEPOSIT_BILLING_ANDROID_R:
					{
						GameClientProtocol.RecvParamDepositBillingAndroidR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDepositBillingAndroidR> (json_data);
						GameClientProtocol.JsonRecvParamDepositBillingAndroidR arg = new GameClientProtocol.JsonRecvParamDepositBillingAndroidR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_deposit_billing_android_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The amount arrives under
				// NOTIFY_BILLING_CHARGE_MONEY_THIS_MONTH_R.
				case RPC.GET_BILLING_CHARGE_MONEY_THIS_MONTH_R:
					{
						GameClientProtocol.RecvParamGetBillingChargeMoneyThisMonthR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetBillingChargeMoneyThisMonthR> (json_data);
						GameClientProtocol.JsonRecvParamGetBillingChargeMoneyThisMonthR arg = new GameClientProtocol.JsonRecvParamGetBillingChargeMoneyThisMonthR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_billing_charge_money_this_month_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The paid and free amounts come under
				// NOTIFY_BILLING_PAY_MONEY_DETAILS_R.
				case RPC.GET_BILLING_MONEY_DETAILS_R:
					{
						GameClientProtocol.RecvParamGetBillingMoneyDetailsR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetBillingMoneyDetailsR> (json_data);
						GameClientProtocol.JsonRecvParamGetBillingMoneyDetailsR arg = new GameClientProtocol.JsonRecvParamGetBillingMoneyDetailsR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_billing_money_details_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_billing_cancel_r_impl.
				case RPC.ACTION_BILLING_CANCEL_R:
					{
						GameClientProtocol.RecvParamActionBillingCancelR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBillingCancelR> (json_data);
						GameClientProtocol.JsonRecvParamActionBillingCancelR arg = new GameClientProtocol.JsonRecvParamActionBillingCancelR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_billing_cancel_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_billing_failed_r_impl.
				case RPC.ACTION_BILLING_FAILED_R:
					{
						GameClientProtocol.RecvParamActionBillingFailedR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBillingFailedR> (json_data);
						GameClientProtocol.JsonRecvParamActionBillingFailedR arg = new GameClientProtocol.JsonRecvParamActionBillingFailedR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_billing_failed_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are JsonItemData converted by pop_item_data, the same helper
				// NOTIFY_ITEM_DATA_R uses for one item.
				case RPC.NOTIFY_ITEM_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyItemListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyItemListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyItemListR arg = new GameClientProtocol.JsonRecvParamNotifyItemListR (){
							item_list = Deserializer.pop_array<LordaNia.JsonItemData, LordaNia.ItemData>(rpc_json.item_list, (LordaNia.JsonItemData obj) => {return Deserializer.pop_item_data(obj);})}
							;
						if (!recv_notify_item_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single item_data object converted by pop_item_data.
				case RPC.NOTIFY_ITEM_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyItemDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyItemDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyItemDataR arg = new GameClientProtocol.JsonRecvParamNotifyItemDataR (){
							item_data = Deserializer.pop_item_data(rpc_json.item_data)}
							;
						if (!recv_notify_item_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are JsonShopData converted by pop_shop_data. The ticket shop notify
				// below uses the same element type and helper.
				case RPC.NOTIFY_USER_SHOP_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyUserShopListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyUserShopListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyUserShopListR arg = new GameClientProtocol.JsonRecvParamNotifyUserShopListR (){
							user_shop_list = Deserializer.pop_array<LordaNia.JsonShopData, LordaNia.ShopData>(rpc_json.user_shop_list, (LordaNia.JsonShopData obj) => {return Deserializer.pop_shop_data(obj);})}
							;
						if (!recv_notify_user_shop_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same element type and helper as NOTIFY_USER_SHOP_LIST_R, but the list is named
				// user_ticket_shop_list and goes to its own handler.
				case RPC.NOTIFY_USER_TICKET_SHOP_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyUserTicketShopListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyUserTicketShopListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyUserTicketShopListR arg = new GameClientProtocol.JsonRecvParamNotifyUserTicketShopListR (){
							user_ticket_shop_list = Deserializer.pop_array<LordaNia.JsonShopData, LordaNia.ShopData>(rpc_json.user_ticket_shop_list, (LordaNia.JsonShopData obj) => {return Deserializer.pop_shop_data(obj);})}
							;
						if (!recv_notify_user_ticket_shop_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// after_money is a single object converted by pop_money_data.
				case RPC.NOTIFY_AFTER_MONEY_R:
					{
						GameClientProtocol.RecvParamNotifyAfterMoneyR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyAfterMoneyR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyAfterMoneyR arg = new GameClientProtocol.JsonRecvParamNotifyAfterMoneyR (){
							after_money = Deserializer.pop_money_data(rpc_json.after_money)}
							;
						if (!recv_notify_after_money_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Two UInt32 fields, energy and recovery_time_ut, each through pop_uint32 in that
				// order. The arcade variant further down has the same shape with arcade_ prefixed
				// names.
				case RPC.NOTIFY_AFTER_ENERGY_R:
					{
						GameClientProtocol.RecvParamNotifyAfterEnergyR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyAfterEnergyR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyAfterEnergyR arg = new GameClientProtocol.JsonRecvParamNotifyAfterEnergyR (){
							energy = Deserializer.pop_uint32(rpc_json.energy)
							, recovery_time_ut = Deserializer.pop_uint32(rpc_json.recovery_time_ut)}
							;
						if (!recv_notify_after_energy_r_impl (arg)) {
							return false;
						}
					}
					break;
				// get_item_list uses pop_get_item_data per element, like the other reward lists.
				case RPC.NOTIFY_AFTER_PACK_ITEM_R:
					{
						GameClientProtocol.RecvParamNotifyAfterPackItemR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyAfterPackItemR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyAfterPackItemR arg = new GameClientProtocol.JsonRecvParamNotifyAfterPackItemR (){
							get_item_list = Deserializer.pop_array<LordaNia.JsonGetItemData, LordaNia.GetItemData>(rpc_json.get_item_list, (LordaNia.JsonGetItemData obj) => {return Deserializer.pop_get_item_data(obj);})}
							;
						if (!recv_notify_after_pack_item_r_impl (arg)) {
							return false;
						}
					}
					break;
				// arcade_energy and arcade_recovery_time_ut are both converted by pop_uint32,
				// mirroring NOTIFY_AFTER_ENERGY_R.
				case RPC.NOTIFY_AFTER_ARCADE_ENERGY_R:
					{
						GameClientProtocol.RecvParamNotifyAfterArcadeEnergyR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyAfterArcadeEnergyR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyAfterArcadeEnergyR arg = new GameClientProtocol.JsonRecvParamNotifyAfterArcadeEnergyR (){
							arcade_energy = Deserializer.pop_uint32(rpc_json.arcade_energy)
							, arcade_recovery_time_ut = Deserializer.pop_uint32(rpc_json.arcade_recovery_time_ut)}
							;
						if (!recv_notify_after_arcade_energy_r_impl (arg)) {
							return false;
						}
					}
					break;
				// player_ticket_data is converted whole by pop_player_ticket_data.
				case RPC.NOTIFY_PLAYER_TICKET_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyPlayerTicketDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyPlayerTicketDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyPlayerTicketDataR arg = new GameClientProtocol.JsonRecvParamNotifyPlayerTicketDataR (){
							player_ticket_data = Deserializer.pop_player_ticket_data(rpc_json.player_ticket_data)}
							;
						if (!recv_notify_player_ticket_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// trans_id arrives as a single UInt32 converted by pop_uint32, with no result
				// field alongside it.
				case RPC.NOTIFY_BILLING_TRANS_ID_R:
					{
						GameClientProtocol.RecvParamNotifyBillingTransIdR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyBillingTransIdR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyBillingTransIdR arg = new GameClientProtocol.JsonRecvParamNotifyBillingTransIdR (){
							trans_id = Deserializer.pop_uint32(rpc_json.trans_id)}
							;
						if (!recv_notify_billing_trans_id_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single UInt32, charge_money_this_month, converted by pop_uint32.
				case RPC.NOTIFY_BILLING_CHARGE_MONEY_THIS_MONTH_R:
					{
						GameClientProtocol.RecvParamNotifyBillingChargeMoneyThisMonthR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyBillingChargeMoneyThisMonthR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyBillingChargeMoneyThisMonthR arg = new GameClientProtocol.JsonRecvParamNotifyBillingChargeMoneyThisMonthR (){
							charge_money_this_month = Deserializer.pop_uint32(rpc_json.charge_money_this_month)}
							;
						if (!recv_notify_billing_charge_money_this_month_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Two UInt32 values, pay_money_paid and pay_money_free, kept as separate fields
				// rather than summed.
				case RPC.NOTIFY_BILLING_PAY_MONEY_DETAILS_R:
					{
						GameClientProtocol.RecvParamNotifyBillingPayMoneyDetailsR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyBillingPayMoneyDetailsR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyBillingPayMoneyDetailsR arg = new GameClientProtocol.JsonRecvParamNotifyBillingPayMoneyDetailsR (){
							pay_money_paid = Deserializer.pop_uint32(rpc_json.pay_money_paid)
							, pay_money_free = Deserializer.pop_uint32(rpc_json.pay_money_free)}
							;
						if (!recv_notify_billing_pay_money_details_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The friends arrive under NOTIFY_FRIEND_LIST_R.
				case RPC.GET_FRIEND_LIST_R:
					{
						GameClientProtocol.RecvParamGetFriendListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetFriendListR> (json_data);
						GameClientProtocol.JsonRecvParamGetFriendListR arg = new GameClientProtocol.JsonRecvParamGetFriendListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_friend_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_friend_join_request_r_impl.
				case RPC.FRIEND_JOIN_REQUEST_R:
					{
						GameClientProtocol.RecvParamFriendJoinRequestR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamFriendJoinRequestR> (json_data);
						GameClientProtocol.JsonRecvParamFriendJoinRequestR arg = new GameClientProtocol.JsonRecvParamFriendJoinRequestR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_friend_join_request_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_friend_join_accept_r_impl.
				case RPC.FRIEND_JOIN_ACCEPT_R:
					{
						GameClientProtocol.RecvParamFriendJoinAcceptR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamFriendJoinAcceptR> (json_data);
						GameClientProtocol.JsonRecvParamFriendJoinAcceptR arg = new GameClientProtocol.JsonRecvParamFriendJoinAcceptR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_friend_join_accept_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_friend_delete_r_impl.
				case RPC.FRIEND_DELETE_R:
					{
						GameClientProtocol.RecvParamFriendDeleteR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamFriendDeleteR> (json_data);
						GameClientProtocol.JsonRecvParamFriendDeleteR arg = new GameClientProtocol.JsonRecvParamFriendDeleteR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_friend_delete_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_friend_confirm_r_impl.
				case RPC.FRIEND_CONFIRM_R:
					{
						GameClientProtocol.RecvParamFriendConfirmR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamFriendConfirmR> (json_data);
						GameClientProtocol.JsonRecvParamFriendConfirmR arg = new GameClientProtocol.JsonRecvParamFriendConfirmR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_friend_confirm_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The other player's data is carried under
				// NOTIFY_OTHER_FRIEND_DATA_R.
				case RPC.GET_OTHER_PLAYER_DATA_R:
					{
						GameClientProtocol.RecvParamGetOtherPlayerDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetOtherPlayerDataR> (json_data);
						GameClientProtocol.JsonRecvParamGetOtherPlayerDataR arg = new GameClientProtocol.JsonRecvParamGetOtherPlayerDataR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_other_player_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Three friend list notifies share this exact shape: a field named friend_list of
				// JsonFriendData converted by pop_friend_data. Only the id and the handler tell
				// them apart.
				case RPC.NOTIFY_FRIEND_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyFriendListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFriendListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFriendListR arg = new GameClientProtocol.JsonRecvParamNotifyFriendListR (){
							friend_list = Deserializer.pop_array<LordaNia.JsonFriendData, LordaNia.FriendData>(rpc_json.friend_list, (LordaNia.JsonFriendData obj) => {return Deserializer.pop_friend_data(obj);})}
							;
						if (!recv_notify_friend_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same friend_list shape as NOTIFY_FRIEND_LIST_R, delivered to
				// recv_notify_friend_request_list_r_impl.
				case RPC.NOTIFY_FRIEND_REQUEST_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyFriendRequestListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFriendRequestListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFriendRequestListR arg = new GameClientProtocol.JsonRecvParamNotifyFriendRequestListR (){
							friend_list = Deserializer.pop_array<LordaNia.JsonFriendData, LordaNia.FriendData>(rpc_json.friend_list, (LordaNia.JsonFriendData obj) => {return Deserializer.pop_friend_data(obj);})}
							;
						if (!recv_notify_friend_request_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same friend_list shape again, delivered to
				// recv_notify_friend_accept_list_r_impl.
				case RPC.NOTIFY_FRIEND_ACCEPT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyFriendAcceptListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFriendAcceptListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFriendAcceptListR arg = new GameClientProtocol.JsonRecvParamNotifyFriendAcceptListR (){
							friend_list = Deserializer.pop_array<LordaNia.JsonFriendData, LordaNia.FriendData>(rpc_json.friend_list, (LordaNia.JsonFriendData obj) => {return Deserializer.pop_friend_data(obj);})}
							;
						if (!recv_notify_friend_accept_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single friend_data converted by pop_friend_data, the helper the friend lists
				// use per element.
				case RPC.NOTIFY_FRIEND_STATUS_UPDATE_R:
					{
						GameClientProtocol.RecvParamNotifyFriendStatusUpdateR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFriendStatusUpdateR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFriendStatusUpdateR arg = new GameClientProtocol.JsonRecvParamNotifyFriendStatusUpdateR (){
							friend_data = Deserializer.pop_friend_data(rpc_json.friend_data)}
							;
						if (!recv_notify_friend_status_update_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same single friend_data shape as the status update above, but routed to
				// recv_notify_other_friend_data_r_impl.
				case RPC.NOTIFY_OTHER_FRIEND_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyOtherFriendDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyOtherFriendDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyOtherFriendDataR arg = new GameClientProtocol.JsonRecvParamNotifyOtherFriendDataR (){
							friend_data = Deserializer.pop_friend_data(rpc_json.friend_data)}
							;
						if (!recv_notify_other_friend_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// friend_count and friend_max are both UInt32 via pop_uint32. Neither is checked
				// against the other here.
				case RPC.NOTIFY_FRIEND_COUNT_R:
					{
						GameClientProtocol.RecvParamNotifyFriendCountR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyFriendCountR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyFriendCountR arg = new GameClientProtocol.JsonRecvParamNotifyFriendCountR (){
							friend_count = Deserializer.pop_uint32(rpc_json.friend_count)
							, friend_max = Deserializer.pop_uint32(rpc_json.friend_max)}
							;
						if (!recv_notify_friend_count_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The order list arrives under NOTIFY_GACHA_ORDER_LIST_R.
				case RPC.GET_GACHA_ORDER_R:
					{
						GameClientProtocol.RecvParamGetGachaOrderR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetGachaOrderR> (json_data);
						GameClientProtocol.JsonRecvParamGetGachaOrderR arg = new GameClientProtocol.JsonRecvParamGetGachaOrderR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_gacha_order_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Rewards arrive under NOTIFY_GACHA_REWARD_LIST_R.
				case RPC.GACHA_RUN_R:
					{
						GameClientProtocol.RecvParamGachaRunR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGachaRunR> (json_data);
						GameClientProtocol.JsonRecvParamGachaRunR arg = new GameClientProtocol.JsonRecvParamGachaRunR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_gacha_run_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Info entries come under NOTIFY_GACHA_INFO_R.
				case RPC.GET_GACHA_INFO_R:
					{
						GameClientProtocol.RecvParamGetGachaInfoR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetGachaInfoR> (json_data);
						GameClientProtocol.JsonRecvParamGetGachaInfoR arg = new GameClientProtocol.JsonRecvParamGetGachaInfoR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_gacha_info_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonGachaOrder to GachaOrder via pop_gacha_order.
				case RPC.NOTIFY_GACHA_ORDER_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyGachaOrderListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyGachaOrderListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyGachaOrderListR arg = new GameClientProtocol.JsonRecvParamNotifyGachaOrderListR (){
							gacha_order_list = Deserializer.pop_array<LordaNia.JsonGachaOrder, LordaNia.GachaOrder>(rpc_json.gacha_order_list, (LordaNia.JsonGachaOrder obj) => {return Deserializer.pop_gacha_order(obj);})}
							;
						if (!recv_notify_gacha_order_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// gacha_reward_list is converted first with pop_gacha_reward. ticket_count then
				// uses pop_int32, a signed conversion, unlike the unsigned counts elsewhere in
				// this switch.
				case RPC.NOTIFY_GACHA_REWARD_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyGachaRewardListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyGachaRewardListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyGachaRewardListR arg = new GameClientProtocol.JsonRecvParamNotifyGachaRewardListR (){
							gacha_reward_list = Deserializer.pop_array<LordaNia.JsonGachaReward, LordaNia.GachaReward>(rpc_json.gacha_reward_list, (LordaNia.JsonGachaReward obj) => {return Deserializer.pop_gacha_reward(obj);})
							, ticket_count = Deserializer.pop_int32(rpc_json.ticket_count)}
							;
						if (!recv_notify_gacha_reward_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The field is named gacha_info_list, and each JsonGachaInfo element becomes a
				// GachaInfo through pop_gacha_info.
				case RPC.NOTIFY_GACHA_INFO_R:
					{
						GameClientProtocol.RecvParamNotifyGachaInfoR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyGachaInfoR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyGachaInfoR arg = new GameClientProtocol.JsonRecvParamNotifyGachaInfoR (){
							gacha_info_list = Deserializer.pop_array<LordaNia.JsonGachaInfo, LordaNia.GachaInfo>(rpc_json.gacha_info_list, (LordaNia.JsonGachaInfo obj) => {return Deserializer.pop_gacha_info(obj);})}
							;
						if (!recv_notify_gacha_info_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Missions arrive under NOTIFY_MISSION_LIST_R and
				// NOTIFY_EVENT_MISSION_LIST_R.
				case RPC.GET_MISSION_LIST_R:
					{
						GameClientProtocol.RecvParamGetMissionListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetMissionListR> (json_data);
						GameClientProtocol.JsonRecvParamGetMissionListR arg = new GameClientProtocol.JsonRecvParamGetMissionListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_mission_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements are JsonMissionData converted by pop_mission_data, shared with
				// NOTIFY_EVENT_MISSION_LIST_R.
				case RPC.NOTIFY_MISSION_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyMissionListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyMissionListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyMissionListR arg = new GameClientProtocol.JsonRecvParamNotifyMissionListR (){
							mission_list = Deserializer.pop_array<LordaNia.JsonMissionData, LordaNia.MissionData>(rpc_json.mission_list, (LordaNia.JsonMissionData obj) => {return Deserializer.pop_mission_data(obj);})}
							;
						if (!recv_notify_mission_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same element type and helper as NOTIFY_MISSION_LIST_R, under the field
				// event_mission_list and its own handler.
				case RPC.NOTIFY_EVENT_MISSION_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyEventMissionListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyEventMissionListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyEventMissionListR arg = new GameClientProtocol.JsonRecvParamNotifyEventMissionListR (){
							event_mission_list = Deserializer.pop_array<LordaNia.JsonMissionData, LordaNia.MissionData>(rpc_json.event_mission_list, (LordaNia.JsonMissionData obj) => {return Deserializer.pop_mission_data(obj);})}
							;
						if (!recv_notify_event_mission_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonMissionClearData to MissionClearData via
				// pop_mission_clear_data.
				case RPC.NOTIFY_MISSION_CLEAR_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyMissionClearListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyMissionClearListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyMissionClearListR arg = new GameClientProtocol.JsonRecvParamNotifyMissionClearListR (){
							mission_clear_list = Deserializer.pop_array<LordaNia.JsonMissionClearData, LordaNia.MissionClearData>(rpc_json.mission_clear_list, (LordaNia.JsonMissionClearData obj) => {return Deserializer.pop_mission_clear_data(obj);})}
							;
						if (!recv_notify_mission_clear_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Events arrive under NOTIFY_EVENT_LIST_R.
				case RPC.GET_EVENT_LIST_R:
					{
						GameClientProtocol.RecvParamGetEventListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetEventListR> (json_data);
						GameClientProtocol.JsonRecvParamGetEventListR arg = new GameClientProtocol.JsonRecvParamGetEventListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_event_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_get_event_detail_r_impl.
				case RPC.GET_EVENT_DETAIL_R:
					{
						GameClientProtocol.RecvParamGetEventDetailR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetEventDetailR> (json_data);
						GameClientProtocol.JsonRecvParamGetEventDetailR arg = new GameClientProtocol.JsonRecvParamGetEventDetailR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_event_detail_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_do_event_r_impl.
				case RPC.ACTION_DO_EVENT_R:
					{
						GameClientProtocol.RecvParamActionDoEventR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionDoEventR> (json_data);
						GameClientProtocol.JsonRecvParamActionDoEventR arg = new GameClientProtocol.JsonRecvParamActionDoEventR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_do_event_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_begin_event_live_r_impl.
				case RPC.ACTION_BEGIN_EVENT_LIVE_R:
					{
						GameClientProtocol.RecvParamActionBeginEventLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionBeginEventLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionBeginEventLiveR arg = new GameClientProtocol.JsonRecvParamActionBeginEventLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_begin_event_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_action_end_event_live_r_impl.
				case RPC.ACTION_END_EVENT_LIVE_R:
					{
						GameClientProtocol.RecvParamActionEndEventLiveR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamActionEndEventLiveR> (json_data);
						GameClientProtocol.JsonRecvParamActionEndEventLiveR arg = new GameClientProtocol.JsonRecvParamActionEndEventLiveR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_action_end_event_live_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_get_ranking_event_list_r_impl.
				case RPC.GET_RANKING_EVENT_LIST_R:
					{
						GameClientProtocol.RecvParamGetRankingEventListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetRankingEventListR> (json_data);
						GameClientProtocol.JsonRecvParamGetRankingEventListR arg = new GameClientProtocol.JsonRecvParamGetRankingEventListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_ranking_event_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Two fields: event_large_info, a single object converted by pop_event_large_info,
				// then event_info_list through pop_array with pop_event_info.
				// NOTIFY_WORK_TYPE_EVENT_LIST_R has the same shape.
				case RPC.NOTIFY_EVENT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyEventListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyEventListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyEventListR arg = new GameClientProtocol.JsonRecvParamNotifyEventListR (){
							event_large_info = Deserializer.pop_event_large_info(rpc_json.event_large_info)
							, event_info_list = Deserializer.pop_array<LordaNia.JsonEventInfo, LordaNia.EventInfo>(rpc_json.event_info_list, (LordaNia.JsonEventInfo obj) => {return Deserializer.pop_event_info(obj);})}
							;
						if (!recv_notify_event_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Identical field layout to NOTIFY_EVENT_LIST_R, kept as a separate id so
				// recv_notify_work_type_event_list_r_impl can treat it differently.
				case RPC.NOTIFY_WORK_TYPE_EVENT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyWorkTypeEventListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyWorkTypeEventListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyWorkTypeEventListR arg = new GameClientProtocol.JsonRecvParamNotifyWorkTypeEventListR (){
							event_large_info = Deserializer.pop_event_large_info(rpc_json.event_large_info)
							, event_info_list = Deserializer.pop_array<LordaNia.JsonEventInfo, LordaNia.EventInfo>(rpc_json.event_info_list, (LordaNia.JsonEventInfo obj) => {return Deserializer.pop_event_info(obj);})}
							;
						if (!recv_notify_work_type_event_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonRankingInfo to RankingInfo via pop_ranking_info.
				case RPC.NOTIFY_WORK_TYPE_RANKING_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyWorkTypeRankingListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyWorkTypeRankingListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyWorkTypeRankingListR arg = new GameClientProtocol.JsonRecvParamNotifyWorkTypeRankingListR (){
							ranking_info_list = Deserializer.pop_array<LordaNia.JsonRankingInfo, LordaNia.RankingInfo>(rpc_json.ranking_info_list, (LordaNia.JsonRankingInfo obj) => {return Deserializer.pop_ranking_info(obj);})}
							;
						if (!recv_notify_work_type_ranking_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Reuses the work_list shape of NOTIFY_WORK_LIST_R (JsonWorkData through
				// pop_work_data), delivered to recv_notify_event_work_list_r_impl.
				case RPC.NOTIFY_EVENT_WORK_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyEventWorkListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyEventWorkListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyEventWorkListR arg = new GameClientProtocol.JsonRecvParamNotifyEventWorkListR (){
							work_list = Deserializer.pop_array<LordaNia.JsonWorkData, LordaNia.WorkData>(rpc_json.work_list, (LordaNia.JsonWorkData obj) => {return Deserializer.pop_work_data(obj);})}
							;
						if (!recv_notify_event_work_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// before_ranking_point and after_ranking_point are each a single object converted
				// by pop_ranking_point, before first. The same helper converts list elements in
				// NOTIFY_RANKING_POINT_LIST_R.
				case RPC.NOTIFY_EVENT_WORK_REWARD_R:
					{
						GameClientProtocol.RecvParamNotifyEventWorkRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyEventWorkRewardR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyEventWorkRewardR arg = new GameClientProtocol.JsonRecvParamNotifyEventWorkRewardR (){
							before_ranking_point = Deserializer.pop_ranking_point(rpc_json.before_ranking_point)
							, after_ranking_point = Deserializer.pop_ranking_point(rpc_json.after_ranking_point)}
							;
						if (!recv_notify_event_work_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The rankings arrive under NOTIFY_RANKING_LIST_R.
				case RPC.GET_RANKING_ALL_R:
					{
						GameClientProtocol.RecvParamGetRankingAllR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetRankingAllR> (json_data);
						GameClientProtocol.JsonRecvParamGetRankingAllR arg = new GameClientProtocol.JsonRecvParamGetRankingAllR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_ranking_all_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_get_ranking_me_r_impl.
				case RPC.GET_RANKING_ME_R:
					{
						GameClientProtocol.RecvParamGetRankingMeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetRankingMeR> (json_data);
						GameClientProtocol.JsonRecvParamGetRankingMeR arg = new GameClientProtocol.JsonRecvParamGetRankingMeR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_ranking_me_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. The detail arrives under NOTIFY_RANKING_DATA_R via
				// pop_ranking_data_detail.
				case RPC.GET_RANKING_DETAIL_R:
					{
						GameClientProtocol.RecvParamGetRankingDetailR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetRankingDetailR> (json_data);
						GameClientProtocol.JsonRecvParamGetRankingDetailR arg = new GameClientProtocol.JsonRecvParamGetRankingDetailR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_ranking_detail_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply. Points arrive under NOTIFY_RANKING_POINT_LIST_R.
				case RPC.GET_RANKING_POINT_LIST_R:
					{
						GameClientProtocol.RecvParamGetRankingPointListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamGetRankingPointListR> (json_data);
						GameClientProtocol.JsonRecvParamGetRankingPointListR arg = new GameClientProtocol.JsonRecvParamGetRankingPointListR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_get_ranking_point_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Result-only reply for recv_check_ranking_reward_r_impl.
				case RPC.CHECK_RANKING_REWARD_R:
					{
						GameClientProtocol.RecvParamCheckRankingRewardR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamCheckRankingRewardR> (json_data);
						GameClientProtocol.JsonRecvParamCheckRankingRewardR arg = new GameClientProtocol.JsonRecvParamCheckRankingRewardR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_check_ranking_reward_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonRankingData to RankingData via pop_ranking_data.
				case RPC.NOTIFY_RANKING_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyRankingListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyRankingListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyRankingListR arg = new GameClientProtocol.JsonRecvParamNotifyRankingListR (){
							ranking_list = Deserializer.pop_array<LordaNia.JsonRankingData, LordaNia.RankingData>(rpc_json.ranking_list, (LordaNia.JsonRankingData obj) => {return Deserializer.pop_ranking_data(obj);})}
							;
						if (!recv_notify_ranking_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// A single ranking_data_detail object converted by pop_ranking_data_detail.
				case RPC.NOTIFY_RANKING_DATA_R:
					{
						GameClientProtocol.RecvParamNotifyRankingDataR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyRankingDataR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyRankingDataR arg = new GameClientProtocol.JsonRecvParamNotifyRankingDataR (){
							ranking_data_detail = Deserializer.pop_ranking_data_detail(rpc_json.ranking_data_detail)}
							;
						if (!recv_notify_ranking_data_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements use pop_ranking_point, the same helper as the before and after points
				// in NOTIFY_EVENT_WORK_REWARD_R.
				case RPC.NOTIFY_RANKING_POINT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyRankingPointListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyRankingPointListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyRankingPointListR arg = new GameClientProtocol.JsonRecvParamNotifyRankingPointListR (){
							ranking_point_list = Deserializer.pop_array<LordaNia.JsonRankingPoint, LordaNia.RankingPoint>(rpc_json.ranking_point_list, (LordaNia.JsonRankingPoint obj) => {return Deserializer.pop_ranking_point(obj);})}
							;
						if (!recv_notify_ranking_point_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Elements go from JsonRankingResult to RankingResult via pop_ranking_result.
				case RPC.NOTIFY_RANKING_RESULT_LIST_R:
					{
						GameClientProtocol.RecvParamNotifyRankingResultListR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamNotifyRankingResultListR> (json_data);
						GameClientProtocol.JsonRecvParamNotifyRankingResultListR arg = new GameClientProtocol.JsonRecvParamNotifyRankingResultListR (){
							ranking_result_list = Deserializer.pop_array<LordaNia.JsonRankingResult, LordaNia.RankingResult>(rpc_json.ranking_result_list, (LordaNia.JsonRankingResult obj) => {return Deserializer.pop_ranking_result(obj);})}
							;
						if (!recv_notify_ranking_result_list_r_impl (arg)) {
							return false;
						}
					}
					break;
				// The argument is built with no initializer, so no field of the parsed rpc_json is
				// copied into it; json_data is still parsed before recv_one_r_impl is called.
				case RPC.ONE_R:
					{
						GameClientProtocol.RecvParamOneR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamOneR> (json_data);
						GameClientProtocol.JsonRecvParamOneR arg = new GameClientProtocol.JsonRecvParamOneR ()
							;
						if (!recv_one_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Same empty-argument shape as ONE_R: parse, build a JsonRecvParamTwoR with no
				// fields set, call recv_two_r_impl.
				case RPC.TWO_R:
					{
						GameClientProtocol.RecvParamTwoR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamTwoR> (json_data);
						GameClientProtocol.JsonRecvParamTwoR arg = new GameClientProtocol.JsonRecvParamTwoR ()
							;
						if (!recv_two_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Empty-argument shape again; recv_three_r_impl receives a fresh
				// JsonRecvParamThreeR with no fields assigned.
				case RPC.THREE_R:
					{
						GameClientProtocol.RecvParamThreeR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamThreeR> (json_data);
						GameClientProtocol.JsonRecvParamThreeR arg = new GameClientProtocol.JsonRecvParamThreeR ()
							;
						if (!recv_three_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Empty-argument shape; recv_four_r_impl's return value still controls whether
				// dispatch continues.
				case RPC.FOUR_R:
					{
						GameClientProtocol.RecvParamFourR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamFourR> (json_data);
						GameClientProtocol.JsonRecvParamFourR arg = new GameClientProtocol.JsonRecvParamFourR ()
							;
						if (!recv_four_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Empty-argument shape for recv_test_r_impl.
				case RPC.TEST_R:
					{
						GameClientProtocol.RecvParamTestR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamTestR> (json_data);
						GameClientProtocol.JsonRecvParamTestR arg = new GameClientProtocol.JsonRecvParamTestR ()
							;
						if (!recv_test_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Empty-argument shape for recv_test2_r_impl.
				case RPC.TEST2_R:
					{
						GameClientProtocol.RecvParamTest2R rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamTest2R> (json_data);
						GameClientProtocol.JsonRecvParamTest2R arg = new GameClientProtocol.JsonRecvParamTest2R ()
							;
						if (!recv_test2_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Unlike the empty cases just above, DEV_CMD_R copies result through pop_enum
				// before calling recv_dev_cmd_r_impl.
				case RPC.DEV_CMD_R:
					{
						GameClientProtocol.RecvParamDevCmdR rpc_json = SydeRel.CJSONDataManager.parseJSONData<GameClientProtocol.RecvParamDevCmdR> (json_data);
						GameClientProtocol.JsonRecvParamDevCmdR arg = new GameClientProtocol.JsonRecvParamDevCmdR (){
							result = Deserializer.pop_enum(rpc_json.result)}
							;
						if (!recv_dev_cmd_r_impl (arg)) {
							return false;
						}
					}
					break;
				// Ids with no matching case land here after recvPrepare has already seen them. The
				// record is reported as RPC_UNKNOWN, and the loop goes on with the next record
				// without changing the final return value.
				default:
					//不明なプロトコルなので無視して穏当に済ます。
					onError (GameClientProtocol.ERROR_REASON.RPC_UNKNOWN);
					break;
				}
			}

			// Reached only when every record was handled or skipped as empty, broken or unknown.
			// Each early false return above bypasses this call, so the entry for the value from
			// mNE.getCurentSeq() is removed only after a fully processed batch.
			RemoveSequenceAction (mNE.getCurentSeq ());
			// true means the batch was walked to the end, not that every record was valid;
			// PARAM_BROKEN and RPC_UNKNOWN records are reported only through onError.
			return true;
		}
	}
}
