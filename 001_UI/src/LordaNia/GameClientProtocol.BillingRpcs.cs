/*
 * Builds billing and friend requests for the game server and hands incoming replies and
 * notifications to callbacks waiting for them. Every send path returns true at once when the
 * network is offline. Otherwise it can register the RPC in a sync list, then fills a form with the
 * session cookie, RPC id, sequence number, client time and version fields, and adds the request
 * object as Base64-encoded JSON. It then copies every entry into the outgoing form and passes it
 * to send. Each receive handler takes one callback from that RPC's queue and runs it with the
 * decoded payload, and the clear methods empty that queue.
 */
using System;
using System.Collections;
using System.Reflection;
using SydeRel;
using ICSharpCode.SharpZipLib.GZip;

namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		/// <summary>
		/// There is no parameterless wrapper for this RPC in this file, so callers choose isSync
		/// themselves. The request carries an empty parameter object.
		/// </summary>
		public static bool send_get_billing_charge_money_this_month_sync(bool isSync)
		{
			// Offline mode reports success without touching the sync list, the sequence counters
			// or the form, so nothing is queued for later.
			if (IsNetOffline)
				return true;
			
			// Registration with the sync list happens before the request is built, so the RPC id
			// is listed even if send later returns false.
			if (isSync) {
				addSyncList((int)RPC.GET_BILLING_CHARGE_MONEY_THIS_MONTH, false, false);
			}
			
			CWWWNetworkParameter netParam = new CWWWNetworkParameter();
			
			// With no session id the Cookie header is left out entirely rather than sent empty.
			if (mSessionID != string.Empty) {
				netParam.header["Cookie"] = mSessionID;
			}
			netParam.rpc = (int)RPC.GET_BILLING_CHARGE_MONEY_THIS_MONTH;
			netParam.rpc_str = RPC.GET_BILLING_CHARGE_MONEY_THIS_MONTH.ToString();
			netParam.formdata.Add("act", (int)SERVER_ACT.SERVER_ACT_SEND);
			netParam.formdata.Add("rpc", netParam.rpc);
			// Both mNE's counter and mSeq advance once per built request, so a request that send
			// rejects still uses up a sequence number.
			netParam.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			netParam.formdata.Add("ct", CTimeManager.getSendServerTime());
			// The req field is always 0 for this request.
			netParam.formdata.Add("req", 0);
			netParam.formdata.Add("ver", mAppVersionOfInt);
			netParam.formdata.Add("rver", mResVersion);
			
			// No field of the parameter object is set, so the JSON holds only what
			// CJSONDataManager writes for a new instance.
			CJsonSendParamGetBillingChargeMoneyThisMonth param = new CJsonSendParamGetBillingChargeMoneyThisMonth();
			
			
			string json = CJSONDataManager.toJSONData(param);
			// The JSON goes out Base64-encoded under "param" and is not sent raw.
			netParam.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
			
			// formdata keeps typed values and this loop turns each one into a string form field
			// with ToString. It must run after the last Add, because an entry added later would
			// never reach the form.
			foreach (System.Collections.DictionaryEntry kv in netParam.formdata) {
				netParam.form.AddField(kv.Key.ToString(), kv.Value.ToString());
			}
			
			// The error handler is attached just before the request is sent.
			recv_error_notify += OnRecvErrorNotify;
			// The caller receives send's result directly, so false here means the send failed, not
			// the offline case.
			return send(netParam);
		}
		
		/// <summary>
		/// Dropping the queued callbacks means a reply that arrives later finds the queue empty and
		/// is ignored.
		/// </summary>
		public static void clear_recv_get_billing_charge_money_this_month_r()
		{
			_recv_get_billing_charge_money_this_month_r.Clear();
		}
		
		/// <summary>
		/// Callbacks and replies are paired by queue order: each reply consumes exactly one
		/// callback, whether or not that callback succeeds.
		/// </summary>
		private static bool recv_get_billing_charge_money_this_month_r_impl(GameClientProtocol.JsonRecvParamGetBillingChargeMoneyThisMonthR param)
		{
			// When no callback is waiting, the reply is dropped and the handler still returns
			// true.
			if (_recv_get_billing_charge_money_this_month_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamGetBillingChargeMoneyThisMonthR> action =
				_recv_get_billing_charge_money_this_month_r.Dequeue();
			// An exception thrown by the callback is caught here and the handler still returns
			// true. The callback was already dequeued, so it does not run again for the next
			// reply.
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// The wrapper repeats the offline check before delegating, and it always passes isSync as
		/// true.
		/// </summary>
		public static bool send_get_billing_money_details()
		{
			if (IsNetOffline)
				return true;
			
			return send_get_billing_money_details_sync(true);
		}
		
		/// <summary>
		/// Same build sequence as the charge request, with an empty
		/// CJsonSendParamGetBillingMoneyDetails as the payload.
		/// </summary>
		public static bool send_get_billing_money_details_sync(bool isSync)
		{
			if (IsNetOffline)
				return true;
			
			if (isSync) {
				addSyncList((int)RPC.GET_BILLING_MONEY_DETAILS, false, false);
			}
			
			CWWWNetworkParameter netParam = new CWWWNetworkParameter();
			
			if (mSessionID != string.Empty) {
				netParam.header["Cookie"] = mSessionID;
			}
			netParam.rpc = (int)RPC.GET_BILLING_MONEY_DETAILS;
			netParam.rpc_str = RPC.GET_BILLING_MONEY_DETAILS.ToString();
			netParam.formdata.Add("act", (int)SERVER_ACT.SERVER_ACT_SEND);
			netParam.formdata.Add("rpc", netParam.rpc);
			netParam.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			netParam.formdata.Add("ct", CTimeManager.getSendServerTime());
			netParam.formdata.Add("req", 0);
			netParam.formdata.Add("ver", mAppVersionOfInt);
			netParam.formdata.Add("rver", mResVersion);
			
			// This request has no parameters to fill in either.
			CJsonSendParamGetBillingMoneyDetails param = new CJsonSendParamGetBillingMoneyDetails();
			
			
			string json = CJSONDataManager.toJSONData(param);
			netParam.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
			
			foreach (System.Collections.DictionaryEntry kv in netParam.formdata) {
				netParam.form.AddField(kv.Key.ToString(), kv.Value.ToString());
			}
			
			recv_error_notify += OnRecvErrorNotify;
			return send(netParam);
		}
		
		/// <summary>
		/// Clears only the money-details callbacks and leaves the other RPC queues alone.
		/// </summary>
		public static void clear_recv_get_billing_money_details_r()
		{
			_recv_get_billing_money_details_r.Clear();
		}
		
		/// <summary>
		/// Dispatch for the money-details reply: one dequeued callback per reply, with exceptions
		/// caught.
		/// </summary>
		private static bool recv_get_billing_money_details_r_impl(GameClientProtocol.JsonRecvParamGetBillingMoneyDetailsR param)
		{
			if (_recv_get_billing_money_details_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamGetBillingMoneyDetailsR> action =
				_recv_get_billing_money_details_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// The transaction id is passed through unchanged to the _sync variant, with isSync set to
		/// true.
		/// </summary>
		public static bool send_action_billing_cancel(string trans_id)
		{
			if (IsNetOffline)
				return true;
			
			return send_action_billing_cancel_sync(trans_id, true);
		}
		
		/// <summary>
		/// Unlike the two billing queries, this request has a payload: the transaction id that is
		/// being cancelled.
		/// </summary>
		public static bool send_action_billing_cancel_sync(string trans_id, bool isSync)
		{
			if (IsNetOffline)
				return true;
			
			if (isSync) {
				addSyncList((int)RPC.ACTION_BILLING_CANCEL, false, false);
			}
			
			CWWWNetworkParameter netParam = new CWWWNetworkParameter();
			
			if (mSessionID != string.Empty) {
				netParam.header["Cookie"] = mSessionID;
			}
			netParam.rpc = (int)RPC.ACTION_BILLING_CANCEL;
			netParam.rpc_str = RPC.ACTION_BILLING_CANCEL.ToString();
			netParam.formdata.Add("act", (int)SERVER_ACT.SERVER_ACT_SEND);
			netParam.formdata.Add("rpc", netParam.rpc);
			netParam.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			netParam.formdata.Add("ct", CTimeManager.getSendServerTime());
			netParam.formdata.Add("req", 0);
			netParam.formdata.Add("ver", mAppVersionOfInt);
			netParam.formdata.Add("rver", mResVersion);
			
			CJsonSendParamActionBillingCancel param = new CJsonSendParamActionBillingCancel();
			
			// The id is passed to Serializer.push_string with a length argument of 256 before it
			// is placed in the JSON.
			param.trans_id = Serializer.push_string(trans_id, 256);
			
			string json = CJSONDataManager.toJSONData(param);
			netParam.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
			
			foreach (System.Collections.DictionaryEntry kv in netParam.formdata) {
				netParam.form.AddField(kv.Key.ToString(), kv.Value.ToString());
			}
			
			recv_error_notify += OnRecvErrorNotify;
			return send(netParam);
		}
		
		public static void clear_recv_action_billing_cancel_r()
		{
			_recv_action_billing_cancel_r.Clear();
		}
		
		/// <summary>
		/// Handles the cancel reply in the same queue order as the other handlers.
		/// </summary>
		private static bool recv_action_billing_cancel_r_impl(GameClientProtocol.JsonRecvParamActionBillingCancelR param)
		{
			if (_recv_action_billing_cancel_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamActionBillingCancelR> action =
				_recv_action_billing_cancel_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// Both strings are forwarded as given, and the sync registration is forced on.
		/// </summary>
		public static bool send_action_billing_failed(string trans_id, string message)
		{
			if (IsNetOffline)
				return true;
			
			return send_action_billing_failed_sync(trans_id, message, true);
		}
		
		/// <summary>
		/// This request carries two string fields, and each is prepared on its own.
		/// </summary>
		public static bool send_action_billing_failed_sync(string trans_id, string message, bool isSync)
		{
			if (IsNetOffline)
				return true;
			
			if (isSync) {
				addSyncList((int)RPC.ACTION_BILLING_FAILED, false, false);
			}
			
			CWWWNetworkParameter netParam = new CWWWNetworkParameter();
			
			if (mSessionID != string.Empty) {
				netParam.header["Cookie"] = mSessionID;
			}
			netParam.rpc = (int)RPC.ACTION_BILLING_FAILED;
			netParam.rpc_str = RPC.ACTION_BILLING_FAILED.ToString();
			netParam.formdata.Add("act", (int)SERVER_ACT.SERVER_ACT_SEND);
			netParam.formdata.Add("rpc", netParam.rpc);
			netParam.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			netParam.formdata.Add("ct", CTimeManager.getSendServerTime());
			netParam.formdata.Add("req", 0);
			netParam.formdata.Add("ver", mAppVersionOfInt);
			netParam.formdata.Add("rver", mResVersion);
			
			CJsonSendParamActionBillingFailed param = new CJsonSendParamActionBillingFailed();
			
			// The transaction id uses the same 256 length argument as in the cancel request.
			param.trans_id = Serializer.push_string(trans_id, 256);
			// The message is prepared separately with its own 256 length argument, so one field's
			// length does not affect the other's.
			param.message = Serializer.push_string(message, 256);
			
			string json = CJSONDataManager.toJSONData(param);
			netParam.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
			
			foreach (System.Collections.DictionaryEntry kv in netParam.formdata) {
				netParam.form.AddField(kv.Key.ToString(), kv.Value.ToString());
			}
			
			recv_error_notify += OnRecvErrorNotify;
			return send(netParam);
		}
		
		public static void clear_recv_action_billing_failed_r()
		{
			_recv_action_billing_failed_r.Clear();
		}
		
		/// <summary>
		/// Dispatch for the billing-failed reply. An empty queue returns true without touching the
		/// payload.
		/// </summary>
		private static bool recv_action_billing_failed_r_impl(GameClientProtocol.JsonRecvParamActionBillingFailedR param)
		{
			if (_recv_action_billing_failed_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamActionBillingFailedR> action =
				_recv_action_billing_failed_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// Notification payloads use the same callback queues as request replies, so clearing here
		/// affects only item-list notifications.
		/// </summary>
		public static void clear_recv_notify_item_list_r()
		{
			_recv_notify_item_list_r.Clear();
		}
		
		/// <summary>
		/// Each item-list notification runs at most one waiting callback, and any later
		/// notifications are ignored until another callback is queued.
		/// </summary>
		private static bool recv_notify_item_list_r_impl(GameClientProtocol.JsonRecvParamNotifyItemListR param)
		{
			if (_recv_notify_item_list_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyItemListR> action =
				_recv_notify_item_list_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_item_data_r()
		{
			_recv_notify_item_data_r.Clear();
		}
		
		/// <summary>
		/// Item-data notifications follow the same rule: one queued callback per payload, with
		/// exceptions caught.
		/// </summary>
		private static bool recv_notify_item_data_r_impl(GameClientProtocol.JsonRecvParamNotifyItemDataR param)
		{
			if (_recv_notify_item_data_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyItemDataR> action =
				_recv_notify_item_data_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_user_shop_list_r()
		{
			_recv_notify_user_shop_list_r.Clear();
		}
		
		/// <summary>
		/// Handler for the user shop list notification. Its callback is removed before it runs, so
		/// a failure does not leave it queued.
		/// </summary>
		private static bool recv_notify_user_shop_list_r_impl(GameClientProtocol.JsonRecvParamNotifyUserShopListR param)
		{
			if (_recv_notify_user_shop_list_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyUserShopListR> action =
				_recv_notify_user_shop_list_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_user_ticket_shop_list_r()
		{
			_recv_notify_user_ticket_shop_list_r.Clear();
		}
		
		/// <summary>
		/// The ticket shop list uses its own queue, separate from the plain shop list above.
		/// </summary>
		private static bool recv_notify_user_ticket_shop_list_r_impl(GameClientProtocol.JsonRecvParamNotifyUserTicketShopListR param)
		{
			if (_recv_notify_user_ticket_shop_list_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyUserTicketShopListR> action =
				_recv_notify_user_ticket_shop_list_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_after_money_r()
		{
			_recv_notify_after_money_r.Clear();
		}
		
		/// <summary>
		/// Handler for the money-after-change notification, dispatched one callback per payload.
		/// </summary>
		private static bool recv_notify_after_money_r_impl(GameClientProtocol.JsonRecvParamNotifyAfterMoneyR param)
		{
			if (_recv_notify_after_money_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyAfterMoneyR> action =
				_recv_notify_after_money_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_after_energy_r()
		{
			_recv_notify_after_energy_r.Clear();
		}
		
		/// <summary>
		/// The energy notification has its own queue, separate from the arcade energy queue below.
		/// </summary>
		private static bool recv_notify_after_energy_r_impl(GameClientProtocol.JsonRecvParamNotifyAfterEnergyR param)
		{
			if (_recv_notify_after_energy_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyAfterEnergyR> action =
				_recv_notify_after_energy_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_after_pack_item_r()
		{
			_recv_notify_after_pack_item_r.Clear();
		}
		
		/// <summary>
		/// Handler for the pack item notification, which uses the same dequeue-then-invoke order.
		/// </summary>
		private static bool recv_notify_after_pack_item_r_impl(GameClientProtocol.JsonRecvParamNotifyAfterPackItemR param)
		{
			if (_recv_notify_after_pack_item_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyAfterPackItemR> action =
				_recv_notify_after_pack_item_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_after_arcade_energy_r()
		{
			_recv_notify_after_arcade_energy_r.Clear();
		}
		
		/// <summary>
		/// Arcade energy notifications are dispatched independently of the plain energy handler.
		/// </summary>
		private static bool recv_notify_after_arcade_energy_r_impl(GameClientProtocol.JsonRecvParamNotifyAfterArcadeEnergyR param)
		{
			if (_recv_notify_after_arcade_energy_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyAfterArcadeEnergyR> action =
				_recv_notify_after_arcade_energy_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_player_ticket_data_r()
		{
			_recv_notify_player_ticket_data_r.Clear();
		}
		
		/// <summary>
		/// Player ticket data goes through a dedicated queue.
		/// </summary>
		private static bool recv_notify_player_ticket_data_r_impl(GameClientProtocol.JsonRecvParamNotifyPlayerTicketDataR param)
		{
			if (_recv_notify_player_ticket_data_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyPlayerTicketDataR> action =
				_recv_notify_player_ticket_data_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_billing_trans_id_r()
		{
			_recv_notify_billing_trans_id_r.Clear();
		}
		
		/// <summary>
		/// The transaction-id notification is dispatched like the others. A callback waiting here
		/// would receive the id that the cancel and failed requests send back.
		/// </summary>
		private static bool recv_notify_billing_trans_id_r_impl(GameClientProtocol.JsonRecvParamNotifyBillingTransIdR param)
		{
			if (_recv_notify_billing_trans_id_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyBillingTransIdR> action =
				_recv_notify_billing_trans_id_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// Note that this notification queue is separate from
		/// _recv_get_billing_charge_money_this_month_r, so clearing one leaves the other intact.
		/// </summary>
		public static void clear_recv_notify_billing_charge_money_this_month_r()
		{
			_recv_notify_billing_charge_money_this_month_r.Clear();
		}
		
		private static bool recv_notify_billing_charge_money_this_month_r_impl(GameClientProtocol.JsonRecvParamNotifyBillingChargeMoneyThisMonthR param)
		{
			if (_recv_notify_billing_charge_money_this_month_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyBillingChargeMoneyThisMonthR> action =
				_recv_notify_billing_charge_money_this_month_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		public static void clear_recv_notify_billing_pay_money_details_r()
		{
			_recv_notify_billing_pay_money_details_r.Clear();
		}
		
		/// <summary>
		/// Handler for the payment-details notification, with one callback consumed per payload.
		/// </summary>
		private static bool recv_notify_billing_pay_money_details_r_impl(GameClientProtocol.JsonRecvParamNotifyBillingPayMoneyDetailsR param)
		{
			if (_recv_notify_billing_pay_money_details_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamNotifyBillingPayMoneyDetailsR> action =
				_recv_notify_billing_pay_money_details_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// The friend list request takes no arguments, and the wrapper always passes isSync as
		/// true.
		/// </summary>
		public static bool send_get_friend_list()
		{
			if (IsNetOffline)
				return true;
			
			return send_get_friend_list_sync(true);
		}
		
		/// <summary>
		/// Same form layout as the billing requests, with RPC.GET_FRIEND_LIST as the id.
		/// </summary>
		public static bool send_get_friend_list_sync(bool isSync)
		{
			if (IsNetOffline)
				return true;
			
			if (isSync) {
				addSyncList((int)RPC.GET_FRIEND_LIST, false, false);
			}
			
			CWWWNetworkParameter netParam = new CWWWNetworkParameter();
			
			if (mSessionID != string.Empty) {
				netParam.header["Cookie"] = mSessionID;
			}
			netParam.rpc = (int)RPC.GET_FRIEND_LIST;
			netParam.rpc_str = RPC.GET_FRIEND_LIST.ToString();
			netParam.formdata.Add("act", (int)SERVER_ACT.SERVER_ACT_SEND);
			netParam.formdata.Add("rpc", netParam.rpc);
			netParam.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			netParam.formdata.Add("ct", CTimeManager.getSendServerTime());
			netParam.formdata.Add("req", 0);
			netParam.formdata.Add("ver", mAppVersionOfInt);
			netParam.formdata.Add("rver", mResVersion);
			
			// The friend list request sends an empty parameter object.
			CJsonSendParamGetFriendList param = new CJsonSendParamGetFriendList();
			
			
			string json = CJSONDataManager.toJSONData(param);
			netParam.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
			
			foreach (System.Collections.DictionaryEntry kv in netParam.formdata) {
				netParam.form.AddField(kv.Key.ToString(), kv.Value.ToString());
			}
			
			recv_error_notify += OnRecvErrorNotify;
			return send(netParam);
		}
		
		public static void clear_recv_get_friend_list_r()
		{
			_recv_get_friend_list_r.Clear();
		}
		
		/// <summary>
		/// Dispatch for the friend list reply. An exception in the callback does not stop the
		/// handler from reporting true.
		/// </summary>
		private static bool recv_get_friend_list_r_impl(GameClientProtocol.JsonRecvParamGetFriendListR param)
		{
			if (_recv_get_friend_list_r.IsNullOrEmpty()) {
				return true;
			}
			
			Action<GameClientProtocol.JsonRecvParamGetFriendListR> action =
				_recv_get_friend_list_r.Dequeue();
			try {
				action(param);
			} catch (Exception) {
				string MethodName = MethodBase.GetCurrentMethod().Name;
			}
			
			return true;
		}

		/// <summary>
		/// The friend id is an unsigned 32-bit value that is forwarded unchanged to the _sync
		/// variant.
		/// </summary>
		public static bool send_friend_join_request(uint friend_id)
		{
			if (IsNetOffline)
				return true;
			
			return send_friend_join_request_sync(friend_id, true);
		}
		
		public static bool send_friend_join_request_sync(uint friend_id, bool isSync)
		{
			if (IsNetOffline)
				return true;
			
			if (isSync) {
				addSyncList((int)RPC.FRIEND_JOIN_REQUEST, false, false);
			}
			
			CWWWNetworkParameter netParam = new CWWWNetworkParameter();
			
			if (mSessionID != string.Empty) {
				netParam.header["Cookie"] = mSessionID;
			}
			netParam.rpc = (int)RPC.FRIEND_JOIN_REQUEST;
			netParam.rpc_str = RPC.FRIEND_JOIN_REQUEST.ToString();
			netParam.formdata.Add("act", (int)SERVER_ACT.SERVER_ACT_SEND);
			netParam.formdata.Add("rpc", netParam.rpc);
			netParam.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			netParam.formdata.Add("ct", CTimeManager.getSendServerTime());
			netParam.formdata.Add("req", 0);
			netParam.formdata.Add("ver", mAppVersionOfInt);
			netParam.formdata.Add("rver", mResVersion);
			
			CJsonSendParamFriendJoinRequest param = new CJsonSendParamFriendJoinRequest();
			
			// The id is converted with Serializer.push_uint32 rather than placed in the JSON as
			// the raw uint.
			param.friend_id = Serializer.push_uint32(friend_id);
			
			string json = CJSONDataManager.toJSONData(param);
			netParam.formdata.Add("param", SydeRel.Base64Encoder.Encode(json));
			
			foreach (System.Collections.DictionaryEntry kv in netParam.formdata) {
				netParam.form.AddField(kv.Key.ToString(), kv.Value.ToString());
			}
			
			recv_error_notify += OnRecvErrorNotify;
			return send(netParam);
		}
		
		/// <summary>
		/// Clears the callbacks waiting for the join-request reply, so a reply that arrives
		/// afterwards has no callback to run.
		/// </summary>
		public static void clear_recv_friend_join_request_r()
		{
			_recv_friend_join_request_r.Clear();
		}
	}
}
