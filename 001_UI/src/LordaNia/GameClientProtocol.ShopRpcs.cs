/*
 * Builds the shop and billing requests of the game client's server protocol, one block per
 * numbered RPC, and hands each parsed response to a callback waiting in that RPC's queue. Each
 * plain send_* wrapper returns true at once when offline and otherwise calls its *_sync variant
 * with isSync true. The *_sync method optionally registers the RPC number with addSyncList, then
 * builds a form of common envelope fields plus one Base64-encoded JSON payload, hooks the error
 * notifier and passes the request to send. On the receiving side, each recv_*_r_impl removes the
 * oldest callback from its queue and invokes it, and the matching clear_recv_* method empties that
 * queue. The methods share static state: the session ID, the sequence counters, the two version
 * values and the per-RPC callback queues.
 */
using System;
using System.Collections;

using UnityEngine;

using App=SydeRel.CUtilApplication;
using SydeRel;
namespace LordaNia
{
    // GameClientProtocol
    public static partial class GameClientProtocol
    {
        // ============================================================
        // 4027 ACTION_BUY_TICKET_SHOP
        // ============================================================

        /// <summary>チケットショップで購入する</summary>
        public static bool send_action_buy_ticket_shop_sync(uint lineup_id, uint buy_count, UseItemData use_item, GetItemData after_item, bool isSync)
        {
            // Offline mode returns before anything is registered, serialized or sent, so the
            // caller gets true even though no request exists; a true result here does not mean a
            // request went out.
            if (IsNetOffline) return true;

            // With isSync true the RPC number 4027 is registered through addSyncList before the
            // request is built; with false the request is sent without that registration. The
            // number passed here must match send_params.rpc below.
            if (isSync) {
                addSyncList(4027);
            }

            // A new parameter object is made on every call, so header, formdata and form start
            // empty and nothing carries over from an earlier request.
            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            // The session cookie is attached only when a session ID has been set; while mSessionID
            // is empty the request goes out with no Cookie header.
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            // The numeric RPC id and its RPC enum name are set together, and the "rpc" form entry
            // below reads this same value, so all three stay in step.
            send_params.rpc = 4027;
            send_params.rpc_str = RPC.ACTION_BUY_TICKET_SHOP.ToString();
            // act is always 1 and req always 0 in this file; together with rpc, seq, ct, ver and
            // rver they form the envelope that every request here shares, and only the param
            // payload differs between RPCs.
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            // The seq value sent to the server comes from mNE.incrementSeq(), while mSeq is
            // advanced separately on the next line, so each request moves both counters.
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            // ct is read from CTimeManager while the request is being built, before send is
            // called.
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            // The typed payload object holds only the RPC's own arguments after conversion by
            // Serializer helpers; the envelope fields stay outside it.
            CJsonSendParamActionBuyTicketShop send_param = new CJsonSendParamActionBuyTicketShop();
            // The two uint arguments are converted by push_uint32, while the two item structures
            // below use their own dedicated helpers.
            send_param.lineup_id = Serializer.push_uint32(lineup_id);
            send_param.buy_count = Serializer.push_uint32(buy_count);
            send_param.use_item = Serializer.push_use_item_data(use_item);
            send_param.after_item = Serializer.push_get_item_data(after_item);

            // The payload is turned into JSON and then Base64-encoded into a single "param" entry,
            // so the server receives the arguments as one string field rather than as separate
            // form fields.
            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            // Every formdata entry is copied into the outgoing form with both key and value
            // converted by ToString, for example the rpc entry becomes the field "rpc" with value
            // "4027". This must run after "param" is added, or the payload would not reach the
            // form.
            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            // OnRecvErrorNotify is attached to recv_error_notify before send is called, so it is
            // already in place by the time the request is handed over.
            recv_error_notify += OnRecvErrorNotify;

            // send receives the fully built parameter object and its result is returned unchanged.
            return send(send_params);
        }

        /// <summary>受信処理（チケットショップで購入する）をクリアする</summary>
        public static void clear_recv_action_buy_ticket_shop_r()
        { _recv_action_buy_ticket_shop_r.Clear();}

