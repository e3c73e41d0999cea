/*
 * Builds user-, home- and login-bonus RPC requests for the server and hands each response or
 * server notification to a waiting callback. Each public send method returns true without sending
 * when IsNetOffline is set. Otherwise it calls its _sync variant, which can register the RPC
 * number with addSyncList, fills a CWWWNetworkParameter with the session cookie, shared form
 * fields and a Base64-encoded JSON payload, and passes it to send. Replies and pushes arrive in
 * the private recv_..._r_impl methods, each taking one callback from its own queue. The clear_recv
 * methods empty those queues. Queues, session ID, sequence counters and version fields are static
 * state shared across the partial class.
 */
using UnityEngine;
using System.Collections;
using System;
using SydeRel;
using System.Reflection;
using ICSharpCode.SharpZipLib.GZip;
using System.Security.Cryptography;
namespace LordaNia
{
public static partial class GameClientProtocol
{
#region SENDMETHOD

#region GET_LINK_LIST

#region CLEAR_RECV_DATA
	/// <summary>
	/// Drops every callback still waiting for a get-link-list response, so the next response finds
	/// an empty queue and is ignored rather than handed to a callback registered for an earlier
	/// request.
	/// </summary>
	public static void clear_recv_get_link_list_r()
	{
		_recv_get_link_list_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_get_link_list_r_impl(JsonRecvParamGetLinkListR param)
	{
		
		// RPCのレシーバー
		if(_recv_get_link_list_r.IsNullOrEmpty()) return true;

		// Exactly one callback is consumed per response. With two callbacks queued, the first
		// response goes to the one dequeued first and the second response to the other, so
		// callbacks must be enqueued in the order their responses will arrive.
		Action<JsonRecvParamGetLinkListR> action = _recv_get_link_list_r.Dequeue();
		// A throwing callback is caught here. The exception does not reach the caller, the
		// callback has already left the queue and is not retried, and true is still returned.
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // GET_LINK_LIST

#region NOTIFY_USER_DATA

#region CLEAR_RECV_DATA
	/// <summary>
	/// Resets only the user-data queue; pending callbacks for the other RPCs in this class stay
	/// queued.
	/// </summary>
	public static void clear_recv_notify_user_data_r()
	{
		_recv_notify_user_data_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	/// <summary>
	/// Server-pushed user data is delivered like a reply: one queued callback per arriving
	/// notification, or nothing if none is waiting.
	/// </summary>
	private static bool recv_notify_user_data_r_impl(JsonRecvParamNotifyUserDataR param)
	{
		
		// RPCのレシーバー
		if(_recv_notify_user_data_r.IsNullOrEmpty()) return true;

		Action<JsonRecvParamNotifyUserDataR> action = _recv_notify_user_data_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // NOTIFY_USER_DATA

#region NOTIFY_INVITE_CODE

#region CLEAR_RECV_DATA
	/// <summary>
	/// Empties the invite-code queue, so callbacks registered before the call never run.
	/// </summary>
	public static void clear_recv_notify_invite_code_r()
	{
		_recv_notify_invite_code_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	/// <summary>
	/// Each invite-code notification consumes at most one callback; a second notification with only
	/// one callback queued is dropped.
	/// </summary>
	private static bool recv_notify_invite_code_r_impl(JsonRecvParamNotifyInviteCodeR param)
	{
		
		// RPCのレシーバー
		if(_recv_notify_invite_code_r.IsNullOrEmpty()) return true;

		Action<JsonRecvParamNotifyInviteCodeR> action = _recv_notify_invite_code_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // NOTIFY_INVITE_CODE

#region NOTIFY_LINK_LIST

#region CLEAR_RECV_DATA
	/// <summary>
	/// Clears pending link-list notification callbacks, separate from the get-link-list queue
	/// above.
	/// </summary>
	public static void clear_recv_notify_link_list_r()
	{
		_recv_notify_link_list_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	/// <summary>
	/// Link-list pushes use their own queue, so a callback waiting here is not triggered by a
	/// get-link-list reply.
	/// </summary>
	private static bool recv_notify_link_list_r_impl(JsonRecvParamNotifyLinkListR param)
	{
		
		// RPCのレシーバー
		if(_recv_notify_link_list_r.IsNullOrEmpty()) return true;

		Action<JsonRecvParamNotifyLinkListR> action = _recv_notify_link_list_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // NOTIFY_LINK_LIST

#region NOTIFY_FUNCTION_FLAG

#region CLEAR_RECV_DATA
	/// <summary>
	/// Discards waiting function-flag callbacks.
	/// </summary>
	public static void clear_recv_notify_function_flag_r()
	{
		_recv_notify_function_flag_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	/// <summary>
	/// Function-flag notifications follow the same one-callback-per-message rule, with exceptions
	/// kept inside this method.
	/// </summary>
	private static bool recv_notify_function_flag_r_impl(JsonRecvParamNotifyFunctionFlagR param)
	{
		
		// RPCのレシーバー
		if(_recv_notify_function_flag_r.IsNullOrEmpty()) return true;

		Action<JsonRecvParamNotifyFunctionFlagR> action = _recv_notify_function_flag_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // NOTIFY_FUNCTION_FLAG

#region GET_PLAYER_DATA

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_get_player_data()
	{
		// Offline mode stops before any state changes: no sync entry, no sequence increment, no
		// request, and true is returned as if the send had succeeded.
		if (IsNetOffline) {
			return true;
		}

		// Passing true registers the request with addSyncList; a caller that must skip that
		// registration calls the _sync variant directly with false.
		return send_get_player_data_sync(true);
	}
		

	public static bool send_get_player_data_sync(bool isSync)
	{
		// The offline check is repeated because this variant is public and can be called without
		// going through send_get_player_data.
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// The first argument is the same RPC number written into param.rpc below, here 201;
			// the two must be changed together.
			addSyncList(201, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		// The Cookie header is set only once a session ID exists; with an empty mSessionID the
		// request goes out without it.
		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 201;
		param.rpc_str = RPC.GET_PLAYER_DATA.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		// Two counters advance per request: the value returned by mNE.incrementSeq() is sent as
		// seq, while mSeq is incremented separately and is not sent.
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		// ct is the value from CTimeManager.getSendServerTime(), taken when the request is built.
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		// Get-player-data takes no arguments, so the payload is the JSON of a newly constructed,
		// unfilled parameter object, still Base64-encoded under the param key.
		CJsonSendParamGetPlayerData jsonParam = new CJsonSendParamGetPlayerData();
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));

		// The form is filled only after every formdata entry exists; an entry added after this
		// loop would not reach the form. Keys and values are sent as their ToString text, so the
		// integers above go out as decimal strings.
		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		// OnRecvErrorNotify is added to recv_error_notify on every call before send runs, and the
		// caller receives whatever send returns.
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	/// <summary>
	/// Clears callbacks waiting for player-data replies, so a reply already in flight is then
	/// ignored.
	/// </summary>
	public static void clear_recv_get_player_data_r()
	{
		_recv_get_player_data_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_get_player_data_r_impl(JsonRecvParamGetPlayerDataR param)
	{
		
		// RPCのレシーバー
		if(_recv_get_player_data_r.IsNullOrEmpty()) return true;

		// The player-data reply goes to the earliest queued callback, matching the FIFO rule of
		// the other receivers.
		Action<JsonRecvParamGetPlayerDataR> action = _recv_get_player_data_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // GET_PLAYER_DATA

#region SET_USER_NAME

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_set_user_name(string user_name)
	{
		if (IsNetOffline) {
			return true;
		}

		// Same offline rule as the player-data request; the name passes unchanged to the _sync
		// variant.
		return send_set_user_name_sync(user_name, true);
	}
		

	public static bool send_set_user_name_sync(string user_name, bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// Set-user-name uses 203 both here and in param.rpc.
			addSyncList(203, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 203;
		param.rpc_str = RPC.SET_USER_NAME.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		CJsonSendParamSetUserName jsonParam = new CJsonSendParamSetUserName();
		// The name goes through Serializer.push_string with 256, the same value used for the
		// comment and the name check below.
		jsonParam.user_name = Serializer.push_string(user_name, 256);
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_set_user_name_r()
	{
		// Empties the set-user-name queue.
		_recv_set_user_name_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_set_user_name_r_impl(JsonRecvParamSetUserNameR param)
	{
		
		// RPCのレシーバー
		if(_recv_set_user_name_r.IsNullOrEmpty()) return true;

		// One set-user-name reply consumes one callback.
		Action<JsonRecvParamSetUserNameR> action = _recv_set_user_name_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // SET_USER_NAME

#region SET_USER_COMMENT

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_set_user_comment(string user_comment)
	{
		if (IsNetOffline) {
			return true;
		}

		// Delegates with isSync set to true once the offline check passes.
		return send_set_user_comment_sync(user_comment, true);
	}
		

	public static bool send_set_user_comment_sync(string user_comment, bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// Set-user-comment uses RPC number 205.
			addSyncList(205, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 205;
		param.rpc_str = RPC.SET_USER_COMMENT.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		CJsonSendParamSetUserComment jsonParam = new CJsonSendParamSetUserComment();
		// The comment text is passed through Serializer.push_string with 256, the same handling as
		// the user name.
		jsonParam.user_comment = Serializer.push_string(user_comment, 256);
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_set_user_comment_r()
	{
		// Drops waiting set-user-comment callbacks.
		_recv_set_user_comment_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_set_user_comment_r_impl(JsonRecvParamSetUserCommentR param)
	{
		
		// RPCのレシーバー
		if(_recv_set_user_comment_r.IsNullOrEmpty()) return true;

		// Each comment reply is handed to the earliest queued callback only.
		Action<JsonRecvParamSetUserCommentR> action = _recv_set_user_comment_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // SET_USER_COMMENT

#region SET_USER_ADDRESS

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_set_user_address(uint address_id)
	{
		if (IsNetOffline) {
			return true;
		}

		// Offline calls return true without touching the address.
		return send_set_user_address_sync(address_id, true);
	}
		

	public static bool send_set_user_address_sync(uint address_id, bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// Set-user-address uses RPC number 207.
			addSyncList(207, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 207;
		param.rpc_str = RPC.SET_USER_ADDRESS.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		CJsonSendParamSetUserAddress jsonParam = new CJsonSendParamSetUserAddress();
		// The numeric ID is passed through Serializer.push_uint32 before being placed in the JSON
		// parameter object.
		jsonParam.address_id = Serializer.push_uint32(address_id);
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_set_user_address_r()
	{
		// Drops waiting set-user-address callbacks.
		_recv_set_user_address_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_set_user_address_r_impl(JsonRecvParamSetUserAddressR param)
	{
		
		// RPCのレシーバー
		if(_recv_set_user_address_r.IsNullOrEmpty()) return true;

		// Each address reply consumes one callback.
		Action<JsonRecvParamSetUserAddressR> action = _recv_set_user_address_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // SET_USER_ADDRESS

#region SET_CENTER_CHAR

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_set_center_char(uint char_id)
	{
		if (IsNetOffline) {
			return true;
		}

		// Forwards the character ID with isSync set to true.
		return send_set_center_char_sync(char_id, true);
	}
		

	public static bool send_set_center_char_sync(uint char_id, bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// Set-center-char uses RPC number 209.
			addSyncList(209, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 209;
		param.rpc_str = RPC.SET_CENTER_CHAR.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		CJsonSendParamSetCenterChar jsonParam = new CJsonSendParamSetCenterChar();
		// The character ID is converted with Serializer.push_uint32, the same way as the address
		// ID.
		jsonParam.char_id = Serializer.push_uint32(char_id);
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_set_center_char_r()
	{
		// Drops waiting set-center-char callbacks.
		_recv_set_center_char_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_set_center_char_r_impl(JsonRecvParamSetCenterCharR param)
	{
		
		// RPCのレシーバー
		if(_recv_set_center_char_r.IsNullOrEmpty()) return true;

		// One reply, one callback; extra replies with an empty queue are ignored.
		Action<JsonRecvParamSetCenterCharR> action = _recv_set_center_char_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // SET_CENTER_CHAR

#region CHECK_USER_NAME

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_check_user_name(string user_name)
	{
		if (IsNetOffline) {
			return true;
		}

		// Forwards the candidate name with isSync set to true once the offline check passes.
		return send_check_user_name_sync(user_name, true);
	}
		

	/// <summary>
	/// Shaped like set-user-name; only the RPC number 211, the RPC enum name and the parameter
	/// class differ.
	/// </summary>
	public static bool send_check_user_name_sync(string user_name, bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			addSyncList(211, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 211;
		param.rpc_str = RPC.CHECK_USER_NAME.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		CJsonSendParamCheckUserName jsonParam = new CJsonSendParamCheckUserName();
		// The candidate name gets the same push_string handling with 256 as set-user-name.
		jsonParam.user_name = Serializer.push_string(user_name, 256);
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_check_user_name_r()
	{
		// Drops waiting check-user-name callbacks.
		_recv_check_user_name_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_check_user_name_r_impl(JsonRecvParamCheckUserNameR param)
	{
		
		// RPCのレシーバー
		if(_recv_check_user_name_r.IsNullOrEmpty()) return true;

		// Each name-check reply consumes one queued callback.
		Action<JsonRecvParamCheckUserNameR> action = _recv_check_user_name_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // CHECK_USER_NAME

#region NOTIFY_PLAYER_DATA

#region CLEAR_RECV_DATA
	public static void clear_recv_notify_player_data_r()
	{
		// Drops waiting player-data notification callbacks, independent of the get-player-data
		// reply queue.
		_recv_notify_player_data_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_notify_player_data_r_impl(JsonRecvParamNotifyPlayerDataR param)
	{
		
		// RPCのレシーバー
		if(_recv_notify_player_data_r.IsNullOrEmpty()) return true;

		// Pushed player data uses its own queue, so it never consumes a callback registered for a
		// get-player-data reply.
		Action<JsonRecvParamNotifyPlayerDataR> action = _recv_notify_player_data_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // NOTIFY_PLAYER_DATA

#region LOAD_HOME

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_load_home()
	{
		if (IsNetOffline) {
			return true;
		}

		// No request data is needed, so only isSync is forwarded.
		return send_load_home_sync(true);
	}
		

	public static bool send_load_home_sync(bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// Load-home uses RPC number 301.
			addSyncList(301, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 301;
		param.rpc_str = RPC.LOAD_HOME.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		// As with player data, the payload is the JSON of an unfilled parameter object.
		CJsonSendParamLoadHome jsonParam = new CJsonSendParamLoadHome();
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_load_home_r()
	{
		// Drops waiting load-home callbacks.
		_recv_load_home_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_load_home_r_impl(JsonRecvParamLoadHomeR param)
	{
		
		// RPCのレシーバー
		if(_recv_load_home_r.IsNullOrEmpty()) return true;

		// Each load-home reply goes to the earliest queued callback.
		Action<JsonRecvParamLoadHomeR> action = _recv_load_home_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // LOAD_HOME

#region GET_LOGIN_BONUS

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_get_login_bonus(uint login_bonus_id, GetItemData[] item_list)
	{
		if (IsNetOffline) {
			return true;
		}

		// The bonus ID and item array pass unchanged to the _sync variant.
		return send_get_login_bonus_sync(login_bonus_id, item_list, true);
	}
		

	public static bool send_get_login_bonus_sync(uint login_bonus_id, GetItemData[] item_list, bool isSync)
	{
		if (IsNetOffline) {
			return true;
		}
		
		if(isSync) {
			// Get-login-bonus uses RPC number 311.
			addSyncList(311, false, false);
		}

		CWWWNetworkParameter param = new CWWWNetworkParameter();

		if(mSessionID != string.Empty) {
			param.header["Cookie"] = mSessionID;
		}

		param.rpc = 311;
		param.rpc_str = RPC.GET_LOGIN_BONUS.ToString();
		param.formdata.Add("act", 1);
		param.formdata.Add("rpc", param.rpc);
		param.formdata.Add("seq", mNE.incrementSeq());
		mSeq++;
		param.formdata.Add("ct",  CTimeManager.getSendServerTime());

		param.formdata.Add("req", 0);										    // 請求時Index
		param.formdata.Add("ver", mAppVersionOfInt);							// 送信元バージョン
		param.formdata.Add("rver", mResVersion);									// アセットファイルバージョン

		CJsonSendParamGetLoginBonus jsonParam = new CJsonSendParamGetLoginBonus();
		jsonParam.login_bonus_id = Serializer.push_uint32(login_bonus_id);
		// item_list is built by Serializer.push_array, which converts each GetItemData with
		// push_get_item_data into the JsonGetItemData element type the JSON object holds.
		jsonParam.item_list = Serializer.push_array<GetItemData, JsonGetItemData>(item_list, obj=>Serializer.push_get_item_data(obj));
		string jsonString = CJSONDataManager.toJSONData(jsonParam);
		param.formdata.Add("param", Base64Encoder.Encode(jsonString));		// リクエストパラメータセット

		foreach (DictionaryEntry e in param.formdata) {
			param.form.AddField(e.Key.ToString(), e.Value.ToString());
		}
			
		recv_error_notify += OnRecvErrorNotify;
		return send(param);
	}

#endregion // SEND

#region CLEAR_RECV_DATA
	public static void clear_recv_get_login_bonus_r()
	{
		// Drops waiting login-bonus callbacks.
		_recv_get_login_bonus_r.Clear();
	}
#endregion // CLEAR_RECV_DATA

#region RECV_NOTIFY
	private static bool recv_get_login_bonus_r_impl(JsonRecvParamGetLoginBonusR param)
	{
		
		// RPCのレシーバー
		if(_recv_get_login_bonus_r.IsNullOrEmpty()) return true;

		// Each login-bonus reply consumes one queued callback.
		Action<JsonRecvParamGetLoginBonusR> action = _recv_get_login_bonus_r.Dequeue();
		try {
			action(param);
		} catch(Exception) {
			string name = MethodBase.GetCurrentMethod().Name;
		}
		return true;
	}
#endregion // RECV_NOTIFY
#endregion // GET_LOGIN_BONUS

#region GET_PRESENT_LIST

#region SEND
	// 送る前のチェックはここでやる
	
	public static bool send_get_present_list()
	{
		// Offline calls return true and skip the request; online calls go to
		// send_get_present_list_sync with isSync set to true, the same pattern as the other sends.
		if (IsNetOffline) {
			return true;
		}

		return send_get_present_list_sync(true);
	}
#endregion // SEND
#endregion // GET_PRESENT_LIST

#endregion // SENDMETHOD

}
}
