/*
 * Builds outgoing RPC requests as form posts and hands each incoming reply to a callback waiting
 * in a per-RPC queue. Each send pair works the same way. The short wrapper picks a default for
 * isSync. The _sync method registers the RPC in the sync list when asked, then fills a
 * CWWWNetworkParameter with the session cookie, common header fields and a Base64-encoded JSON
 * payload. It copies those fields into the form, hooks OnRecvErrorNotify and calls send. Each recv
 * impl takes one callback from its queue, runs it with the parsed reply and returns true. State
 * shared by all of them: mSessionID, mSeq, mNE's sequence counter and the static callback queues.
 */
using System;
using System.Collections;
using SydeRel;

namespace LordaNia
{
    public static partial class GameClientProtocol
    {
    /* RPC.NOTIFY_NOTICE_DATA_R */
    private static bool recv_notify_notice_data_r_impl(JsonRecvParamNotifyNoticeDataR param)
    {
        // When no callback is waiting for this RPC, the reply is ignored. The method still returns
        // true, so an unrequested notify is treated as handled.
        if(_recv_notify_notice_data_r.IsNullOrEmpty()) { return true; }

        // The callback is removed before it runs, so it is used up even if it throws. Replies and
        // callbacks pair in queue order.
        var action = _recv_notify_notice_data_r.Dequeue();
        try
        {
            // Any exception from the callback is caught and discarded here, so it never reaches
            // the code that called this impl.
            action(param);
        }
        catch (Exception)
        {
        }

        // Every recv impl in this class returns true, whether or not a callback ran or succeeded.
        return true;
    }





    /* RPC.NOTIFY_LOGIN_BONUS_LIST_R */
    public static void clear_recv_notify_login_bonus_list_r()
    {
        // Drops every pending login-bonus callback. Replies that arrive afterwards find the queue
        // empty and are ignored.
        _recv_notify_login_bonus_list_r.Clear();
    }
    private static bool recv_notify_login_bonus_list_r_impl(JsonRecvParamNotifyLoginBonusListR param)
    {
        if(_recv_notify_login_bonus_list_r.IsNullOrEmpty()) { return true; }

        // Example: with callbacks A then B queued, the first reply goes to A and the second to B.
        // A third reply finds the queue empty and is dropped.
        var action = _recv_notify_login_bonus_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }



