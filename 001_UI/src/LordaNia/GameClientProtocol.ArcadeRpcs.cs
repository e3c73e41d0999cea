/*
 * Builds form requests for live, arcade-live, stage, arcade-live-list, picture and story-log RPCs,
 * and hands server replies to callbacks held in one queue per message kind. A send method returns
 * true at once when offline. Otherwise it may add its RPC to the sync list, fills form data with
 * the session cookie, RPC id, sequence number, send time and version fields, and serializes its
 * arguments into a JSON object. That JSON is Base64-encoded into "param", every entry is copied
 * into the form, the error handler is hooked and send is called. Each receive handler removes and
 * invokes the oldest queued callback, and each clear method empties one queue.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Security.Cryptography;
using System.Reflection;

using SydeRel;

namespace LordaNia
{
    public static partial class GameClientProtocol
    {
        #region 「action.continue_live」

        /// <summary>
        /// Sends the continue-live action with one item-use record. When offline it returns true
        /// without building anything. Otherwise it returns whatever send reports for the built
        /// request.
        /// </summary>
        public static bool send_action_continue_live_sync(
              UseItemData use_item
            , bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                // Registration happens before the request is built and sent. The two flags are
                // passed as false here and in every other send method in this file.
                addSyncList((int)RPC.ACTION_CONTINUE_LIVE, false, false);
            }

            // A fresh parameter object is created on each call, so the fixed keys added below with
            // Add start from an empty set and appear once each.
            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            // The Cookie header is attached only when a session id is held. With an empty id the
            // request is built without it.
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            // rpc holds the numeric enum value that goes into the form. rpc_str holds the enum
            // member's name, here "ACTION_CONTINUE_LIVE".
            wwwParam.rpc = (int)RPC.ACTION_CONTINUE_LIVE;
            wwwParam.rpc_str = RPC.ACTION_CONTINUE_LIVE.ToString();
            
            // act is 1 and req is 0 in every request this file builds. Only rpc, seq, ct and param
            // vary between calls.
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            // The transmitted sequence value comes from mNE.incrementSeq(). mSeq is also advanced
            // by one in the same step, so both counters move on every request that gets past the
            // offline check.
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            // ct is read from CTimeManager when the form is built, before send is called.
            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            // ver and rver carry the integer app version and the resource version from static
            // state. They are the same for every RPC in this file.
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            // The RPC-specific argument goes into a typed parameter object that becomes JSON
            // below. Here only use_item is set, converted by Serializer.push_use_item_data.
            CJsonSendParamActionContinueLive param = new CJsonSendParamActionContinueLive();
            param.use_item = Serializer.push_use_item_data(use_item);
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            // "param" is set through the indexer rather than Add, so it is written once into the
            // dictionary that already holds the common fields.
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                // Every formdata entry becomes a string form field, with numbers such as rpc or
                // seq written as their ToString text. That is why this loop runs only after all
                // entries, including "param", are in place.
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            // The error handler is subscribed to recv_error_notify before send is called, so it is
            // attached when the request goes out.
            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Drops every pending continue-live callback. A reply arriving afterwards finds the queue
        /// empty and invokes nothing.
        /// </summary>
        public static void clear_recv_action_continue_live_r()
        {
            _recv_action_continue_live_r.Clear();
        }

        /// <summary>
        /// Handles one continue-live reply by passing it to the oldest queued callback. Every path
        /// returns true, including a null or empty queue and a callback that throws.
        /// </summary>
        private static bool recv_action_continue_live_r_impl(
            JsonRecvParamActionContinueLiveR param)
        {
            // With no pending callback the reply is ignored and not treated as an error.
            if (_recv_action_continue_live_r.IsNullOrEmpty())
            {
                return true;
            }

            // Dequeue removes the callback before it runs, so each callback sees at most one
            // reply. For example, three queued callbacks are consumed by the next three replies in
            // queue order.
            Action<JsonRecvParamActionContinueLiveR> callback = _recv_action_continue_live_r.Dequeue();

            // An exception from the callback is caught here and not rethrown. The caller still
            // gets true, and the callback stays removed.
            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「notify.music_list」

        /// <summary>
        /// Empties the queue of music-list callbacks, so any pending ones are never invoked.
        /// </summary>
        public static void clear_recv_notify_music_list_r()
        {
            _recv_notify_music_list_r.Clear();
        }

        /// <summary>
        /// Passes one music-list message to the oldest waiting callback and consumes that callback.
        /// With none queued the message is dropped, and true is returned either way.
        /// </summary>
        private static bool recv_notify_music_list_r_impl(
            JsonRecvParamNotifyMusicListR param)
        {
            if (_recv_notify_music_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamNotifyMusicListR> callback = _recv_notify_music_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「notify.live_item_list」

        /// <summary>
        /// Empties the queue of live-item-list callbacks.
        /// </summary>
        public static void clear_recv_notify_live_item_list_r()
        {
            _recv_notify_live_item_list_r.Clear();
        }

        /// <summary>
        /// Dispatches a live-item-list message in the same dequeue-then-invoke way. There is one
        /// callback per message, removed before it runs, and any exception it throws is caught.
        /// </summary>
        private static bool recv_notify_live_item_list_r_impl(
            JsonRecvParamNotifyLiveItemListR param)
        {
            if (_recv_notify_live_item_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamNotifyLiveItemListR> callback = _recv_notify_live_item_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「notify.work_open_list」

        /// <summary>
        /// Empties the queue of work-open-list callbacks.
        /// </summary>
        public static void clear_recv_notify_work_open_list_r()
        {
            _recv_notify_work_open_list_r.Clear();
        }

        /// <summary>
        /// Hands a work-open-list message to the oldest waiting callback. An empty or null queue
        /// makes the message a no-op that still returns true.
        /// </summary>
        private static bool recv_notify_work_open_list_r_impl(
            JsonRecvParamNotifyWorkOpenListR param)
        {
            if (_recv_notify_work_open_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamNotifyWorkOpenListR> callback = _recv_notify_work_open_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region (※) 「action.begin_arcade_live」

        /// <summary>
        /// Starts an arcade live with syncing turned on. It checks the offline state itself, then
        /// forwards all seven arguments unchanged to the sync variant with isSync true.
        /// </summary>
        public static bool send_action_begin_arcade_live(
              uint music_uniq_id
            , uint stage_uniq_id
            , DeckCharData[] deck_char_list
            , UseItemData[] use_item_list
            , CameraSet[] camera_set_list
            , int after_arcade_energy
            , uint arcade_energy_update_ut)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_begin_arcade_live_sync(
                  music_uniq_id
                , stage_uniq_id
                , deck_char_list
                , use_item_list
                , camera_set_list
                , after_arcade_energy
                , arcade_energy_update_ut
                , true);
        }

        /// <summary>
        /// Builds the begin-arcade-live request from the music and stage ids, the deck, the used
        /// items, the camera sets and the two arcade energy values.
        /// </summary>
        public static bool send_action_begin_arcade_live_sync(
              uint music_uniq_id
            , uint stage_uniq_id
            , DeckCharData[] deck_char_list
            , UseItemData[] use_item_list
            , CameraSet[] camera_set_list
            , int after_arcade_energy
            , uint arcade_energy_update_ut
            , bool isSync)
        {
            // The offline check is repeated here because this public variant can also be called
            // directly, not only through the wrapper above.
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                addSyncList((int)RPC.ACTION_BEGIN_ARCADE_LIVE, false, false);
            }

            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            wwwParam.rpc = (int)RPC.ACTION_BEGIN_ARCADE_LIVE;
            wwwParam.rpc_str = RPC.ACTION_BEGIN_ARCADE_LIVE.ToString();
            
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            CJsonSendParamActionBeginArcadeLive param = new CJsonSendParamActionBeginArcadeLive();
            // Scalar arguments go through Serializer's width-specific helpers. The uint ids use
            // push_uint32 and the signed after_arcade_energy uses push_int32.
            param.music_uniq_id = Serializer.push_uint32(music_uniq_id);
            param.stage_uniq_id = Serializer.push_uint32(stage_uniq_id);
            // push_array maps each element through the converter given as a lambda, turning
            // DeckCharData[] into a JsonDeckCharData array. Use items and camera sets below follow
            // the same pattern with their own converters.
            param.deck_char_list = Serializer.push_array<DeckCharData, JsonDeckCharData>(
                deck_char_list
                , (DeckCharData obj) => { return Serializer.push_deck_char_data(obj); });
            param.use_item_list = Serializer.push_array<UseItemData, JsonUseItemData>(
                use_item_list
                , (UseItemData obj) => { return Serializer.push_use_item_data(obj); });
            param.camera_set_list = Serializer.push_array<CameraSet, JsonCameraSet>(
                camera_set_list
                , (CameraSet obj) => { return Serializer.push_camera_set(obj); });
            param.after_arcade_energy = Serializer.push_int32(after_arcade_energy);
            param.arcade_energy_update_ut = Serializer.push_uint32(arcade_energy_update_ut);
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            // The encoded JSON now holds every argument set above. The common header fields stay
            // as separate plain form entries.
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            // The error handler is subscribed before send, as in the other send methods.
            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Drops all callbacks waiting for a begin-arcade-live reply.
        /// </summary>
        public static void clear_recv_action_begin_arcade_live_r()
        {
            _recv_action_begin_arcade_live_r.Clear();
        }

        /// <summary>
        /// Delivers a begin-arcade-live reply to the oldest queued callback and removes it. If the
        /// queue is null or empty, nothing runs and true is returned.
        /// </summary>
        private static bool recv_action_begin_arcade_live_r_impl(
            JsonRecvParamActionBeginArcadeLiveR param)
        {
            if (_recv_action_begin_arcade_live_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamActionBeginArcadeLiveR> callback = _recv_action_begin_arcade_live_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region (※) 「action.end_arcade_live」

        /// <summary>
        /// Ends an arcade live with syncing turned on. It returns true when offline and otherwise
        /// forwards its eight arguments to the sync variant with isSync true.
        /// </summary>
        public static bool send_action_end_arcade_live(
              uint combo
            , uint score
            , ScoreData[] score_list
            , SkillData[] skill_list
            , UseItemData[] use_item_list
            , byte is_special
            , uint after_rand_idx
            , int live_clear_rank)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_action_end_arcade_live_sync(
                  combo
                , score
                , score_list
                , skill_list
                , use_item_list
                , is_special
                , after_rand_idx
                , live_clear_rank
                , true);
        }

        /// <summary>
        /// Builds the end-arcade-live request from combo, score, the score, skill and used-item
        /// lists, the is_special byte, after_rand_idx and the clear rank.
        /// </summary>
        public static bool send_action_end_arcade_live_sync(
              uint combo
            , uint score
            , ScoreData[] score_list
            , SkillData[] skill_list
            , UseItemData[] use_item_list
            , byte is_special
            , uint after_rand_idx
            , int live_clear_rank
            , bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                addSyncList((int)RPC.ACTION_END_ARCADE_LIVE, false, false);
            }

            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            wwwParam.rpc = (int)RPC.ACTION_END_ARCADE_LIVE;
            wwwParam.rpc_str = RPC.ACTION_END_ARCADE_LIVE.ToString();
            
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            CJsonSendParamActionEndArcadeLive param = new CJsonSendParamActionEndArcadeLive();
            param.combo = Serializer.push_uint32(combo);
            param.score = Serializer.push_uint32(score);
            // Each list is converted element by element with its matching Serializer converter:
            // score data, skill data, then use items.
            param.score_list = Serializer.push_array<ScoreData, JsonScoreData>(
                score_list
                , (ScoreData obj) => { return Serializer.push_score_data(obj); });
            param.skill_list = Serializer.push_array<SkillData, JsonSkillData>(
                skill_list
                , (SkillData obj) => { return Serializer.push_skill_data(obj); });
            param.use_item_list = Serializer.push_array<UseItemData, JsonUseItemData>(
                use_item_list
                , (UseItemData obj) => { return Serializer.push_use_item_data(obj); });
            // is_special is a byte and uses push_uint8. live_clear_rank is an int but goes through
            // push_enum, so it is written in the serializer's enum form, not with push_int32.
            param.is_special = Serializer.push_uint8(is_special);
            param.after_rand_idx = Serializer.push_uint32(after_rand_idx);
            param.live_clear_rank = Serializer.push_enum(live_clear_rank);
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Drops all callbacks waiting for an end-arcade-live reply.
        /// </summary>
        public static void clear_recv_action_end_arcade_live_r()
        {
            _recv_action_end_arcade_live_r.Clear();
        }

        /// <summary>
        /// Delivers an end-arcade-live reply to the oldest queued callback. A throwing callback is
        /// caught, and the method still returns true.
        /// </summary>
        private static bool recv_action_end_arcade_live_r_impl(
            JsonRecvParamActionEndArcadeLiveR param)
        {
            if (_recv_action_end_arcade_live_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamActionEndArcadeLiveR> callback = _recv_action_end_arcade_live_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region (※) 「get.stage_list」

        /// <summary>
        /// Requests the stage list with syncing on. When offline it returns true without calling
        /// the sync variant.
        /// </summary>
        public static bool send_get_stage_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_stage_list_sync(true);
        }

        /// <summary>
        /// Builds the stage-list request. It takes no arguments, so the only RPC-specific part is
        /// an encoded parameter object with no fields set here.
        /// </summary>
        public static bool send_get_stage_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                addSyncList((int)RPC.GET_STAGE_LIST, false, false);
            }

            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            wwwParam.rpc = (int)RPC.GET_STAGE_LIST;
            wwwParam.rpc_str = RPC.GET_STAGE_LIST.ToString();
            
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            // Nothing is assigned to this parameter object. It is still serialized and encoded so
            // that "param" is present in the form like in every other request.
            CJsonSendParamGetStageList param = new CJsonSendParamGetStageList();
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Empties the queue of stage-list callbacks.
        /// </summary>
        public static void clear_recv_get_stage_list_r()
        {
            _recv_get_stage_list_r.Clear();
        }

        /// <summary>
        /// Hands a stage-list reply to the oldest queued callback and consumes it. With none
        /// waiting, the reply is ignored.
        /// </summary>
        private static bool recv_get_stage_list_r_impl(
            JsonRecvParamGetStageListR param)
        {
            if (_recv_get_stage_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamGetStageListR> callback = _recv_get_stage_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region (※) 「get.arcade_live_list」

        /// <summary>
        /// Requests the arcade live list with syncing on, after its own offline check.
        /// </summary>
        public static bool send_get_arcade_live_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_arcade_live_list_sync(true);
        }

        /// <summary>
        /// Builds the arcade-live-list request from the common fields and a parameter object with
        /// no fields set.
        /// </summary>
        public static bool send_get_arcade_live_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                addSyncList((int)RPC.GET_ARCADE_LIVE_LIST, false, false);
            }

            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            wwwParam.rpc = (int)RPC.GET_ARCADE_LIVE_LIST;
            wwwParam.rpc_str = RPC.GET_ARCADE_LIVE_LIST.ToString();
            
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            // This object is encoded as-is, so "param" carries only whatever the JSON writer emits
            // for it.
            CJsonSendParamGetArcadeLiveList param = new CJsonSendParamGetArcadeLiveList();
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Empties the queue of arcade-live-list callbacks.
        /// </summary>
        public static void clear_recv_get_arcade_live_list_r()
        {
            _recv_get_arcade_live_list_r.Clear();
        }

        /// <summary>
        /// Dispatches an arcade-live-list reply to one callback, removed from the front of the
        /// queue before it is invoked.
        /// </summary>
        private static bool recv_get_arcade_live_list_r_impl(
            JsonRecvParamGetArcadeLiveListR param)
        {
            if (_recv_get_arcade_live_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamGetArcadeLiveListR> callback = _recv_get_arcade_live_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「notify.arcade_reward」

        /// <summary>
        /// Empties the queue of arcade-reward callbacks.
        /// </summary>
        public static void clear_recv_notify_arcade_reward_r()
        {
            _recv_notify_arcade_reward_r.Clear();
        }

        /// <summary>
        /// Passes an arcade-reward message to the oldest waiting callback. An empty queue or a
        /// throwing callback still yields true.
        /// </summary>
        private static bool recv_notify_arcade_reward_r_impl(
            JsonRecvParamNotifyArcadeRewardR param)
        {
            if (_recv_notify_arcade_reward_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamNotifyArcadeRewardR> callback = _recv_notify_arcade_reward_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「notify.arcade_player_param_reward」

        /// <summary>
        /// Empties the queue of arcade-player-param-reward callbacks.
        /// </summary>
        public static void clear_recv_notify_arcade_player_param_reward_r()
        {
            _recv_notify_arcade_player_param_reward_r.Clear();
        }

        /// <summary>
        /// Delivers an arcade-player-param-reward message to the front callback of its queue,
        /// consuming that callback whether or not it throws.
        /// </summary>
        private static bool recv_notify_arcade_player_param_reward_r_impl(
            JsonRecvParamNotifyArcadePlayerParamRewardR param)
        {
            if (_recv_notify_arcade_player_param_reward_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamNotifyArcadePlayerParamRewardR> callback = _recv_notify_arcade_player_param_reward_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「notify.stage_list」

        /// <summary>
        /// Empties the queue of stage-list notification callbacks. This queue is separate from the
        /// one used for get.stage_list replies.
        /// </summary>
        public static void clear_recv_notify_stage_list_r()
        {
            _recv_notify_stage_list_r.Clear();
        }

        /// <summary>
        /// Hands a stage-list notification to the oldest callback in its own queue. Callbacks
        /// queued for get.stage_list replies are not touched.
        /// </summary>
        private static bool recv_notify_stage_list_r_impl(
            JsonRecvParamNotifyStageListR param)
        {
            if (_recv_notify_stage_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamNotifyStageListR> callback = _recv_notify_stage_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「get.picture_list」

        /// <summary>
        /// Requests the picture list with syncing on, after its own offline check.
        /// </summary>
        public static bool send_get_picture_list()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_picture_list_sync(true);
        }

        /// <summary>
        /// Builds the picture-list request. Apart from the RPC id, it is identical to the other
        /// argument-free requests in this file.
        /// </summary>
        public static bool send_get_picture_list_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                addSyncList((int)RPC.GET_PICTURE_LIST, false, false);
            }

            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            wwwParam.rpc = (int)RPC.GET_PICTURE_LIST;
            wwwParam.rpc_str = RPC.GET_PICTURE_LIST.ToString();
            
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            // No fields are set on the parameter object before it is encoded.
            CJsonSendParamGetPictureList param = new CJsonSendParamGetPictureList();
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Empties the queue of picture-list callbacks.
        /// </summary>
        public static void clear_recv_get_picture_list_r()
        {
            _recv_get_picture_list_r.Clear();
        }

        /// <summary>
        /// Delivers a picture-list reply to the oldest queued callback and removes it. With no
        /// callback waiting, the reply has no effect.
        /// </summary>
        private static bool recv_get_picture_list_r_impl(
            JsonRecvParamGetPictureListR param)
        {
            if (_recv_get_picture_list_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamGetPictureListR> callback = _recv_get_picture_list_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「get.story_log_all」

        /// <summary>
        /// Requests the full story log with syncing on. It returns true early when offline.
        /// </summary>
        public static bool send_get_story_log_all()
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_get_story_log_all_sync(true);
        }

        /// <summary>
        /// Builds the story-log request. The parameter object has no fields set, so only the header
        /// fields and RPC id distinguish it.
        /// </summary>
        public static bool send_get_story_log_all_sync(bool isSync)
        {
            if (IsNetOffline)
            {
                return true;
            }
            if (isSync)
            {
                addSyncList((int)RPC.GET_STORY_LOG_ALL, false, false);
            }

            CWWWNetworkParameter wwwParam = new CWWWNetworkParameter();
            if (mSessionID != string.Empty)
            {
                wwwParam.header["Cookie"] = mSessionID;
            }
            wwwParam.rpc = (int)RPC.GET_STORY_LOG_ALL;
            wwwParam.rpc_str = RPC.GET_STORY_LOG_ALL.ToString();
            
            wwwParam.formdata.Add("act", 1);
            wwwParam.formdata.Add("rpc", wwwParam.rpc);
            wwwParam.formdata.Add("seq", mNE.incrementSeq());
            mSeq++;

            wwwParam.formdata.Add("ct", CTimeManager.getSendServerTime());
            wwwParam.formdata.Add("req", 0);
            wwwParam.formdata.Add("ver", mAppVersionOfInt);
            wwwParam.formdata.Add("rver", mResVersion);

            // The empty parameter object is still serialized so the form always includes "param".
            CJsonSendParamGetStoryLogAll param = new CJsonSendParamGetStoryLogAll();
            // ▼param の Base64 文字列化
            string strJson = CJSONDataManager.toJSONData(param);
            wwwParam.formdata["param"] = Base64Encoder.Encode(strJson);
            // ▼リクエスト用フォームデータの作成
            foreach (DictionaryEntry d in wwwParam.formdata)
            {
                wwwParam.form.AddField(d.Key.ToString(), d.Value.ToString());
            }

            recv_error_notify += OnRecvErrorNotify;

            // ▼リクエストの発行
            return send(wwwParam);
        }

        /// <summary>
        /// Empties the queue of story-log callbacks.
        /// </summary>
        public static void clear_recv_get_story_log_all_r()
        {
            _recv_get_story_log_all_r.Clear();
        }

        /// <summary>
        /// Passes a story-log reply to the oldest waiting callback. Exceptions from that callback
        /// are caught and the method returns true.
        /// </summary>
        private static bool recv_get_story_log_all_r_impl(
            JsonRecvParamGetStoryLogAllR param)
        {
            if (_recv_get_story_log_all_r.IsNullOrEmpty())
            {
                return true;
            }

            Action<JsonRecvParamGetStoryLogAllR> callback = _recv_get_story_log_all_r.Dequeue();

            try
            {
                callback(param);
            }
            catch (Exception)
            {
                string strMethodName = MethodInfo.GetCurrentMethod().Name;
            }
            return true;
        }

        #endregion

        #region 「check.story」

        /// <summary>
        /// Checks a story by id. When offline it returns true, and otherwise it forwards story_id
        /// with true as the sync flag, like the other wrappers here.
        /// </summary>
        public static bool send_check_story(uint story_id)
        {
            if (IsNetOffline)
            {
                return true;
            }
            return send_check_story_sync(
                story_id
                , true);
        }
        #endregion
    }
}
