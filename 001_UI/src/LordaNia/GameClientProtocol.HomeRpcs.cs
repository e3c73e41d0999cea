/*
 * Builds and sends the client's requests for presents, invitation rewards and counts, serial-code
 * rewards and notice data, and hands each response to a waiting callback. Each request follows the
 * same path: a short wrapper fixes the sync flag, and the matching _sync method may register the
 * RPC with addSyncList. It then fills a fresh CWWWNetworkParameter with the session cookie, the
 * RPC id and name, the common header fields and a JSON parameter object, copies the form data into
 * the form, attaches OnRecvErrorNotify and calls send. Responses reach the matching
 * recv_..._r_impl, which takes one callback from that RPC's queue and runs it, while
 * clear_recv_..._r empties a queue. All members are static and share the session ID, the sequence
 * counters and the version fields of the partial class.
 */
using System;

using System.IO.Compression;
using System.Net;
using System.Collections;
using System.Reflection;

using SydeRel;
using SydeRel.DatabaseFunction;
using ICSharpCode.SharpZipLib.Zip;

namespace LordaNia
{
public static partial class GameClientProtocol
{
    /// <summary>
    /// プレゼント一覧を取得
    /// </summary>
    public static bool send_get_present_list_sync(bool isSync)
    {
        // When IsNetOffline is set, this returns true without queuing a sync entry, building a
        // request or attaching the error handler, so a caller that checks the result sees true
        // whether or not anything was sent.
        if (IsNetOffline) { return true; }

        // The RPC is passed to addSyncList only when isSync is true; the two false arguments are
        // the same in every request built here.
        if (isSync)
        {
            addSyncList((int)RPC.GET_PRESENT_LIST, false, false);
        }


        // A new parameter object is built per call, so no header or form value from one request
        // carries into the next.
        CWWWNetworkParameter param = new CWWWNetworkParameter();

        // The session ID goes into the Cookie header only when it differs from string.Empty; with
        // an empty ID the request is sent without that header.
        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        // Both the numeric RPC id and its enum name are stored; ToString on the enum gives the
        // member name, for example GET_PRESENT_LIST.
        param.rpc = (int)RPC.GET_PRESENT_LIST;
        param.rpc_str = RPC.GET_PRESENT_LIST.ToString();

        // Every request here adds act, rpc, seq, ct, req, ver and rver in this order with the same
        // constants; only the rpc value and the param field differ from one request to the next.
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        // The seq value comes from mNE.incrementSeq and mSeq is incremented on the next line, so
        // both counters move by one per built request; an offline call returns earlier and moves
        // neither.
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        // ct is read from CTimeManager.getSendServerTime while the request is built, before send
        // is called.
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // No field is set on this parameter object, so param carries the serialized form of a
            // default instance; it is still added so that every request has the same set of
            // fields.
            GameClientProtocol.CJsonSendParamGetPresentList param_obj = new GameClientProtocol.CJsonSendParamGetPresentList();

            // CJSONDataManager turns the object into a JSON string, and that string goes through
            // Base64Encoder.Encode before being stored as the param value.
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        // formdata holds typed values; this loop copies each one into form as a string via
        // ToString, so all fields must be in formdata before the loop runs, or they never reach
        // the form.
        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        // OnRecvErrorNotify is attached with += just before send, so it is in place by the time
        // the request is dispatched.
        recv_error_notify += OnRecvErrorNotify;

        // The result is whatever send returns for this request; the offline branch above is the
        // only other exit.
        return send(param);
    }
    /// <summary>
    /// プレゼント一覧を取得
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_present_list_r()
    {
        // Drops every waiting callback at once; a response that arrives afterwards finds the queue
        // empty and is passed to no one.
        _recv_get_present_list_r.Clear();
    }
    /// <summary>
    /// プレゼント一覧を取得
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_present_list_r_impl(GameClientProtocol.JsonRecvParamGetPresentListR param)
    {
        // When no callback is waiting, the response is discarded and the method still reports
        // true.
        if (_recv_get_present_list_r.IsNullOrEmpty())
        {
            return true;
        }

        // Dequeue removes one callback per response, so with two requests outstanding the callback
        // queued first runs with the first response and the second with the second.
        var callback = _recv_get_present_list_r.Dequeue();
        try
        {
            // An exception thrown by the callback is caught here and does not reach the caller;
            // the callback has already been removed, so it is not run again.
            callback(param);
        }
        catch (Exception e)
        {
            // GetCurrentMethod().Name gives the name of this receive method, here
            // recv_get_present_list_r_impl.
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        // True is returned on every path, whether a callback ran, threw, or none was waiting.
        return true;
    }

    /// <summary>
    /// プレゼント確認
    /// </summary>
    /// <summary>
    /// プレゼント確認
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_check_present(ulong present_uniq_id)
    {
        // The offline check is done here as well as in send_check_present_sync, so an offline call
        // returns true before delegating.
        if (IsNetOffline) { return true; }

        // This wrapper passes false for isSync, so a present check sent through it is never added
        // to the sync list; the other wrappers in this file pass true.
        return GameClientProtocol.send_check_present_sync(present_uniq_id, false);
    }
    /// <summary>
    /// Same request layout as the present list, with RPC CHECK_PRESENT and a parameter object
    /// holding the present's unique id.
    /// </summary>
    public static bool send_check_present_sync(ulong present_uniq_id, bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.CHECK_PRESENT, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.CHECK_PRESENT;
        param.rpc_str = RPC.CHECK_PRESENT.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            GameClientProtocol.CJsonSendParamCheckPresent param_obj = new GameClientProtocol.CJsonSendParamCheckPresent();

            // The ulong id goes through Serializer.push_uint64 before being stored, so the JSON
            // holds the value that method returns rather than the raw number.
            param_obj.present_uniq_id = Serializer.push_uint64( present_uniq_id );
            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// プレゼント確認
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_check_present_r()
    {
        // Empties the check-present callback queue; pending responses for that RPC then reach no
        // callback.
        _recv_check_present_r.Clear();
    }
    /// <summary>
    /// プレゼント確認
    /// 受信時コールバック
    /// </summary>
    private static bool recv_check_present_r_impl(GameClientProtocol.JsonRecvParamCheckPresentR param)
    {
        // An empty queue means the check-present response is dropped, and true is still returned.
        if (_recv_check_present_r.IsNullOrEmpty())
        {
            return true;
        }

        // One callback is removed per response, in the order the callbacks were queued.
        var callback = _recv_check_present_r.Dequeue();
        try
        {
            // Exceptions from the callback stop here; the receive method still returns true.
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// プレゼント受け取り
    /// </summary>
    /// <summary>
    /// プレゼント受け取り
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_present(ulong present_uniq_id)
    {
        if (IsNetOffline) { return true; }

        // This wrapper passes true, so receiving a present through it always registers GET_PRESENT
        // with addSyncList.
        return GameClientProtocol.send_get_present_sync(present_uniq_id, true);
    }
    /// <summary>
    /// Requests receipt of the present with the given unique id; the layout matches
    /// send_check_present_sync apart from the RPC.
    /// </summary>
    public static bool send_get_present_sync(ulong present_uniq_id, bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_PRESENT, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_PRESENT;
        param.rpc_str = RPC.GET_PRESENT.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            GameClientProtocol.CJsonSendParamGetPresent param_obj = new GameClientProtocol.CJsonSendParamGetPresent();

            // The id is converted by Serializer.push_uint64 exactly as in the check request.
            param_obj.present_uniq_id = Serializer.push_uint64( present_uniq_id );
            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// プレゼント受け取り
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_present_r()
    {
        // Empties the queue of callbacks waiting for get-present responses.
        _recv_get_present_r.Clear();
    }
    /// <summary>
    /// プレゼント受け取り
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_present_r_impl(GameClientProtocol.JsonRecvParamGetPresentR param)
    {
        // With no waiting callback the get-present response is discarded.
        if (_recv_get_present_r.IsNullOrEmpty())
        {
            return true;
        }

        var callback = _recv_get_present_r.Dequeue();
        try
        {
            // A throwing callback is caught; the next response then goes to the next queued
            // callback.
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// プレゼント一括受け取り
    /// </summary>
    /// <summary>
    /// プレゼント一括受け取り
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_present_all()
    {
        if (IsNetOffline) { return true; }

        // Receiving all presents takes no argument, and this wrapper passes true for the sync
        // flag.
        return GameClientProtocol.send_get_present_all_sync(true);
    }
    /// <summary>
    /// Same layout as the other requests, with RPC GET_PRESENT_ALL and an empty parameter object.
    /// </summary>
    public static bool send_get_present_all_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_PRESENT_ALL, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_PRESENT_ALL;
        param.rpc_str = RPC.GET_PRESENT_ALL.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // No present id is set, so the request names no single present.
            GameClientProtocol.CJsonSendParamGetPresentAll param_obj = new GameClientProtocol.CJsonSendParamGetPresentAll();

            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// プレゼント一括受け取り
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_present_all_r()
    {
        // Empties the queue of callbacks waiting for the receive-all response.
        _recv_get_present_all_r.Clear();
    }
    /// <summary>
    /// プレゼント一括受け取り
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_present_all_r_impl(GameClientProtocol.JsonRecvParamGetPresentAllR param)
    {
        if (_recv_get_present_all_r.IsNullOrEmpty())
        {
            return true;
        }

        // The earliest queued receive-all callback is removed and run with this response.
        var callback = _recv_get_present_all_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// プレゼント削除
    /// </summary>
    /// <summary>
    /// プレゼント削除
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_delete_present(ulong present_uniq_id)
    {
        if (IsNetOffline) { return true; }

        // This wrapper passes true, so a delete sent through it is always registered with
        // addSyncList.
        return GameClientProtocol.send_delete_present_sync(present_uniq_id, true);
    }
    /// <summary>
    /// Requests deletion of one present by unique id; the layout matches the check and receive
    /// requests apart from the RPC.
    /// </summary>
    public static bool send_delete_present_sync(ulong present_uniq_id, bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.DELETE_PRESENT, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.DELETE_PRESENT;
        param.rpc_str = RPC.DELETE_PRESENT.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            GameClientProtocol.CJsonSendParamDeletePresent param_obj = new GameClientProtocol.CJsonSendParamDeletePresent();

            // The id goes through Serializer.push_uint64 before being stored, as in the other
            // single-present requests.
            param_obj.present_uniq_id = Serializer.push_uint64( present_uniq_id );
            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// プレゼント削除
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_delete_present_r()
    {
        // Empties the queue of callbacks waiting for delete responses.
        _recv_delete_present_r.Clear();
    }
    /// <summary>
    /// プレゼント削除
    /// 受信時コールバック
    /// </summary>
    private static bool recv_delete_present_r_impl(GameClientProtocol.JsonRecvParamDeletePresentR param)
    {
        if (_recv_delete_present_r.IsNullOrEmpty())
        {
            return true;
        }

        // One delete callback is consumed per response, whether or not it throws.
        var callback = _recv_delete_present_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// プレゼント一括削除
    /// </summary>
    /// <summary>
    /// プレゼント一括削除
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_delete_present_all()
    {
        if (IsNetOffline) { return true; }

        // Deleting all presents takes no argument; this wrapper passes true for the sync flag.
        return GameClientProtocol.send_delete_present_all_sync(true);
    }
    public static bool send_delete_present_all_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.DELETE_PRESENT_ALL, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.DELETE_PRESENT_ALL;
        param.rpc_str = RPC.DELETE_PRESENT_ALL.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // The parameter object stays at its defaults, so no present id is sent.
            GameClientProtocol.CJsonSendParamDeletePresentAll param_obj = new GameClientProtocol.CJsonSendParamDeletePresentAll();

            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// プレゼント一括削除
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_delete_present_all_r()
    {
        // Empties the queue of callbacks waiting for the delete-all response.
        _recv_delete_present_all_r.Clear();
    }
    /// <summary>
    /// プレゼント一括削除
    /// 受信時コールバック
    /// </summary>
    private static bool recv_delete_present_all_r_impl(GameClientProtocol.JsonRecvParamDeletePresentAllR param)
    {
        if (_recv_delete_present_all_r.IsNullOrEmpty())
        {
            return true;
        }

        // The first waiting delete-all callback is removed and run with this response.
        var callback = _recv_delete_present_all_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// 友達招待報酬の受け取り
    /// </summary>
    /// <summary>
    /// 友達招待報酬の受け取り
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_invite_code_reward()
    {
        if (IsNetOffline) { return true; }

        // This wrapper passes true, so the invite reward request is always registered with
        // addSyncList.
        return GameClientProtocol.send_get_invite_code_reward_sync(true);
    }
    public static bool send_get_invite_code_reward_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_INVITE_CODE_REWARD, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_INVITE_CODE_REWARD;
        param.rpc_str = RPC.GET_INVITE_CODE_REWARD.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // The invite reward request carries a parameter object with no field set.
            GameClientProtocol.CJsonSendParamGetInviteCodeReward param_obj = new GameClientProtocol.CJsonSendParamGetInviteCodeReward();

            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// 友達招待報酬の受け取り
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_invite_code_reward_r()
    {
        // Empties the queue of callbacks waiting for invite reward responses.
        _recv_get_invite_code_reward_r.Clear();
    }
    /// <summary>
    /// 友達招待報酬の受け取り
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_invite_code_reward_r_impl(GameClientProtocol.JsonRecvParamGetInviteCodeRewardR param)
    {
        if (_recv_get_invite_code_reward_r.IsNullOrEmpty())
        {
            return true;
        }

        // One invite reward callback is consumed per response.
        var callback = _recv_get_invite_code_reward_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// 招待されたかチェック
    /// </summary>
    /// <summary>
    /// 招待されたかチェック
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_is_invited()
    {
        if (IsNetOffline) { return true; }

        // This wrapper passes true for the sync flag of the invited check.
        return GameClientProtocol.send_get_is_invited_sync(true);
    }
    public static bool send_get_is_invited_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_IS_INVITED, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_IS_INVITED;
        param.rpc_str = RPC.GET_IS_INVITED.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // No field is set, so only the common header fields describe this request.
            GameClientProtocol.CJsonSendParamGetIsInvited param_obj = new GameClientProtocol.CJsonSendParamGetIsInvited();

            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// 招待されたかチェック
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_is_invited_r()
    {
        // Empties the queue of callbacks waiting for invited-check responses.
        _recv_get_is_invited_r.Clear();
    }
    /// <summary>
    /// 招待されたかチェック
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_is_invited_r_impl(GameClientProtocol.JsonRecvParamGetIsInvitedR param)
    {
        if (_recv_get_is_invited_r.IsNullOrEmpty())
        {
            return true;
        }

        // The earliest queued invited-check callback receives this response.
        var callback = _recv_get_is_invited_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// 招待回数報酬辞表示
    /// </summary>
    /// <summary>
    /// 招待回数報酬辞表示
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_invite_count()
    {
        if (IsNetOffline) { return true; }

        // This wrapper passes true for the sync flag of the invite count request.
        return GameClientProtocol.send_get_invite_count_sync(true);
    }
    public static bool send_get_invite_count_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_INVITE_COUNT, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_INVITE_COUNT;
        param.rpc_str = RPC.GET_INVITE_COUNT.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // The invite count request also carries an empty parameter object.
            GameClientProtocol.CJsonSendParamGetInviteCount param_obj = new GameClientProtocol.CJsonSendParamGetInviteCount();

            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// 招待回数報酬辞表示
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_invite_count_r()
    {
        // Empties the queue of callbacks waiting for invite count responses.
        _recv_get_invite_count_r.Clear();
    }
    /// <summary>
    /// 招待回数報酬辞表示
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_invite_count_r_impl(GameClientProtocol.JsonRecvParamGetInviteCountR param)
    {
        if (_recv_get_invite_count_r.IsNullOrEmpty())
        {
            return true;
        }

        // One invite count callback is removed and run per response.
        var callback = _recv_get_invite_count_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// シリアルコード報酬の受け取り
    /// </summary>
    /// <summary>
    /// シリアルコード報酬の受け取り
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_serial_code_reward(string serial_code)
    {
        if (IsNetOffline) { return true; }

        // The serial code string is passed through unchanged, with true for the sync flag.
        return GameClientProtocol.send_get_serial_code_reward_sync(serial_code, true);
    }
    /// <summary>
    /// Same layout as the other requests, with RPC GET_SERIAL_CODE_REWARD and the serial code as
    /// the only parameter.
    /// </summary>
    public static bool send_get_serial_code_reward_sync(string serial_code, bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_SERIAL_CODE_REWARD, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_SERIAL_CODE_REWARD;
        param.rpc_str = RPC.GET_SERIAL_CODE_REWARD.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            GameClientProtocol.CJsonSendParamGetSerialCodeReward param_obj = new GameClientProtocol.CJsonSendParamGetSerialCodeReward();

            // The code goes through Serializer.push_string, with 256 as the second argument, and
            // the result is what ends up in the JSON.
            param_obj.serial_code = Serializer.push_string( serial_code, 256 );
            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        // The request, carrying the converted serial code inside the encoded param field, is
        // handed to send.
        return send(param);
    }
    /// <summary>
    /// シリアルコード報酬の受け取り
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_serial_code_reward_r()
    {
        // Empties the queue of callbacks waiting for serial-code reward responses.
        _recv_get_serial_code_reward_r.Clear();
    }
    /// <summary>
    /// シリアルコード報酬の受け取り
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_serial_code_reward_r_impl(GameClientProtocol.JsonRecvParamGetSerialCodeRewardR param)
    {
        if (_recv_get_serial_code_reward_r.IsNullOrEmpty())
        {
            return true;
        }

        // One serial-code callback is consumed per response, so a second code entry needs its own
        // queued callback.
        var callback = _recv_get_serial_code_reward_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        return true;
    }

    /// <summary>
    /// お知らせデータの取得
    /// </summary>
    /// <summary>
    /// お知らせデータの取得
    /// 上はこっちのdefault値指定版（isSyncにbool値指定するのが面倒だったりしたとき用）
    /// </summary>
    public static bool send_get_notice_data()
    {
        if (IsNetOffline) { return true; }

        // This wrapper passes true for the sync flag of the notice-data request.
        return GameClientProtocol.send_get_notice_data_sync(true);
    }
    public static bool send_get_notice_data_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }

        if (isSync)
        {
            addSyncList((int)RPC.GET_NOTICE_DATA, false, false);
        }


        CWWWNetworkParameter param = new CWWWNetworkParameter();

        if (mSessionID != string.Empty)
        {
            param.header["Cookie"] = mSessionID;
        }

        param.rpc = (int)RPC.GET_NOTICE_DATA;
        param.rpc_str = RPC.GET_NOTICE_DATA.ToString();

        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;

        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", mResVersion);

        // param
        {
            // The notice-data request carries a parameter object with no field set.
            GameClientProtocol.CJsonSendParamGetNoticeData param_obj = new GameClientProtocol.CJsonSendParamGetNoticeData();

            
            string param_str = CJSONDataManager.toJSONData(param_obj);
            param.formdata.Add("param", Base64Encoder.Encode(param_str));
        }

        foreach (DictionaryEntry item in param.formdata)
        {
            param.form.AddField(item.Key.ToString(), item.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;

        return send(param);
    }
    /// <summary>
    /// お知らせデータの取得
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_get_notice_data_r()
    {
        // Empties the queue of callbacks waiting for notice-data responses.
        _recv_get_notice_data_r.Clear();
    }
    /// <summary>
    /// お知らせデータの取得
    /// 受信時コールバック
    /// </summary>
    private static bool recv_get_notice_data_r_impl(GameClientProtocol.JsonRecvParamGetNoticeDataR param)
    {
        if (_recv_get_notice_data_r.IsNullOrEmpty())
        {
            return true;
        }

        // The earliest queued notice-data callback is removed and run with this response.
        var callback = _recv_get_notice_data_r.Dequeue();
        try
        {
            callback(param);
        }
        catch (Exception e)
        {
            string failed_name = MethodBase.GetCurrentMethod().Name;
        }

        // As with every receive method here, the result is true whether the callback ran, threw or
        // was absent.
        return true;
    }


    /// <summary>
    /// お知らせデータ取得の通知
    /// 受信コールバック消去
    /// </summary>
    public static void clear_recv_notify_notice_data_r()
    {
        // Empties the queue of callbacks waiting for the notice-data notification, in the same way
        // as the clear methods for request responses.
        _recv_notify_notice_data_r.Clear();
    }
}
}
