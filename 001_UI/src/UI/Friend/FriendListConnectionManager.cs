/*
 * Sends friend requests, accepts and deletions to the server, then applies the outcome to the
 * LordaNia.FriendListManager lists and to message boxes. Each send first subscribes a lambda to
 * the matching static GameClientProtocol receive event and only then sends. Request and accept
 * also listen to the friend status notification to capture the new FriendData. On ALREADY_*
 * replies they instead look up the local entry by player ID and rewrite its status. The three
 * delete variants share one method, which passes the previous status so ShowDialog can pick the
 * matching success text.
 */
using System.Collections.Generic;
using LordaNia;
using UI.MessageBox;
using SydeRel;

namespace UI.Friend {
    public static class FriendListConnectionManager {
        /// <summary>
        /// Positive covers requesting and accepting; Negative covers cancelling, rejecting and
        /// releasing. GetMessage uses it to choose which message table to read.
        /// </summary>
        public enum StatusAction {
            Positive,
            Negative,
        }

        /// <summary>
        /// An immutable bundle of a list, a user ID and a friend cap; its readonly fields are set
        /// only in the constructor.
        /// </summary>
        public class InitData {
            public readonly List<FriendListData> mList;
            public readonly uint mUserId;
            public readonly int mMaxFriendNum;

            public InitData(List<FriendListData> list, uint userId, int maxFriendNum) {
                mList = list;
                mUserId = userId;
                mMaxFriendNum = maxFriendNum;
            }
        }

