/*
 * Turns game actions into form-encoded HTTP requests and hands server responses to waiting
 * callbacks. Each send_X entry point calls send_X_sync with isSync true; the sync method fills a
 * shared header block (rpc id, sequence, send time, versions), serializes the call's arguments to
 * JSON, Base64-encodes that into the "param" field and passes the request to send. Each
 * recv_X_r_impl takes the oldest callback from its own static queue and invokes it with the parsed
 * response, so responses are paired with callbacks in first-in, first-out order. clear_recv_X_r
 * empties a queue. While IsNetOffline is set, every send method returns true without building or
 * sending anything.
 */
using UnityEngine;
using System;
using System.Collections;
using SydeRel;

namespace LordaNia
{
	public static partial class GameClientProtocol
	{
		/// <summary>
		/// Empties the callback queue for this response. Every callback still waiting is dropped,
		/// so the next response of this kind finds an empty queue and invokes nothing.
		/// </summary>
		public static void clear_recv_action_sell_costume_r()
		{
			_recv_action_sell_costume_r.Clear();
		}
		
		/// <summary>
		/// Called with one parsed response. It removes the oldest queued callback and runs it, so
		/// the Nth response reaches the Nth callback queued.
		/// </summary>
		private static bool recv_action_sell_costume_r_impl(GameClientProtocol.JsonRecvParamActionSellCostumeR param)
		{
			// A missing or empty queue is not treated as an error. The response is dropped and the
			// method still returns true.
			if(_recv_action_sell_costume_r.IsNullOrEmpty())
			{
				return true;
			}
			// The callback is dequeued before it runs, so it is used up even if it throws. Exactly
			// one callback is consumed per response.
			System.Action<GameClientProtocol.JsonRecvParamActionSellCostumeR> cb = _recv_action_sell_costume_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				// An exception thrown by the callback is caught here, so the method returns true
				// whether or not the callback succeeded.
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static bool send_action_picture_enhancement(uint src_picture_uniq_id, uint[] dst_picture_uniq_id_list, uint after_money, uint after_skill_level)
		{
			// Offline mode returns true at once, without calling addSyncList or send. The caller
			// sees the same result as a successful send.
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			// The plain entry point always asks for sync registration by passing isSync true.
			return send_action_picture_enhancement_sync(src_picture_uniq_id, dst_picture_uniq_id_list, after_money, after_skill_level, true);
		}
		
		/// <summary>
		/// Builds and sends the request. Set isSync to false to skip addSyncList and only send. The
		/// return value is whatever send returns, or true when offline.
		/// </summary>
		public static bool send_action_picture_enhancement_sync(uint src_picture_uniq_id, uint[] dst_picture_uniq_id_list, uint after_money, uint after_skill_level, bool isSync)
		{
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			if(isSync)
			{
				// Registers the same rpc id that is placed in the request below. If a new RPC is
				// added by copying this method, both numbers must be changed together.
				addSyncList(2061, false, false);
			}
			CWWWNetworkParameter send_param = new CWWWNetworkParameter();
			// The session value is sent as the Cookie header only when it is not the empty string.
			// For example, before a session exists no Cookie header is set.
			if(mSessionID != string.Empty)
			{
				send_param.header["Cookie"] = mSessionID;
			}
			// The numeric id goes into the "rpc" form field. The RPC enum name is kept separately
			// in rpc_str.
			send_param.rpc = 2061;
			send_param.rpc_str = RPC.ACTION_PICTURE_ENHANCEMENT.ToString();
			// "act" is always 1 and "req" is always 0 in every request built in this class.
			send_param.formdata.Add("act", 1);
			send_param.formdata.Add("rpc", send_param.rpc);
			// The "seq" value comes from mNE.incrementSeq(). mSeq is a separate counter that is
			// advanced by one in step with it on each request.
			send_param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			// "ct" holds the time reported by CTimeManager.getSendServerTime() when the request is
			// built.
			send_param.formdata.Add("ct", CTimeManager.getSendServerTime());
			send_param.formdata.Add("req", 0);
			// The app version (as an integer) and the resource version go with every request,
			// alongside the action's own payload.
			send_param.formdata.Add("ver", mAppVersionOfInt);
			send_param.formdata.Add("rver", mResVersion);
			
			GameClientProtocol.CJsonSendParamActionPictureEnhancement param = new GameClientProtocol.CJsonSendParamActionPictureEnhancement();
			// Each scalar argument passes through the Serializer before it is stored in the
			// payload object that becomes the JSON body.
			param.src_picture_uniq_id = LordaNia.Serializer.push_uint32(src_picture_uniq_id);
			// push_array runs the lambda once per element. For example, an input of {5, 9} yields
			// a two-element array of push_uint32 results in the same order.
			param.dst_picture_uniq_id_list = LordaNia.Serializer.push_array(dst_picture_uniq_id_list, (uint obj) =>
				{
					return LordaNia.Serializer.push_uint32(obj);
				});
			param.after_money = LordaNia.Serializer.push_uint32(after_money);
			param.after_skill_level = LordaNia.Serializer.push_uint32(after_skill_level);
			
			// The typed payload object is serialized to a JSON string. That string is the whole
			// action-specific body of the request.
			string msgBodyJson = CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamActionPictureEnhancement>(param);
			
			// The JSON is Base64-encoded and added as "param". It is the last formdata entry, and
			// it must be added before the copy loop below.
			send_param.formdata.Add("param", Base64Encoder.Encode(msgBodyJson));
			
			// Copies every formdata entry into the form, converting keys and values with ToString.
			// Anything added to formdata after this loop would not be sent.
			foreach (DictionaryEntry a in send_param.formdata)
			{
				send_param.form.AddField(a.Key.ToString(), a.Value.ToString() );
			}
			// Each call adds OnRecvErrorNotify to recv_error_notify before the request is handed
			// to send.
			recv_error_notify += OnRecvErrorNotify;
			// The result comes from send. It does not report the server's response, which arrives
			// later through the matching recv impl.
			return send(send_param);
		}
		
		public static void clear_recv_action_picture_enhancement_r()
		{
			_recv_action_picture_enhancement_r.Clear();
		}
		
		/// <summary>
		/// Same FIFO dispatch as the other recv impls: one dequeued callback per enhancement
		/// response, and true in every case.
		/// </summary>
		private static bool recv_action_picture_enhancement_r_impl(GameClientProtocol.JsonRecvParamActionPictureEnhancementR param)
		{
			if(_recv_action_picture_enhancement_r.IsNullOrEmpty())
			{
				return true;
			}
			// With two enhancement requests in flight and two callbacks queued, the first response
			// goes to the first callback and the second response to the second.
			System.Action<GameClientProtocol.JsonRecvParamActionPictureEnhancementR> cb = _recv_action_picture_enhancement_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static bool send_action_picture_evolution(uint src_picture_uniq_id)
		{
			// Returns true offline, like the other send entry points, with nothing queued or sent.
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			return send_action_picture_evolution_sync(src_picture_uniq_id, true);
		}
		
		/// <summary>
		/// Same request layout as the enhancement request, with rpc 2071 and a payload of a single
		/// picture id.
		/// </summary>
		public static bool send_action_picture_evolution_sync(uint src_picture_uniq_id, bool isSync)
		{
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			if(isSync)
			{
				// Must match send_param.rpc below.
				addSyncList(2071, false, false);
			}
			CWWWNetworkParameter send_param = new CWWWNetworkParameter();
			if(mSessionID != string.Empty)
			{
				send_param.header["Cookie"] = mSessionID;
			}
			send_param.rpc = 2071;
			send_param.rpc_str = RPC.ACTION_PICTURE_EVOLUTION.ToString();
			send_param.formdata.Add("act", 1);
			send_param.formdata.Add("rpc", send_param.rpc);
			send_param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			send_param.formdata.Add("ct", CTimeManager.getSendServerTime());
			send_param.formdata.Add("req", 0);
			send_param.formdata.Add("ver", mAppVersionOfInt);
			send_param.formdata.Add("rver", mResVersion);
			
			GameClientProtocol.CJsonSendParamActionPictureEvolution param = new GameClientProtocol.CJsonSendParamActionPictureEvolution();
			// The payload holds only src_picture_uniq_id, converted by push_uint32.
			param.src_picture_uniq_id = LordaNia.Serializer.push_uint32(src_picture_uniq_id);
			
			string msgBodyJson = CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamActionPictureEvolution>(param);
			
			send_param.formdata.Add("param", Base64Encoder.Encode(msgBodyJson));
			
			foreach (DictionaryEntry a in send_param.formdata)
			{
				send_param.form.AddField(a.Key.ToString(), a.Value.ToString() );
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(send_param);
		}
		
		/// <summary>
		/// Drops any evolution callbacks that are still waiting.
		/// </summary>
		public static void clear_recv_action_picture_evolution_r()
		{
			_recv_action_picture_evolution_r.Clear();
		}
		
		/// <summary>
		/// Dispatches one evolution response to the oldest queued callback. It returns true when
		/// the queue is null, empty or the callback throws.
		/// </summary>
		private static bool recv_action_picture_evolution_r_impl(GameClientProtocol.JsonRecvParamActionPictureEvolutionR param)
		{
			if(_recv_action_picture_evolution_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamActionPictureEvolutionR> cb = _recv_action_picture_evolution_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static bool send_action_picture_favorite(uint[] favorite_picture_uniq_id_list, uint[] unfavorite_picture_uniq_id_list)
		{
			// Offline short-circuit, identical to the one inside the sync method. Either check
			// alone stops the send.
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			return send_action_picture_favorite_sync(favorite_picture_uniq_id_list, unfavorite_picture_uniq_id_list, true);
		}
		
		/// <summary>
		/// Sends two independent id lists in one request. Each list is converted element by
		/// element, and both end up in the same JSON body.
		/// </summary>
		public static bool send_action_picture_favorite_sync(uint[] favorite_picture_uniq_id_list, uint[] unfavorite_picture_uniq_id_list, bool isSync)
		{
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			if(isSync)
			{
				// Must match send_param.rpc below.
				addSyncList(2081, false, false);
			}
			CWWWNetworkParameter send_param = new CWWWNetworkParameter();
			if(mSessionID != string.Empty)
			{
				send_param.header["Cookie"] = mSessionID;
			}
			send_param.rpc = 2081;
			send_param.rpc_str = RPC.ACTION_PICTURE_FAVORITE.ToString();
			send_param.formdata.Add("act", 1);
			send_param.formdata.Add("rpc", send_param.rpc);
			send_param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			send_param.formdata.Add("ct", CTimeManager.getSendServerTime());
			send_param.formdata.Add("req", 0);
			send_param.formdata.Add("ver", mAppVersionOfInt);
			send_param.formdata.Add("rver", mResVersion);
			
			GameClientProtocol.CJsonSendParamActionPictureFavorite param = new GameClientProtocol.CJsonSendParamActionPictureFavorite();
			// The favorite and unfavorite lists are converted separately. An id present in both
			// lists is passed through as given.
			param.favorite_picture_uniq_id_list = LordaNia.Serializer.push_array(favorite_picture_uniq_id_list, (uint obj) =>
				{
					return LordaNia.Serializer.push_uint32(obj);
				});
			param.unfavorite_picture_uniq_id_list = LordaNia.Serializer.push_array(unfavorite_picture_uniq_id_list, (uint obj) =>
				{
					return LordaNia.Serializer.push_uint32(obj);
				});
			
			string msgBodyJson = CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamActionPictureFavorite>(param);
			
			send_param.formdata.Add("param", Base64Encoder.Encode(msgBodyJson));
			
			foreach (DictionaryEntry a in send_param.formdata)
			{
				send_param.form.AddField(a.Key.ToString(), a.Value.ToString() );
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(send_param);
		}
		
		public static void clear_recv_action_picture_favorite_r()
		{
			_recv_action_picture_favorite_r.Clear();
		}
		
		/// <summary>
		/// Pairs favorite responses with queued callbacks in FIFO order. It returns true whether or
		/// not a callback was found.
		/// </summary>
		private static bool recv_action_picture_favorite_r_impl(GameClientProtocol.JsonRecvParamActionPictureFavoriteR param)
		{
			if(_recv_action_picture_favorite_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamActionPictureFavoriteR> cb = _recv_action_picture_favorite_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static bool send_action_sell_picture(uint[] picture_uniq_id_list)
		{
			// Returns true without sending while offline.
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			return send_action_sell_picture_sync(picture_uniq_id_list, true);
		}
		
		/// <summary>
		/// Same layout as the other action requests, with rpc 2091 and one id list as the payload.
		/// </summary>
		public static bool send_action_sell_picture_sync(uint[] picture_uniq_id_list, bool isSync)
		{
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			if(isSync)
			{
				addSyncList(2091, false, false);
			}
			CWWWNetworkParameter send_param = new CWWWNetworkParameter();
			if(mSessionID != string.Empty)
			{
				send_param.header["Cookie"] = mSessionID;
			}
			send_param.rpc = 2091;
			send_param.rpc_str = RPC.ACTION_SELL_PICTURE.ToString();
			send_param.formdata.Add("act", 1);
			send_param.formdata.Add("rpc", send_param.rpc);
			send_param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			send_param.formdata.Add("ct", CTimeManager.getSendServerTime());
			send_param.formdata.Add("req", 0);
			send_param.formdata.Add("ver", mAppVersionOfInt);
			send_param.formdata.Add("rver", mResVersion);
			
			GameClientProtocol.CJsonSendParamActionSellPicture param = new GameClientProtocol.CJsonSendParamActionSellPicture();
			// Each uint in the list is converted with push_uint32, and the order is kept.
			param.picture_uniq_id_list = LordaNia.Serializer.push_array(picture_uniq_id_list, (uint obj) =>
				{
					return LordaNia.Serializer.push_uint32(obj);
				});
			
			string msgBodyJson = CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamActionSellPicture>(param);
			
			send_param.formdata.Add("param", Base64Encoder.Encode(msgBodyJson));
			
			foreach (DictionaryEntry a in send_param.formdata)
			{
				send_param.form.AddField(a.Key.ToString(), a.Value.ToString() );
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(send_param);
		}
		
		public static void clear_recv_action_sell_picture_r()
		{
			_recv_action_sell_picture_r.Clear();
		}
		
		/// <summary>
		/// One response consumes one sell callback, if any is queued.
		/// </summary>
		private static bool recv_action_sell_picture_r_impl(GameClientProtocol.JsonRecvParamActionSellPictureR param)
		{
			if(_recv_action_sell_picture_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamActionSellPictureR> cb = _recv_action_sell_picture_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static bool send_action_set_picture_deck(PictureDeckData[] picture_deck_list)
		{
			// Returns true offline before any serialization of the deck list.
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			return send_action_set_picture_deck_sync(picture_deck_list, true);
		}
		
		/// <summary>
		/// The deck request carries structured PictureDeckData entries instead of plain ids.
		/// </summary>
		public static bool send_action_set_picture_deck_sync(PictureDeckData[] picture_deck_list, bool isSync)
		{
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			if(isSync)
			{
				addSyncList(2101, false, false);
			}
			CWWWNetworkParameter send_param = new CWWWNetworkParameter();
			if(mSessionID != string.Empty)
			{
				send_param.header["Cookie"] = mSessionID;
			}
			send_param.rpc = 2101;
			send_param.rpc_str = RPC.ACTION_SET_PICTURE_DECK.ToString();
			send_param.formdata.Add("act", 1);
			send_param.formdata.Add("rpc", send_param.rpc);
			send_param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			send_param.formdata.Add("ct", CTimeManager.getSendServerTime());
			send_param.formdata.Add("req", 0);
			send_param.formdata.Add("ver", mAppVersionOfInt);
			send_param.formdata.Add("rver", mResVersion);
			
			GameClientProtocol.CJsonSendParamActionSetPictureDeck param = new GameClientProtocol.CJsonSendParamActionSetPictureDeck();
			// Each PictureDeckData element is converted by push_picture_deck_data, not
			// push_uint32. The resulting array keeps the input order.
			param.picture_deck_list = LordaNia.Serializer.push_array(picture_deck_list, (PictureDeckData obj) =>
				{
					return LordaNia.Serializer.push_picture_deck_data(obj);
				});
			
			string msgBodyJson = CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamActionSetPictureDeck>(param);
			
			send_param.formdata.Add("param", Base64Encoder.Encode(msgBodyJson));
			
			foreach (DictionaryEntry a in send_param.formdata)
			{
				send_param.form.AddField(a.Key.ToString(), a.Value.ToString() );
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(send_param);
		}
		
		public static void clear_recv_action_set_picture_deck_r()
		{
			_recv_action_set_picture_deck_r.Clear();
		}
		
		/// <summary>
		/// Consumes the oldest deck-setting callback for each response. An exception from the
		/// callback still ends in true.
		/// </summary>
		private static bool recv_action_set_picture_deck_r_impl(GameClientProtocol.JsonRecvParamActionSetPictureDeckR param)
		{
			if(_recv_action_set_picture_deck_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamActionSetPictureDeckR> cb = _recv_action_set_picture_deck_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_deck_list_r()
		{
			_recv_notify_deck_list_r.Clear();
		}
		
		/// <summary>
		/// Dispatch for deck list notifications works the same way as for request responses:
		/// dequeue one callback, invoke it, return true.
		/// </summary>
		private static bool recv_notify_deck_list_r_impl(GameClientProtocol.JsonRecvParamNotifyDeckListR param)
		{
			if(_recv_notify_deck_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyDeckListR> cb = _recv_notify_deck_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_deck_data_r()
		{
			// Empties the deck data notification queue.
			_recv_notify_deck_data_r.Clear();
		}
		
		/// <summary>
		/// Runs the oldest queued deck data callback with the parsed notification. A missing or
		/// empty queue just returns true.
		/// </summary>
		private static bool recv_notify_deck_data_r_impl(GameClientProtocol.JsonRecvParamNotifyDeckDataR param)
		{
			if(_recv_notify_deck_data_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyDeckDataR> cb = _recv_notify_deck_data_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_costume_list_r()
		{
			_recv_notify_costume_list_r.Clear();
		}
		
		/// <summary>
		/// Consumes one costume list callback per notification, in the order the callbacks were
		/// queued.
		/// </summary>
		private static bool recv_notify_costume_list_r_impl(GameClientProtocol.JsonRecvParamNotifyCostumeListR param)
		{
			if(_recv_notify_costume_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyCostumeListR> cb = _recv_notify_costume_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_costume_data_r()
		{
			_recv_notify_costume_data_r.Clear();
		}
		
		/// <summary>
		/// Hands one costume data notification to the oldest queued callback. A callback that
		/// throws still yields true.
		/// </summary>
		private static bool recv_notify_costume_data_r_impl(GameClientProtocol.JsonRecvParamNotifyCostumeDataR param)
		{
			if(_recv_notify_costume_data_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyCostumeDataR> cb = _recv_notify_costume_data_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_picture_list_r()
		{
			_recv_notify_picture_list_r.Clear();
		}
		
		/// <summary>
		/// Picture list notifications are matched to queued callbacks in FIFO order.
		/// </summary>
		private static bool recv_notify_picture_list_r_impl(GameClientProtocol.JsonRecvParamNotifyPictureListR param)
		{
			if(_recv_notify_picture_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyPictureListR> cb = _recv_notify_picture_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_picture_data_r()
		{
			_recv_notify_picture_data_r.Clear();
		}
		
		/// <summary>
		/// Each picture data notification removes and runs one queued callback, if any is queued.
		/// </summary>
		private static bool recv_notify_picture_data_r_impl(GameClientProtocol.JsonRecvParamNotifyPictureDataR param)
		{
			if(_recv_notify_picture_data_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyPictureDataR> cb = _recv_notify_picture_data_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_picture_deck_list_r()
		{
			_recv_notify_picture_deck_list_r.Clear();
		}
		
		/// <summary>
		/// Dispatch for picture deck list notifications. An empty or null queue means the
		/// notification reaches no callback.
		/// </summary>
		private static bool recv_notify_picture_deck_list_r_impl(GameClientProtocol.JsonRecvParamNotifyPictureDeckListR param)
		{
			if(_recv_notify_picture_deck_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyPictureDeckListR> cb = _recv_notify_picture_deck_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static bool send_get_schedule_list()
		{
			// Offline short-circuit. The schedule request is neither registered nor sent.
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			return send_get_schedule_list_sync(true);
		}
		
		/// <summary>
		/// Builds the schedule list request with rpc 3001 and the usual header fields.
		/// </summary>
		public static bool send_get_schedule_list_sync(bool isSync)
		{
			if(GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			if(isSync)
			{
				// Must match send_param.rpc below.
				addSyncList(3001, false, false);
			}
			CWWWNetworkParameter send_param = new CWWWNetworkParameter();
			if(mSessionID != string.Empty)
			{
				send_param.header["Cookie"] = mSessionID;
			}
			send_param.rpc = 3001;
			send_param.rpc_str = RPC.GET_SCHEDULE_LIST.ToString();
			send_param.formdata.Add("act", 1);
			send_param.formdata.Add("rpc", send_param.rpc);
			send_param.formdata.Add("seq", mNE.incrementSeq());
			mSeq++;
			send_param.formdata.Add("ct", CTimeManager.getSendServerTime());
			send_param.formdata.Add("req", 0);
			send_param.formdata.Add("ver", mAppVersionOfInt);
			send_param.formdata.Add("rver", mResVersion);
			
			// The payload object has no fields set, but it is still serialized and Base64-encoded
			// so the request carries a "param" field like the others.
			GameClientProtocol.CJsonSendParamGetScheduleList param = new GameClientProtocol.CJsonSendParamGetScheduleList();
			
			string msgBodyJson = CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamGetScheduleList>(param);
			
			send_param.formdata.Add("param", Base64Encoder.Encode(msgBodyJson));
			
			foreach (DictionaryEntry a in send_param.formdata)
			{
				send_param.form.AddField(a.Key.ToString(), a.Value.ToString() );
			}
			recv_error_notify += OnRecvErrorNotify;
			return send(send_param);
		}
		
		public static void clear_recv_get_schedule_list_r()
		{
			_recv_get_schedule_list_r.Clear();
		}
		
		/// <summary>
		/// Passes one schedule list response to the oldest queued callback and returns true either
		/// way.
		/// </summary>
		private static bool recv_get_schedule_list_r_impl(GameClientProtocol.JsonRecvParamGetScheduleListR param)
		{
			if(_recv_get_schedule_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamGetScheduleListR> cb = _recv_get_schedule_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_schedule_list_r()
		{
			_recv_notify_schedule_list_r.Clear();
		}
		
		/// <summary>
		/// Schedule list notifications use their own queue, separate from the one for
		/// get_schedule_list responses.
		/// </summary>
		private static bool recv_notify_schedule_list_r_impl(GameClientProtocol.JsonRecvParamNotifyScheduleListR param)
		{
			if(_recv_notify_schedule_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyScheduleListR> cb = _recv_notify_schedule_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_work_list_r()
		{
			_recv_notify_work_list_r.Clear();
		}
		
		/// <summary>
		/// Dispatches one work list notification to the oldest queued callback, with the same
		/// empty-queue and exception handling as the rest.
		/// </summary>
		private static bool recv_notify_work_list_r_impl(GameClientProtocol.JsonRecvParamNotifyWorkListR param)
		{
			if(_recv_notify_work_list_r.IsNullOrEmpty())
			{
				return true;
			}
			System.Action<GameClientProtocol.JsonRecvParamNotifyWorkListR> cb = _recv_notify_work_list_r.Dequeue();
			try
			{
				cb.Invoke(param);
	        }
			catch (System.Exception e)
			{
				string methodName = System.Reflection.MethodBase.GetCurrentMethod().Name;
	        }
			return true;
		}
		
		// -------------------------------------------------------------

		public static void clear_recv_notify_story_list_r()
		{
			// Drops every queued callback for story list notifications.
			_recv_notify_story_list_r.Clear();
		}
	}
}