    /* RPC.NOTIFY_FEED_LIST_R */
    public static void clear_recv_notify_feed_list_r()
    {
        // Clearing affects only the feed-list queue; callbacks queued for other RPCs stay where
        // they are.
        _recv_notify_feed_list_r.Clear();
    }
    private static bool recv_notify_feed_list_r_impl(JsonRecvParamNotifyFeedListR param)
    {
        if(_recv_notify_feed_list_r.IsNullOrEmpty()) { return true; }

        // Only one callback is consumed per reply. A callback that should also handle the next
        // reply must be queued again.
        var action = _recv_notify_feed_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_PRESENT_LIST_R */
    public static void clear_recv_notify_present_list_r()
    {
        _recv_notify_present_list_r.Clear();
    }
    private static bool recv_notify_present_list_r_impl(JsonRecvParamNotifyPresentListR param)
    {
        // Same pattern as the other notify handlers: return early when nothing is queued,
        // otherwise dequeue and invoke exactly one callback.
        if(_recv_notify_present_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_present_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_NOT_GET_PRESENT_LIST_R */
    public static void clear_recv_notify_not_get_present_list_r()
    {
        _recv_notify_not_get_present_list_r.Clear();
    }
    private static bool recv_notify_not_get_present_list_r_impl(JsonRecvParamNotifyNotGetPresentListR param)
    {
        if(_recv_notify_not_get_present_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_not_get_present_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_SERIAL_CODE_REWARD_LIST_R */
    public static void clear_recv_notify_serial_code_reward_list_r()
    {
        _recv_notify_serial_code_reward_list_r.Clear();
    }
    private static bool recv_notify_serial_code_reward_list_r_impl(JsonRecvParamNotifySerialCodeRewardListR param)
    {
        if(_recv_notify_serial_code_reward_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_serial_code_reward_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.ACTION_TUTORIAL_MODIFY */
    public static bool send_action_tutorial_modify(Int32 tutorial_flag) { if (IsNetOffline) { return true; } return send_action_tutorial_modify_sync(tutorial_flag, false); }
    /// <summary>
    /// Builds and posts the tutorial-modify request. The public wrapper above calls this with
    /// isSync false, unlike most wrappers here, which pass true.
    /// </summary>
    public static bool send_action_tutorial_modify_sync(Int32 tutorial_flag, bool isSync)
    {
        // Checked again here because the _sync method is public and can be called without going
        // through the wrapper. Offline, nothing is sent and true is returned.
        if (IsNetOffline) { return true; }
        // Only when isSync is true is the RPC id added to the sync list. This happens before the
        // request is built or sent.
        if (isSync) { addSyncList((int)RPC.ACTION_TUTORIAL_MODIFY, false, false); }
        CWWWNetworkParameter param = new CWWWNetworkParameter();
        // The Cookie header is set only when the session id is not the empty string. Otherwise the
        // request goes out without it.
        if (mSessionID != string.Empty) param.header["Cookie"] = mSessionID;
        param.rpc = (Int32)RPC.ACTION_TUTORIAL_MODIFY;
        param.rpc_str = RPC.ACTION_TUTORIAL_MODIFY.ToString();
        // act is always 1 and req always 0 for the requests built in this class.
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        // The seq field takes its value from mNE's counter. The separate mSeq field is advanced
        // alongside it on every send.
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;
        // ct carries the time returned by CTimeManager.getSendServerTime at the moment the request
        // is built.
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        // The resource version is cast to int before it goes into the form data.
        param.formdata.Add("rver", (int)mResVersion);

        var paramObj = new CJsonSendParamActionTutorialModify();
        // The tutorial flag passes through Serializer.push_enum before it is stored on the payload
        // object.
        paramObj.tutorial_flag = Serializer.push_enum(tutorial_flag);

        // The payload object becomes a JSON string, and the JSON is Base64-encoded into the single
        // param field. The RPC-specific arguments travel only inside param, never as separate form
        // fields.
        string jsonParam = CJSONDataManager.toJSONData<CJsonSendParamActionTutorialModify>(paramObj);
        param.formdata.Add("param", Base64Encoder.Encode(jsonParam));

        // formdata is enumerated as DictionaryEntry pairs. Each key and value is converted with
        // ToString and added to the form that send posts. For example, rpc becomes the decimal
        // text of the enum value.
        foreach (DictionaryEntry kvp in param.formdata)
        {
            param.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
        }

        // OnRecvErrorNotify is attached to recv_error_notify just before the request goes out, so
        // an error reply can reach that handler.
        recv_error_notify += OnRecvErrorNotify;
        // The result is whatever send returns for the built parameter. Offline paths above never
        // reach this line and return true.
        return send(param);
    }
    public static void clear_recv_action_tutorial_modify_r()
    {
        _recv_action_tutorial_modify_r.Clear();
    }
    private static bool recv_action_tutorial_modify_r_impl(JsonRecvParamActionTutorialModifyR param)
    {
        if(_recv_action_tutorial_modify_r.IsNullOrEmpty()) { return true; }

        var action = _recv_action_tutorial_modify_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_TUTORIAL_REWARD_R */
    public static void clear_recv_notify_tutorial_reward_r()
    {
        _recv_notify_tutorial_reward_r.Clear();
    }
    private static bool recv_notify_tutorial_reward_r_impl(JsonRecvParamNotifyTutorialRewardR param)
    {
        if(_recv_notify_tutorial_reward_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_tutorial_reward_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.GET_CHAR_LIST */
    public static bool send_get_char_list() { if (IsNetOffline) { return true; } return send_get_char_list_sync(true); }
    /// <summary>
    /// The get_char_list wrapper passes isSync true, so calling it normally also registers
    /// GET_CHAR_LIST in the sync list.
    /// </summary>
    public static bool send_get_char_list_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }
        if (isSync) { addSyncList((int)RPC.GET_CHAR_LIST, false, false); }
        CWWWNetworkParameter param = new CWWWNetworkParameter();
        if (mSessionID != string.Empty) param.header["Cookie"] = mSessionID;
        param.rpc = (Int32)RPC.GET_CHAR_LIST;
        param.rpc_str = RPC.GET_CHAR_LIST.ToString();
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", (int)mResVersion);

        // This RPC takes no arguments, but an empty payload object is still serialized and sent as
        // param, like every other request.
        var paramObj = new CJsonSendParamGetCharList();

        string jsonParam = CJSONDataManager.toJSONData<CJsonSendParamGetCharList>(paramObj);
        param.formdata.Add("param", Base64Encoder.Encode(jsonParam));

        foreach (DictionaryEntry kvp in param.formdata)
        {
            param.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;
        return send(param);
    }
    public static void clear_recv_get_char_list_r()
    {
        _recv_get_char_list_r.Clear();
    }
    private static bool recv_get_char_list_r_impl(JsonRecvParamGetCharListR param)
    {
        if(_recv_get_char_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_get_char_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.ACTION_CHANGE_PARTNER */
    public static bool send_action_change_partner(UInt32 char_id) { if (IsNetOffline) { return true; } return send_action_change_partner_sync(char_id, true); }
    /// <summary>
    /// Same request layout as the other sends. The only RPC-specific part is the char_id placed in
    /// the JSON payload.
    /// </summary>
    public static bool send_action_change_partner_sync(UInt32 char_id, bool isSync)
    {
        if (IsNetOffline) { return true; }
        if (isSync) { addSyncList((int)RPC.ACTION_CHANGE_PARTNER, false, false); }
        CWWWNetworkParameter param = new CWWWNetworkParameter();
        if (mSessionID != string.Empty) param.header["Cookie"] = mSessionID;
        param.rpc = (Int32)RPC.ACTION_CHANGE_PARTNER;
        param.rpc_str = RPC.ACTION_CHANGE_PARTNER.ToString();
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", (int)mResVersion);

        var paramObj = new CJsonSendParamActionChangePartner();
        // char_id goes through Serializer.push_uint32 before serialization, as the other UInt32
        // arguments in this class do.
        paramObj.char_id = Serializer.push_uint32(char_id);

        string jsonParam = CJSONDataManager.toJSONData<CJsonSendParamActionChangePartner>(paramObj);
        param.formdata.Add("param", Base64Encoder.Encode(jsonParam));

        foreach (DictionaryEntry kvp in param.formdata)
        {
            param.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;
        return send(param);
    }
    public static void clear_recv_action_change_partner_r()
    {
        _recv_action_change_partner_r.Clear();
    }
    private static bool recv_action_change_partner_r_impl(JsonRecvParamActionChangePartnerR param)
    {
        if(_recv_action_change_partner_r.IsNullOrEmpty()) { return true; }

        // Dequeued before the try block, so a throwing partner-change callback is still removed
        // from the queue.
        var action = _recv_action_change_partner_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.GET_GROUP_DATA */
    public static bool send_get_group_data() { if (IsNetOffline) { return true; } return send_get_group_data_sync(true); }
    /// <summary>
    /// Builds a GET_GROUP_DATA request with an empty payload. The default wrapper registers it in
    /// the sync list.
    /// </summary>
    public static bool send_get_group_data_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }
        if (isSync) { addSyncList((int)RPC.GET_GROUP_DATA, false, false); }
        CWWWNetworkParameter param = new CWWWNetworkParameter();
        if (mSessionID != string.Empty) param.header["Cookie"] = mSessionID;
        param.rpc = (Int32)RPC.GET_GROUP_DATA;
        param.rpc_str = RPC.GET_GROUP_DATA.ToString();
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", (int)mResVersion);

        var paramObj = new CJsonSendParamGetGroupData();

        string jsonParam = CJSONDataManager.toJSONData<CJsonSendParamGetGroupData>(paramObj);
        param.formdata.Add("param", Base64Encoder.Encode(jsonParam));

        foreach (DictionaryEntry kvp in param.formdata)
        {
            param.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;
        return send(param);
    }
    public static void clear_recv_get_group_data_r()
    {
        _recv_get_group_data_r.Clear();
    }
    /// <summary>
    /// Replies to GET_GROUP_DATA are routed here. The separate NOTIFY_GROUP_DATA_R reply below has
    /// its own queue and clear method.
    /// </summary>
    private static bool recv_get_group_data_r_impl(JsonRecvParamGetGroupDataR param)
    {
        if(_recv_get_group_data_r.IsNullOrEmpty()) { return true; }

        var action = _recv_get_group_data_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_CHAR_LIST_R */
    public static void clear_recv_notify_char_list_r()
    {
        _recv_notify_char_list_r.Clear();
    }
    /// <summary>
    /// NOTIFY_CHAR_LIST_R uses a different queue from the GET_CHAR_LIST reply. Clearing one leaves
    /// callbacks waiting in the other.
    /// </summary>
    private static bool recv_notify_char_list_r_impl(JsonRecvParamNotifyCharListR param)
    {
        if(_recv_notify_char_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_char_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_CHAR_DATA_R */
    public static void clear_recv_notify_char_data_r()
    {
        _recv_notify_char_data_r.Clear();
    }
    private static bool recv_notify_char_data_r_impl(JsonRecvParamNotifyCharDataR param)
    {
        if(_recv_notify_char_data_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_char_data_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_CHAR_COMMENT_LIST_R */
    public static void clear_recv_notify_char_comment_list_r()
    {
        _recv_notify_char_comment_list_r.Clear();
    }
    private static bool recv_notify_char_comment_list_r_impl(JsonRecvParamNotifyCharCommentListR param)
    {
        if(_recv_notify_char_comment_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_char_comment_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.NOTIFY_GROUP_DATA_R */
    public static void clear_recv_notify_group_data_r()
    {
        _recv_notify_group_data_r.Clear();
    }
    private static bool recv_notify_group_data_r_impl(JsonRecvParamNotifyGroupDataR param)
    {
        if(_recv_notify_group_data_r.IsNullOrEmpty()) { return true; }

        var action = _recv_notify_group_data_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.GET_COSTUME_DECK_LIST */
    public static bool send_get_costume_deck_list() { if (IsNetOffline) { return true; } return send_get_costume_deck_list_sync(true); }
    /// <summary>
    /// The costume deck list request has no arguments. Apart from the RPC id and payload type, it
    /// matches send_get_char_list_sync.
    /// </summary>
    public static bool send_get_costume_deck_list_sync(bool isSync)
    {
        if (IsNetOffline) { return true; }
        if (isSync) { addSyncList((int)RPC.GET_COSTUME_DECK_LIST, false, false); }
        CWWWNetworkParameter param = new CWWWNetworkParameter();
        if (mSessionID != string.Empty) param.header["Cookie"] = mSessionID;
        param.rpc = (Int32)RPC.GET_COSTUME_DECK_LIST;
        param.rpc_str = RPC.GET_COSTUME_DECK_LIST.ToString();
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", (int)mResVersion);

        var paramObj = new CJsonSendParamGetCostumeDeckList();

        string jsonParam = CJSONDataManager.toJSONData<CJsonSendParamGetCostumeDeckList>(paramObj);
        param.formdata.Add("param", Base64Encoder.Encode(jsonParam));

        foreach (DictionaryEntry kvp in param.formdata)
        {
            param.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;
        return send(param);
    }
    public static void clear_recv_get_costume_deck_list_r()
    {
        _recv_get_costume_deck_list_r.Clear();
    }
    private static bool recv_get_costume_deck_list_r_impl(JsonRecvParamGetCostumeDeckListR param)
    {
        if(_recv_get_costume_deck_list_r.IsNullOrEmpty()) { return true; }

        var action = _recv_get_costume_deck_list_r.Dequeue();
        try
        {
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.SET_COSTUME_DECK_ACCENT */
    public static bool send_set_costume_deck_accent(UInt32 deck_id, UInt32 accent_costume_id) { if (IsNetOffline) { return true; } return send_set_costume_deck_accent_sync(deck_id, accent_costume_id, true); }
    /// <summary>
    /// Both deck_id and accent_costume_id are written into one JSON payload, so the server receives
    /// them together in the param field.
    /// </summary>
    public static bool send_set_costume_deck_accent_sync(UInt32 deck_id, UInt32 accent_costume_id, bool isSync)
    {
        if (IsNetOffline) { return true; }
        if (isSync) { addSyncList((int)RPC.SET_COSTUME_DECK_ACCENT, false, false); }
        CWWWNetworkParameter param = new CWWWNetworkParameter();
        if (mSessionID != string.Empty) param.header["Cookie"] = mSessionID;
        param.rpc = (Int32)RPC.SET_COSTUME_DECK_ACCENT;
        param.rpc_str = RPC.SET_COSTUME_DECK_ACCENT.ToString();
        param.formdata.Add("act", 1);
        param.formdata.Add("rpc", param.rpc);
        param.formdata.Add("seq", mNE.incrementSeq());
        mSeq++;
        param.formdata.Add("ct", CTimeManager.getSendServerTime());
        param.formdata.Add("req", 0);
        param.formdata.Add("ver", mAppVersionOfInt);
        param.formdata.Add("rver", (int)mResVersion);

        var paramObj = new CJsonSendParamSetCostumeDeckAccent();
        // Each id is converted with Serializer.push_uint32 separately. Their order on the payload
        // object has no effect on the form fields.
        paramObj.deck_id = Serializer.push_uint32(deck_id);
        paramObj.accent_costume_id = Serializer.push_uint32(accent_costume_id);

        string jsonParam = CJSONDataManager.toJSONData<CJsonSendParamSetCostumeDeckAccent>(paramObj);
        param.formdata.Add("param", Base64Encoder.Encode(jsonParam));

        foreach (DictionaryEntry kvp in param.formdata)
        {
            param.form.AddField(kvp.Key.ToString(), kvp.Value.ToString());
        }

        recv_error_notify += OnRecvErrorNotify;
        return send(param);
    }
    public static void clear_recv_set_costume_deck_accent_r()
    {
        _recv_set_costume_deck_accent_r.Clear();
    }
    /// <summary>
    /// Each set-accent reply consumes at most one queued callback. If no callback is waiting, the
    /// reply is ignored and true is still returned.
    /// </summary>
    private static bool recv_set_costume_deck_accent_r_impl(JsonRecvParamSetCostumeDeckAccentR param)
    {
        if(_recv_set_costume_deck_accent_r.IsNullOrEmpty()) { return true; }

        var action = _recv_set_costume_deck_accent_r.Dequeue();
        try
        {
            // Whatever the callback does with the reply, any exception it raises stops at the
            // empty catch below.
            action(param);
        }
        catch (Exception)
        {
        }
        return true;
    }

    /* RPC.SET_COSTUME_DECK_COSTUME */
    public static bool send_set_costume_deck_costume(DeckCostumeData[] deck_costume_list, DeckAccentData[] deck_accent_list) { if (IsNetOffline) { return true; } return send_set_costume_deck_costume_sync(deck_costume_list, deck_accent_list, true); }
    }
}