  		/// <summary>
  		/// Handles a parsed 4027 response by calling one callback taken from
  		/// _recv_action_buy_ticket_shop_r; callbacks are used up one per response in the order
  		/// Dequeue returns them, so the second response reaches the second queued callback.
  		/// </summary>
  		static bool recv_action_buy_ticket_shop_r_impl(JsonRecvParamActionBuyTicketShopR param)
		{
			// A null or empty queue, for instance after clear_recv_action_buy_ticket_shop_r has
			// run, means no callback is waiting; the response is dropped and true is still
			// returned.
			if (_recv_action_buy_ticket_shop_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            // The callback is removed from the queue before it runs, so it is invoked at most once
            // even if it throws.
            var pick = _recv_action_buy_ticket_shop_r.Dequeue();

            // An exception thrown by the callback is caught here and does not propagate to the
            // caller.
            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            // Both paths return true, so the result does not tell the caller whether a callback
            // actually ran.
            return true;
		}

        // ============================================================
        // 4031 ACTION_BUY_RECOVER
        // ============================================================

        /// <summary>アクガチャでメダルをリカバーする</summary>
        public static bool send_action_buy_recover(MoneyData after_money)
        {
            // The offline check appears both here and in the _sync variant; either one alone
            // returns true without sending.
            if (IsNetOffline) return true;

            // The plain entry point always asks for sync registration by passing isSync true; a
            // caller that must skip addSyncList calls send_action_buy_recover_sync directly with
            // false.
            return send_action_buy_recover_sync(after_money, true);
        }

        /// <summary>アクガチャでメダルをリカバーする</summary>
        public static bool send_action_buy_recover_sync(MoneyData after_money, bool isSync)
        {
            if (IsNetOffline) return true;

            // For 4031 the sync registration uses the same number that is set on send_params.rpc;
            // if the RPC id changes, both places must change together.
            if (isSync) {
                addSyncList(4031);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4031;
            send_params.rpc_str = RPC.ACTION_BUY_RECOVER.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamActionBuyRecover send_param = new CJsonSendParamActionBuyRecover();
            // The whole payload is one MoneyData value converted by push_money_data; 4033, 4035,
            // 4037 and 4039 use this same single-field shape and differ only in RPC number and
            // payload class.
            send_param.after_money = Serializer.push_money_data(after_money);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（アクガチャでメダルをリカバーする）をクリアする</summary>
        public static void clear_recv_action_buy_recover_r()
        { _recv_action_buy_recover_r.Clear();}

  		/// <summary>
  		/// Same dispatch as the ticket shop handler, working on the 4031 queue: one waiting
  		/// callback receives the parsed JsonRecvParamActionBuyRecoverR, and a response with no
  		/// waiting callback is ignored.
  		/// </summary>
  		static bool recv_action_buy_recover_r_impl(JsonRecvParamActionBuyRecoverR param)
		{
			if (_recv_action_buy_recover_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            // Exactly one callback is removed per response, so if two 4031 requests were sent, the
            // second response goes to the second callback in the queue.
            var pick = _recv_action_buy_recover_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4033 ACTION_BUY_ADDITION_COSTUME
        // ============================================================

        /// <summary>アクガチャで追加衣装を購入する</summary>
        public static bool send_action_buy_addition_costume(MoneyData after_money)
        {
            if (IsNetOffline) return true;

            // Example: while online, send_action_buy_addition_costume(m) calls the _sync variant
            // with isSync true, which adds 4033 to the sync list and sends a form whose rpc field
            // is "4033" and whose param field is the Base64 of the JSON holding after_money.
            return send_action_buy_addition_costume_sync(after_money, true);
        }

        /// <summary>アクガチャで追加衣装を購入する</summary>
        public static bool send_action_buy_addition_costume_sync(MoneyData after_money, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4033);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            // The number 4033 appears in addSyncList and here, and reaches the form through the
            // rpc entry; all of them must agree with RPC.ACTION_BUY_ADDITION_COSTUME.
            send_params.rpc = 4033;
            send_params.rpc_str = RPC.ACTION_BUY_ADDITION_COSTUME.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamActionBuyAdditionCostume send_param = new CJsonSendParamActionBuyAdditionCostume();
            // after_money is the only argument in the payload; no item or count fields are sent
            // for this RPC.
            send_param.after_money = Serializer.push_money_data(after_money);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（アクガチャで追加衣装を購入する）をクリアする</summary>
        public static void clear_recv_action_buy_addition_costume_r()
        { _recv_action_buy_addition_costume_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4033 responses; after clear_recv_action_buy_addition_costume_r empties the
  		/// queue, later responses fall into the early return and reach no callback.
  		/// </summary>
  		static bool recv_action_buy_addition_costume_r_impl(JsonRecvParamActionBuyAdditionCostumeR param)
		{
			if (_recv_action_buy_addition_costume_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_action_buy_addition_costume_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4035 ACTION_BUY_ADDITION_ITEM
        // ============================================================

        /// <summary>アクガチャで追加アイテムを購入する</summary>
        public static bool send_action_buy_addition_item(MoneyData after_money)
        {
            if (IsNetOffline) return true;

            // Forwards with isSync true, so every call through this wrapper registers 4035 with
            // addSyncList.
            return send_action_buy_addition_item_sync(after_money, true);
        }

        /// <summary>アクガチャで追加アイテムを購入する</summary>
        public static bool send_action_buy_addition_item_sync(MoneyData after_money, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4035);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4035;
            send_params.rpc_str = RPC.ACTION_BUY_ADDITION_ITEM.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            // mSeq is incremented before send is called, so it counts requests that were built,
            // whatever send later returns.
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamActionBuyAdditionItem send_param = new CJsonSendParamActionBuyAdditionItem();
            // As in the other purchase RPCs, the money value is converted with push_money_data
            // before it goes into the JSON payload.
            send_param.after_money = Serializer.push_money_data(after_money);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（アクガチャで追加アイテムを購入する）をクリアする</summary>
        public static void clear_recv_action_buy_addition_item_r()
        { _recv_action_buy_addition_item_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4035 responses: the oldest waiting callback gets the
  		/// JsonRecvParamActionBuyAdditionItemR object, and the method returns true whether or not
  		/// one was waiting.
  		/// </summary>
  		static bool recv_action_buy_addition_item_r_impl(JsonRecvParamActionBuyAdditionItemR param)
		{
			if (_recv_action_buy_addition_item_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_action_buy_addition_item_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4037 ACTION_BUY_ARCADE_RECOVER
        // ============================================================

        /// <summary>メダルゲームでメダルをリカバーする</summary>
        public static bool send_action_buy_arcade_recover(MoneyData after_money)
        {
            if (IsNetOffline) return true;

            // Forwards with isSync true after the offline check; the same check runs again inside
            // the _sync variant.
            return send_action_buy_arcade_recover_sync(after_money, true);
        }

        /// <summary>メダルゲームでメダルをリカバーする</summary>
        public static bool send_action_buy_arcade_recover_sync(MoneyData after_money, bool isSync)
        {
            if (IsNetOffline) return true;

            // Registers 4037 only when isSync is true; the rest of the request is built the same
            // way in both cases.
            if (isSync) {
                addSyncList(4037);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4037;
            send_params.rpc_str = RPC.ACTION_BUY_ARCADE_RECOVER.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamActionBuyArcadeRecover send_param = new CJsonSendParamActionBuyArcadeRecover();
            // The arcade recover payload carries a single MoneyData converted by push_money_data,
            // with the same shape as the 4031 payload but its own payload class and RPC number.
            send_param.after_money = Serializer.push_money_data(after_money);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（メダルゲームでメダルをリカバーする）をクリアする</summary>
        public static void clear_recv_action_buy_arcade_recover_r()
        { _recv_action_buy_arcade_recover_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4037 responses against its own queue, separate from the 4031 queue, so
  		/// callbacks for the two recover RPCs never receive each other's responses.
  		/// </summary>
  		static bool recv_action_buy_arcade_recover_r_impl(JsonRecvParamActionBuyArcadeRecoverR param)
		{
			if (_recv_action_buy_arcade_recover_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_action_buy_arcade_recover_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4039 ACTION_BUY_ADDITION_PICTURE
        // ============================================================

        /// <summary>アクガチャで追加の絵を購入する</summary>
        public static bool send_action_buy_addition_picture(MoneyData after_money)
        {
            if (IsNetOffline) return true;

            // Forwards to the _sync variant with isSync true, so 4039 is always added to the sync
            // list through this entry point.
            return send_action_buy_addition_picture_sync(after_money, true);
        }

        /// <summary>アクガチャで追加の絵を購入する</summary>
        public static bool send_action_buy_addition_picture_sync(MoneyData after_money, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4039);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4039;
            send_params.rpc_str = RPC.ACTION_BUY_ADDITION_PICTURE.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamActionBuyAdditionPicture send_param = new CJsonSendParamActionBuyAdditionPicture();
            // Only after_money is placed in the payload before it is turned into JSON and Base64.
            send_param.after_money = Serializer.push_money_data(after_money);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（アクガチャで追加の絵を購入する）をクリアする</summary>
        public static void clear_recv_action_buy_addition_picture_r()
        { _recv_action_buy_addition_picture_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4039 responses: one callback is dequeued per response, and an empty or null
  		/// queue returns true with the response unused.
  		/// </summary>
  		static bool recv_action_buy_addition_picture_r_impl(JsonRecvParamActionBuyAdditionPictureR param)
		{
			if (_recv_action_buy_addition_picture_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_action_buy_addition_picture_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4501 SET_BILLING_BIRTH_YEAR_MONTH
        // ============================================================

        /// <summary>年月情報の報告</summary>
        public static bool send_set_billing_birth_year_month(string birth_year_month)
        {
            if (IsNetOffline) return true;

            // Forwards the string unchanged to the _sync variant with isSync true.
            return send_set_billing_birth_year_month_sync(birth_year_month, true);
        }

        /// <summary>年月情報の報告</summary>
        public static bool send_set_billing_birth_year_month_sync(string birth_year_month, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4501);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4501;
            // The enum name RPC.SET_BILLING_BIRTH_YEAR_MONTH is stored next to the number 4501 and
            // must describe the same RPC.
            send_params.rpc_str = RPC.SET_BILLING_BIRTH_YEAR_MONTH.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamSetBillingBirthYearMonth send_param = new CJsonSendParamSetBillingBirthYearMonth();
            // The string argument passes through push_string with 256 as its second argument, the
            // same value used for every string field in this file.
            send_param.birth_year_month = Serializer.push_string(birth_year_month, 256);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            // Attached before send, as in every other request in this file.
            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（年月情報の報告）をクリアする</summary>
        public static void clear_recv_set_billing_birth_year_month_r()
        { _recv_set_billing_birth_year_month_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4501 responses: the oldest callback in _recv_set_billing_birth_year_month_r
  		/// receives the parsed object, and an empty queue drops it.
  		/// </summary>
  		static bool recv_set_billing_birth_year_month_r_impl(JsonRecvParamSetBillingBirthYearMonthR param)
		{
			if (_recv_set_billing_birth_year_month_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_set_billing_birth_year_month_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4503 GET_BILLING_TRANS_ID
        // ============================================================

        /// <summary>プロダクトIDとユーザから課金トランザクションIDを取得</summary>
        public static bool send_get_billing_trans_id(string product_id)
        {
            if (IsNetOffline) return true;

            // Forwards product_id unchanged to the _sync variant with isSync true.
            return send_get_billing_trans_id_sync(product_id, true);
        }

        /// <summary>プロダクトIDとユーザから課金トランザクションIDを取得</summary>
        public static bool send_get_billing_trans_id_sync(string product_id, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4503);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4503;
            send_params.rpc_str = RPC.GET_BILLING_TRANS_ID.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamGetBillingTransId send_param = new CJsonSendParamGetBillingTransId();
            // product_id is the only payload field and goes through push_string with the same 256
            // argument as the other strings.
            send_param.product_id = Serializer.push_string(product_id, 256);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（プロダクトIDとユーザから課金トランザクションIDを取得）をクリアする</summary>
        public static void clear_recv_get_billing_trans_id_r()
        { _recv_get_billing_trans_id_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4503 responses: the callback receives the JsonRecvParamGetBillingTransIdR
  		/// object exactly as parsed, and this method does not read any of its fields.
  		/// </summary>
  		static bool recv_get_billing_trans_id_r_impl(JsonRecvParamGetBillingTransIdR param)
		{
			if (_recv_get_billing_trans_id_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_get_billing_trans_id_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4505 DEPOSIT_BILLING_IOS
        // ============================================================

        /// <summary>iOSの課金情報を指定したトランザクションに登録する</summary>
        public static bool send_deposit_billing_ios(uint trans_id, string receipt_data)
        {
            if (IsNetOffline) return true;

            // Forwards both arguments unchanged with isSync true.
            return send_deposit_billing_ios_sync(trans_id, receipt_data, true);
        }

        /// <summary>iOSの課金情報を指定したトランザクションに登録する</summary>
        public static bool send_deposit_billing_ios_sync(uint trans_id, string receipt_data, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4505);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4505;
            send_params.rpc_str = RPC.DEPOSIT_BILLING_IOS.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamDepositBillingIos send_param = new CJsonSendParamDepositBillingIos();
            // trans_id is passed as a uint through push_uint32, the same helper used for the
            // ticket shop's lineup_id and buy_count.
            send_param.trans_id = Serializer.push_uint32(trans_id);
            // receipt_data goes through push_string with 256 like every other string argument
            // here.
            send_param.receipt_data = Serializer.push_string(receipt_data, 256);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（iOSの課金情報を指定したトランザクションに登録する）をクリアする</summary>
        public static void clear_recv_deposit_billing_ios_r()
        { _recv_deposit_billing_ios_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4505 responses against its own queue; the callback, not this method,
  		/// decides what to do with the result.
  		/// </summary>
  		static bool recv_deposit_billing_ios_r_impl(JsonRecvParamDepositBillingIosR param)
		{
			if (_recv_deposit_billing_ios_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_deposit_billing_ios_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4507 DEPOSIT_BILLING_ANDROID
        // ============================================================

        /// <summary>Androidの課金情報を指定したトランザクションに登録する</summary>
        public static bool send_deposit_billing_android(uint trans_id, string purchase_data, string data_signature)
        {
            if (IsNetOffline) return true;

            // Forwards all three arguments unchanged with isSync true.
            return send_deposit_billing_android_sync(trans_id, purchase_data, data_signature, true);
        }

        /// <summary>Androidの課金情報を指定したトランザクションに登録する</summary>
        public static bool send_deposit_billing_android_sync(uint trans_id, string purchase_data, string data_signature, bool isSync)
        {
            if (IsNetOffline) return true;

            if (isSync) {
                addSyncList(4507);
            }

            CWWWNetworkParameter send_params = new CWWWNetworkParameter();
            if (mSessionID != String.Empty) {
                send_params.header["Cookie"] = mSessionID;
            }
            send_params.rpc = 4507;
            send_params.rpc_str = RPC.DEPOSIT_BILLING_ANDROID.ToString();
            send_params.formdata.Add("act", 1);
            send_params.formdata.Add("rpc", send_params.rpc);
            send_params.formdata.Add("seq", mNE.incrementSeq());
            ++mSeq;
            send_params.formdata.Add("ct", CTimeManager.getSendServerTime());
            send_params.formdata.Add("req", 0);
            send_params.formdata.Add("ver", mAppVersionOfInt);
            send_params.formdata.Add("rver", mResVersion);

            CJsonSendParamDepositBillingAndroid send_param = new CJsonSendParamDepositBillingAndroid();
            // The Android payload carries trans_id in the same way as the iOS one, plus two
            // strings instead of one.
            send_param.trans_id = Serializer.push_uint32(trans_id);
            send_param.purchase_data = Serializer.push_string(purchase_data, 256);
            // data_signature is converted the same way as purchase_data, with the same 256
            // argument.
            send_param.data_signature = Serializer.push_string(data_signature, 256);

            string json_data = SydeRel.CJSONDataManager.toJSONData(send_param);
            send_params.formdata.Add("param", SydeRel.Base64Encoder.Encode(json_data));

            foreach (DictionaryEntry param in  send_params.formdata) {
                send_params.form.AddField(param.Key.ToString(), param.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(send_params);
        }

        /// <summary>受信処理（Androidの課金情報を指定したトランザクションに登録する）をクリアする</summary>
        public static void clear_recv_deposit_billing_android_r()
        { _recv_deposit_billing_android_r.Clear();}

  		/// <summary>
  		/// Dispatch for 4507 responses: one waiting callback is dequeued and invoked, and true is
  		/// returned in every case.
  		/// </summary>
  		static bool recv_deposit_billing_android_r_impl(JsonRecvParamDepositBillingAndroidR param)
		{
			if (_recv_deposit_billing_android_r.IsNullOrEmpty()) {
                return true;   // do not call KeepOrder.removeReserve()
            }
            var pick = _recv_deposit_billing_android_r.Dequeue();

            try {
                pick(param);
            } catch(System.Exception e) {
                string strCallBackName = System.Reflection.MethodBase.GetCurrentMethod().Name;             // 処理失敗した場合のコールバック名を設定
            }

            return true;
		}

        // ============================================================
        // 4509 GET_BILLING_CHARGE_MONEY_THIS_MONTH
        // ============================================================

        /// <summary>今月の課金額取得</summary>
        public static bool send_get_billing_charge_money_this_month()
        {
            // Offline mode returns true here before the _sync variant is reached.
            if (IsNetOffline) return true;

            // Calls the _sync variant with only isSync set to true, because this request takes no
            // arguments of its own.
            return send_get_billing_charge_money_this_month_sync(true);
        }
    }
}
