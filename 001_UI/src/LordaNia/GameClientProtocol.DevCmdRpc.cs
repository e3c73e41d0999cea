/*
 * Builds and sends a developer-command request to the game server, and hands each reply to the
 * oldest queued callback. send_dev_cmd_sync packs the shared request fields and a Base64-encoded
 * JSON payload of the command and its arguments into a form. recv_dev_cmd_r_impl dequeues one
 * callback per reply, so replies match callbacks in queue order.
 */
using UnityEngine;
using System;
using SydeRel;
using System.Reflection;

namespace LordaNia
{
	// 送信
	public static partial class GameClientProtocol
	{
		#region Recv callback
		#region dev_cmd_r
		public static bool send_dev_cmd_sync(string cmd, string[] arg, bool isSync)
		{
			// In offline mode nothing is sent and the call reports success.
			if (GameClientProtocol.IsNetOffline)
			{
				return true;
			}
			
			if (isSync)
			{
				GameClientProtocol.addSyncList((int)RPC.DEV_CMD, false, false);
			}
			
			CWWWNetworkParameter param = new CWWWNetworkParameter();
			
			if (mSessionID != string.Empty)
			{
				param.header["Cookie"] = mSessionID;
			}
			
			param.rpc = (int)RPC.DEV_CMD;
			param.rpc_str = RPC.DEV_CMD.ToString();
			param.formdata.Add("act", 1);
			param.formdata.Add("rpc", param.rpc);
			param.formdata.Add("seq", mNE.incrementSeq());
			++mSeq;
			param.formdata.Add("ct", CTimeManager.getSendServerTime());
			param.formdata.Add("req", 0);
			param.formdata.Add("ver", mAppVersionOfInt);
			param.formdata.Add("rver", mResVersion);
			
			// dev_cmd 
			GameClientProtocol.CJsonSendParamDevCmd jsonSendParam = new GameClientProtocol.CJsonSendParamDevCmd();
			// The command and each argument are passed to push_string with the same limit of 256.
			jsonSendParam.cmd = Serializer.push_string(cmd, 256);
			jsonSendParam.arg = Serializer.push_array(arg, (obj) => Serializer.push_string(obj, 256));
			String _data = SydeRel.CJSONDataManager.toJSONData<GameClientProtocol.CJsonSendParamDevCmd>(jsonSendParam);
			param.formdata.Add("param", Base64Encoder.Encode(_data));
			
			// Every formdata entry is copied into the form as text through ToString.
			foreach (System.Collections.DictionaryEntry pair in param.formdata)
			{
				param.form.AddField(pair.Key.ToString(), pair.Value.ToString());
			}

			GameClientProtocol.recv_error_notify += GameClientProtocol.OnRecvErrorNotify;

			return send(param);
		}

		public static void clear_recv_dev_cmd_r()
		{
			_recv_dev_cmd_r.Clear();
		}
		static private bool recv_dev_cmd_r_impl(JsonRecvParamDevCmdR param)
		{
			// A reply with no pending callback is ignored but still reports success.
			if (_recv_dev_cmd_r.IsNullOrEmpty())
			{
				return true;
			}
			var callback = _recv_dev_cmd_r.Dequeue();
			// A callback's exception is caught and dropped, so the receive path still returns
			// true.
			try { callback(param); } catch (Exception e) { string name  = MethodBase.GetCurrentMethod().Name; };
			return true;
		}
		#endregion
		#endregion
	}
}
