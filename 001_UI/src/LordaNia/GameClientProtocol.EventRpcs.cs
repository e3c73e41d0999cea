/*
 * Builds and posts the event, mission and ranking requests of GameClientProtocol, and passes each
 * matching response or notification to the next handler that callers queued for it. Each public
 * send_X method is a thin wrapper: it returns true when IsNetOffline is set, and otherwise calls
 * send_X_sync with isSync true. send_X_sync optionally registers the rpc id with addSyncList. It
 * then fills a CWWWNetworkParameter with the session cookie, rpc id and name, sequence, client
 * time and version fields, turns the typed arguments into JSON, Base64-encodes that into the
 * "param" field, copies every field into the form and calls send. On the receiving side, each
 * recv_X_r_impl dequeues one handler from its own queue and invokes it with the decoded parameter,
 * and clear_recv_X_r empties that queue. Handlers are used up one per message, in queue order.
 */
using System;
using System.Collections;
using LordaNia;
using SydeRel;

namespace LordaNia
{
    public static partial class GameClientProtocol
    {
        #region NTFC_SEND_GACHA_INFO_R

        /// <summary>
        /// Runs the oldest queued gacha-info handler, if there is one, with the received parameter.
        /// This region has a receive method but no clear method for its queue.
        /// </summary>
        private static bool recv_notify_gacha_info_r_impl(JsonRecvParamNotifyGachaInfoR param)
        {
            // When no handler is waiting, the message is dropped and true is still returned, so
            // true from this method does not mean a handler ran.
            if (_recv_notify_gacha_info_r.IsNullOrEmpty()) return true;
            // Dequeue removes the handler before it is invoked, so each handler fires for exactly
            // one message. A second notification needs a second enqueued handler.
            var command = _recv_notify_gacha_info_r.Dequeue();
            try
            {
                command(param);
            }
            catch(Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }
        #endregion//NTFC_SEND_GACHA_INFO_R

        #region RPC_GET_MISSION_LIST



        /// <summary>
        /// Entry point for the mission-list request (rpc 7001). When offline it builds nothing and
        /// returns true. Otherwise it delegates with isSync true, so this path always registers the
        /// request through addSyncList.
        /// </summary>
        public static bool send_get_mission_list()
        {
            // The _sync method repeats this check, so callers that go straight to _sync are
            // covered too. In both places true is returned although nothing was sent, so true does
            // not prove that the request went out.
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_get_mission_list_sync(true);
            }
        }

        /// <summary>
        /// Builds and posts the mission-list request. The request takes no game arguments, so the
        /// JSON param is an empty CJsonSendParamGetMissionList.
        /// </summary>
        public static bool send_get_mission_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // The id 7001 here must match networkParameter.rpc below and the RPC.GET_MISSION_LIST
            // name. If only one is changed, one id is registered and another is sent. Passing
            // isSync false skips registration but still sends.
            if (isSync) { addSyncList(7001, false, false); }

            // A fresh parameter object is built per call, so headers and form fields from earlier
            // requests are never carried over.
            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 7001;

            // set rpc function name
            networkParameter.rpc_str = RPC.GET_MISSION_LIST.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            // The rpc id travels twice: once on networkParameter.rpc for the client side, and once
            // as the "rpc" form field for the server.
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            // "seq" takes the value returned by mNE.incrementSeq(). mSeq is advanced on the next
            // line, so both counters move once per built request, whether or not send later
            // succeeds.
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            // "ct" is read from CTimeManager.getSendServerTime() when the request is built, not
            // when it is sent. "ver" and "rver" carry the integer app version and the resource
            // version.
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamGetMissionList json_param = new CJsonSendParamGetMissionList
            {
            };

            // Serializes the empty request object. Base64 encoding then puts the JSON into a
            // single form field value.
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            // formdata is enumerated as DictionaryEntry items, so it is a non-generic dictionary.
            // Each key and value becomes text through ToString, so ints such as rpc and seq are
            // posted as decimal strings. Every field must be in formdata before this loop, because
            // later additions would not reach the form.
            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // OnRecvErrorNotify is subscribed before sending, so it is in place if the server
            // answers with an error. The result is whatever send reports.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Drops every queued mission-list handler. A response that arrives afterwards finds the
        /// queue empty and is ignored.
        /// </summary>
        public static void clear_recv_get_mission_list_r()
        {
            _recv_get_mission_list_r.Clear();
        }

