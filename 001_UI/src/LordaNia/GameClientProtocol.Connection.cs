/*
 * Keeps the client's request bookkeeping for the game protocol: which rpc ids the UI is waiting on
 * (mSyncList) and which have been handed to mNE and not yet answered (mSendList). Callbacks such
 * as onRequested, onConnectSuccess and onRetryWait update those two lists and fire the begin-sync
 * and end-sync callbacks. They also decide whether to retry, drop a request or ask the player
 * through a dialog, while Cancel tears every list, queue and sequence action down at once. The
 * same static state also holds the entry point, the session id taken from the connect.sid cookie,
 * a ping countdown, per-sequence remove actions and the typed response events that callers
 * subscribe to. Init reads the global settings and registers the log callback once.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using Common;
using SydeRel;
using UI.MessageBox;
using Settings = Common.Settings;

namespace LordaNia
{
    /// <summary>
    /// 通信処理
    /// </summary>
    public static partial class GameClientProtocol
    {
        /// <summary>応急：イベントデータを受け取った際に通知するイベント</summary>
        public static event System.Action<JsonRecvParamActionBuyRecoverR> recv_action_buy_recover_r
        {
            // Subscribing stores the handler in the matching underscore-prefixed collection, and
            // unsubscribing removes it from there. Every event in this block follows the same
            // pattern, each with its own collection and payload type, so adding an event means
            // adding both the accessor pair and its backing collection.
            add { _recv_action_buy_recover_r.Add(value); }
            remove { _recv_action_buy_recover_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBuyAdditionCostumeR> recv_action_buy_addition_costume_r
        {
            add { _recv_action_buy_addition_costume_r.Add(value); }
            remove { _recv_action_buy_addition_costume_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBuyAdditionItemR> recv_action_buy_addition_item_r
        {
            add { _recv_action_buy_addition_item_r.Add(value); }
            remove { _recv_action_buy_addition_item_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBuyArcadeRecoverR> recv_action_buy_arcade_recover_r
        {
            add { _recv_action_buy_arcade_recover_r.Add(value); }
            remove { _recv_action_buy_arcade_recover_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBuyAdditionPictureR> recv_action_buy_addition_picture_r
        {
            add { _recv_action_buy_addition_picture_r.Add(value); }
            remove { _recv_action_buy_addition_picture_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamSetBillingBirthYearMonthR> recv_set_billing_birth_year_month_r
        {
            add { _recv_set_billing_birth_year_month_r.Add(value); }
            remove { _recv_set_billing_birth_year_month_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetBillingTransIdR> recv_get_billing_trans_id_r
        {
            add { _recv_get_billing_trans_id_r.Add(value); }
            remove { _recv_get_billing_trans_id_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamDepositBillingIosR> recv_deposit_billing_ios_r
        {
            add { _recv_deposit_billing_ios_r.Add(value); }
            remove { _recv_deposit_billing_ios_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamDepositBillingAndroidR> recv_deposit_billing_android_r
        {
            add { _recv_deposit_billing_android_r.Add(value); }
            remove { _recv_deposit_billing_android_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetBillingChargeMoneyThisMonthR> recv_get_billing_charge_money_this_month_r
        {
            add { _recv_get_billing_charge_money_this_month_r.Add(value); }
            remove { _recv_get_billing_charge_money_this_month_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetBillingMoneyDetailsR> recv_get_billing_money_details_r
        {
            add { _recv_get_billing_money_details_r.Add(value); }
            remove { _recv_get_billing_money_details_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBillingCancelR> recv_action_billing_cancel_r
        {
            add { _recv_action_billing_cancel_r.Add(value); }
            remove { _recv_action_billing_cancel_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBillingFailedR> recv_action_billing_failed_r
        {
            add { _recv_action_billing_failed_r.Add(value); }
            remove { _recv_action_billing_failed_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyItemListR> recv_notify_item_list_r
        {
            add { _recv_notify_item_list_r.Add(value); }
            remove { _recv_notify_item_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyItemDataR> recv_notify_item_data_r
        {
            add { _recv_notify_item_data_r.Add(value); }
            remove { _recv_notify_item_data_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyUserShopListR> recv_notify_user_shop_list_r
        {
            add { _recv_notify_user_shop_list_r.Add(value); }
            remove { _recv_notify_user_shop_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyUserTicketShopListR> recv_notify_user_ticket_shop_list_r
        {
            add { _recv_notify_user_ticket_shop_list_r.Add(value); }
            remove { _recv_notify_user_ticket_shop_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyAfterMoneyR> recv_notify_after_money_r
        {
            add { _recv_notify_after_money_r.Add(value); }
            remove { _recv_notify_after_money_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyAfterEnergyR> recv_notify_after_energy_r
        {
            add { _recv_notify_after_energy_r.Add(value); }
            remove { _recv_notify_after_energy_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyAfterPackItemR> recv_notify_after_pack_item_r
        {
            add { _recv_notify_after_pack_item_r.Add(value); }
            remove { _recv_notify_after_pack_item_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyAfterArcadeEnergyR> recv_notify_after_arcade_energy_r
        {
            add { _recv_notify_after_arcade_energy_r.Add(value); }
            remove { _recv_notify_after_arcade_energy_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyPlayerTicketDataR> recv_notify_player_ticket_data_r
        {
            add { _recv_notify_player_ticket_data_r.Add(value); }
            remove { _recv_notify_player_ticket_data_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyBillingTransIdR> recv_notify_billing_trans_id_r
        {
            add { _recv_notify_billing_trans_id_r.Add(value); }
            remove { _recv_notify_billing_trans_id_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyBillingChargeMoneyThisMonthR> recv_notify_billing_charge_money_this_month_r
        {
            add { _recv_notify_billing_charge_money_this_month_r.Add(value); }
            remove { _recv_notify_billing_charge_money_this_month_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyBillingPayMoneyDetailsR> recv_notify_billing_pay_money_details_r
        {
            add { _recv_notify_billing_pay_money_details_r.Add(value); }
            remove { _recv_notify_billing_pay_money_details_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetFriendListR> recv_get_friend_list_r
        {
            add { _recv_get_friend_list_r.Add(value); }
            remove { _recv_get_friend_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamFriendJoinRequestR> recv_friend_join_request_r
        {
            add { _recv_friend_join_request_r.Add(value); }
            remove { _recv_friend_join_request_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamFriendJoinAcceptR> recv_friend_join_accept_r
        {
            add { _recv_friend_join_accept_r.Add(value); }
            remove { _recv_friend_join_accept_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamFriendDeleteR> recv_friend_delete_r
        {
            add { _recv_friend_delete_r.Add(value); }
            remove { _recv_friend_delete_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamFriendConfirmR> recv_friend_confirm_r
        {
            add { _recv_friend_confirm_r.Add(value); }
            remove { _recv_friend_confirm_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetOtherPlayerDataR> recv_get_other_player_data_r
        {
            add { _recv_get_other_player_data_r.Add(value); }
            remove { _recv_get_other_player_data_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyFriendListR> recv_notify_friend_list_r
        {
            add { _recv_notify_friend_list_r.Add(value); }
            remove { _recv_notify_friend_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyFriendRequestListR> recv_notify_friend_request_list_r
        {
            add { _recv_notify_friend_request_list_r.Add(value); }
            remove { _recv_notify_friend_request_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyFriendAcceptListR> recv_notify_friend_accept_list_r
        {
            add { _recv_notify_friend_accept_list_r.Add(value); }
            remove { _recv_notify_friend_accept_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyFriendStatusUpdateR> recv_notify_friend_status_update_r
        {
            add { _recv_notify_friend_status_update_r.Add(value); }
            remove { _recv_notify_friend_status_update_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyOtherFriendDataR> recv_notify_other_friend_data_r
        {
            add { _recv_notify_other_friend_data_r.Add(value); }
            remove { _recv_notify_other_friend_data_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyFriendCountR> recv_notify_friend_count_r
        {
            add { _recv_notify_friend_count_r.Add(value); }
            remove { _recv_notify_friend_count_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetGachaOrderR> recv_get_gacha_order_r
        {
            add { _recv_get_gacha_order_r.Add(value); }
            remove { _recv_get_gacha_order_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGachaRunR> recv_gacha_run_r
        {
            add { _recv_gacha_run_r.Add(value); }
            remove { _recv_gacha_run_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetGachaInfoR> recv_get_gacha_info_r
        {
            add { _recv_get_gacha_info_r.Add(value); }
            remove { _recv_get_gacha_info_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyGachaOrderListR> recv_notify_gacha_order_list_r
        {
            add { _recv_notify_gacha_order_list_r.Add(value); }
            remove { _recv_notify_gacha_order_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyGachaRewardListR> recv_notify_gacha_reward_list_r
        {
            add { _recv_notify_gacha_reward_list_r.Add(value); }
            remove { _recv_notify_gacha_reward_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyGachaInfoR> recv_notify_gacha_info_r
        {
            add { _recv_notify_gacha_info_r.Add(value); }
            remove { _recv_notify_gacha_info_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetMissionListR> recv_get_mission_list_r
        {
            add { _recv_get_mission_list_r.Add(value); }
            remove { _recv_get_mission_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyMissionListR> recv_notify_mission_list_r
        {
            add { _recv_notify_mission_list_r.Add(value); }
            remove { _recv_notify_mission_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyEventMissionListR> recv_notify_event_mission_list_r
        {
            add { _recv_notify_event_mission_list_r.Add(value); }
            remove { _recv_notify_event_mission_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyMissionClearListR> recv_notify_mission_clear_list_r
        {
            add { _recv_notify_mission_clear_list_r.Add(value); }
            remove { _recv_notify_mission_clear_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetEventListR> recv_get_event_list_r
        {
            add { _recv_get_event_list_r.Add(value); }
            remove { _recv_get_event_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetEventDetailR> recv_get_event_detail_r
        {
            add { _recv_get_event_detail_r.Add(value); }
            remove { _recv_get_event_detail_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionDoEventR> recv_action_do_event_r
        {
            add { _recv_action_do_event_r.Add(value); }
            remove { _recv_action_do_event_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionBeginEventLiveR> recv_action_begin_event_live_r
        {
            add { _recv_action_begin_event_live_r.Add(value); }
            remove { _recv_action_begin_event_live_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamActionEndEventLiveR> recv_action_end_event_live_r
        {
            add { _recv_action_end_event_live_r.Add(value); }
            remove { _recv_action_end_event_live_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetRankingEventListR> recv_get_ranking_event_list_r
        {
            add { _recv_get_ranking_event_list_r.Add(value); }
            remove { _recv_get_ranking_event_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyEventListR> recv_notify_event_list_r
        {
            add { _recv_notify_event_list_r.Add(value); }
            remove { _recv_notify_event_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyWorkTypeEventListR> recv_notify_work_type_event_list_r
        {
            add { _recv_notify_work_type_event_list_r.Add(value); }
            remove { _recv_notify_work_type_event_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyWorkTypeRankingListR> recv_notify_work_type_ranking_list_r
        {
            add { _recv_notify_work_type_ranking_list_r.Add(value); }
            remove { _recv_notify_work_type_ranking_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyEventWorkListR> recv_notify_event_work_list_r
        {
            add { _recv_notify_event_work_list_r.Add(value); }
            remove { _recv_notify_event_work_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyEventWorkRewardR> recv_notify_event_work_reward_r
        {
            add { _recv_notify_event_work_reward_r.Add(value); }
            remove { _recv_notify_event_work_reward_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetRankingAllR> recv_get_ranking_all_r
        {
            add { _recv_get_ranking_all_r.Add(value); }
            remove { _recv_get_ranking_all_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetRankingMeR> recv_get_ranking_me_r
        {
            add { _recv_get_ranking_me_r.Add(value); }
            remove { _recv_get_ranking_me_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetRankingDetailR> recv_get_ranking_detail_r
        {
            add { _recv_get_ranking_detail_r.Add(value); }
            remove { _recv_get_ranking_detail_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamGetRankingPointListR> recv_get_ranking_point_list_r
        {
            add { _recv_get_ranking_point_list_r.Add(value); }
            remove { _recv_get_ranking_point_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamCheckRankingRewardR> recv_check_ranking_reward_r
        {
            add { _recv_check_ranking_reward_r.Add(value); }
            remove { _recv_check_ranking_reward_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyRankingListR> recv_notify_ranking_list_r
        {
            add { _recv_notify_ranking_list_r.Add(value); }
            remove { _recv_notify_ranking_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyRankingDataR> recv_notify_ranking_data_r
        {
            add { _recv_notify_ranking_data_r.Add(value); }
            remove { _recv_notify_ranking_data_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyRankingPointListR> recv_notify_ranking_point_list_r
        {
            add { _recv_notify_ranking_point_list_r.Add(value); }
            remove { _recv_notify_ranking_point_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamNotifyRankingResultListR> recv_notify_ranking_result_list_r
        {
            add { _recv_notify_ranking_result_list_r.Add(value); }
            remove { _recv_notify_ranking_result_list_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamOneR> recv_one_r
        {
            add { _recv_one_r.Add(value); }
            remove { _recv_one_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamTwoR> recv_two_r
        {
            add { _recv_two_r.Add(value); }
            remove { _recv_two_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamThreeR> recv_three_r
        {
            add { _recv_three_r.Add(value); }
            remove { _recv_three_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamFourR> recv_four_r
        {
            add { _recv_four_r.Add(value); }
            remove { _recv_four_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamTestR> recv_test_r
        {
            add { _recv_test_r.Add(value); }
            remove { _recv_test_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamTest2R> recv_test2_r
        {
            add { _recv_test2_r.Add(value); }
            remove { _recv_test2_r.Remove(value); }
        }

        public static event System.Action<JsonRecvParamDevCmdR> recv_dev_cmd_r
        {
            add { _recv_dev_cmd_r.Add(value); }
            remove { _recv_dev_cmd_r.Remove(value); }
        }

        /// <summary>オフライン動作かどうか</summary>
        public static bool IsNetOffline { get; set; }

        /// <summary>
        /// HTTP通信の関数キューを全て破棄
        /// </summary>
        public static void ClearAllFunctionQueue()
        {
            // Invokes every delegate stored in mFunctionsQueueTable; this method only invokes them
            // and leaves the table's entries in place.
            mFunctionsQueueTable.Values.ForEach(c => c());
        }

        /// <summary>
        /// 通信のリセット
        /// </summary>
        public static void Cancel()
        {
            // The per-rpc queues are cleared for each pending request while mSendList still holds
            // those ids; clearing the list before this loop would leave those queues untouched.
            foreach (var c in mSendList)
            {
                ClearFunctionQueue(c);
            }
            // Runs every sequence remove action and then empties the table.
            RemoveSequenceActionAll();
            if (mSendList.Count != 0)
            {
                // mNE.cancel runs only when at least one request is outstanding, and this check
                // has to come before clearSendList below, which sets the count to zero.
                mNE.cancel();
            }
            // Both lists are emptied last, so IsSync and IsSendingDevClientError both read false
            // right after Cancel returns.
            clearSyncList();
            clearSendList();
        }

        /// <summary>
        /// sync中
        /// </summary>
        public static bool IsSync
        {
            get
            {
                // 何かの通信を送信中かどうか
                var is_start_new_process = mSyncList.Any(c => RPCUtils.IsIgnoreSync(c) == false);
                return is_start_new_process;
            }
        }

        /// <summary>開発用エラー送信中</summary>
        public static bool IsSendingDevClientError
        {
            get
            {
                // The id in DEV_CLIENT_ERROR_RPC counts whether it is only registered for sync or
                // already sent, so the property stays true until that id has left both lists.
                const int DEV_CLIENT_ERROR_RPC = 31;
                var is_sending_sync = mSyncList.Any(c => c == DEV_CLIENT_ERROR_RPC);
                var is_sending_send = mSendList.Any(c => c == DEV_CLIENT_ERROR_RPC);
                return is_sending_sync || is_sending_send;
            }
        }

        /// <summary>
        /// 通信タイマーリセット
        /// </summary>
        public static void PingTimerReset()
        {
            // Restarts the countdown that PingTimerUpdate runs down, so calling this postpones the
            // next automatic ping by a full mPingTimerPeriod from now.
            mPingTimer = mPingTimerPeriod;
        }

        // URL {{
        public static string getEntryPoint()
        {
            return mUrl;
        }

        /// <summary>
        /// Init seeds this with Settings.GlobalSettings.DebugEntryPoint; any later call replaces
        /// it, and getEntryPoint returns the latest value.
        /// </summary>
        public static void setEntryPoint(string url)
        {
            mUrl = url;
        }
        // }} URL

        // セッションID {{
        public static string getSessionID()
        {
            return mSessionID;
        }

        /// <summary>
        /// onCookieProcess passes the whole matched cookie piece with the key included, so for
        /// connect.sid=abc the stored id is the text connect.sid=abc, not abc.
        /// </summary>
        public static void setSessionID(string sessid)
        {
            mSessionID = sessid;
        }
        // }} セッションID

        public static void heartbeat()
        {
            mNE.heartbeat();
        }

        /// <summary>
        /// Returns true unconditionally after handing the parameter to mNE.request, so the result
        /// says nothing about whether the request succeeds.
        /// </summary>
        private static bool send(CWWWNetworkParameter param)
        {
            mNE.request(param);
            return true;
        }

#pragma warning disable 414
        /// <summary>
        /// Mirror of send for mNE.mock_request, taking a raw string and also returning true
        /// unconditionally.
        /// </summary>
        private static bool mock_send(string param)
        {
            mNE.mock_request(param);
            return true;
        }
#pragma warning restore 414

        public static void onRequested(int rpc)
        {
            // Entries are appended without a duplicate check, so sending the same rpc twice leaves
            // it twice in mSendList, and onConnectSuccess removes one entry at a time.
            mSendList.Add(rpc);
            // The begin-sync callback fires only when the sync list is exactly this rpc. With
            // mSyncList [12], onRequested(12) fires it; with [12, 40], with [40] or with an empty
            // list it does not.
            if ((mSyncList.Count == 1) && (mSyncList[0] == rpc))
            {
                mBeginSyncCallBack();
            }
        }

        public static void onConnectBegin(int rpc, byte[] data)
        {
        }

        public static void onConnectSuccess(int rpc)
        {
            // Only the head of mSendList is removed, and only when it matches, so successes are
            // expected in send order; with [12, 40], a success for 40 leaves the list unchanged.
            if ((mSendList.Count > 0) && (mSendList[0] == rpc))
            {
                mSendList.RemoveAt(0);
            }
            // Captured before RemoveSyncList so the end-sync check can tell a list that has just
            // become empty from one that was already empty.
            bool isSyncCanceled = (mSyncList.Count > 0);
            RemoveSyncList(rpc);

            // With mSyncList [12], success(12) gives isSyncCanceled true and an empty list, so
            // mEndSyncCallBack runs. With [] it does not run, and with [12, 40] only 12 goes and
            // the callback waits for 40. IsToken returns false for every rpc, so it never holds
            // the callback back.
            if (((mSyncList.Count == 0) && isSyncCanceled) && (IsToken(rpc) == false))
            {
                mEndSyncCallBack();
            }
        }

        public static bool IsToken(int rpc)
        {
            return false;
        }

        public static void onConnectFailer(int rpc)
        {
        }

        public static void onConnectRetry(int count)
        {
        }

        public static void onRetryWait(int rpc)
        {
            // b_sync becomes true when some rpc the UI waits on is still in mSendList, meaning a
            // blocking request has been sent but has not yet succeeded.
            var b_sync = false;
            foreach (var rpcid in mSyncList)
            {
                if (mSendList.Contains(rpcid))
                {
                    b_sync = true;
                    break;
                }
            }

            // Branch order matters. An rpc that RPCUtils.IsIgnoreSync flags is dropped with
            // cancelSend even while blocking requests are pending, and mResultError is only
            // consulted when no blocking request is outstanding.
            if (RPCUtils.IsIgnoreSync(rpc))
            {
                mNE.cancelSend();
            }
            else if (b_sync == true)
            {
                Action initDepth =
                    delegate ()
                    {
                        MessageBoxManager.InitDepthRecursively();
                    };
                // Message box depth is raised to 1000 before the dialog opens, and both button
                // actions restore it through initDepth after doing their work.
                MessageBoxManager.SetDepthRecursively(1000);
                // Resend leaves both lists untouched and calls mNE.retrySend before restoring the
                // depth.
                System.Action resendAct = delegate () {
                    mNE.retrySend();
                    initDepth();
                };
                // Reset calls Cancel, which clears the per-rpc queues, runs every sequence remove
                // action, cancels mNE if requests remain and empties both lists, and only then
                // opens the error box.
                System.Action resetAct = delegate () {
                    // 通信をリセット
                    Cancel();
                    // メンテナンス終了してた場合にカウントがリセットされない対応
                    ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_NO_HANDLING_RPC);
                    initDepth();
                };
                // キャンセル有りメッセージダイアログの生成
                MessageBoxManager.OpenOkCancelMessageBox(
                    LOCAL_SYSTEM_DIALOG_ID.ERROR_004,
                    null,
                    null,
                    resendAct, resetAct);
            }
            else if (mResultError == true)
            {
                // The flag set by onResultError is consumed here. The rpc is dropped from
                // mSendList only if it is the head, and the send is cancelled rather than retried.
                // When an earlier branch is taken instead, the flag stays set for a later retry
                // wait.
                mResultError = false;
                if ((mSendList.Count > 0) && (mSendList[0] == rpc))
                {
                    mSendList.RemoveAt(0);
                }
                mNE.cancelSend();
            }
            else
            {
                // With no blocking request and no result error, the request is retried
                // automatically with a warning log and no dialog.
                Debug.LogWarning("リトライ");
                mNE.retrySend();
            }
        }

#pragma warning disable 168
        private static void onError(ERROR_REASON reason)
        {
        }
#pragma warning restore 168

        public static void onConnectProgress(float progress)
        {
        }

        public static void onCookieProcess(string cookie)
        {
            // Splits on ';' without trimming, so a piece matches only when the key starts at its
            // first character. For connect.sid=abc; Path=/ the pieces are connect.sid=abc and "
            // Path=/".
            const string key = "connect.sid";
            var substrings = cookie.Split(';');
            foreach (var substr in substrings)
            {
                // Empty pieces, from ;; or a trailing ;, and pieces shorter than the key are
                // skipped before Substring, which would throw for a piece shorter than key.Length.
                if (string.IsNullOrEmpty(substr) == true)
                {
                    continue;
                }
                if (substr.Length < key.Length)
                {
                    continue;
                }
                // Only the first key.Length characters are lower-cased and compared, so
                // CONNECT.SID=abc matches too, and the value part keeps its original case.
                if (substr.Substring(0, key.Length).ToLower().Equals(key))
                {
                    // The first match wins: the piece is stored as the session id and also passed
                    // to mNE.SetSendQueueSessionID. The loop then stops, so any later connect.sid
                    // piece in the same cookie string is ignored.
                    setSessionID(substr);
                    mNE.SetSendQueueSessionID(substr);
                    break;
                }
            }
        }

        public static void onResultError(int rpc)
        {
            // Only raises the flag; the rpc argument is not stored. onRetryWait reads the flag on
            // a later retry wait and clears it in its result-error branch.
            mResultError = true;
        }

        public static void onCheckError(RESULT_CODE result)
        {
            // Only ERROR_GENERIC opens the session error box; every other code passes through here
            // with no effect.
            if (result == RESULT_CODE.ERROR_GENERIC)
            {
                ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_SESSION);
            }
        }

        private static void addSyncList(int rpc, bool is_loading = true, bool is_result_disp = true)
        {
            // Duplicate ids are rejected, so entries added here stay unique, and RemoveSyncList,
            // which removes one match, fully clears an rpc.
            bool isExist = mSyncList.Any(c => c == rpc);
            if (isExist)
            {
                return;
            }
            mSyncList.Add(rpc);
        }

        private static void RemoveSyncList(int rpc)
        {
            // Tolerates an unset list, as do the clear and get helpers below.
            if (mSyncList == null)
            {
                return;
            }
            // FindIndex gives the first match, and -1 leaves the list unchanged, so removing an
            // rpc that was never added does nothing.
            int index = mSyncList.FindIndex(c => c == rpc);
            if (index != -1)
            {
                mSyncList.RemoveAt(index);
            }
        }

        /// <summary>
        /// syncリストのクリア
        /// </summary>
        public static void clearSyncList()
        {
            if (mSyncList != null)
            {
                mSyncList.Clear();
            }
        }

        /// <summary>
        /// syncリストの取得処理
        /// </summary>
        public static System.Collections.Generic.List<int> getSyncList()
        {
            if (mSyncList != null)
            {
                // Returns the live list, not a copy, so a caller that adds or removes entries
                // changes what IsSync and the success callbacks see.
                return mSyncList;
            }
            return null;
        }

        /// <summary>
        /// リクエストリストのクリア
        /// </summary>
        public static void clearSendList()
        {
            if (mSendList != null)
            {
                mSendList.Clear();
            }
        }
        /// <summary>
        /// リクエストリストの取得
        /// </summary>
        public static System.Collections.Generic.List<int> getSendList()
        {
            if (mSendList != null)
            {
                // Returns the live mSendList, so edits by the caller affect the head check in
                // onConnectSuccess and the list that Cancel iterates.
                return mSendList;
            }
            return null;
        }
        public static void setRetryCancelAct(int rpc, System.Action act)
        {
            // One action is kept per rpc: a second call for the same rpc replaces the first rather
            // than chaining it.
            if (mRetryCancelAct.ContainsKey(rpc))
            {
                mRetryCancelAct[rpc] = act;
            }
            else
            {
                mRetryCancelAct.Add(rpc, act);
            }
        }

        private static void PingTimerUpdate()
        {
            if (mPingTimerFlag == true)
            {
                // Counts down in frame time, only while mPingTimerFlag is set. With a period of
                // 5.0 and 0.02-second frames, the ping goes out on about the 250th update.
                mPingTimer -= Time.deltaTime;
                if (mPingTimer <= 0.0f)
                {
                    // The timer is reset before sending so the next countdown starts at once, and
                    // send_ping_sync(false) is called on each expiry.
                    PingTimerReset();
                    send_ping_sync(false);
                }
            }
        }

        private static bool recvPrepare(int rpc, string jsonparam)
        {
            // Accepts every rpc and payload, so nothing is filtered at this step.
            return true;
        }

        /// <summary>
        /// These three hooks carry ConditionalAttribute for DEBUG_LOG, so calls to them, including
        /// evaluation of their arguments, are removed from builds that do not define that symbol.
        /// </summary>
        [System.Diagnostics.Conditional("DEBUG_LOG")]
        private static void onDebugRecv1(string data, CWWWNetworkParameter current)
        {
        }

        [System.Diagnostics.Conditional("DEBUG_LOG")]
        private static void onDebugRecv2(int rpc, string jsonparam)
        {
        }

        [System.Diagnostics.Conditional("DEBUG_LOG")]
        private static void onDebugSend(int rpc, string jsonparam)
        {
        }

        private static void AddSequenceAction(int seq, Action removeAct, Action incrementAct)
        {
            // A null remove action is swapped for an empty lambda so the stored delegate is never
            // null when the entry is first created; incrementAct gets no such default.
            removeAct = removeAct ?? (() => { });
            if (mSequenceTable.ContainsKey(seq) == false)
            {
                mSequenceTable.Add(seq, new SequenceAction(removeAct, incrementAct));
            }
            else
            {
                // A second registration for the same seq chains delegates instead of replacing
                // them: after AddSequenceAction(5, a, x) and AddSequenceAction(5, b, y),
                // mRemoveAction is a followed by b. The entry is written back so the combined
                // delegates are kept even if SequenceAction is a value type.
                var action = mSequenceTable[seq];
                action.mRemoveAction += removeAct;
                action.mIncrementAction += incrementAct;
                mSequenceTable[seq] = action;
            }
        }

        private static void RemoveSequenceAction(int seq)
        {
            if (mSequenceTable.ContainsKey(seq) == false)
            {
                return;
            }
            // The remove action runs before the entry is deleted, and an unknown seq returns
            // without doing anything.
            mSequenceTable[seq].ExecRemoveAction();
            mSequenceTable.Remove(seq);
        }

        private static void RemoveSequenceActionAll()
        {
            // Every entry's remove action runs first and the table is cleared only afterwards, so
            // no entry is removed while the dictionary is being enumerated.
            mSequenceTable.ForEach(c => c.Value.ExecRemoveAction());
            mSequenceTable.Clear();
        }

        private static void IncrementSequenceAction()
        {
        }

        private static uint mResVersion
        {
            get
            {
                // Read from the global settings on each access, so a change to ResVersion is seen
                // at once; nothing is cached here.
                return Settings.GlobalSettings.ResVersion;
            }
        }

        private static void OnRecvErrorNotify(JsonRecvParamErrorNotify param)
        {
            // Cleared on every notification so mIsMaintenance reflects only the latest one; only
            // ERROR_MAINTENANCE sets it back to true.
            mIsMaintenance = false;

            switch (param.getResult())
            {
                case RESULT_CODE.ERROR_GENERIC:
                    ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_NO_HANDLING_RPC);
                    break;
                case RESULT_CODE.ERROR_MAINTENANCE:
                    mIsMaintenance = true;
                    ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_MAINTENANCE);
                    break;
                case RESULT_CODE.ERROR_RESOURCE_DL:
                    // A resource download error is ignored unless resource versioning is enabled
                    // in the global settings; codes outside the listed cases fall to default and
                    // open nothing.
                    if (Settings.GlobalSettings.IsEnableResVersion == false)
                        break;

                    ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_RESOURCE_UPDATE);
                    break;
                case RESULT_CODE.ERROR_GAME_VERSION_MISMATCH:
                    ErrorMessageBoxManager.Open(ERROR_TYPE.ERROR_NOT_LATEST_VERSION_ANDROID);
                    break;
                default:
                    break;
            }
        }

        #region Ping
        // Ping パケットを送信し、応答時にサーバー時刻を反映する
        public static void SendPing(System.Action onCompleted = null)
        {
            // The handler is attached before send_ping so it is in place when the reply is
            // dispatched. It sets the server time from server_utc and then calls onCompleted
            // through Call.
            recv_ping_r += (param) =>
            {
                EnergyTimeManager.SetServerTime(param.server_utc);
                onCompleted.Call();
            };
            send_ping();
        }
        #endregion

        public static void Init()
        {
            // Copies offline mode, the entry point and the app version from the global settings,
            // then derives mAppVersionOfInt from the version string through
            // IdolUtils.VersionToInt.
            IsNetOffline = Settings.GlobalSettings.IsNetOffline;
            setEntryPoint(Settings.GlobalSettings.DebugEntryPoint);
            mAppVersion = Settings.GlobalSettings.AppVersion;
            mAppVersionOfInt = IdolUtils.VersionToInt(mAppVersion);
            AddLogCallback();
        }

        /// <summary>
        /// ログコールバック追加
        /// </summary>
        private static void AddLogCallback()
        {
            // The flag ensures HandleLog is subscribed to LogCallbackRegister.LogCallback only
            // once, however often Init runs.
            if (mIsAddedLogCallback) { return; }
            LogCallbackRegister.LogCallback += HandleLog;
            mIsAddedLogCallback = true;
        }
    }
}
