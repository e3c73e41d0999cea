/*
 * Builds and sends the schedule, story and live requests of the game client protocol, and hands
 * their responses and server notifications to queued callbacks. Each request has a public wrapper
 * that returns true at once when IsNetOffline is set and otherwise calls its _sync variant with
 * isSync true. The _sync variant optionally registers the RPC with addSyncList, fills a fresh
 * CWWWNetworkParameter with common fields plus a Base64-encoded JSON payload, copies every field
 * into the form, hooks OnRecvErrorNotify and passes the parameter to send. Each response type has
 * a static callback queue: its _impl method dequeues and invokes one callback per response, and
 * its clear method empties the queue. The counters in mNE and mSeq are shared by all sends and
 * advance once per built request.
 */
using System;
using SydeRel;
using System.Collections;
namespace LordaNia
{
	static public partial class GameClientProtocol
	{
		#region RPC_3001
		#region ACTION_NOTIFY_STORY_LIST
		/// <summary>
		/// Hands a story list notification to the oldest queued callback; one notification consumes
		/// at most one callback.
		/// </summary>
		private static bool recv_notify_story_list_r_impl(JsonRecvParamNotifyStoryListR param)
		{
			// With nothing queued, the notification is dropped but still reported as handled by
			// returning true.
			if (_recv_notify_story_list_r.IsNullOrEmpty())
			{
				return true;
			}
			// Callbacks run first in, first out: with A then B queued, the first notification
			// calls A, the second calls B, and a third finds the queue empty and returns at once.
			var act = _recv_notify_story_list_r.Dequeue();
			// The callback is dequeued before it is invoked, so it is gone from the queue even if
			// it throws and will not run again for a later notification.
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			// The result is true in every path: empty queue, normal callback return, or a callback
			// exception caught above.
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3002
		/// <summary>
		/// Drops every pending large live callback, so large live notifications that arrive later
		/// find an empty queue and are ignored until new callbacks are queued.
		/// </summary>
		public static void clear_recv_notify_large_live_r()
		{
			_recv_notify_large_live_r.Clear();
		}
		#region ACTION_NOTIFY_LARGE_LIVE
		/// <summary>
		/// Same dequeue-and-invoke pattern as the story list handler, applied to the large live
		/// notification queue.
		/// </summary>
		private static bool recv_notify_large_live_r_impl(JsonRecvParamNotifyLargeLiveR param)
		{
			if (_recv_notify_large_live_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_notify_large_live_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3011
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_SET_SCHEDULES(親接続可)
		/// バトル予定
		/// </summary>
		public static bool send_action_set_schedules(SetScheduleData[] schedule_list)
		{
			// The offline check comes before any state change, so no sync entry is added, neither
			// sequence counter moves, and the caller sees true as though the request had gone out.
			if (IsNetOffline) return true;
			// Passing true selects the sync-reserved path that the parameter docs recommend.
			return send_action_set_schedules_sync(schedule_list, true);
		}
		public static bool send_action_set_schedules_sync(SetScheduleData[] schedule_list, bool isSync)
		{
			if (IsNetOffline) return true;
			// addSyncList receives the RPC id only when isSync is true; every request in this file
			// passes false for both of its flags.
			if (isSync) addSyncList((int)RPC.ACTION_SET_SCHEDULES, false, false);
			// A new parameter object per call means no field from an earlier request carries over.
			var parameter = new CWWWNetworkParameter();
			// When mSessionID equals String.Empty no Cookie header is added, so the request goes
			// out without a session header.
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.ACTION_SET_SCHEDULES;
			parameter.rpc_str = RPC.ACTION_SET_SCHEDULES.ToString();
			// The fields act, rpc, seq, ct, req, ver and rver are added in this order with the
			// same constants by every send in this file; only the param field differs per RPC.
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			// mNE.incrementSeq supplies the seq value sent to the server, while mSeq is bumped on
			// its own; both advance once per built request, so two sends move each counter by two.
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			// ct holds the server time from CTimeManager.getSendServerTime at build time, before
			// send is called.
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			var send_param = new CJsonSendParamActionSetSchedules();
			// push_array converts each SetScheduleData through push_set_schedule_data, so a
			// three-entry schedule array becomes a three-entry schedule_list.
			send_param.schedule_list = Serializer.push_array(schedule_list, (obj) => Serializer.push_set_schedule_data(obj));
			// The payload is serialized to JSON first and then Base64-encoded, so it travels as
			// one form field value.
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			// Every formdata entry is copied into the form as text via ToString, so numbers such
			// as rpc and seq go out as decimal strings; a field added after this loop would not
			// reach the form.
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			// The error handler is subscribed before send is called, so an error reported for this
			// request can reach OnRecvErrorNotify.
			recv_error_notify += OnRecvErrorNotify;
			// The result is whatever send reports; offline calls never reach this line.
			return send(parameter);
		}
		/// <summary>
		/// Empties the set schedules callback queue; a response arriving afterwards finds no
		/// callback and is ignored.
		/// </summary>
		public static void clear_recv_action_set_schedules_r()
		{
			_recv_action_set_schedules_r.Clear();
		}
		#region ACTION_SET_SCHEDULES
		/// <summary>
		/// Takes the oldest set schedules callback and invokes it with the parsed response; returns
		/// true whether the queue was empty or not.
		/// </summary>
		private static bool recv_action_set_schedules_r_impl(JsonRecvParamActionSetSchedulesR param)
		{
			if (_recv_action_set_schedules_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_action_set_schedules_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3021
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_DO_SCHEDULE(親接続可)
		/// バトル開始予約
		/// </summary>
		public static bool send_action_do_schedule(byte slot_id, uint work_id, uint after_money, uint after_energy)
		{
			// Offline mode skips the request and reports true without touching the sync list or
			// counters.
			if (IsNetOffline) return true;
			return send_action_do_schedule_sync(slot_id, work_id, after_money, after_energy, true);
		}
		public static bool send_action_do_schedule_sync(byte slot_id, uint work_id, uint after_money, uint after_energy, bool isSync)
		{
			if (IsNetOffline) return true;
			// Sync registration happens before the parameter is built, so the RPC is already in
			// the sync list when send runs.
			if (isSync) addSyncList((int)RPC.ACTION_DO_SCHEDULE, false, false);
			var parameter = new CWWWNetworkParameter();
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.ACTION_DO_SCHEDULE;
			parameter.rpc_str = RPC.ACTION_DO_SCHEDULE.ToString();
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			// The payload holds four values: slot_id goes through push_uint8 and work_id,
			// after_money and after_energy through push_uint32, matching their byte and uint
			// parameter types.
			var send_param = new CJsonSendParamActionDoSchedule();
			send_param.slot_id = Serializer.push_uint8(slot_id);
			send_param.work_id = Serializer.push_uint32(work_id);
			send_param.after_money = Serializer.push_uint32(after_money);
			send_param.after_energy = Serializer.push_uint32(after_energy);
			// Same JSON then Base64 encoding as the other requests; the encoded text becomes the
			// param field.
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			// OnRecvErrorNotify is added to recv_error_notify before sending, as for every request
			// here.
			recv_error_notify += OnRecvErrorNotify;
			return send(parameter);
		}
		/// <summary>
		/// Removes all pending do schedule callbacks, so the next response for this RPC calls
		/// nothing.
		/// </summary>
		public static void clear_recv_action_do_schedule_r()
		{
			_recv_action_do_schedule_r.Clear();
		}
		#region ACTION_DO_SCHEDULE
		/// <summary>
		/// One do schedule response consumes at most one callback, the one queued earliest.
		/// </summary>
		private static bool recv_action_do_schedule_r_impl(JsonRecvParamActionDoScheduleR param)
		{
			if (_recv_action_do_schedule_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_action_do_schedule_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3031
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_END_WORK(親接続可)
		/// バトル終了
		/// </summary>
		public static bool send_action_end_work(uint combo, uint score, ScoreData[] score_list, int work_result_type)
		{
			// Offline calls return true immediately and never build or send the end work request.
			if (IsNetOffline) return true;
			return send_action_end_work_sync(combo, score, score_list, work_result_type, true);
		}
		public static bool send_action_end_work_sync(uint combo, uint score, ScoreData[] score_list, int work_result_type, bool isSync)
		{
			if (IsNetOffline) return true;
			// With isSync false the RPC is not added to the sync list and the request goes
			// straight to send.
			if (isSync) addSyncList((int)RPC.ACTION_END_WORK, false, false);
			var parameter = new CWWWNetworkParameter();
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.ACTION_END_WORK;
			parameter.rpc_str = RPC.ACTION_END_WORK.ToString();
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			// combo and score are pushed as uint32, score_list element by element through
			// push_score_data, and the int work_result_type through push_enum.
			var send_param = new CJsonSendParamActionEndWork();
			send_param.combo = Serializer.push_uint32(combo);
			send_param.score = Serializer.push_uint32(score);
			// Element order of score_list is kept: entry i of the array becomes entry i of the
			// sent list.
			send_param.score_list = Serializer.push_array(score_list, (obj) => Serializer.push_score_data(obj));
			send_param.work_result_type = Serializer.push_enum(work_result_type);
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			// Hooks the error handler, then sends; the return value is the result of send.
			recv_error_notify += OnRecvErrorNotify;
			return send(parameter);
		}
		/// <summary>
		/// Clearing drops queued end work callbacks; responses still arriving later are accepted
		/// and return true without any callback.
		/// </summary>
		public static void clear_recv_action_end_work_r()
		{
			_recv_action_end_work_r.Clear();
		}
		#region ACTION_END_WORK
		/// <summary>
		/// Dequeues and invokes the oldest end work callback with the response.
		/// </summary>
		private static bool recv_action_end_work_r_impl(JsonRecvParamActionEndWorkR param)
		{
			if (_recv_action_end_work_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_action_end_work_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3032
		/// <summary>
		/// Empties the queue for first reward notifications.
		/// </summary>
		public static void clear_recv_notify_work_first_reward_r()
		{
			_recv_notify_work_first_reward_r.Clear();
		}
		#region ACTION_NOTIFY_WORK_FIRST_REWARD
		/// <summary>
		/// Each first reward notification consumes one queued callback; with none queued it is
		/// ignored.
		/// </summary>
		private static bool recv_notify_work_first_reward_r_impl(JsonRecvParamNotifyWorkFirstRewardR param)
		{
			if (_recv_notify_work_first_reward_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_notify_work_first_reward_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3033
		/// <summary>
		/// Empties the queue for reward notifications.
		/// </summary>
		public static void clear_recv_notify_work_reward_r()
		{
			_recv_notify_work_reward_r.Clear();
		}
		#region ACTION_NOTIFY_WORK_REWARD
		/// <summary>
		/// Same first-in, first-out dispatch as the other handlers, for reward notifications.
		/// </summary>
		private static bool recv_notify_work_reward_r_impl(JsonRecvParamNotifyWorkRewardR param)
		{
			if (_recv_notify_work_reward_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_notify_work_reward_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3034
		/// <summary>
		/// Empties the queue for lesson parameter reward notifications.
		/// </summary>
		public static void clear_recv_notify_lesson_param_reward_r()
		{
			_recv_notify_lesson_param_reward_r.Clear();
		}
		#region ACTION_NOTIFY_LESSON_PARAM_REWARD
		/// <summary>
		/// Dispatches a lesson parameter reward notification to the oldest queued callback.
		/// </summary>
		private static bool recv_notify_lesson_param_reward_r_impl(JsonRecvParamNotifyLessonParamRewardR param)
		{
			if (_recv_notify_lesson_param_reward_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_notify_lesson_param_reward_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3035
		/// <summary>
		/// Empties the queue for player parameter reward notifications.
		/// </summary>
		public static void clear_recv_notify_player_param_reward_r()
		{
			_recv_notify_player_param_reward_r.Clear();
		}
		#region ACTION_NOTIFY_PLAYER_PARAM_REWARD
		/// <summary>
		/// Dispatches a player parameter reward notification to the oldest queued callback.
		/// </summary>
		private static bool recv_notify_player_param_reward_r_impl(JsonRecvParamNotifyPlayerParamRewardR param)
		{
			if (_recv_notify_player_param_reward_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_notify_player_param_reward_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3036
		/// <summary>
		/// Empties the queue for error parameter notifications.
		/// </summary>
		public static void clear_recv_notify_error_param_r()
		{
			_recv_notify_error_param_r.Clear();
		}
		#region ACTION_NOTIFY_ERROR_PARAM
		/// <summary>
		/// An error parameter notification is dispatched like any other: one callback, oldest
		/// first, true returned in every case.
		/// </summary>
		private static bool recv_notify_error_param_r_impl(JsonRecvParamNotifyErrorParamR param)
		{
			if (_recv_notify_error_param_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_notify_error_param_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3051
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_END_STORY(親接続可)
		/// ストーリー漫画終了
		/// </summary>
		public static bool send_action_end_story(uint story_id)
		{
			// The story end request is skipped with a true result when offline.
			if (IsNetOffline) return true;
			return send_action_end_story_sync(story_id, true);
		}
		public static bool send_action_end_story_sync(uint story_id, bool isSync)
		{
			if (IsNetOffline) return true;
			if (isSync) addSyncList((int)RPC.ACTION_END_STORY, false, false);
			var parameter = new CWWWNetworkParameter();
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.ACTION_END_STORY;
			parameter.rpc_str = RPC.ACTION_END_STORY.ToString();
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			// The payload carries only story_id, pushed as uint32.
			var send_param = new CJsonSendParamActionEndStory();
			send_param.story_id = Serializer.push_uint32(story_id);
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(parameter);
		}
		/// <summary>
		/// Removes all pending end story callbacks.
		/// </summary>
		public static void clear_recv_action_end_story_r()
		{
			_recv_action_end_story_r.Clear();
		}
		#region ACTION_END_STORY
		/// <summary>
		/// Hands an end story response to the oldest queued callback.
		/// </summary>
		private static bool recv_action_end_story_r_impl(JsonRecvParamActionEndStoryR param)
		{
			if (_recv_action_end_story_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_action_end_story_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3101
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// GET_LIVE_LIST(親接続可)
		/// ライブ一覧
		/// </summary>
		public static bool send_get_live_list()
		{
			// The live list request takes no arguments; offline calls return true without sending.
			if (IsNetOffline) return true;
			return send_get_live_list_sync(true);
		}
		public static bool send_get_live_list_sync(bool isSync)
		{
			if (IsNetOffline) return true;
			if (isSync) addSyncList((int)RPC.GET_LIVE_LIST, false, false);
			var parameter = new CWWWNetworkParameter();
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.GET_LIVE_LIST;
			parameter.rpc_str = RPC.GET_LIVE_LIST.ToString();
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			// No fields are set on this payload, yet the param field is still added, holding the
			// Base64 form of the JSON serialized from a fresh CJsonSendParamGetLiveList.
			var send_param = new CJsonSendParamGetLiveList();
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(parameter);
		}
		/// <summary>
		/// Removes all pending live list callbacks.
		/// </summary>
		public static void clear_recv_get_live_list_r()
		{
			_recv_get_live_list_r.Clear();
		}
		#region GET_LIVE_LIST
		/// <summary>
		/// Hands a live list response to the oldest queued callback.
		/// </summary>
		private static bool recv_get_live_list_r_impl(JsonRecvParamGetLiveListR param)
		{
			if (_recv_get_live_list_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_get_live_list_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3111
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_BEGIN_LIVE(親接続可)
		/// ライブ開始
		/// </summary>
		public static bool send_action_begin_live(uint music_uniq_id, uint support_user_id, uint deck_id, UseItemData[] use_item_list)
		{
			// Offline calls return true and never build the begin live request.
			if (IsNetOffline) return true;
			return send_action_begin_live_sync(music_uniq_id, support_user_id, deck_id, use_item_list, true);
		}
		public static bool send_action_begin_live_sync(uint music_uniq_id, uint support_user_id, uint deck_id, UseItemData[] use_item_list, bool isSync)
		{
			if (IsNetOffline) return true;
			if (isSync) addSyncList((int)RPC.ACTION_BEGIN_LIVE, false, false);
			var parameter = new CWWWNetworkParameter();
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.ACTION_BEGIN_LIVE;
			parameter.rpc_str = RPC.ACTION_BEGIN_LIVE.ToString();
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			// Three ids go through push_uint32 and use_item_list is converted element by element
			// with push_use_item_data, keeping array order.
			var send_param = new CJsonSendParamActionBeginLive();
			send_param.music_uniq_id = Serializer.push_uint32(music_uniq_id);
			send_param.support_user_id = Serializer.push_uint32(support_user_id);
			send_param.deck_id = Serializer.push_uint32(deck_id);
			send_param.use_item_list = Serializer.push_array(use_item_list, (obj) => Serializer.push_use_item_data(obj));
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			// Error handler hook and send follow the same sequence as every other request here.
			recv_error_notify += OnRecvErrorNotify;
			return send(parameter);
		}
		/// <summary>
		/// Removes all pending begin live callbacks.
		/// </summary>
		public static void clear_recv_action_begin_live_r()
		{
			_recv_action_begin_live_r.Clear();
		}
		#region ACTION_BEGIN_LIVE
		/// <summary>
		/// Hands a begin live response to the oldest queued callback.
		/// </summary>
		private static bool recv_action_begin_live_r_impl(JsonRecvParamActionBeginLiveR param)
		{
			if (_recv_action_begin_live_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_action_begin_live_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3121
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_END_LIVE(親接続可)
		/// ライブ終了
		/// </summary>
		public static bool send_action_end_live(uint combo, uint score, ScoreData[] score_list, SkillData[] skill_list, UseItemData[] use_item_list, byte is_special, uint after_rand_idx, int live_clear_rank)
		{
			// Offline calls return true and never build the end live request.
			if (IsNetOffline) return true;
			return send_action_end_live_sync(combo, score, score_list, skill_list, use_item_list, is_special, after_rand_idx, live_clear_rank, true);
		}
		public static bool send_action_end_live_sync(uint combo, uint score, ScoreData[] score_list, SkillData[] skill_list, UseItemData[] use_item_list, byte is_special, uint after_rand_idx, int live_clear_rank, bool isSync)
		{
			if (IsNetOffline) return true;
			if (isSync) addSyncList((int)RPC.ACTION_END_LIVE, false, false);
			var parameter = new CWWWNetworkParameter();
			if (mSessionID != String.Empty) parameter.header["Cookie"] = mSessionID;
			parameter.rpc = (int)RPC.ACTION_END_LIVE;
			parameter.rpc_str = RPC.ACTION_END_LIVE.ToString();
			parameter.formdata.Add("act", 1);
			parameter.formdata.Add("rpc", parameter.rpc);
			parameter.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			parameter.formdata.Add("ct", CTimeManager.getSendServerTime());
			parameter.formdata.Add("req", 0);
			parameter.formdata.Add("ver", mAppVersionOfInt);
			parameter.formdata.Add("rver", mResVersion);
			
			// End live carries the most fields of any request here: two uint32 totals, three
			// arrays, a byte flag, a uint32 index and an enum rank.
			var send_param = new CJsonSendParamActionEndLive();
			send_param.combo = Serializer.push_uint32(combo);
			send_param.score = Serializer.push_uint32(score);
			// Each of score_list, skill_list and use_item_list is converted with its own element
			// pusher, so the three arrays stay independent and keep their element order.
			send_param.score_list = Serializer.push_array(score_list, (obj) => Serializer.push_score_data(obj));
			send_param.skill_list = Serializer.push_array(skill_list, (obj) => Serializer.push_skill_data(obj));
			send_param.use_item_list = Serializer.push_array(use_item_list, (obj) => Serializer.push_use_item_data(obj));
			// is_special is a byte pushed with push_uint8, and live_clear_rank is an int pushed
			// with push_enum.
			send_param.is_special = Serializer.push_uint8(is_special);
			send_param.after_rand_idx = Serializer.push_uint32(after_rand_idx);
			send_param.live_clear_rank = Serializer.push_enum(live_clear_rank);
			string data = CJSONDataManager.toJSONData(send_param);
			parameter.formdata.Add("param", Base64Encoder.Encode(data));
			foreach (DictionaryEntry entry in parameter.formdata)
			{
				parameter.form.AddField(entry.Key.ToString(), entry.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(parameter);
		}
		/// <summary>
		/// Removes all pending end live callbacks.
		/// </summary>
		public static void clear_recv_action_end_live_r()
		{
			_recv_action_end_live_r.Clear();
		}
		#region ACTION_END_LIVE
		/// <summary>
		/// Hands an end live response to the oldest queued callback.
		/// </summary>
		private static bool recv_action_end_live_r_impl(JsonRecvParamActionEndLiveR param)
		{
			if (_recv_action_end_live_r.IsNullOrEmpty())
			{
				return true;
			}
			var act = _recv_action_end_live_r.Dequeue();
			try
			{
				act.Invoke(param);
			}
			catch (Exception)
			{
				var name = System.Reflection.MethodBase.GetCurrentMethod().Name;
			}
			return true;
		}
		#endregion
		#endregion
		
		#region RPC_3122
		/// <param name="isSync">true(推奨):同期化予約(エラー発生時コールバック呼出,使用済予約は必要に応じ更新,予約成功時CTime時間同期実行)</param>
		/// <param name="isSync">false:個別呼出(エラー発生時コールバック呼出,使用済予約は破棄,CTime時間同期未実行)</param>
		/// <summary>
		/// ACTION_CONTINUE_LIVE(親接続可)
		/// ライブ復活
		/// </summary>
		public static bool send_action_continue_live(UseItemData use_item)
		{
			// Offline calls return true without building the continue live request.
			if (IsNetOffline) return true;
			// Forwards the single use_item with isSync true, the recommended sync-reserved path.
			return send_action_continue_live_sync(use_item, true);
		}
		#endregion
	}
}
