/*
 * Builds friend and gacha requests for the game server, sends them, and hands each reply to a
 * waiting callback. A public send method returns early when the client is offline; otherwise it
 * calls its _sync twin with isSync true. The twin can register the RPC number with addSyncList,
 * fills a CWWWNetworkParameter with the session cookie and shared header fields, Base64-encodes a
 * JSON payload, copies every form entry into the form and calls send. The recv_*_r_impl methods
 * each pop one callback from a per-RPC queue, so callbacks meet replies in the order they were
 * queued, and the clear methods empty those queues.
 */
using UnityEngine;
using System.Collections;
using SydeRel;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using System;
using System.Net;
using LordaNia;
namespace LordaNia
{
    public static partial class GameClientProtocol
    {
        /**
        * @class CJsonRecvParamFriendJoinRequestR
        * @brief フレンド請求を受理のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_friend_join_request_r_impl(JsonRecvParamFriendJoinRequestR param)
        {
            // Handles a friend join request reply. When no callback is waiting, the reply is
            // dropped but still reported as handled, because every path of this method returns
            // true.
            if (_recv_friend_join_request_r.IsNullOrEmpty()) { return true; }

            // Callbacks are taken first-in first-out, so the first queued callback gets the first
            // reply. One reply uses up exactly one callback.
            var callback = _recv_friend_join_request_r.Dequeue();
            try
            {
                // The callback was removed from the queue before this call. If it throws, the
                // exception stops in the catch below, and the callback is not run again for a
                // later reply.
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            // True is returned whether the callback ran, threw, or was never there, so the caller
            // cannot use this value to tell those cases apart.
            return true;
        }
        /**
        * @fn bool send_friend_join_accept(uint friend_id);
        * @brief フレンド招待申請を受理する送信
        * @{ 
        */
        public static bool send_friend_join_accept(uint friend_id)
        {
            // Offline mode goes straight to success. Nothing is queued or sent, and the caller
            // sees the same true as for a request that went out.
            if(IsNetOffline)
            {
                return true;
            }
			// Calls the twin with isSync true, so an online request made through this method is
			// registered with addSyncList before it is sent.
			return send_friend_join_accept_sync (friend_id, true);
        }
		/// <summary>
		/// Builds and posts FRIEND_JOIN_ACCEPT. With isSync false, the sync registration is skipped
		/// but the request itself is built the same way.
		/// </summary>
		public static bool send_friend_join_accept_sync(uint friend_id, bool isSync)
		{
			// The offline check is repeated here because this method is public and can be called
			// directly, without passing through the wrapper's check.
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// The number registered here is the same value set as param.rpc below (5021).
				// Changing one without the other puts the sync entry and the request out of step.
				addSyncList(5021, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            // The session cookie is attached only when the session id is not the empty string.
            // Otherwise the request goes out without a Cookie header.
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			// rpc holds the numeric id and rpc_str the enum name, so both fields describe the same
			// call on the parameter object.
			param.rpc = 5021;
			param.rpc_str = RPC.FRIEND_JOIN_ACCEPT.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			// The value returned by mNE.incrementSeq() is what is sent as seq, and mSeq is
			// advanced separately, so each request moves both counters.
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			// ct is stamped when the request is built, from CTimeManager, not when send actually
			// transmits it.
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			// ver and rver are read from shared static fields on each request, so changing
			// mAppVersionOfInt or mResVersion only affects requests built after the change.
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			var param_data = new CJsonSendParamFriendJoinAccept();
			// The payload holds only the friend id, converted by Serializer.push_uint32 before the
			// object is turned into JSON.
			param_data.friend_id = Serializer.push_uint32(friend_id);
			
			var param_json_data = param_data.toJSONData();
			// The JSON payload becomes a single Base64 form field named param, beside the plain
			// header fields. For example, accepting friend 42 gives act=1, rpc=5021, seq, ct,
			// req=0, ver, rver and param holding the encoded JSON of friend_id 42.
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				// DictionaryEntry means formdata is a non-generic dictionary whose keys and values
				// are objects. ToString turns them into form text, so the int 5021 becomes "5021".
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			// The result comes straight from send. Only the offline paths above return true
			// without calling it.
			return send(param);

		}


        /**
        * @fn void clear_recv_friend_join_accept_r();
        * @brief フレンド招待申請を受理する受信リストを削除
        * @{ 
        */
        public static void clear_recv_friend_join_accept_r()
        {
            // Drops every pending accept callback. A reply that arrives afterwards finds the queue
            // empty and is ignored.
            _recv_friend_join_accept_r.Clear();
        }
        /**
        * @class CJsonRecvParamFriendJoinAcceptR
        * @brief フレンド招待申請を受理するのレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_friend_join_accept_r_impl(JsonRecvParamFriendJoinAcceptR param)
        {
            // Same dispatch rule as the join request handler: with an empty queue the accept reply
            // is discarded and true is still returned.
            if (_recv_friend_join_accept_r.IsNullOrEmpty()) { return true; }

            var callback = _recv_friend_join_accept_r.Dequeue();
            try
            {
                // An exception from this handler is caught below, so the caller of this method
                // sees true either way.
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn bool send_friend_delete(uint friend_id);
        * @brief フレンドの間柄を解除する送信
        * @{ 
        */
        public static bool send_friend_delete(uint friend_id)
        {
            // An offline delete reports success without touching the sync list or the network.
            if(IsNetOffline)
            {
                return true;
            }
			// The wrapper always asks for sync registration, and the _sync twin is the only place
			// the request is built.
			return send_friend_delete_sync (friend_id, true);
        }
		public static bool send_friend_delete_sync(uint friend_id, bool isSync)
		{
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// 5031 is used both for the sync registration and for param.rpc below, and the two
				// must stay equal.
				addSyncList(5031, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            // Same cookie rule as the other senders: the header is added only for a non-empty
            // session id.
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			param.rpc = 5031;
			param.rpc_str = RPC.FRIEND_DELETE.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			var param_data = new CJsonSendParamFriendDelete();
			// As in the accept request, the payload is just the push_uint32 form of friend_id.
			param_data.friend_id = Serializer.push_uint32(friend_id);
			
			var param_json_data = param_data.toJSONData();
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);

		}


        /**
        * @fn void clear_recv_friend_delete_r();
        * @brief フレンドの間柄を解除する受信リストを削除
        * @{ 
        */
        public static void clear_recv_friend_delete_r()
        {
            // Only delete callbacks are cleared here; the queues of other RPCs keep their pending
            // entries.
            _recv_friend_delete_r.Clear();
        }
        /**
        * @class CJsonRecvParamFriendDeleteR
        * @brief フレンドの間柄を解除するのレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_friend_delete_r_impl(JsonRecvParamFriendDeleteR param)
        {
            if (_recv_friend_delete_r.IsNullOrEmpty()) { return true; }

            // Takes the oldest waiting delete callback. If two deletes are in flight, their
            // replies reach their callbacks in the order the callbacks were queued.
            var callback = _recv_friend_delete_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn bool send_friend_confirm(uint[] friend_id_list);
        * @brief フレンドの一括確認を送信
        * @{ 
        */
        public static bool send_friend_confirm(uint[] friend_id_list)
        {
            if(IsNetOffline)
            {
                return true;
            }
			// Hands the whole id array to the _sync twin with sync registration turned on.
			return send_friend_confirm_sync (friend_id_list, true);
        }
		public static bool send_friend_confirm_sync(uint[] friend_id_list, bool isSync)
		{
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// 5041 is registered here and set as param.rpc below, like the pairing in the
				// other senders.
				addSyncList(5041, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			param.rpc = 5041;
			param.rpc_str = RPC.FRIEND_CONFIRM.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			var param_data = new CJsonSendParamFriendConfirm();
			// Each id goes through push_uint32 via the lambda. For [3, 7] the lambda runs for 3
			// and then for 7, and an empty array gives it nothing to run on.
			param_data.friend_id_list = Serializer.push_array(friend_id_list, (obj) => { return Serializer.push_uint32(obj); } );
			
			var param_json_data = param_data.toJSONData();
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);

		}


        /**
        * @fn void clear_recv_friend_confirm_r();
        * @brief フレンドの一括確認受信リストを削除
        * @{ 
        */
        public static void clear_recv_friend_confirm_r()
        {
            // Empties the confirm queue; later confirm replies are ignored until a new callback is
            // queued.
            _recv_friend_confirm_r.Clear();
        }
        /**
        * @class CJsonRecvParamFriendConfirmR
        * @brief フレンドの一括確認のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_friend_confirm_r_impl(JsonRecvParamFriendConfirmR param)
        {
            if (_recv_friend_confirm_r.IsNullOrEmpty()) { return true; }

            // One batch confirm reply uses up exactly one callback, however many ids the request
            // carried.
            var callback = _recv_friend_confirm_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn bool send_get_other_player_data(string search_id);
        * @brief 他プレイヤーのプレイヤーデータを送信
        * @{ 
        */
        public static bool send_get_other_player_data(string search_id)
        {
            if(IsNetOffline)
            {
                return true;
            }
			// Forwards the search id with sync registration turned on.
			return send_get_other_player_data_sync (search_id, true);
        }
		public static bool send_get_other_player_data_sync(string search_id, bool isSync)
		{
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// 5051 is paired with param.rpc below; a mismatch would register one call and send
				// another.
				addSyncList(5051, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			param.rpc = 5051;
			param.rpc_str = RPC.GET_OTHER_PLAYER_DATA.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			var param_data = new CJsonSendParamGetOtherPlayerData();
			// search_id is passed to push_string together with the bound 256, and it is the only
			// field of this payload.
			param_data.search_id = Serializer.push_string(search_id, 256);
			
			var param_json_data = param_data.toJSONData();
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);

		}


        /**
        * @fn void clear_recv_get_other_player_data_r();
        * @brief 他プレイヤーのプレイヤーデータ受信リストを削除
        * @{ 
        */
        public static void clear_recv_get_other_player_data_r()
        {
            // Drops pending callbacks for other-player lookups; replies that arrive afterwards
            // reach no handler.
            _recv_get_other_player_data_r.Clear();
        }
        /**
        * @class CJsonRecvParamGetOtherPlayerDataR
        * @brief 他プレイヤーのプレイヤーデータのレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_get_other_player_data_r_impl(JsonRecvParamGetOtherPlayerDataR param)
        {
            if (_recv_get_other_player_data_r.IsNullOrEmpty()) { return true; }

            // Lookups are matched to replies only by queue order, not by search id.
            var callback = _recv_get_other_player_data_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_friend_list_r();
        * @brief フレンドリスト通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_friend_list_r()
        {
            // Empties the queue read by recv_notify_friend_list_r_impl; friend list notifications
            // are dropped until a new callback is queued.
            _recv_notify_friend_list_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyFriendListR
        * @brief フレンドリスト通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_friend_list_r_impl(JsonRecvParamNotifyFriendListR param)
        {
            if (_recv_notify_friend_list_r.IsNullOrEmpty()) { return true; }

            // Each friend list notification uses up one queued callback, so a handler that wants
            // further notifications has to be queued again.
            var callback = _recv_notify_friend_list_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_friend_request_list_r();
        * @brief 受信リストフレンドリクエスト通知を削除
        * @{ 
        */
        public static void clear_recv_notify_friend_request_list_r()
        {
            // Clearing removes every waiting friend request notification handler at once.
            _recv_notify_friend_request_list_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyFriendRequestListR
        * @brief フレンドリクエスト通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_friend_request_list_r_impl(JsonRecvParamNotifyFriendRequestListR param)
        {
            if (_recv_notify_friend_request_list_r.IsNullOrEmpty()) { return true; }

            // Takes the oldest waiting handler for a friend request notification; a second
            // notification with no new handler is discarded.
            var callback = _recv_notify_friend_request_list_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_friend_accept_list_r();
        * @brief フレンド受理通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_friend_accept_list_r()
        {
            // Empties the friend accept notification queue.
            _recv_notify_friend_accept_list_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyFriendAcceptListR
        * @brief フレンド受理通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_friend_accept_list_r_impl(JsonRecvParamNotifyFriendAcceptListR param)
        {
            if (_recv_notify_friend_accept_list_r.IsNullOrEmpty()) { return true; }

            // A single accept notification is delivered to exactly one handler, the oldest one
            // still queued.
            var callback = _recv_notify_friend_accept_list_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_friend_status_update_r();
        * @brief フレンド状態更新通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_friend_status_update_r()
        {
            // Clears handlers waiting for friend status updates; later updates are ignored until
            // one is queued.
            _recv_notify_friend_status_update_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyFriendStatusUpdateR
        * @brief フレンド状態更新通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_friend_status_update_r_impl(JsonRecvParamNotifyFriendStatusUpdateR param)
        {
            if (_recv_notify_friend_status_update_r.IsNullOrEmpty()) { return true; }

            // Each status update uses up one handler, so frequent updates need a handler queued
            // for each of them.
            var callback = _recv_notify_friend_status_update_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_other_friend_data_r();
        * @brief フレンド詳細情報通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_other_friend_data_r()
        {
            // Empties the queue of handlers for detailed friend data notifications.
            _recv_notify_other_friend_data_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyOtherFriendDataR
        * @brief フレンド詳細情報通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_other_friend_data_r_impl(JsonRecvParamNotifyOtherFriendDataR param)
        {
            if (_recv_notify_other_friend_data_r.IsNullOrEmpty()) { return true; }

            // Delivers the detailed friend data to the oldest waiting handler and removes that
            // handler.
            var callback = _recv_notify_other_friend_data_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_friend_count_r();
        * @brief フレンドリストフレンド数通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_friend_count_r()
        {
            // Clears handlers waiting for the friend count notification.
            _recv_notify_friend_count_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyFriendCountR
        * @brief フレンドリストフレンド数通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_friend_count_r_impl(JsonRecvParamNotifyFriendCountR param)
        {
            if (_recv_notify_friend_count_r.IsNullOrEmpty()) { return true; }

            // The friend count notification goes to one handler only; others still queued wait for
            // later notifications.
            var callback = _recv_notify_friend_count_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn bool send_get_gacha_order();
        * @brief 来ているガシャオーダー依頼を送信
        * @{ 
        */
        public static bool send_get_gacha_order()
        {
            if(IsNetOffline)
            {
                return true;
            }
			// The gacha order request takes no arguments, so only the sync flag is passed on.
			return send_get_gacha_order_sync (true);
        }
		public static bool send_get_gacha_order_sync(bool isSync)
		{
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// 6003 is registered and set as param.rpc below; the gacha RPCs use these numbers
				// instead of the friend ones.
				addSyncList(6003, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			param.rpc = 6003;
			param.rpc_str = RPC.GET_GACHA_ORDER.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			// The request has no fields, yet the empty payload object is still serialized and
			// encoded, so the param field is present on every request.
			var param_data = new CJsonSendParamGetGachaOrder();
			
			var param_json_data = param_data.toJSONData();
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);

		}


        /**
        * @fn void clear_recv_get_gacha_order_r();
        * @brief 来ているガシャオーダー依頼受信リストを削除
        * @{ 
        */
        public static void clear_recv_get_gacha_order_r()
        {
            // Empties the gacha order queue; replies that arrive afterwards reach no handler.
            _recv_get_gacha_order_r.Clear();
        }
        /**
        * @class CJsonRecvParamGetGachaOrderR
        * @brief 来ているガシャオーダー依頼のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_get_gacha_order_r_impl(JsonRecvParamGetGachaOrderR param)
        {
            if (_recv_get_gacha_order_r.IsNullOrEmpty()) { return true; }

            // The oldest waiting gacha order callback receives this reply and is removed from the
            // queue.
            var callback = _recv_get_gacha_order_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn bool send_gacha_run(uint gacha_id, UseItemData use_item);
        * @brief ガシャオーダー依頼を送信
        * @{ 
        */
        public static bool send_gacha_run(uint gacha_id, UseItemData use_item)
        {
            if(IsNetOffline)
            {
                return true;
            }
			// Passes gacha_id and use_item on with sync registration turned on.
			return send_gacha_run_sync (gacha_id, use_item, true);
        }
		public static bool send_gacha_run_sync(uint gacha_id, UseItemData use_item, bool isSync)
		{
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// 6001 is registered here and set as param.rpc below.
				addSyncList(6001, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			param.rpc = 6001;
			param.rpc_str = RPC.GACHA_RUN.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			var param_data = new CJsonSendParamGachaRun();
			param_data.gacha_id = Serializer.push_uint32(gacha_id);
			// use_item is converted by push_use_item_data and sits beside gacha_id in the same
			// JSON payload.
			param_data.use_item = Serializer.push_use_item_data(use_item);
			
			var param_json_data = param_data.toJSONData();
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);

		}


        /**
        * @fn void clear_recv_gacha_run_r();
        * @brief ガシャオーダー依頼受信リストを削除
        * @{ 
        */
        public static void clear_recv_gacha_run_r()
        {
            // Drops pending gacha run callbacks; a reply for a run already sent then finds no
            // handler.
            _recv_gacha_run_r.Clear();
        }
        /**
        * @class CJsonRecvParamGachaRunR
        * @brief ガシャオーダー依頼のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_gacha_run_r_impl(JsonRecvParamGachaRunR param)
        {
            if (_recv_gacha_run_r.IsNullOrEmpty()) { return true; }

            // Gacha run replies are matched to callbacks only by order, so queued callbacks must
            // line up with sent runs.
            var callback = _recv_gacha_run_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn bool send_get_gacha_info();
        * @brief ガシャリスト依頼を送信
        * @{ 
        */
        public static bool send_get_gacha_info()
        {
            if(IsNetOffline)
            {
                return true;
            }
			// Requests the gacha list with sync registration turned on.
			return send_get_gacha_info_sync (true);
        }
		public static bool send_get_gacha_info_sync(bool isSync)
		{
			if(IsNetOffline)
			{
				return true;
			}
     		if(isSync)
			{
				// 6007 is registered and set as param.rpc below.
				addSyncList(6007, false, false);
			}
			
			var param = new CWWWNetworkParameter();
            if(GameClientProtocol.mSessionID != string.Empty)
            {
                param.header["Cookie"] = GameClientProtocol.mSessionID;
            }
			
			param.rpc = 6007;
			param.rpc_str = RPC.GET_GACHA_INFO.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq() );
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime() );
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);

			// Like the gacha order request, the payload object is empty but is still encoded into
			// param.
			var param_data = new CJsonSendParamGetGachaInfo();
			
			var param_json_data = param_data.toJSONData();
			param.formdata.Add("param",Base64Encoder.Encode(param_json_data));

			//form作成
			foreach (DictionaryEntry item in param.formdata)
			{
				param.form.AddField(item.Key.ToString(), item.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);

		}


        /**
        * @fn void clear_recv_get_gacha_info_r();
        * @brief ガシャリスト依頼受信リストを削除
        * @{ 
        */
        public static void clear_recv_get_gacha_info_r()
        {
            // Empties the gacha list queue.
            _recv_get_gacha_info_r.Clear();
        }
        /**
        * @class CJsonRecvParamGetGachaInfoR
        * @brief ガシャリスト依頼のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_get_gacha_info_r_impl(JsonRecvParamGetGachaInfoR param)
        {
            if (_recv_get_gacha_info_r.IsNullOrEmpty()) { return true; }

            // The oldest waiting gacha list callback receives this reply.
            var callback = _recv_get_gacha_info_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_gacha_order_list_r();
        * @brief ガシャオーダー依頼通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_gacha_order_list_r()
        {
            // Clears handlers waiting for gacha order notifications.
            _recv_notify_gacha_order_list_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyGachaOrderListR
        * @brief ガシャオーダー依頼通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_gacha_order_list_r_impl(JsonRecvParamNotifyGachaOrderListR param)
        {
            if (_recv_notify_gacha_order_list_r.IsNullOrEmpty()) { return true; }

            // Each gacha order notification uses up one handler; with none queued, it is ignored
            // and true is returned.
            var callback = _recv_notify_gacha_order_list_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_gacha_reward_list_r();
        * @brief ガシャ報酬通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_gacha_reward_list_r()
        {
            // Clears handlers waiting for gacha reward notifications.
            _recv_notify_gacha_reward_list_r.Clear();
        }
        /**
        * @class CJsonRecvParamNotifyGachaRewardListR
        * @brief ガシャ報酬通知のレスポンスパラメータ格納クラス
        * @{
        */
        private static bool recv_notify_gacha_reward_list_r_impl(JsonRecvParamNotifyGachaRewardListR param)
        {
            if (_recv_notify_gacha_reward_list_r.IsNullOrEmpty()) { return true; }

            // Hands the reward list to the oldest waiting handler, which is then removed from the
            // queue.
            var callback = _recv_notify_gacha_reward_list_r.Dequeue();
            try
            {
                callback(param);
            }
            catch (Exception e)
            {
                var method = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /**
        * @fn void clear_recv_notify_gacha_info_r();
        * @brief ガシャリスト通知受信リストを削除
        * @{ 
        */
        public static void clear_recv_notify_gacha_info_r()
        {
            // Empties the queue of handlers for gacha list notifications.
            _recv_notify_gacha_info_r.Clear();
        }
    }
}
