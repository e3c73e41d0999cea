/*
 * Keeps three local friend lists (established friends, sent requests, incoming requests) that are
 * refreshed from the server and edited locally. SendGetFriendList registers one handler per list
 * notification and a handler for the final response, then sends the request; each notification
 * replaces its list wholesale through SetList. An AsyncStateController shared by the class gates
 * the request, and Init clears all lists and resets it. AddElement, RemoveElement and FindElemet
 * let callers edit or query the lists between refreshes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
    /// <summary>
    /// フレンドリストを管理するクラス
    ///  通常の使用時
    ///   SendGetFriendList()
    ///   で通信が行われると内部情報が更新される
    /// </summary>
    public static class FriendListManager
    {
        private static readonly List<FriendData> mFriendList = new List<FriendData>();
        private static readonly List<FriendData> mFriendRequestList = new List<FriendData>();
        private static readonly List<FriendData> mFriendAcceptList = new List<FriendData>();
        public static List<FriendData> FriendList { get { return mFriendList; } }
        public static List<FriendData> FriendRequestList { get { return mFriendRequestList; } }
        public static List<FriendData> FriendAcceptList { get { return mFriendAcceptList; } }
        /// <summary>
        /// Builds a new list on every read, so adding to or removing from the result leaves the
        /// three stored lists unchanged.
        /// </summary>
        public static List<FriendData> AllFriendList
        {
            get
            {
                var resultList = new List<FriendData>();
                resultList.AddRange(mFriendList, mFriendRequestList, mFriendAcceptList);
                return resultList;
            }
        }

        private static readonly Common.AsyncStateController mAsyncStateController = new Common.AsyncStateController();


        /// <summary>
        /// Empties all three lists and resets the request controller.
        /// </summary>
        public static void Init()
        {
            mFriendList.Clear();
            mFriendRequestList.Clear();
            mFriendAcceptList.Clear();

            mAsyncStateController.Init();
        }


        public static void SendGetFriendList(Action onCompleted = null)
        {
            // When the controller's Start returns false, nothing is registered or sent and the
            // method returns at once.
            if (!mAsyncStateController.Start(onCompleted))
            {
                return;
            }

            // Each of the three notifications clears and refills only its own list.
            GameClientProtocol.recv_notify_friend_list_r += param => SetList(mFriendList, param.friend_list);

            GameClientProtocol.recv_notify_friend_request_list_r += param => SetList(mFriendRequestList, param.friend_list);

            GameClientProtocol.recv_notify_friend_accept_list_r += param => SetList(mFriendAcceptList, param.friend_list);

            GameClientProtocol.recv_get_friend_list_r += param =>
            {
                switch (param.getResult())
                {
                    // Complete() runs first and Init() then returns the controller to the same
                    // state that this class's Init gives it. On any other result neither call is
                    // made, and only the error box opens.
                    case RESULT_CODE.SUCCESS:
                        mAsyncStateController.Complete();
                        mAsyncStateController.Init();
                        break;
                    default:
                        UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
                        break;
                }
            };

            GameClientProtocol.send_get_friend_list();
        }


        /// <summary>
        /// Sorts an entry into a list by its integer friend_status. A status other than COMPLETE,
        /// REQUEST or ACCEPT is dropped without error.
        /// </summary>
        public static void AddElement(FriendData element)
        {
            switch (element.friend_status)
            {
                case (int)FRIEND_STATUS.COMPLETE:
                    mFriendList.Add(element);
                    break;
                case (int)FRIEND_STATUS.REQUEST:
                    mFriendRequestList.Add(element);
                    break;
                case (int)FRIEND_STATUS.ACCEPT:
                    mFriendAcceptList.Add(element);
                    break;
                default:
                    break;
            }
        }

        public static void RemoveElement(FriendData element)
        {
            RemoveElement(element.friend_user_id);
        }


        /// <summary>
        /// Each list is rebuilt from the entries whose friend_user_id differs from playerId, so
        /// every match is removed from all three lists.
        /// </summary>
        public static void RemoveElement(uint playerId)
        {
            var matchFunc = new Func<FriendData, bool>(data => playerId != data.friend_user_id);

            mFriendList.Set(mFriendList.Where(matchFunc));
            mFriendRequestList.Set(mFriendRequestList.Where(matchFunc));
            mFriendAcceptList.Set(mFriendAcceptList.Where(matchFunc));
        }


        /// <summary>
        /// Searches the friend list, then the request list, then the accept list, and returns the
        /// first match. Returns null when the id is in none of them.
        /// </summary>
        public static FriendData FindElemet(uint playerId)
        {
            var matchFunc = new Predicate<FriendData>(data => playerId == data.friend_user_id);
            return mFriendList.Find(matchFunc) ?? mFriendRequestList.Find(matchFunc) ?? mFriendAcceptList.Find(matchFunc);
        }


        // 無効なフレンドが含まれている対策
        private static void SetList(this List<FriendData> mList, FriendData[] setArray)
        {
            // Clearing first makes the server array replace the list instead of adding to it.
            // Entries whose accent costume_id is 0 are skipped.
            mList.Clear();

            setArray.ForEach(data =>
            {
                if (data.accent_costume_data.costume_id == 0)
                {
                    return;
                }

                mList.Add(data);
            });
        }
    }
}