        /// <summary>
        /// フレンド参加申請
        /// </summary>
        public static void SendFriendJoinRequest(uint playerId, System.Action<RESULT_CODE, FriendData> onComplete = null) {
            // FriendRequestList entries count toward the cap together with FriendList. For
            // example, with FriendMax 30, 25 friends and 5 requests, activeNum is 30, so the
            // dialog shows and nothing is sent.
            int activeNum = LordaNia.FriendListManager.FriendRequestList.Count + LordaNia.FriendListManager.FriendList.Count;
            if (PlayerDataManager.FriendMax <= activeNum) {
                MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GLOBAL_011, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GLOBAL_013)));
                return;
            }

            FriendData temp = null;
            // Handlers are added per call; the status notification is expected before the join
            // reply so temp holds the new data, and the reply removes it when none came (a failure).
            System.Action<GameClientProtocol.JsonRecvParamNotifyFriendStatusUpdateR> onStatusUpdate = (result) => {
                temp = result.friend_data;
            };
            GameClientProtocol.recv_notify_friend_status_update_r += onStatusUpdate;
            GameClientProtocol.recv_friend_join_request_r += (result) => {
                GameClientProtocol.recv_notify_friend_status_update_r -= onStatusUpdate;
                // For codes not listed in the switch, no dialog is shown and the lists are left
                // alone, but onComplete still runs.
                RESULT_CODE resultCode = (RESULT_CODE)result.result;
                bool isSuccess = RESULT_CODE.SUCCESS == resultCode;
                switch (resultCode) {
                    case RESULT_CODE.SUCCESS:
                        ShowDialog(FRIEND_STATUS.NONE, StatusAction.Positive, isSuccess);
                        // Removing and then adding replaces any existing entry for this friend
                        // with the notified data.
                        LordaNia.FriendListManager.RemoveElement(temp);
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_REQUEST:
                        MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_008);
                        // Each ALREADY_* case sets the local entry to the status the server
                        // reports. The entry found by ID is removed, its friend_status is changed,
                        // and it is added back.
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        LordaNia.FriendListManager.RemoveElement(playerId);
                        temp.friend_status = (int)FRIEND_STATUS.REQUEST;
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_RECEIVE:
                        MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_009);
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        LordaNia.FriendListManager.RemoveElement(playerId);
                        temp.friend_status = (int)FRIEND_STATUS.ACCEPT;
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_FRIEND:
                        MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_010);
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        LordaNia.FriendListManager.RemoveElement(playerId);
                        temp.friend_status = (int)FRIEND_STATUS.FRIEND;
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_IS_MAX_SELF:
                        MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GLOBAL_011, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GLOBAL_013)));
                        break;
                    case RESULT_CODE.ERROR_FRIEND_IS_MAX_OTHERS:
                        MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GLOBAL_012, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GLOBAL_013)));
                        break;
                }
                // On success onComplete receives the notified data, and for ALREADY_* codes the
                // local entry. For any other code it receives whatever temp holds.
                onComplete.Call(resultCode, temp);
            };
            // The request is sent only after both handlers are attached.
            GameClientProtocol.send_friend_join_request(playerId);
        }

        /// <summary>
        /// フレンド参加許可
        /// </summary>
        public static void SendFriendJoinAccept(uint playerId, System.Action<RESULT_CODE, FriendData> onComplete = null) {
            // Only FriendList counts toward the cap here, whereas the join request also counts
            // FriendRequestList.
            if (PlayerDataManager.FriendMax <= LordaNia.FriendListManager.FriendList.Count) {
                MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GLOBAL_011, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GLOBAL_014)));
            }

            FriendData temp = null;
            System.Action<GameClientProtocol.JsonRecvParamNotifyFriendStatusUpdateR> onStatusUpdate = (result) => {
                temp = result.friend_data;
            };
            GameClientProtocol.recv_notify_friend_status_update_r += onStatusUpdate;
            GameClientProtocol.recv_friend_join_accept_r += (result) => {
                GameClientProtocol.recv_notify_friend_status_update_r -= onStatusUpdate;
                RESULT_CODE resultCode = (RESULT_CODE)result.result;
                bool isSuccess = RESULT_CODE.SUCCESS == resultCode;
                switch (resultCode) {
                    case RESULT_CODE.SUCCESS:
                        // Passing ACCEPT as the previous status picks the accept success text,
                        // SUB_MENU_025.
                        ShowDialog(FRIEND_STATUS.ACCEPT, StatusAction.Positive, isSuccess);
                        LordaNia.FriendListManager.RemoveElement(temp);
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_REQUEST:
                        MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_008);
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        LordaNia.FriendListManager.RemoveElement(playerId);
                        temp.friend_status = (int)FRIEND_STATUS.REQUEST;
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_RECEIVE:
                        MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_009);
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        LordaNia.FriendListManager.RemoveElement(playerId);
                        temp.friend_status = (int)FRIEND_STATUS.ACCEPT;
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_APPLY_ALREADY_FRIEND:
                        MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_010);
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        LordaNia.FriendListManager.RemoveElement(playerId);
                        temp.friend_status = (int)FRIEND_STATUS.FRIEND;
                        LordaNia.FriendListManager.AddElement(temp);
                        break;
                    // For the two cap codes on accept, temp becomes the local entry, so the caller
                    // gets the existing data for that player.
                    case RESULT_CODE.ERROR_FRIEND_IS_MAX_SELF:
                        MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GLOBAL_011, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GLOBAL_014)));
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        break;
                    case RESULT_CODE.ERROR_FRIEND_IS_MAX_OTHERS:
                        MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GLOBAL_012, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GLOBAL_014)));
                        temp = LordaNia.FriendListManager.FindElemet(playerId);
                        break;
                }
                onComplete.Call(resultCode, temp);
            };
            GameClientProtocol.send_friend_join_accept(playerId);
        }

        /// <summary>
        /// フレンド解除
        /// </summary>
        public static void FriendRelease(uint playerId, System.Action<RESULT_CODE> onComplete = null) {
            // prevStatus names the relationship being ended; it only decides the dialog text.
            SendFrinedDelete(playerId, FRIEND_STATUS.FRIEND, onComplete);
        }

        /// <summary>
        /// フレンド申請を拒否
        /// </summary>
        public static void FriendAcceptReject(uint playerId, System.Action<RESULT_CODE> onComplete = null) {
            SendFrinedDelete(playerId, FRIEND_STATUS.ACCEPT, onComplete);
        }

        /// <summary>
        /// フレンド申請をキャンセル
        /// </summary>
        public static void FriendRequestCancel(uint playerId, System.Action<RESULT_CODE> onComplete = null) {
            SendFrinedDelete(playerId, FRIEND_STATUS.REQUEST, onComplete);
        }

        private static void SendFrinedDelete(uint playerId, FRIEND_STATUS prevStatus, System.Action<RESULT_CODE> onComplete) {
            // A result of 0 counts as success for the dialog. The player is then removed from the
            // local list, and the raw result is passed on as RESULT_CODE.
            GameClientProtocol.recv_friend_delete_r += (result) => {
                ShowDialog(prevStatus, StatusAction.Negative, result.result == 0);
                LordaNia.FriendListManager.RemoveElement(playerId);
                onComplete.Call((RESULT_CODE)result.result);
            };
            GameClientProtocol.send_friend_delete(playerId);
        }

        /// <summary>
        /// A failure replaces the status-specific text with SUB_MENU_032. On success, a
        /// status/action pair with no mapping opens a box with an empty message.
        /// </summary>
        public static void ShowDialog(FRIEND_STATUS prevStatus, StatusAction action, bool isSuccess) {
            string message = GetMessage(prevStatus, action);
            if (!isSuccess) {
                message = SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_032);
            }
            MessageBoxManager.OpenOkMessageBox(message);
        }

        private static string GetMessage(FRIEND_STATUS prevStatus, StatusAction action) {
            switch (action) {
                case StatusAction.Positive:
                    return GetMessagePositiveAction(prevStatus);
                case StatusAction.Negative:
                    return GetMessageNegativeeAction(prevStatus);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Only NONE and ACCEPT have success texts here. For example, SendFriendJoinRequest passes
        /// NONE and gets SUB_MENU_028.
        /// </summary>
        private static string GetMessagePositiveAction(FRIEND_STATUS prevStatus) {
            switch (prevStatus) {
                case FRIEND_STATUS.NONE:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_028);
                case FRIEND_STATUS.ACCEPT:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_025);
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// REQUEST, ACCEPT and FRIEND match the statuses passed by FriendRequestCancel,
        /// FriendAcceptReject and FriendRelease.
        /// </summary>
        private static string GetMessageNegativeeAction(FRIEND_STATUS prevStatus) {
            switch (prevStatus) {
                case FRIEND_STATUS.REQUEST:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_029);
                case FRIEND_STATUS.ACCEPT:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_026);
                case FRIEND_STATUS.FRIEND:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_023);
                default:
                    return string.Empty;
            }
        }
    }
}