        /// <summary>
        /// Hands a mission-list response to the oldest queued handler. Example: with handlers A
        /// then B queued, the first response goes to A and the second to B, and a third finds
        /// nothing and is ignored.
        /// </summary>
        private static bool recv_get_mission_list_r_impl(JsonRecvParamGetMissionListR param)
        {
            if (_recv_get_mission_list_r.IsNullOrEmpty()) return true;
            var command = _recv_get_mission_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_GET_MISSION_LIST

        #region NTFY_MISSION_LIST

        /// <summary>
        /// This region has no send method, only clear and receive. Its queue is separate from the
        /// one for mission-list request responses, so clearing one leaves the other intact.
        /// </summary>
        public static void clear_recv_notify_mission_list_r()
        {
            _recv_notify_mission_list_r.Clear();
        }

        /// <summary>
        /// Invokes the next queued handler for a mission-list notification. It returns true whether
        /// or not a handler was waiting.
        /// </summary>
        private static bool recv_notify_mission_list_r_impl(JsonRecvParamNotifyMissionListR param)
        {
            if (_recv_notify_mission_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_mission_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_MISSION_LIST


        #region NTFY_EVENT_MISSION_LIST

        /// <summary>
        /// Empties the event-mission-list handler queue only. The other mission queues keep their
        /// handlers.
        /// </summary>
        public static void clear_recv_notify_event_mission_list_r()
        {
            _recv_notify_event_mission_list_r.Clear();
        }

        /// <summary>
        /// The same dequeue-one-and-invoke pattern, for event-mission-list notifications. A message
        /// with no waiting handler is discarded.
        /// </summary>
        private static bool recv_notify_event_mission_list_r_impl(JsonRecvParamNotifyEventMissionListR param)
        {
            if (_recv_notify_event_mission_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_event_mission_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_EVENT_MISSION_LIST


        #region NTFY_MISSION_CLEAR_LIST

        /// <summary>
        /// Clears the handlers waiting for mission-clear-list notifications. Any such notification
        /// that arrives afterwards is ignored until a new handler is queued.
        /// </summary>
        public static void clear_recv_notify_mission_clear_list_r()
        {
            _recv_notify_mission_clear_list_r.Clear();
        }

        /// <summary>
        /// Consumes one queued handler per mission-clear-list notification, in the order the
        /// handlers were queued.
        /// </summary>
        private static bool recv_notify_mission_clear_list_r_impl(JsonRecvParamNotifyMissionClearListR param)
        {
            if (_recv_notify_mission_clear_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_mission_clear_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_MISSION_CLEAR_LIST

        #region RPC_GET_EVENT_LIST



        /// <summary>
        /// Entry point for the event-list request (rpc 8001). It is skipped with a true result when
        /// offline, and otherwise sent with isSync true.
        /// </summary>
        public static bool send_get_event_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_get_event_list_sync(true);
            }
        }

        /// <summary>
        /// Builds the event-list request. Like the mission list it carries no arguments, so only
        /// the common header fields and an empty JSON param are posted.
        /// </summary>
        public static bool send_get_event_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // 8001 is paired with networkParameter.rpc and RPC.GET_EVENT_LIST below, and all three
            // must change together.
            if (isSync) { addSyncList(8001, false, false); }

            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 8001;

            // set rpc function name
            networkParameter.rpc_str = RPC.GET_EVENT_LIST.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            // mSeq advances here in step with mNE.incrementSeq(), exactly as in the other requests
            // of this file.
            mSeq++;
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamGetEventList json_param = new CJsonSendParamGetEventList
            {
            };

            // Serializes the empty CJsonSendParamGetEventList before it is Base64-encoded into
            // "param".
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                // Copies the fields into the form as strings, after every field, including
                // "param", has been added.
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // The error handler is attached before this call, so a failure reply can reach
            // OnRecvErrorNotify.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Empties the event-list response queue. Pending requests still complete, but their
        /// responses find no handler.
        /// </summary>
        public static void clear_recv_get_event_list_r()
        {
            _recv_get_event_list_r.Clear();
        }

        /// <summary>
        /// Passes an event-list response to the oldest waiting handler, or drops it when none is
        /// queued.
        /// </summary>
        private static bool recv_get_event_list_r_impl(JsonRecvParamGetEventListR param)
        {
            if (_recv_get_event_list_r.IsNullOrEmpty()) return true;
            var command = _recv_get_event_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_GET_EVENT_LIST

        #region RPC_GET_EVENT_DETAIL



        /// <summary>
        /// Requests the details of one event (rpc 8003). event_type, event_id and week_type are
        /// passed to the _sync method unchanged.
        /// </summary>
        public static bool send_get_event_detail(byte event_type, uint event_id, int week_type)
        {
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_get_event_detail_sync(event_type, event_id, week_type, true);
            }
        }

        /// <summary>
        /// Builds the event-detail request. Unlike the list requests, its JSON param carries the
        /// three caller arguments.
        /// </summary>
        public static bool send_get_event_detail_sync(byte event_type, uint event_id, int week_type, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // 8003 must agree with networkParameter.rpc and RPC.GET_EVENT_DETAIL below.
            if (isSync) { addSyncList(8003, false, false); }

            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 8003;

            // set rpc function name
            networkParameter.rpc_str = RPC.GET_EVENT_DETAIL.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            // One sequence step per built request, even if send later fails.
            mSeq++;
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamGetEventDetail json_param = new CJsonSendParamGetEventDetail
            {
                event_type = Serializer.push_uint8(event_type),
                event_id = Serializer.push_uint32(event_id),
                week_type = Serializer.push_enum(week_type)
            };

            // The object above holds the arguments already converted by Serializer: push_uint8 for
            // the byte, push_uint32 for the id, and push_enum for week_type, which goes through
            // push_enum although it is declared as int.
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // Sends after OnRecvErrorNotify is attached. The return value comes straight from
            // send.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Removes all waiting event-detail handlers.
        /// </summary>
        public static void clear_recv_get_event_detail_r()
        {
            _recv_get_event_detail_r.Clear();
        }

        /// <summary>
        /// Each event-detail response consumes exactly one queued handler. Extra responses beyond
        /// the queued count are ignored.
        /// </summary>
        private static bool recv_get_event_detail_r_impl(JsonRecvParamGetEventDetailR param)
        {
            if (_recv_get_event_detail_r.IsNullOrEmpty()) return true;
            var command = _recv_get_event_detail_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_GET_EVENT_DETAIL

        #region RPC_ACTION_DO_EVENT



        /// <summary>
        /// Performs an action on an event (rpc 8011). event_type, event_id and work_id go to the
        /// _sync method with isSync true.
        /// </summary>
        public static bool send_action_do_event(byte event_type, uint event_id, uint work_id)
        {
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_action_do_event_sync(event_type, event_id, work_id, true);
            }
        }

        /// <summary>
        /// Builds the do-event request. work_id identifies the work within the event, and all three
        /// ids are serialized into the JSON param.
        /// </summary>
        public static bool send_action_do_event_sync(byte event_type, uint event_id, uint work_id, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // 8011 pairs with RPC.ACTION_DO_EVENT. It is registered only when isSync is true.
            if (isSync) { addSyncList(8011, false, false); }

            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 8011;

            // set rpc function name
            networkParameter.rpc_str = RPC.ACTION_DO_EVENT.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            // Keeps mSeq moving with the sequence value that is sent.
            mSeq++;
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamActionDoEvent json_param = new CJsonSendParamActionDoEvent
            {
                event_type = Serializer.push_uint8(event_type),
                event_id = Serializer.push_uint32(event_id),
                work_id = Serializer.push_uint32(work_id)
            };

            // event_type is encoded with push_uint8, and event_id and work_id with push_uint32,
            // before this JSON conversion.
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // Posts the request. A true result here means send accepted it, not that the action
            // succeeded on the server.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Clears the handlers waiting for do-event responses.
        /// </summary>
        public static void clear_recv_action_do_event_r()
        {
            _recv_action_do_event_r.Clear();
        }

        /// <summary>
        /// Routes one do-event response to the oldest queued handler. Nothing happens when the
        /// queue is empty.
        /// </summary>
        private static bool recv_action_do_event_r_impl(JsonRecvParamActionDoEventR param)
        {
            if (_recv_action_do_event_r.IsNullOrEmpty()) return true;
            var command = _recv_action_do_event_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_ACTION_DO_EVENT

        #region RPC_ACTION_BEGIN_EVENT_LIVE



        /// <summary>
        /// Starts an event live (rpc 8021) with the caller's LiveBeginData. It is skipped with true
        /// when offline.
        /// </summary>
        public static bool send_action_begin_event_live(byte event_type, uint event_id, LiveBeginData live_begin_data)
        {
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_action_begin_event_live_sync(event_type, event_id, live_begin_data, true);
            }
        }

        /// <summary>
        /// Builds the begin-live request. live_begin_data is passed through as a whole structure
        /// rather than as separate fields.
        /// </summary>
        public static bool send_action_begin_event_live_sync(byte event_type, uint event_id, LiveBeginData live_begin_data, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // 8021 must match networkParameter.rpc and RPC.ACTION_BEGIN_EVENT_LIVE below.
            if (isSync) { addSyncList(8021, false, false); }

            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 8021;

            // set rpc function name
            networkParameter.rpc_str = RPC.ACTION_BEGIN_EVENT_LIVE.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamActionBeginEventLive json_param = new CJsonSendParamActionBeginEventLive
            {
                event_type = Serializer.push_uint8(event_type),
                event_id = Serializer.push_uint32(event_id),
                live_begin_data = Serializer.push_live_begin_data(live_begin_data)
            };

            // Serializer.push_live_begin_data converts the structure above, so it is nested inside
            // the same JSON that is Base64-encoded next.
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // Sends with OnRecvErrorNotify attached and returns the result of send.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Empties the begin-live response queue.
        /// </summary>
        public static void clear_recv_action_begin_event_live_r()
        {
            _recv_action_begin_event_live_r.Clear();
        }

        /// <summary>
        /// Invokes the oldest begin-live handler with the response, after removing it from the
        /// queue.
        /// </summary>
        private static bool recv_action_begin_event_live_r_impl(JsonRecvParamActionBeginEventLiveR param)
        {
            if (_recv_action_begin_event_live_r.IsNullOrEmpty()) return true;
            var command = _recv_action_begin_event_live_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_ACTION_BEGIN_EVENT_LIVE

        #region RPC_ACTION_END_EVENT_LIVE



        /// <summary>
        /// Ends an event live (rpc 8023) and reports the caller's LiveScore.
        /// </summary>
        public static bool send_action_end_event_live(byte event_type, uint event_id, LiveScore live_score)
        {
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_action_end_event_live_sync(event_type, event_id, live_score, true);
            }
        }

        /// <summary>
        /// Builds the end-live request. The score goes into the JSON param beside the event type
        /// and id.
        /// </summary>
        public static bool send_action_end_event_live_sync(byte event_type, uint event_id, LiveScore live_score, bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // 8023 is registered with addSyncList only when isSync is true. It must match
            // RPC.ACTION_END_EVENT_LIVE below.
            if (isSync) { addSyncList(8023, false, false); }

            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 8023;

            // set rpc function name
            networkParameter.rpc_str = RPC.ACTION_END_EVENT_LIVE.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamActionEndEventLive json_param = new CJsonSendParamActionEndEventLive
            {
                event_type = Serializer.push_uint8(event_type),
                event_id = Serializer.push_uint32(event_id),
                live_score = Serializer.push_live_score(live_score)
            };

            // live_score is converted by Serializer.push_live_score before this JSON conversion
            // and the Base64 step.
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // Returns whatever send reports for the end-live request.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Removes all waiting end-live handlers. A later end-live response is then discarded.
        /// </summary>
        public static void clear_recv_action_end_event_live_r()
        {
            _recv_action_end_event_live_r.Clear();
        }

        /// <summary>
        /// One end-live response consumes one handler, in queue order.
        /// </summary>
        private static bool recv_action_end_event_live_r_impl(JsonRecvParamActionEndEventLiveR param)
        {
            if (_recv_action_end_event_live_r.IsNullOrEmpty()) return true;
            var command = _recv_action_end_event_live_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_ACTION_END_EVENT_LIVE

        #region RPC_GET_RANKING_EVENT_LIST



        /// <summary>
        /// Requests the ranking-event list (rpc 8031). The request takes no arguments.
        /// </summary>
        public static bool send_get_ranking_event_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            else
            {
                return send_get_ranking_event_list_sync(true);
            }
        }

        /// <summary>
        /// Builds the ranking-event-list request with an empty JSON param and the common header
        /// fields.
        /// </summary>
        public static bool send_get_ranking_event_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }

            // 8031 pairs with networkParameter.rpc and RPC.GET_RANKING_EVENT_LIST below.
            if (isSync) { addSyncList(8031, false, false); }

            CWWWNetworkParameter networkParameter = new CWWWNetworkParameter();

            // put session id if it is available
            if (mSessionID != string.Empty) networkParameter.header["Cookie"] = mSessionID;

            // set rpc function id
            networkParameter.rpc = 8031;

            // set rpc function name
            networkParameter.rpc_str = RPC.GET_RANKING_EVENT_LIST.ToString();

            // post form data
            networkParameter.formdata.Add("act", 1);
            networkParameter.formdata.Add("rpc", networkParameter.rpc);
            networkParameter.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;
            networkParameter.formdata.Add("ct", CTimeManager.getSendServerTime());
            networkParameter.formdata.Add("req", 0);
            networkParameter.formdata.Add("ver", mAppVersionOfInt);
            networkParameter.formdata.Add("rver", mResVersion);

            // making param
            CJsonSendParamGetRankingEventList json_param = new CJsonSendParamGetRankingEventList
            {
            };

            // Serializes the empty CJsonSendParamGetRankingEventList before Base64 encoding.
            string param_a = CJSONDataManager.toJSONData(json_param);

            networkParameter.formdata.Add("param", Base64Encoder.Encode(param_a));

            foreach (DictionaryEntry item in networkParameter.formdata)
            {
                networkParameter.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            //add error response delegate
            GameClientProtocol.recv_error_notify += new System.Action<JsonRecvParamErrorNotify>(OnRecvErrorNotify);

            // Sends with the error handler attached.
            return GameClientProtocol.send(networkParameter);
        }

        /// <summary>
        /// Clears the ranking-event-list response queue.
        /// </summary>
        public static void clear_recv_get_ranking_event_list_r()
        {
            _recv_get_ranking_event_list_r.Clear();
        }

        /// <summary>
        /// Passes a ranking-event-list response to the next queued handler, or ignores it when none
        /// is waiting.
        /// </summary>
        private static bool recv_get_ranking_event_list_r_impl(JsonRecvParamGetRankingEventListR param)
        {
            if (_recv_get_ranking_event_list_r.IsNullOrEmpty()) return true;
            var command = _recv_get_ranking_event_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // RPC_GET_RANKING_EVENT_LIST

        #region NTFY_EVENT_LIST

        /// <summary>
        /// This region only clears and receives event-list notifications. Its queue is separate
        /// from the one for the get-event-list response.
        /// </summary>
        public static void clear_recv_notify_event_list_r()
        {
            _recv_notify_event_list_r.Clear();
        }

        /// <summary>
        /// Each event-list notification runs and removes one queued handler.
        /// </summary>
        private static bool recv_notify_event_list_r_impl(JsonRecvParamNotifyEventListR param)
        {
            if (_recv_notify_event_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_event_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_EVENT_LIST


        #region NTFY_WORK_TYPE_EVENT_LIST

        /// <summary>
        /// Clears the handlers waiting for work-type event-list notifications.
        /// </summary>
        public static void clear_recv_notify_work_type_event_list_r()
        {
            _recv_notify_work_type_event_list_r.Clear();
        }

        /// <summary>
        /// Dequeues and runs one handler per work-type event-list notification. It returns true in
        /// every case.
        /// </summary>
        private static bool recv_notify_work_type_event_list_r_impl(JsonRecvParamNotifyWorkTypeEventListR param)
        {
            if (_recv_notify_work_type_event_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_work_type_event_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_WORK_TYPE_EVENT_LIST


        #region NTFY_WORK_TYPE_RANKING_LIST

        /// <summary>
        /// Drops all pending work-type ranking-list handlers.
        /// </summary>
        public static void clear_recv_notify_work_type_ranking_list_r()
        {
            _recv_notify_work_type_ranking_list_r.Clear();
        }

        /// <summary>
        /// Work-type ranking-list notifications are handled one queued handler at a time, in queue
        /// order.
        /// </summary>
        private static bool recv_notify_work_type_ranking_list_r_impl(JsonRecvParamNotifyWorkTypeRankingListR param)
        {
            if (_recv_notify_work_type_ranking_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_work_type_ranking_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_WORK_TYPE_RANKING_LIST


        #region NTFY_EVENT_WORK_LIST

        /// <summary>
        /// Empties the queue used for event-work-list notifications.
        /// </summary>
        public static void clear_recv_notify_event_work_list_r()
        {
            _recv_notify_event_work_list_r.Clear();
        }

        /// <summary>
        /// Hands each event-work-list notification to the oldest queued handler, and drops it when
        /// none is queued.
        /// </summary>
        private static bool recv_notify_event_work_list_r_impl(JsonRecvParamNotifyEventWorkListR param)
        {
            if (_recv_notify_event_work_list_r.IsNullOrEmpty()) return true;
            var command = _recv_notify_event_work_list_r.Dequeue();
            try
            {
                command( param);
            }
            catch (Exception)
            {
                string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion // NTFY_EVENT_WORK_LIST


        #region NTFY_EVENT_WORK_REWARD

        /// <summary>
        /// Only the clear method for the event-work-reward queue is defined here. Calling it
        /// discards every handler queued for that notification.
        /// </summary>
        public static void clear_recv_notify_event_work_reward_r()
        {
            _recv_notify_event_work_reward_r.Clear();
        }
        #endregion // NTFY_EVENT_WORK_REWARD

    }    
}
