/*
 * Builds and sends story, item and shop requests to the game server, and hands each reply to a
 * waiting callback. Every send method returns true at once when IsNetOffline is set. Otherwise it
 * may add the rpc id to the sync list, then fills a CWWWNetworkParameter with the session cookie,
 * a shared set of header fields and a Base64-encoded JSON payload, copies those fields into the
 * form and passes it to send. The methods without the _sync suffix forward with a fixed isSync
 * value. Each reply handler takes one callback from the head of its own queue, and the matching
 * clear method empties that queue. All these methods share mSessionID, mSeq, the counter in mNE
 * and the recv_error_notify event.
 */
using SydeRel;
using System;
using System.Collections;
using System.Reflection;

namespace LordaNia
{
    public static partial class GameClientProtocol
    {
		#region Send Protocol
        /// <summary>
        /// Sends a story check request with rpc id 3503 for story_id. It has no wrapper in this
        /// group, so the caller always chooses isSync. Returns the result of send, or true without
        /// sending when offline.
        /// </summary>
        public static bool send_check_story_sync(uint story_id, bool isSync)
        {
            // The offline check runs before anything changes, so the sequence counters and the
            // sync list are untouched and the caller still gets true.
            if (IsNetOffline)
            {
                return true;
            }
            // With isSync set, the rpc id is added to the sync list before the request is built.
            // The two false flags are passed to addSyncList as they stand.
            if (isSync) addSyncList(3503, false, false);
            var p = new CWWWNetworkParameter();
            // The Cookie header is set only when a session id is held. With an empty mSessionID
            // the request goes out with no cookie.
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            // The numeric id goes into the form under "rpc", while rpc_str keeps the enum name on
            // the parameter object alongside it.
            p.rpc = 3503;
            p.rpc_str = RPC.CHECK_STORY.ToString();
            // Every request in this group carries the same header fields. act marks it as a
            // request, seq takes the next value from mNE, ct is the send-time server clock, and
            // ver and rver are the app and resource versions. req is always 0 here.
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            // mSeq is incremented once per request built, in addition to the value taken from mNE
            // for the seq field.
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            // The payload object holds only story_id, converted through Serializer.push_uint32
            // rather than assigned raw.
            var json_obj = new CJsonSendParamCheckStory
            {
                story_id = Serializer.push_uint32(story_id),
            };
            // The payload is turned into JSON and then Base64-encoded into a single "param" field,
            // so the server gets it as one string next to the plain header fields.
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamCheckStory>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            // Every formdata entry, param included, is copied into the form as key and value
            // strings through ToString. A field added to formdata after this loop would be missing
            // from the form.
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            // OnRecvErrorNotify is subscribed to recv_error_notify on each send, before send is
            // called.
            recv_error_notify += OnRecvErrorNotify;
            // The caller gets the result of send as it is.
            return send(p);
        }
        /// <summary>
        /// Drops every callback waiting for a check story reply. A reply that arrives later finds
        /// the queue empty and does nothing.
        /// </summary>
        public static void clear_recv_check_story_r()
        {
            _recv_check_story_r.Clear();
        }
        /// <summary>
        /// Handles one check story reply by consuming exactly one queued callback. Two replies
        /// therefore need two queued callbacks. If the queue is null or empty, it returns true
        /// without acting.
        /// </summary>
        private static bool recv_check_story_r_impl(JsonRecvParamCheckStoryR param)
        {
            if (_recv_check_story_r.IsNullOrEmpty())
            {
                return true;
            }
            // The callback is dequeued before it is invoked, so a callback that throws is still
            // removed and is not called again for the next reply.
            var action = _recv_check_story_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                // An exception from the callback stops here and is not rethrown, so the handler
                // returns normally whatever the callback did.
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            // The result is true on every path: empty queue, success, or a callback that threw.
            return true;
        }
        /// <summary>
        /// Empties the queue of callbacks for main story log notifications.
        /// </summary>
        public static void clear_recv_notify_main_story_log_r()
        {
            _recv_notify_main_story_log_r.Clear();
        }
        /// <summary>
        /// Handles a main story log notification the same way as the check story reply: one
        /// callback from the head of the queue per call, invoked with param, and any exception is
        /// absorbed.
        /// </summary>
        private static bool recv_notify_main_story_log_r_impl(JsonRecvParamNotifyMainStoryLogR param)
        {
            if (_recv_notify_main_story_log_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_notify_main_story_log_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Empties the queue of callbacks for special story log notifications.
        /// </summary>
        public static void clear_recv_notify_sp_story_log_r()
        {
            _recv_notify_sp_story_log_r.Clear();
        }
        /// <summary>
        /// Consumes one queued callback per special story log notification. With no callbacks
        /// queued, the notification is ignored and true is returned.
        /// </summary>
        private static bool recv_notify_sp_story_log_r_impl(JsonRecvParamNotifySpStoryLogR param)
        {
            if (_recv_notify_sp_story_log_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_notify_sp_story_log_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Empties the queue of callbacks for event story log notifications.
        /// </summary>
        public static void clear_recv_notify_event_story_log_r()
        {
            _recv_notify_event_story_log_r.Clear();
        }
        /// <summary>
        /// Consumes one queued callback per event story log notification, passing param through.
        /// Exceptions do not change the true result.
        /// </summary>
        private static bool recv_notify_event_story_log_r_impl(JsonRecvParamNotifyEventStoryLogR param)
        {
            if (_recv_notify_event_story_log_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_notify_event_story_log_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Requests the item list with isSync true, so rpc 4001 is always added to the sync list on
        /// this path. The offline check matches the one in the _sync method, and both return true.
        /// </summary>
        public static bool send_get_item_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_item_list_sync(true);
        }
        /// <summary>
        /// Builds rpc 4001. It has no arguments, but it still goes through the full header and
        /// payload steps.
        /// </summary>
        public static bool send_get_item_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            // Registers 4001 in the sync list only when isSync is set. The wrapper above always
            // sets it.
            if (isSync) addSyncList(4001, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4001;
            p.rpc_str = RPC.GET_ITEM_LIST.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            // The payload type has no fields set, yet it is still serialized and encoded, so the
            // "param" field is present even for this empty request.
            var json_obj = new CJsonSendParamGetItemList
            {
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamGetItemList>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the item list callback queue, so a pending reply will not reach any old caller.
        /// </summary>
        public static void clear_recv_get_item_list_r()
        {
            _recv_get_item_list_r.Clear();
        }
        /// <summary>
        /// Hands one item list reply to the oldest queued callback. An empty queue turns the reply
        /// into a no-op.
        /// </summary>
        private static bool recv_get_item_list_r_impl(JsonRecvParamGetItemListR param)
        {
            if (_recv_get_item_list_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_get_item_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Unlike the other wrappers in this group, this one forwards with isSync false, so by
        /// default rpc 4003 is not added to the sync list.
        /// </summary>
        public static bool send_check_item(ulong item_uniq_id)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_check_item_sync(item_uniq_id, false);
        }
        /// <summary>
        /// Builds rpc 4003 for a single item, identified by its 64-bit unique id.
        /// </summary>
        public static bool send_check_item_sync(ulong item_uniq_id, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4003, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4003;
            p.rpc_str = RPC.CHECK_ITEM.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            // item_uniq_id is 64-bit, so it goes through push_uint64 rather than the 32-bit
            // converter used for story and lineup ids.
            var json_obj = new CJsonSendParamCheckItem
            {
                item_uniq_id = Serializer.push_uint64(item_uniq_id),
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamCheckItem>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for check item replies.
        /// </summary>
        public static void clear_recv_check_item_r()
        {
            _recv_check_item_r.Clear();
        }
        /// <summary>
        /// Consumes one callback per check item reply. A throwing callback is removed all the same.
        /// </summary>
        private static bool recv_check_item_r_impl(JsonRecvParamCheckItemR param)
        {
            if (_recv_check_item_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_check_item_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Uses an item with isSync true, which always registers rpc 4011 in the sync list.
        /// </summary>
        public static bool send_action_use_item(UseItemData use_item)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_use_item_sync(use_item, true);
        }
        /// <summary>
        /// Builds rpc 4011. The UseItemData argument is converted by Serializer.push_use_item_data
        /// into the use_item field.
        /// </summary>
        public static bool send_action_use_item_sync(UseItemData use_item, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4011, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4011;
            p.rpc_str = RPC.ACTION_USE_ITEM.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            var json_obj = new CJsonSendParamActionUseItem
            {
                use_item = Serializer.push_use_item_data(use_item),
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamActionUseItem>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for use item replies.
        /// </summary>
        public static void clear_recv_action_use_item_r()
        {
            _recv_action_use_item_r.Clear();
        }
        /// <summary>
        /// Consumes one callback per use item reply. With none queued, the reply is dropped and
        /// true is returned.
        /// </summary>
        private static bool recv_action_use_item_r_impl(JsonRecvParamActionUseItemR param)
        {
            if (_recv_action_use_item_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_action_use_item_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Variant of the use item request that also sends an item_use_type. It forwards with
        /// isSync true.
        /// </summary>
        public static bool send_action_use_item_extra(UseItemData use_item, int item_use_type)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_use_item_extra_sync(use_item, item_use_type, true);
        }
        /// <summary>
        /// Builds rpc 4013. It carries the same use_item field as 4011, plus item_use_type.
        /// </summary>
        public static bool send_action_use_item_extra_sync(UseItemData use_item, int item_use_type, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4013, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4013;
            p.rpc_str = RPC.ACTION_USE_ITEM_EXTRA.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            // item_use_type comes in as an int but is converted with Serializer.push_enum, so it
            // is sent in the same form as other enum values.
            var json_obj = new CJsonSendParamActionUseItemExtra
            {
                use_item = Serializer.push_use_item_data(use_item),
                item_use_type = Serializer.push_enum(item_use_type),
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamActionUseItemExtra>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for extra use item replies.
        /// </summary>
        public static void clear_recv_action_use_item_extra_r()
        {
            _recv_action_use_item_extra_r.Clear();
        }
        /// <summary>
        /// Consumes one callback per extra use item reply, using the same queue-head rule as the
        /// other handlers.
        /// </summary>
        private static bool recv_action_use_item_extra_r_impl(JsonRecvParamActionUseItemExtraR param)
        {
            if (_recv_action_use_item_extra_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_action_use_item_extra_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Sells an item with isSync true. The item is described with UseItemData, the same type
        /// the use requests take.
        /// </summary>
        public static bool send_action_sell_item(UseItemData sell_item)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_sell_item_sync(sell_item, true);
        }
        /// <summary>
        /// Builds rpc 4015. The item goes through push_use_item_data, just as in the use requests,
        /// but is stored under the field name sell_item.
        /// </summary>
        public static bool send_action_sell_item_sync(UseItemData sell_item, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4015, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4015;
            p.rpc_str = RPC.ACTION_SELL_ITEM.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            var json_obj = new CJsonSendParamActionSellItem
            {
                sell_item = Serializer.push_use_item_data(sell_item),
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamActionSellItem>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for sell item replies.
        /// </summary>
        public static void clear_recv_action_sell_item_r()
        {
            _recv_action_sell_item_r.Clear();
        }
        /// <summary>
        /// Consumes one callback per sell item reply. Exceptions from the callback are absorbed.
        /// </summary>
        private static bool recv_action_sell_item_r_impl(JsonRecvParamActionSellItemR param)
        {
            if (_recv_action_sell_item_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_action_sell_item_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Requests the game shop list with isSync true.
        /// </summary>
        public static bool send_get_shop_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_shop_list_sync(true);
        }
        /// <summary>
        /// Builds rpc 4021 with an empty payload. Like the item list, it still sends an encoded
        /// "param" field.
        /// </summary>
        public static bool send_get_shop_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4021, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4021;
            p.rpc_str = RPC.GET_SHOP_LIST.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            var json_obj = new CJsonSendParamGetShopList
            {
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamGetShopList>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for shop list replies.
        /// </summary>
        public static void clear_recv_get_shop_list_r()
        {
            _recv_get_shop_list_r.Clear();
        }
        /// <summary>
        /// Hands one shop list reply to the callback at the head of its queue. An empty queue makes
        /// it a no-op.
        /// </summary>
        private static bool recv_get_shop_list_r_impl(JsonRecvParamGetShopListR param)
        {
            if (_recv_get_shop_list_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_get_shop_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Buys from the game shop with isSync true, passing all four purchase values through
        /// unchanged.
        /// </summary>
        public static bool send_action_buy_game_shop(uint lineup_id, uint buy_count, MoneyData after_money, GetItemData after_item)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_buy_game_shop_sync(lineup_id, buy_count, after_money, after_item, true);
        }
        /// <summary>
        /// Builds rpc 4025. The lineup id, count, money data and item data supplied by the caller
        /// are all sent in one payload.
        /// </summary>
        public static bool send_action_buy_game_shop_sync(uint lineup_id, uint buy_count, MoneyData after_money, GetItemData after_item, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4025, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4025;
            p.rpc_str = RPC.ACTION_BUY_GAME_SHOP.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            // Each field has its own converter: push_uint32 for lineup_id and buy_count,
            // push_money_data for after_money and push_get_item_data for after_item.
            var json_obj = new CJsonSendParamActionBuyGameShop
            {
                lineup_id = Serializer.push_uint32(lineup_id),
                buy_count = Serializer.push_uint32(buy_count),
                after_money = Serializer.push_money_data(after_money),
                after_item = Serializer.push_get_item_data(after_item),
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamActionBuyGameShop>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for game shop purchase replies.
        /// </summary>
        public static void clear_recv_action_buy_game_shop_r()
        {
            _recv_action_buy_game_shop_r.Clear();
        }
        /// <summary>
        /// Consumes one callback per game shop purchase reply. With none queued, the reply is
        /// ignored.
        /// </summary>
        private static bool recv_action_buy_game_shop_r_impl(JsonRecvParamActionBuyGameShopR param)
        {
            if (_recv_action_buy_game_shop_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_action_buy_game_shop_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Requests the ticket shop list with isSync true.
        /// </summary>
        public static bool send_get_ticket_shop_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_ticket_shop_list_sync(true);
        }
        /// <summary>
        /// Builds rpc 4023. The payload is empty, but a "param" field is still sent.
        /// </summary>
        public static bool send_get_ticket_shop_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync) addSyncList(4023, false, false);
            var p = new CWWWNetworkParameter();
            if (!String.Empty.Equals(mSessionID))
            {
                p.header["Cookie"] = mSessionID;
            }
            p.rpc = 4023;
            p.rpc_str = RPC.GET_TICKET_SHOP_LIST.ToString();
            p.formdata.Add("act", (int)HEADER_ACT.REQ);
            p.formdata.Add("rpc", p.rpc);
            p.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            p.formdata.Add("ct", CTimeManager.getSendServerTime());
            p.formdata.Add("req", 0);
            p.formdata.Add("ver", mAppVersionOfInt);
            p.formdata.Add("rver", mResVersion);
            var json_obj = new CJsonSendParamGetTicketShopList
            {
            };
            var json_str = CJSONDataManager.toJSONData<CJsonSendParamGetTicketShopList>(json_obj);
            p.formdata.Add("param", Base64Encoder.Encode(json_str));
            foreach (DictionaryEntry formitem in p.formdata)
            {
                p.form.AddField(formitem.Key.ToString(), formitem.Value.ToString());
            }
            recv_error_notify += OnRecvErrorNotify;
            return send(p);
        }
        /// <summary>
        /// Empties the queue of callbacks for ticket shop list replies.
        /// </summary>
        public static void clear_recv_get_ticket_shop_list_r()
        {
            _recv_get_ticket_shop_list_r.Clear();
        }
        /// <summary>
        /// Consumes one callback per ticket shop list reply, absorbing any exception it throws.
        /// </summary>
        private static bool recv_get_ticket_shop_list_r_impl(JsonRecvParamGetTicketShopListR param)
        {
            if (_recv_get_ticket_shop_list_r.IsNullOrEmpty())
            {
                return true;
            }
            var action = _recv_get_ticket_shop_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                var methodName = MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        /// <summary>
        /// Buys from the ticket shop, forwarding its arguments to send_action_buy_ticket_shop_sync
        /// with isSync true. When offline it returns true without forwarding.
        /// </summary>
        public static bool send_action_buy_ticket_shop(uint lineup_id, uint buy_count, UseItemData use_item, GetItemData after_item)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_buy_ticket_shop_sync(lineup_id, buy_count, use_item, after_item, true);
        }
        #endregion //    Send Protocol
    }
}
