/*
 * Builds ranking, test and debug-command RPC requests and hands received results to queued
 * callbacks, as one part of the static GameClientProtocol class. Each public send wrapper returns
 * true at once when IsNetOffline is set and otherwise calls its _sync form with isSync true. The
 * _sync form optionally passes the RPC id to addSyncList, fills a CWWWNetworkParameter with
 * cookie, common fields and a Base64-encoded JSON body, copies those fields into its form and
 * calls send. Each private recv_..._impl removes one callback from its own queue and runs it, and
 * the clear_ methods empty those queues.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Collections;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// JSON通信用クラス
    /// </summary>
    public static partial class GameClientProtocol
    {
        /// <summary>
        /// Pairs one received event-work-reward notification with one pending callback from
        /// _recv_notify_event_work_reward_r. It returns true on every path: empty queue, callback
        /// run, or callback thrown, so the result tells the caller nothing about what happened.
        /// </summary>
        private static bool recv_notify_event_work_reward_r_impl(JsonRecvParamNotifyEventWorkRewardR param)
        {
            // When IsNullOrEmpty reports the queue as null or empty, the parameter is dropped
            // without any callback running and without raising an error.
            if (_recv_notify_event_work_reward_r.IsNullOrEmpty()) return true;
            // Dequeue removes the callback before it runs, so a callback that throws is still
            // consumed and the next notification goes to the next queued callback.
            var action = _recv_notify_event_work_reward_r.Dequeue();
            try
            {
                // An exception thrown by the callback is caught below and not rethrown, so a
                // failing handler cannot break the receive path or change the return value.
                action(param);
            }
            catch(Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }
        //********
        //*ranking
        //********
        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        public static bool send_get_ranking_all(byte event_type, uint event_id, int index,int count)
        {
            // When IsNetOffline is set, nothing is registered or sent and true is returned, so a
            // true result does not by itself show that a request went out.
            if (IsNetOffline) return true;
            // The wrapper always passes isSync as true, so this path always hands GET_RANKING_ALL
            // to addSyncList; callers that must skip that step call send_get_ranking_all_sync with
            // false.
            return send_get_ranking_all_sync(event_type, event_id, index, count, true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="index"></param>
        /// <param name="count"></param>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_get_ranking_all_sync(byte event_type, uint event_id, int index, int count, bool isSync)
        {
            // The offline check is repeated here so direct callers of the _sync form get the same
            // short-circuit as callers of the wrapper.
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// The RPC id is registered before the request is built; with isSync false only
				// this step is skipped and the request itself is identical.
				addSyncList ( (int)RPC.GET_RANKING_ALL );
			}

            // A new parameter object per call keeps the header, formdata and form of one request
            // apart from the next.
            CWWWNetworkParameter param = new CWWWNetworkParameter();
            // Only an mSessionID exactly equal to string.Empty skips the Cookie header; any other
            // value, null included, passes this test and is assigned as given.
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            // The numeric id and its enum name are both stored on the parameter; the numeric one
            // is also posted as the "rpc" field.
            param.rpc = (int)RPC.GET_RANKING_ALL;
            param.rpc_str = RPC.GET_RANKING_ALL.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            // The "seq" value comes from mNE.incrementSeq(), while mSeq is advanced on its own on
            // the next line, so both counters move by one for each request built, whether or not
            // send later succeeds.
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            // "ct" holds CTimeManager.getSendServerTime() read while the request is being built,
            // and "req" is posted as 0.
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            // mAppVersionOfInt and mResVersion are read at build time, so a change to either only
            // affects requests built afterwards.
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            // The RPC arguments go into their own send-parameter object; each is passed through
            // the Serializer.push_ method for its declared width, uint8 for event_type, uint32 for
            // event_id and int32 for index and count.
            var send_param = new CJsonSendParamGetRankingAll();
            send_param.event_type = Serializer.push_uint8(event_type);
            send_param.event_id = Serializer.push_uint32(event_id);
            send_param.index = Serializer.push_int32(index);
            send_param.count = Serializer.push_int32(count);
            // The whole send-parameter object becomes one JSON string, which is posted
            // Base64-encoded as the single "param" field rather than field by field.
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            // "param" has to be added before the copy loop below; anything added to formdata after
            // that loop would not reach param.form.
            param.formdata.Add("param", Base64Encoder.Encode(json));

            // Each formdata key and value is turned into a string with ToString before AddField,
            // so numbers such as rpc, seq and ver are posted as their text.
            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            // OnRecvErrorNotify is added to recv_error_notify on each call, before send runs.
            recv_error_notify += OnRecvErrorNotify;

            // The method's result is whatever send returns for this parameter.
            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_get_ranking_all_r()
        {
            // Clearing drops every pending callback, so GET_RANKING_ALL results that arrive
            // afterwards meet an empty queue and recv_get_ranking_all_r_impl runs nothing for
            // them.
            _recv_get_ranking_all_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_get_ranking_all_r_impl(JsonRecvParamGetRankingAllR param)
        {
            // A ranking list that arrives with no callback waiting is discarded and the method
            // still returns true.
            if (_recv_get_ranking_all_r.IsNullOrEmpty()) return true;
            // One callback is consumed per result, so two requests each queuing a callback are
            // served by two results, matched in the order Dequeue hands them out.
            var action = _recv_get_ranking_all_r.Dequeue();
            try
            {
                // A throwing callback is caught below; the rest of its work is lost but the
                // receive path carries on.
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <returns></returns>
        public static bool send_get_ranking_me(byte event_type, uint event_id)
        {
            // Same offline short-circuit as the other wrappers; isSync is fixed to true for
            // GET_RANKING_ME.
            if (IsNetOffline) return true;
            return send_get_ranking_me_sync(event_type, event_id, true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_get_ranking_me_sync(byte event_type, uint event_id, bool isSync)
        {
            // Offline returns true here too, before the RPC id reaches addSyncList.
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// With isSync true, GET_RANKING_ME goes to addSyncList before any field is built.
				addSyncList ( (int)RPC.GET_RANKING_ME );
			}

            CWWWNetworkParameter param = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)RPC.GET_RANKING_ME;
            param.rpc_str = RPC.GET_RANKING_ME.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            // Each GET_RANKING_ME request takes its own "seq" from mNE.incrementSeq(), shared with
            // every other RPC built by this class.
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            // Only event_type and event_id are sent for this RPC, pushed as uint8 and uint32;
            // unlike GET_RANKING_ALL there are no index or count fields.
            var send_param = new CJsonSendParamGetRankingMe();
            send_param.event_type = Serializer.push_uint8(event_type);
            send_param.event_id = Serializer.push_uint32(event_id);
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            // The JSON for these two fields is Base64-encoded into "param" before the copy into
            // the form.
            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            // Each GET_RANKING_ME send adds OnRecvErrorNotify to recv_error_notify before calling
            // send.
            recv_error_notify += OnRecvErrorNotify;

            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_get_ranking_me_r()
        {
            // Empties the GET_RANKING_ME callback queue; recv_get_ranking_me_r_impl then ignores
            // results until new callbacks are queued.
            _recv_get_ranking_me_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_get_ranking_me_r_impl(JsonRecvParamGetRankingMeR param)
        {
            // No queued callback means the own-ranking result is dropped and true returned.
            if (_recv_get_ranking_me_r.IsNullOrEmpty()) return true;
            // The callback is removed before being run, so it fires at most once even if it
            // throws.
            var action = _recv_get_ranking_me_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="target_user_id"></param>
        /// <returns></returns>
        public static bool send_get_ranking_detail(byte event_type, uint event_id, uint target_user_id)
        {
            // Offline returns true at once; otherwise target_user_id is forwarded unchanged along
            // with isSync true.
            if (IsNetOffline) return true;
            return send_get_ranking_detail_sync(event_type, event_id, target_user_id, true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="target_user_id"></param>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_get_ranking_detail_sync(byte event_type, uint event_id, uint target_user_id, bool isSync)
        {
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// GET_RANKING_DETAIL is registered through addSyncList only when isSync is true.
				addSyncList ( (int)RPC.GET_RANKING_DETAIL );
			}

            CWWWNetworkParameter param = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)RPC.GET_RANKING_DETAIL;
            param.rpc_str = RPC.GET_RANKING_DETAIL.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            var send_param = new CJsonSendParamGetRankingDetail();
            send_param.event_type = Serializer.push_uint8(event_type);
            send_param.event_id = Serializer.push_uint32(event_id);
            // target_user_id is the third JSON field and is pushed as uint32, the same width as
            // event_id.
            send_param.target_user_id = Serializer.push_uint32(target_user_id);
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            // The detail request is handed to send only after the form has been filled from
            // formdata.
            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_get_ranking_detail_r()
        {
            // Drops all callbacks waiting for GET_RANKING_DETAIL results.
            _recv_get_ranking_detail_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_get_ranking_detail_r_impl(JsonRecvParamGetRankingDetailR param)
        {
            // A detail result with no waiting callback is discarded; true is returned regardless.
            if (_recv_get_ranking_detail_r.IsNullOrEmpty()) return true;
            var action = _recv_get_ranking_detail_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <returns></returns>
        public static bool send_get_ranking_point_list(byte event_type, uint event_id)
        {
            // With IsNetOffline set nothing is sent; otherwise the point-list request goes out
            // with isSync true.
            if (IsNetOffline) return true;
            return send_get_ranking_point_list_sync(event_type, event_id, true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_get_ranking_point_list_sync(byte event_type, uint event_id, bool isSync)
        {
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// GET_RANKING_POINT_LIST is passed to addSyncList before the request is built,
				// when isSync is true.
				addSyncList ( (int)RPC.GET_RANKING_POINT_LIST );
			}

            CWWWNetworkParameter param = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)RPC.GET_RANKING_POINT_LIST;
            param.rpc_str = RPC.GET_RANKING_POINT_LIST.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            // The point-list request carries only event_type and event_id.
            var send_param = new CJsonSendParamGetRankingPointList();
            send_param.event_type = Serializer.push_uint8(event_type);
            send_param.event_id = Serializer.push_uint32(event_id);
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_get_ranking_point_list_r()
        {
            // Empties the point-list callback queue so no earlier callback receives a later
            // result.
            _recv_get_ranking_point_list_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_get_ranking_point_list_r_impl(JsonRecvParamGetRankingPointListR param)
        {
            // If no callback is queued, the point-list result is ignored.
            if (_recv_get_ranking_point_list_r.IsNullOrEmpty()) return true;
            var action = _recv_get_ranking_point_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <returns></returns>
        public static bool send_check_ranking_reward(byte event_type, uint event_id)
        {
            // Offline returns true; otherwise the reward check goes out with isSync true.
            if (IsNetOffline) return true;
            return send_check_ranking_reward_sync(event_type, event_id, true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="event_type"></param>
        /// <param name="event_id"></param>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_check_ranking_reward_sync(byte event_type, uint event_id, bool isSync)
        {
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// CHECK_RANKING_REWARD is registered through addSyncList only in the isSync case.
				addSyncList ( (int)RPC.CHECK_RANKING_REWARD );
			}

            CWWWNetworkParameter param = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)RPC.CHECK_RANKING_REWARD;
            param.rpc_str = RPC.CHECK_RANKING_REWARD.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            // The reward check sends event_type and event_id, pushed as uint8 and uint32.
            var send_param = new CJsonSendParamCheckRankingReward();
            send_param.event_type = Serializer.push_uint8(event_type);
            send_param.event_id = Serializer.push_uint32(event_id);
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_check_ranking_reward_r()
        {
            // Drops every callback waiting for a reward-check result.
            _recv_check_ranking_reward_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_check_ranking_reward_r_impl(JsonRecvParamCheckRankingRewardR param)
        {
            // Without a queued callback the reward-check result is dropped and true returned.
            if (_recv_check_ranking_reward_r.IsNullOrEmpty()) return true;
            var action = _recv_check_ranking_reward_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_notify_ranking_list_r()
        {
            // Clearing drops every callback waiting for a ranking-list notification.
            _recv_notify_ranking_list_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_notify_ranking_list_r_impl(JsonRecvParamNotifyRankingListR param)
        {
            // A ranking-list notification with no waiting callback is ignored; with several
            // callbacks queued, each notification consumes exactly one.
            if (_recv_notify_ranking_list_r.IsNullOrEmpty()) return true;
            var action = _recv_notify_ranking_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_notify_ranking_data_r()
        {
            // Empties the ranking-data notification queue.
            _recv_notify_ranking_data_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_notify_ranking_data_r_impl(JsonRecvParamNotifyRankingDataR param)
        {
            // The ranking-data notification runs at most one callback per arrival, and none if the
            // queue is empty.
            if (_recv_notify_ranking_data_r.IsNullOrEmpty()) return true;
            var action = _recv_notify_ranking_data_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_notify_ranking_point_list_r()
        {
            // Drops pending callbacks for point-list notifications.
            _recv_notify_ranking_point_list_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_notify_ranking_point_list_r_impl(JsonRecvParamNotifyRankingPointListR param)
        {
            // A point-list notification consumes one callback if one is queued, else it is
            // ignored.
            if (_recv_notify_ranking_point_list_r.IsNullOrEmpty()) return true;
            var action = _recv_notify_ranking_point_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_notify_ranking_result_list_r()
        {
            // Clears callbacks waiting for ranking-result-list notifications.
            _recv_notify_ranking_result_list_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_notify_ranking_result_list_r_impl(JsonRecvParamNotifyRankingResultListR param)
        {
            // Each ranking-result-list notification dequeues one callback; an empty queue means
            // nothing runs.
            if (_recv_notify_ranking_result_list_r.IsNullOrEmpty()) return true;
            var action = _recv_notify_ranking_result_list_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        //********
        //*test
        //********
        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <returns></returns>
        public static bool send_test()
        {
            // send_test takes no arguments; offline returns true, otherwise it calls
            // send_test_sync with true.
            if (IsNetOffline) return true;
            return send_test_sync(true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_test_sync(bool isSync)
        {
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// RPC.TEST goes to addSyncList when isSync is true, like the ranking RPCs.
				addSyncList ( (int)RPC.TEST );
			}

            CWWWNetworkParameter param = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)RPC.TEST;
            param.rpc_str = RPC.TEST.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            // CJsonSendParamTest gets no fields set here, so "param" carries the JSON of its
            // default state.
            var send_param = new CJsonSendParamTest();
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_one_r()
        {
            // Empties the _recv_one_r callback queue.
            _recv_one_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_one_r_impl(JsonRecvParamOneR param)
        {
            // A JsonRecvParamOneR with no waiting callback is ignored; otherwise one callback is
            // removed and run.
            if (_recv_one_r.IsNullOrEmpty()) return true;
            var action = _recv_one_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_two_r()
        {
            // Empties the _recv_two_r callback queue.
            _recv_two_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_two_r_impl(JsonRecvParamTwoR param)
        {
            // One callback per JsonRecvParamTwoR received; none runs when the queue is empty.
            if (_recv_two_r.IsNullOrEmpty()) return true;
            var action = _recv_two_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_three_r()
        {
            // Empties the _recv_three_r callback queue.
            _recv_three_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_three_r_impl(JsonRecvParamThreeR param)
        {
            // A JsonRecvParamThreeR is dropped when no callback waits; otherwise exactly one
            // callback consumes it.
            if (_recv_three_r.IsNullOrEmpty()) return true;
            var action = _recv_three_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_four_r()
        {
            // Empties the _recv_four_r callback queue.
            _recv_four_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_four_r_impl(JsonRecvParamFourR param)
        {
            // Each JsonRecvParamFourR takes one queued callback, or is ignored if none is queued.
            if (_recv_four_r.IsNullOrEmpty()) return true;
            var action = _recv_four_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_test_r()
        {
            // Drops callbacks waiting for TEST results.
            _recv_test_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_test_r_impl(JsonRecvParamTestR param)
        {
            // A TEST result with no waiting callback is discarded and true returned.
            if (_recv_test_r.IsNullOrEmpty()) return true;
            var action = _recv_test_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }
        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <returns></returns>
        public static bool send_test2()
        {
            // Offline returns true; otherwise send_test2_sync runs with isSync true.
            if (IsNetOffline) return true;
            return send_test2_sync(true);
        }
        /// <summary>
        /// 送信実装
        /// </summary>
        /// <param name="isSync"></param>
        /// <returns></returns>
        public static bool send_test2_sync(bool isSync)
        {
            if (IsNetOffline) return true;
            
            //同期判定
			if (isSync)
			{
				// RPC.TEST2 is registered through addSyncList only when isSync is true.
				addSyncList ( (int)RPC.TEST2 );
			}

            CWWWNetworkParameter param = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                param.header["Cookie"] = mSessionID;
            }

            param.rpc = (int)RPC.TEST2;
            param.rpc_str = RPC.TEST2.ToString();
            param.formdata.Add("act", 1);
            param.formdata.Add("rpc", param.rpc);
            param.formdata.Add("seq", mNE.incrementSeq());
            mSeq ++;
            param.formdata.Add("ct", CTimeManager.getSendServerTime());
            param.formdata.Add("req", 0);
            param.formdata.Add("ver", mAppVersionOfInt);
            param.formdata.Add("rver", mResVersion);

            // CJsonSendParamTest2 is sent with no fields assigned, the same as the TEST request.
            var send_param = new CJsonSendParamTest2();
            string json = SydeRel.CJSONDataManager.toJSONData(send_param);


            param.formdata.Add("param", Base64Encoder.Encode(json));

            foreach (DictionaryEntry item in param.formdata)
            {
                param.form.AddField(item.Key.ToString(), item.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            return send(param);
        }

        /// <summary>
        /// キュークリア用
        /// </summary>
        public static void clear_recv_test2_r()
        {
            // Empties the TEST2 callback queue.
            _recv_test2_r.Clear();
        }

        /// <summary>
        /// 受信用
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        private static bool recv_test2_r_impl(JsonRecvParamTest2R param)
        {
            // A TEST2 result consumes one queued callback, or none when the queue is empty.
            if (_recv_test2_r.IsNullOrEmpty()) return true;
            var action = _recv_test2_r.Dequeue();
            try
            {
                action(param);
            }
            catch (Exception)
            {
                string tag = System.Reflection.MethodBase.GetCurrentMethod().Name;
                
            }
            return true;
        }
        //***************
        // デバッグコマンド
        //***************
        /// <summary>
        /// 送信実装（非同期）
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="arg"></param>
        /// <returns></returns>
        public static bool send_dev_cmd(string cmd, string[] arg)
        {
            // The debug command is not sent while IsNetOffline is set, and true is returned.
            if (IsNetOffline) return true;
            // cmd and arg are forwarded unchanged to send_dev_cmd_sync with isSync true.
            return send_dev_cmd_sync(cmd, arg, true);
        }
    }
}
