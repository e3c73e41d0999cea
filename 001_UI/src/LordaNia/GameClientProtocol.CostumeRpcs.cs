using System;
using System.Collections;
using SydeRel;

namespace LordaNia
{
	public static partial class GameClientProtocol
	{
////////////////////////////////////////       send        ///////////////////////////////////////
#region  set_costume_deck_costume ゲーム中のコスチュームデッキを設定する

		/// <summary>
		/// ゲーム中のコスチュームデッキを設定するを送信します。
		/// </summary>
		public static bool send_set_costume_deck_costume_sync(
			DeckCostumeData[] deck_costume_list,
		DeckAccentData[] deck_accent_list,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.SET_COSTUME_DECK_COSTUME, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.SET_COSTUME_DECK_COSTUME;
			param.rpc_str = RPC.SET_COSTUME_DECK_COSTUME.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamSetCostumeDeckCostume {
			
				deck_costume_list = Serializer.push_array<DeckCostumeData, JsonDeckCostumeData>(deck_costume_list, obj => Serializer.push_deck_costume_data(obj)),
				deck_accent_list = Serializer.push_array<DeckAccentData, JsonDeckAccentData>(deck_accent_list, obj => Serializer.push_deck_accent_data(obj))	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamSetCostumeDeckCostume>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// ゲーム中のコスチュームデッキを設定するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_set_costume_deck_costume_r()
		{
			_recv_set_costume_deck_costume_r.Clear();
		}

		/// <summary>
		/// ゲーム中のコスチュームデッキを設定するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_set_costume_deck_costume_r_impl(JsonRecvParamSetCostumeDeckCostumeR param)
		{
			if (_recv_set_costume_deck_costume_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamSetCostumeDeckCostumeR> dequeue = _recv_set_costume_deck_costume_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  set_costume_deck_unit ユニットを編成する

		public static bool send_set_costume_deck_unit(
			DeckUnitData[] deck_unit_list
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_set_costume_deck_unit_sync(
					deck_unit_list
	, true);
		}
		/// <summary>
		/// ユニットを編成するを送信します。
		/// </summary>
		public static bool send_set_costume_deck_unit_sync(
			DeckUnitData[] deck_unit_list,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.SET_COSTUME_DECK_UNIT, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.SET_COSTUME_DECK_UNIT;
			param.rpc_str = RPC.SET_COSTUME_DECK_UNIT.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamSetCostumeDeckUnit {
			
				deck_unit_list = Serializer.push_array<DeckUnitData, JsonDeckUnitData>(deck_unit_list, obj => Serializer.push_deck_unit_data(obj))	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamSetCostumeDeckUnit>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// ユニットを編成するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_set_costume_deck_unit_r()
		{
			_recv_set_costume_deck_unit_r.Clear();
		}

		/// <summary>
		/// ユニットを編成するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_set_costume_deck_unit_r_impl(JsonRecvParamSetCostumeDeckUnitR param)
		{
			if (_recv_set_costume_deck_unit_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamSetCostumeDeckUnitR> dequeue = _recv_set_costume_deck_unit_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  set_main_deck メインデッキを登録する

		public static bool send_set_main_deck(
			uint deck_id
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_set_main_deck_sync(
					deck_id
	, true);
		}
		/// <summary>
		/// メインデッキを登録するを送信します。
		/// </summary>
		public static bool send_set_main_deck_sync(
			uint deck_id,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.SET_MAIN_DECK, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.SET_MAIN_DECK;
			param.rpc_str = RPC.SET_MAIN_DECK.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamSetMainDeck {
			
				deck_id = Serializer.push_uint32(deck_id)	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamSetMainDeck>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// メインデッキを登録するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_set_main_deck_r()
		{
			_recv_set_main_deck_r.Clear();
		}

		/// <summary>
		/// メインデッキを登録するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_set_main_deck_r_impl(JsonRecvParamSetMainDeckR param)
		{
			if (_recv_set_main_deck_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamSetMainDeckR> dequeue = _recv_set_main_deck_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  set_group_name デッキの名前を登録する

		public static bool send_set_group_name(
		    string name
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_set_group_name_sync(
					name
	, true);
		}
		/// <summary>
		/// デッキの名前を登録するを送信します。
		/// </summary>
		public static bool send_set_group_name_sync(
			string name,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.SET_GROUP_NAME, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.SET_GROUP_NAME;
			param.rpc_str = RPC.SET_GROUP_NAME.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamSetGroupName {
			
				name = Serializer.push_string(name,256)	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamSetGroupName>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// デッキの名前を登録するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_set_group_name_r()
		{
			_recv_set_group_name_r.Clear();
		}

		/// <summary>
		/// デッキの名前を登録するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_set_group_name_r_impl(JsonRecvParamSetGroupNameR param)
		{
			if (_recv_set_group_name_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamSetGroupNameR> dequeue = _recv_set_group_name_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  get_costume_list 所持コスチューム一覧を取得する

		public static bool send_get_costume_list()
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_get_costume_list_sync(
					true);
		}
		/// <summary>
		/// 所持コスチューム一覧を取得するを送信します。
		/// </summary>
		public static bool send_get_costume_list_sync(
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.GET_COSTUME_LIST, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.GET_COSTUME_LIST;
			param.rpc_str = RPC.GET_COSTUME_LIST.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamGetCostumeList {
			
			};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamGetCostumeList>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// 所持コスチューム一覧を取得するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_get_costume_list_r()
		{
			_recv_get_costume_list_r.Clear();
		}

		/// <summary>
		/// 所持コスチューム一覧を取得するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_get_costume_list_r_impl(JsonRecvParamGetCostumeListR param)
		{
			if (_recv_get_costume_list_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamGetCostumeListR> dequeue = _recv_get_costume_list_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  get_costume_record_list 初期コスチューム獲得記録リストを取得する

		public static bool send_get_costume_record_list()
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_get_costume_record_list_sync(
					true);
		}
		/// <summary>
		/// 初期コスチューム獲得記録リストを取得するを送信します。
		/// </summary>
		public static bool send_get_costume_record_list_sync(
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.GET_COSTUME_RECORD_LIST, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.GET_COSTUME_RECORD_LIST;
			param.rpc_str = RPC.GET_COSTUME_RECORD_LIST.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamGetCostumeRecordList {
			
			};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamGetCostumeRecordList>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// 初期コスチューム獲得記録リストを取得するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_get_costume_record_list_r()
		{
			_recv_get_costume_record_list_r.Clear();
		}

		/// <summary>
		/// 初期コスチューム獲得記録リストを取得するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_get_costume_record_list_r_impl(JsonRecvParamGetCostumeRecordListR param)
		{
			if (_recv_get_costume_record_list_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamGetCostumeRecordListR> dequeue = _recv_get_costume_record_list_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  action_costume_enhancement コスチュームを強化する

		public static bool send_action_costume_enhancement(
			uint src_costume_uniq_id,
		uint[] dst_costume_uniq_id_list,
		uint[] dst_picture_uniq_id_list,
		uint after_money,
		uint after_exp,
		uint after_burst_skill_level
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_action_costume_enhancement_sync(
					src_costume_uniq_id,
	dst_costume_uniq_id_list,
	dst_picture_uniq_id_list,
	after_money,
	after_exp,
	after_burst_skill_level
	, true);
		}
		/// <summary>
		/// コスチュームを強化するを送信します。
		/// </summary>
		public static bool send_action_costume_enhancement_sync(
			uint src_costume_uniq_id,
		uint[] dst_costume_uniq_id_list,
		uint[] dst_picture_uniq_id_list,
		uint after_money,
		uint after_exp,
		uint after_burst_skill_level,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.ACTION_COSTUME_ENHANCEMENT, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.ACTION_COSTUME_ENHANCEMENT;
			param.rpc_str = RPC.ACTION_COSTUME_ENHANCEMENT.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamActionCostumeEnhancement {
			
				src_costume_uniq_id = Serializer.push_uint32(src_costume_uniq_id),
				dst_costume_uniq_id_list = Serializer.push_array<uint, uint>(dst_costume_uniq_id_list, obj => Serializer.push_uint32(obj)),
				dst_picture_uniq_id_list = Serializer.push_array<uint, uint>(dst_picture_uniq_id_list, obj => Serializer.push_uint32(obj)),
				after_money = Serializer.push_uint32(after_money),
				after_exp = Serializer.push_uint32(after_exp),
				after_burst_skill_level = Serializer.push_uint32(after_burst_skill_level)	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamActionCostumeEnhancement>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// コスチュームを強化するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_action_costume_enhancement_r()
		{
			_recv_action_costume_enhancement_r.Clear();
		}

		/// <summary>
		/// コスチュームを強化するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_action_costume_enhancement_r_impl(JsonRecvParamActionCostumeEnhancementR param)
		{
			if (_recv_action_costume_enhancement_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamActionCostumeEnhancementR> dequeue = _recv_action_costume_enhancement_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  action_costume_evolution コスチュームを進化させる

		public static bool send_action_costume_evolution(
			uint src_costume_uniq_id,
			uint after_money
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_action_costume_evolution_sync(
					src_costume_uniq_id,
	after_money
	, true);
		}
		/// <summary>
		/// コスチュームを進化させるを送信します。
		/// </summary>
		public static bool send_action_costume_evolution_sync(
			uint src_costume_uniq_id,
		uint after_money,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.ACTION_COSTUME_EVOLUTION, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.ACTION_COSTUME_EVOLUTION;
			param.rpc_str = RPC.ACTION_COSTUME_EVOLUTION.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamActionCostumeEvolution {
			
				src_costume_uniq_id = Serializer.push_uint32(src_costume_uniq_id),
				after_money = Serializer.push_uint32(after_money)	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamActionCostumeEvolution>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// コスチュームを進化させるへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_action_costume_evolution_r()
		{
			_recv_action_costume_evolution_r.Clear();
		}

		/// <summary>
		/// コスチュームを進化させるへレスポンスを受け取りました。
		/// </summary>
		static bool recv_action_costume_evolution_r_impl(JsonRecvParamActionCostumeEvolutionR param)
		{
			if (_recv_action_costume_evolution_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamActionCostumeEvolutionR> dequeue = _recv_action_costume_evolution_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  action_costume_favorite コスチュームをお気に入り登録する

		public static bool send_action_costume_favorite(
			uint[] favorite_costume_uniq_id_list,
		uint[] unfavorite_costume_uniq_id_list
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_action_costume_favorite_sync(
					favorite_costume_uniq_id_list,
	unfavorite_costume_uniq_id_list
	, true);
		}
		/// <summary>
		/// コスチュームをお気に入り登録するを送信します。
		/// </summary>
		public static bool send_action_costume_favorite_sync(
			uint[] favorite_costume_uniq_id_list,
		uint[] unfavorite_costume_uniq_id_list,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.ACTION_COSTUME_FAVORITE, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.ACTION_COSTUME_FAVORITE;
			param.rpc_str = RPC.ACTION_COSTUME_FAVORITE.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamActionCostumeFavorite {
			
				favorite_costume_uniq_id_list = Serializer.push_array<uint, uint>(favorite_costume_uniq_id_list, obj => Serializer.push_uint32(obj)),
				unfavorite_costume_uniq_id_list = Serializer.push_array<uint, uint>(unfavorite_costume_uniq_id_list, obj => Serializer.push_uint32(obj))	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamActionCostumeFavorite>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
		/// <summary>
		/// コスチュームをお気に入り登録するへの　レスポンスパラメータのキューをクリアします。
		/// </summary>
		public static void clear_recv_action_costume_favorite_r()
		{
			_recv_action_costume_favorite_r.Clear();
		}

		/// <summary>
		/// コスチュームをお気に入り登録するへレスポンスを受け取りました。
		/// </summary>
		static bool recv_action_costume_favorite_r_impl(JsonRecvParamActionCostumeFavoriteR param)
		{
			if (_recv_action_costume_favorite_r.IsNullOrEmpty())
			{
				return true;
			}
			Action<JsonRecvParamActionCostumeFavoriteR> dequeue = _recv_action_costume_favorite_r.Dequeue();
			try
			{
				dequeue(param);
			}
			catch(Exception e)
			{
				String funcName = System.Reflection.MethodBase.GetCurrentMethod().Name;
			#if UNITY_EDITOR
				UnityEngine.Debug.LogException(e);
			#endif
			}
			return true;
			
		}
		
#endregion

#region  action_sell_costume アイテムをコインに交換する

		public static bool send_action_sell_costume(
			uint after_money,
		uint[] costume_uniq_id_list
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			return send_action_sell_costume_sync(
					after_money,
	costume_uniq_id_list
	, true);
		}
		/// <summary>
		/// アイテムをコインに交換するを送信します。
		/// </summary>
		public static bool send_action_sell_costume_sync(
			uint after_money,
		uint[] costume_uniq_id_list,
			bool isSync
		)
		{
			if (IsNetOffline)
			{
				// オフライン扱いのため、送信しない.
				return true;
			}
			if (isSync)
			{
				addSyncList((int)RPC.ACTION_SELL_COSTUME, false, false);
			}
			// 送信するパラメータを作成.
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			param.rpc = (int)RPC.ACTION_SELL_COSTUME;
			param.rpc_str = RPC.ACTION_SELL_COSTUME.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			var sendData = new CJsonSendParamActionSellCostume {
			
				after_money = Serializer.push_uint32(after_money),
				costume_uniq_id_list = Serializer.push_array<uint, uint>(costume_uniq_id_list, obj => Serializer.push_uint32(obj))	};
			string paramJsonData = CJSONDataManager.toJSONData<CJsonSendParamActionSellCostume>(sendData);
			

			param.formdata.Add("param", Base64Encoder.Encode(paramJsonData));
			foreach(DictionaryEntry data in param.formdata)
			{
				param.form.AddField(data.Key.ToString(), data.Value.ToString());
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(param);
		}
		
#endregion


	}
}
