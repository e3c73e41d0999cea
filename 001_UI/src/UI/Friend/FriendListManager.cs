/*
 * Holds the friend screen's state: four per-tab lists of FriendListData, the search result, the
 * chosen tab and sort order, and a few player values. Each change is announced through an Action
 * event that UI controllers subscribe to. Init copies lists from LordaNia.FriendListManager. The
 * action methods send requests through FriendListConnectionManager and, in their callbacks, move
 * entries between lists with AddListElement and RemoveListElement. Every list assignment passes
 * through a private setter that re-sorts with FriendListSort and fires that list's event, which
 * raises mChangeActiveList when the list belongs to the selected tab.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;

namespace UI.Friend {
    /// <summary>
    /// フレンドリスト管理
    /// </summary>
    public class FriendListManager {

        /// <summary>
        /// Player id 0 marks a search hit as empty; SearchPlayer drops such results.
        /// </summary>
        public const uint INVALID_USER_ID = 0U;

        public event Action mChangeSearchId;
        public event Action mChangeMaxFriendNum;
        public event Action mChangeBannerFileName;
        public event Action mChangeFriendList;
        public event Action mChangeRequestList;
        public event Action mChangeAcceptList;
        public event Action mChangeActiveList;
        public event Action mChangeSearchUser;
        public event Action mChangeNewNum;
        public event Action mChangeSelectTab;
        public event Action mChangeSelectSort;

        private string mSearchId;
        private int mMaxFriendNum;
        private string mBannerFileName;
        /// <summary>
        /// Ids of entries whose new flag was cleared by AddNewConfirmList, kept free of duplicates;
        /// ViewFriendListElement sends them as one array.
        /// </summary>
        public List<uint> mNewConfirmList = new List<uint>();

        private string mFrdId;
        /// <summary>
        /// One list per TabType, all four created in the constructor so lookups by key never miss;
        /// the IDSearch list holds a single slot that stays null until a search finds someone.
        /// </summary>
        private readonly Dictionary<TabType, List<FriendListData>> mTabList;

        private TabType mSelectTab;
        /// <summary>
        /// Shared by every instance: the SelectSort setter writes it and the constructor reads it,
        /// so a new manager starts with the last sort order chosen.
        /// </summary>
        private static FriendListSort.SortType mSelectedSortType = FriendListSort.SortType.LastLoginAscending;
        private FriendListSort.SortType mSelectSort;

        public string SearchId {
            get {
                return this.mSearchId;
            }
            // Raises mChangeSearchId on every assignment, including one with the same value; the
            // ID search page uses it to refresh its own-ID label.
            set {
                this.mSearchId = value;
                if (this.mChangeSearchId != null) {
                    this.mChangeSearchId();
                }
            }
        }

        public int MaxFriendNum {
            get {
                return this.mMaxFriendNum;
            }
            set {
                this.mMaxFriendNum = value;
                if (this.mChangeMaxFriendNum != null) {
                    this.mChangeMaxFriendNum();
                }
            }
        }

        public string BannerFileName {
            get {
                return this.mBannerFileName;
            }
            set {
                this.mBannerFileName = value;
                if (this.mChangeBannerFileName != null) {
                    this.mChangeBannerFileName();
                }
            }
        }

        public string FrdId {
            get {
                return this.mFrdId;
            }
        }
        /// <summary>
        /// The getter hands out the stored list itself, so AddListElement can change it and then
        /// assign it back to get it sorted and announced.
        /// </summary>
        public List<FriendListData> FriendList {
            get {
                return this.mTabList[TabType.Friend];
            }
            private set {
                // SortFriendList sorts the given list in place and returns it, so this stores the
                // caller's list object, now ordered by the current SelectSort.
                this.mTabList[TabType.Friend] = FriendListSort.SortFriendList(value, this.SelectSort);
                if (this.mChangeFriendList != null) {
                    this.mChangeFriendList();
                }
            }
        }

        public List<FriendListData> RequestList {
            get {
                return this.mTabList[TabType.Request];
            }
            private set {
                this.mTabList[TabType.Request] = FriendListSort.SortFriendList(value, this.SelectSort);
                if (this.mChangeRequestList != null) {
                    this.mChangeRequestList();
                }
            }
        }

        public List<FriendListData> AcceptList {
            get {
                return this.mTabList[TabType.Accept];
            }
            private set {
                this.mTabList[TabType.Accept] = FriendListSort.SortFriendList(value, this.SelectSort);
                if (this.mChangeAcceptList != null) {
                    this.mChangeAcceptList();
                }
            }
        }

        public FriendListData SearchUser {
            get {
                // Slot 0 of the IDSearch list; null before any search and after a failed one.
                return this.mTabList[TabType.IDSearch][0];
            }
            private set {
                // Overwrites the slot rather than adding, so the IDSearch list keeps its single
                // entry.
                this.mTabList[TabType.IDSearch][0] = value;
                if (this.mChangeSearchUser != null) {
                    this.mChangeSearchUser();
                }
            }
        }

        public List<FriendListData> ActiveList {
            get {
                // For the IDSearch tab this is the one-slot list holding SearchUser, which may be
                // null.
                return this.mTabList[this.mSelectTab];
            }
        }

        public TabType SelectTab {
            get {
                return this.mSelectTab;
            }
            set {
                this.mSelectTab = value;
                if (this.mChangeSelectTab != null) {
                    this.mChangeSelectTab();
                }
            }
        }

        public FriendListSort.SortType SelectSort {
            get {
                return this.mSelectSort;
            }
            set {
                // The comparison is made before the field is overwritten; only a real change leads
                // to a re-sort below.
                var is_change_sort = false;
                if (this.mSelectSort != value) {
                    is_change_sort = true;
                }

                // Stored statically as well, so the next FriendListManager starts with this order.
                mSelectedSortType = value;
                this.mSelectSort = value;

                // The sort event fires even when the value did not change; only the re-sort below
                // is skipped.
                if (this.mChangeSelectSort != null) {
                    this.mChangeSelectSort();
                }

                // Only the selected tab's list is re-sorted, by assigning it to itself through its
                // setter; the other lists keep their previous order until they are next assigned.
                // Example: on the Request tab, switching from LevelAscending to APDescending
                // re-sorts RequestList and fires mChangeRequestList, which raises
                // mChangeActiveList.
                if (is_change_sort) {
                    switch (this.SelectTab) {
                    case TabType.Friend:
                        this.FriendList = this.FriendList;
                        break;
                    case TabType.Request:
                        this.RequestList = this.RequestList;
                        break;
                    case TabType.Accept:
                        this.AcceptList = this.AcceptList;
                        break;
                    }
                }
            }
        }

        public FriendListManager(UnityEngine.GameObject gameObject) {
            this.mSelectSort = mSelectedSortType;
            this.mSelectTab = TabType.Friend;
            this.mTabList = new Dictionary<TabType, List<FriendListData>>
                {
                    { TabType.Friend,  new List<FriendListData>() },
                    { TabType.Request, new List<FriendListData>() },
                    { TabType.Accept,  new List<FriendListData>() },
                    { TabType.IDSearch,new List<FriendListData>{ null } }
                };

            // These handlers are installed with plain assignment, so each is the first handler on
            // its event and controllers added later with += run after it. Each one forwards a list
            // change to mChangeActiveList only when that list belongs to the selected tab.
            this.mChangeFriendList = () => {
                if (this.mSelectTab == TabType.Friend) {
                    this.mChangeActiveList.Call();
                }
            };
            this.mChangeAcceptList = () => {
                if (this.mSelectTab == TabType.Accept) {
                    this.mChangeActiveList.Call();
                }
            };
            this.mChangeRequestList = () => {
                if (this.mSelectTab == TabType.Request) {
                    this.mChangeActiveList.Call();
                }
            };
            // A tab switch refreshes the active list for the three list tabs; the IDSearch page is
            // driven by mChangeSearchUser instead.
            this.mChangeSelectTab = () => {
                if (this.mSelectTab != TabType.IDSearch) {
                    this.mChangeActiveList.Call();
                }
            };
        }

        /// <summary>
        /// Expects the LordaNia lists to have been fetched; FriendUIRoot calls it once its receive
        /// tasks finish. Each setter used here fires its event, so controllers subscribed before
        /// Init get their first values from it.
        /// </summary>
        public void Init() {
            this.SearchId = LordaNia.PlayerDataManager.SearchId;
            this.MaxFriendNum = LordaNia.PlayerDataManager.FriendMax;
            // mFrdId has no setter or event; it is read once here from global settings.
            this.mFrdId = Common.Settings.GlobalSettings.InviteCampaignDefaultFrd;

            // Each server entry is wrapped in a new FriendListData, and the list setter sorts the
            // result by the current SelectSort before storing it.
            var list = new List<FriendListData>();
            foreach (var data in LordaNia.FriendListManager.FriendList) {
                list.Add(new FriendListData(data));
            }
            this.FriendList = list;

            list = new List<FriendListData>();
            foreach (var data in LordaNia.FriendListManager.FriendRequestList) {
                list.Add(new FriendListData(data));
            }
            this.RequestList = list;

            list = new List<FriendListData>();
            foreach (var data in LordaNia.FriendListManager.FriendAcceptList) {
                list.Add(new FriendListData(data));
            }
            this.AcceptList = list;
        }

        /// <summary>
        /// Both handlers are added with += and removed when the player-data reply arrives. The
        /// friend-data notification has to arrive before the player-data reply, otherwise the
        /// result is treated as not found.
        /// </summary>
        public void SearchPlayer(string search_id, Action completeAction) {
            // friend_data is captured by both lambdas, so the notification handler can pass the
            // record on to the reply handler.
            FriendData friend_data = null;
            // Declared as null first so each lambda can refer to its own variable when
            // unsubscribing.
            Action<GameClientProtocol.JsonRecvParamNotifyOtherFriendDataR> onFriendData = null;
            Action<GameClientProtocol.JsonRecvParamGetOtherPlayerDataR> onPlayerData = null;
            onFriendData = (GameClientProtocol.JsonRecvParamNotifyOtherFriendDataR result) => {
                friend_data = result.friend_data;
            };
            onPlayerData = (GameClientProtocol.JsonRecvParamGetOtherPlayerDataR result) => {
                GameClientProtocol.recv_notify_other_friend_data_r -= onFriendData;
                GameClientProtocol.recv_get_other_player_data_r -= onPlayerData;
                // Clearing first means mChangeSearchUser fires once with null for a miss, and a
                // second time with the user on a hit.
                this.SearchUser = null;
                // A hit needs a zero result code, a friend-data notification received before this
                // reply and a nonzero player id.
                if (result.result == 0 && friend_data != null) {
                    var searchUser = new FriendListData(friend_data);
                    if (searchUser.mPlayerId != INVALID_USER_ID) {
                        this.SearchUser = searchUser;
                    }
                }

                // completeAction runs after SearchUser has its final value, so it can read the
                // outcome.
                completeAction.Call();
            };
            // Subscribing before sending means both handlers are in place whenever the reply
            // arrives.
            GameClientProtocol.recv_notify_other_friend_data_r += onFriendData;
            GameClientProtocol.recv_get_other_player_data_r += onPlayerData;
            GameClientProtocol.send_get_other_player_data(search_id);
        }

        public void AddNewConfirmList(FriendListData target) {
            // Only entries still flagged new are processed, so a second call for the same entry
            // does nothing.
            if (target.IsNew == false) {
                return;
            }

            // The flag is cleared before mChangeNewNum is raised, so listeners counting new
            // entries see the updated state.
            target.SetIsNew(false);
            this.mChangeNewNum.Call();

            this.mNewConfirmList.Add(target.mPlayerId);
            // Distinct keeps each player id once and builds a new list, replacing the field's list
            // object; for example, ids [5, 9] plus 5 gives [5, 9].
            this.mNewConfirmList = this.mNewConfirmList.Distinct().ToList();
        }

        public void ViewFriendListElement() {
            // Sends every id gathered by AddNewConfirmList in one message; FriendUIRoot calls this
            // when the screen is destroyed.
            GameClientProtocol.send_friend_confirm_sync(this.mNewConfirmList.ToArray(), false);
        }

        public void ChangeStatsu(FriendListData element, FRIEND_STATUS status) {
            // Moves an entry between lists locally with no server call. It is taken out of the
            // list for its current status by player id, given the new status, and added to that
            // status's list unless the new status is NONE. Example: REQUEST to FRIEND removes it
            // from RequestList and appends it to FriendList, and each setter re-sorts and fires.
            // An unchanged status returns at once.
            if (element.FriendStatus == status) {
                return;
            }

            this.RemoveListElement(element, element.FriendStatus);
            element.SetFriendStatus(status);
            if (status != FRIEND_STATUS.NONE) {
                this.AddListElement(element);
            }

            // Reference comparison: only the very object held as SearchUser triggers the search
            // page refresh.
            if (this.SearchUser == element) {
                this.mChangeSearchUser.Call();
            }
        }

        public void FriendAcceptApprove(FriendListData element) {
            FriendListConnectionManager.SendFriendJoinAccept(element.mPlayerId,
                (result, friendData) => {
                    // On failure the player id is removed from the request and friend lists, and
                    // AcceptList is left as it was.
                    if (result != RESULT_CODE.SUCCESS) {
                        this.RemoveListElement(element, FRIEND_STATUS.REQUEST);
                        this.RemoveListElement(element, FRIEND_STATUS.FRIEND);
                        return;
                    }
                    // On success the entry leaves AcceptList, and the server's returned record,
                    // wrapped anew, joins the list that matches its status.
                    this.RemoveListElement(element, FRIEND_STATUS.ACCEPT);
                    // The new FriendListData replaces the captured element, so the listed object
                    // is not the one passed in.
                    element = new FriendListData(friendData);
                    this.AddListElement(element);
                });
        }

        public void FrinedAccpetRequest(FriendListData element) {
            FriendListConnectionManager.SendFriendJoinRequest(element.mPlayerId,
                (result, friendData) => {
                    // On failure the player id is removed from all three lists.
                    if (result != RESULT_CODE.SUCCESS) {
                        this.RemoveListElement(element, FRIEND_STATUS.REQUEST);
                        this.RemoveListElement(element, FRIEND_STATUS.FRIEND);
                        this.RemoveListElement(element, FRIEND_STATUS.ACCEPT);
                        return;
                    }
                    element = new FriendListData(friendData);
                    // On success the server's record becomes SearchUser, firing mChangeSearchUser,
                    // and is then added to the list for its status.
                    this.SearchUser = element;
                    this.AddListElement(this.SearchUser);
                });
        }

        public void FriendRelease(FriendListData element) {
            FriendListConnectionManager.FriendRelease(element.mPlayerId, (result) => {
                // The entry is removed from FriendList whatever result code comes back.
                this.RemoveListElement(element, FRIEND_STATUS.FRIEND);
            });
        }

        public void FriendAcceptReject(FriendListData element) {
            FriendListConnectionManager.FriendAcceptReject(element.mPlayerId, (result) => {
                // A failed reject leaves the lists unchanged.
                if (result != RESULT_CODE.SUCCESS) {
                    return;
                }
                this.RemoveListElement(element, FRIEND_STATUS.ACCEPT);
            });
        }

        public void FriendRequestCancel(FriendListData element) {
            FriendListConnectionManager.FriendRequestCancel(element.mPlayerId, (result) => {
                if (result != RESULT_CODE.SUCCESS) {
                    return;
                }
                this.RemoveListElement(element, FRIEND_STATUS.REQUEST);

                // If the cancelled request is the object shown as the search result, its status is
                // reset to NONE and the search page is told to refresh.
                if (this.SearchUser == element) {
                    element.SetFriendStatus(FRIEND_STATUS.NONE);
                    this.mChangeSearchUser.Call();
                }
            });
        }

        private void AddListElement(FriendListData element) {
            List<FriendListData> list = null;
            // Appends the element to the list matching its FriendStatus and assigns the list back,
            // so it is re-sorted and its event fires; NONE and any other status add nothing.
            switch (element.FriendStatus) {
            case FRIEND_STATUS.FRIEND:
                list = this.FriendList;
                list.Add(element);
                this.FriendList = list;
                break;
            case FRIEND_STATUS.REQUEST:
                list = this.RequestList;
                list.Add(element);
                this.RequestList = list;
                break;
            case FRIEND_STATUS.ACCEPT:
                list = this.AcceptList;
                list.Add(element);
                this.AcceptList = list;
                break;
            default:
                break;
            }
        }

        private void RemoveListElement(FriendListData element, FRIEND_STATUS type) {

            // Matches by player id rather than by reference, so a different FriendListData for the
            // same player is removed too, and every entry with that id goes.
            Func<FriendListData, bool> conditions =
                (c) => {
                    return (c.mPlayerId != element.mPlayerId) ? true : false;
                };

            // The setter re-sorts and fires the event even when nothing was removed; a status with
            // no list does nothing.
            switch (type) {
            case FRIEND_STATUS.FRIEND:
                this.FriendList = this.FriendList.Where(conditions).ToList();
                break;
            case FRIEND_STATUS.REQUEST:
                this.RequestList = this.RequestList.Where(conditions).ToList();
                break;
            case FRIEND_STATUS.ACCEPT:
                this.AcceptList = this.AcceptList.Where(conditions).ToList();
                break;
            default:
                break;
            }
        }
    }

    /// <summary>
    /// フレンドリストのソート順序決定クラス.
    /// </summary>
    public static class FriendListSort {
        /// <summary>
        /// ソートの種類.
        /// </summary>
        public enum SortType {
            /// <summary>ハッピー昇順</summary>
            HappyAscending,
            /// <summary>ハッピー降順</summary>
            HappyDescending,
            /// <summary>キュート昇順</summary>
            CuteAscending,
            /// <summary>キュート降順</summary>
            CuteDescending,
            /// <summary>クール昇順</summary>
            CoolAscending,
            /// <summary>クール降順</summary>
            CoolDescending,
            /// <summary>レベル昇順</summary>
            LevelAscending,
            /// <summary>レベル降順</summary>
            LevelDescending,
            /// <summary>最終ログイン昇順</summary>
            LastLoginAscending,
            /// <summary>最終ログイン降順</summary>
            LastLoginDescending,
            /// <summary>AP昇順</summary>
            APAscending,
            /// <summary>AP降順</summary>
            APDescending,
        }

        /// <summary>
        /// フレンドリストをソートする.
        /// </summary>
        /// <returns>ソート後のリスト.</returns>
        /// <param name="list">ソートするフレンドリスト.</param>
        /// <param name="type">ソート順.</param>
        public static List<FriendListData> SortFriendList(List<FriendListData> list, SortType type) {
            // Sorts the given list in place with List.Sort and returns the same object; a SortType
            // not listed leaves the order unchanged. Each comparer falls back to player id when
            // its key ties, so the result is fully determined for distinct ids even though
            // List.Sort is not stable.
            switch (type) {
            case SortType.HappyAscending:
                list.Sort(CompareHappyAscending);
                break;
            case SortType.HappyDescending:
                list.Sort(CompareHappyDescending);
                break;
            case SortType.CuteAscending:
                // Both Cute sort types use the NATURAL attribute comparers.
                list.Sort(CompareNaturalAscending);
                break;
            case SortType.CuteDescending:
                list.Sort(CompareNaturalDescending);
                break;
            case SortType.CoolAscending:
                list.Sort(CompareCoolAscending);
                break;
            case SortType.CoolDescending:
                list.Sort(CompareCoolDescending);
                break;
            case SortType.LevelAscending:
                list.Sort(CompareLevelAscending);
                break;
            case SortType.LevelDescending:
                list.Sort(CompareLevelDescending);
                break;
            case SortType.LastLoginAscending:
                list.Sort(CompareLastLoginAscending);
                break;
            case SortType.LastLoginDescending:
                list.Sort(CompareLastLoginDescending);
                break;
            case SortType.APAscending:
                list.Sort(CompareAPAscending);
                break;
            case SortType.APDescending:
                list.Sort(CompareAPDescending);
                break;
            }
            return list;
        }

        /// <summary>
        /// playerIDで比較する.
        /// </summary>
        /// <returns>playerIDの差.</returns>
        /// <param name="lhs">比較iD</param>
        /// <param name="rhs">比較されるID</param>
        private static int CompareFinal(FriendListData lhs, FriendListData rhs) {
            // Gives -1, 0 or 1 from comparisons instead of subtracting ids; smaller ids sort
            // first, e.g. 7 before 12.
            if (lhs.mPlayerId == rhs.mPlayerId) {
                return 0;
            }
            return (lhs.mPlayerId < rhs.mPlayerId) ? -1 : 1;
        }

        /// <summary>
        /// 最終ログイン時間を比較する共通処理.
        /// </summary>
        /// <returns>最終ログイン時間の差.</returns>
        /// <param name="lhs">比較最終ログイン時間</param>
        /// <param name="rhs">比較される最終ログイン時間</param>
        /// <param name="isAscending">昇順ならtrue</param>
        private static int CompareLastLoginCommon(FriendListData lhs, FriendListData rhs, bool isAscending) {
            // Converts the login string with DateTime.Parse, which throws on text it cannot read,
            // to whole seconds since the Unix epoch, truncated to int.
            var lhsLoginTime = (int)DateTime.Parse(lhs.mLastLogin).Subtract(UnixTime.UnixEpoch).TotalSeconds;
            var rhsLoginTime = (int)DateTime.Parse(rhs.mLastLogin).Subtract(UnixTime.UnixEpoch).TotalSeconds;
            var diffLoginTime = rhsLoginTime - lhsLoginTime;         // 小さく、つまり新しい日付の方が先に来るように.
            if (diffLoginTime == 0) {
                return CompareFinal(lhs, rhs);
            }
            // Worked example: lhs at 1000 s and rhs at 1600 s give a difference of 600. Ascending
            // returns 600, placing rhs, the newer login, first; descending returns -600 and places
            // the older lhs first. Equal seconds fall back to player id.
            return isAscending ? diffLoginTime : -diffLoginTime;
        }

        /// <summary>
        /// 最終ログイン時刻昇順
        /// </summary>
        /// <returns>最終ログイン時間の差.</returns>
        /// <param name="lhs">比較最終ログイン時間</param>
        /// <param name="rhs">比較される最終ログイン時間と</param>
        private static int CompareLastLoginAscending(FriendListData lhs, FriendListData rhs) {
            return CompareLastLoginCommon(lhs, rhs, true);
        }

        /// <summary>
        /// 最終ログイン時刻降順
        /// </summary>
        /// <returns>最終ログイン時間の差.</returns>
        /// <param name="lhs">比較最終ログイン時間</param>
        /// <param name="rhs">比較される最終ログイン時間と</param>
        private static int CompareLastLoginDescending(FriendListData lhs, FriendListData rhs) {
            return CompareLastLoginCommon(lhs, rhs, false);
        }

        /// <summary>
        /// レベルを比較する共通処理.
        /// </summary>
        /// <returns>レベルの差.</returns>
        /// <param name="lhs">比較レベル</param>
        /// <param name="rhs">比較されるレベル</param>
        /// <param name="isAscending">昇順ならtrue</param>
        private static int CompareLevelCommon(FriendListData lhs, FriendListData rhs, bool isAscending) {
            // Example: levels 10 and 25 give -15. Ascending keeps it and puts level 10 first;
            // descending returns 15 and puts level 25 first. Equal levels fall back to player id.
            var diffLevel = lhs.mLevel - rhs.mLevel;
            if (diffLevel == 0) {
                return CompareFinal(lhs, rhs);
            }
            return isAscending ? diffLevel : -diffLevel;
        }

        /// <summary>
        /// レベル昇順.
        /// </summary>
        /// <returns>レベルの差.</returns>
        /// <param name="lhs">比較レベル</param>
        /// <param name="rhs">比較されるレベル</param>
        private static int CompareLevelAscending(FriendListData lhs, FriendListData rhs) {
            return CompareLevelCommon(lhs, rhs, true);
        }

        /// <summary>
        /// レベル降順.
        /// </summary>
        /// <returns>レベル差.</returns>
        /// <param name="lhs">比較レベル</param>
        /// <param name="rhs">比較されるレベル</param>
        private static int CompareLevelDescending(FriendListData lhs, FriendListData rhs) {
            return CompareLevelCommon(lhs, rhs, false);
        }

        /// <summary>
        /// AP比較共通処理
        /// </summary>
        /// <returns>APの差.</returns>
        /// <param name="lhs">比較アピール</param>
        /// <param name="rhs">比較されるアピール</param>
        /// <param name="isAscending">昇順ならtrue</param>
        private static int CompareAPCommon(FriendListData lhs, FriendListData rhs, bool isAscending) {
            // Same scheme on the costume's Appeal value: lower appeal first when ascending, higher
            // first when descending, player id on a tie.
            var diffLevel = lhs.mCostumeData.Appeal - rhs.mCostumeData.Appeal;
            if (diffLevel == 0) {
                return CompareFinal(lhs, rhs);
            }
            return isAscending ? diffLevel : -diffLevel;
        }

        /// <summary>
        /// AP昇順
        /// </summary>
        /// <returns>AP差</returns>
        /// <param name="lhs">比較AP</param>
        /// <param name="rhs">比較されるAP</param>
        private static int CompareAPAscending(FriendListData lhs, FriendListData rhs) {
            return CompareAPCommon(lhs, rhs, true);
        }

        /// <summary>
        /// AP降順
        /// </summary>
        /// <returns>AP差</returns>
        /// <param name="lhs">比較AP</param>
        /// <param name="rhs">比較されるAP</param>
        private static int CompareAPDescending(FriendListData lhs, FriendListData rhs) {
            return CompareAPCommon(lhs, rhs, false);
        }

        /// <summary>
        /// 属性を比較用の優先順位に変換する(H→N→C).
        /// </summary>
        /// <param name="type">ATTRIBUTE_TYPE</param>
        /// <returns>優先順位</returns>
        private static int ConvertPriorityToCompareAttribute(ATTRIBUTE_TYPE type) {
            // Fixed rank HAPPY 0, NATURAL 1, COOL 2; any other attribute uses its own enum number
            // as its rank.
            switch (type) {
            case ATTRIBUTE_TYPE.HAPPY:
                return 0;
            case ATTRIBUTE_TYPE.NATURAL:
                return 1;
            case ATTRIBUTE_TYPE.COOL:
                return 2;
            default:
                return (int)type;
            }
        }

        /// <summary>
        /// 属性が同一(lhs.mCostumeData.AttributeType == rhs.mCostumeData.AttributeType)の場合の比較処理:
        /// </summary>
        /// <returns>属性が同一(lhs.mCostumeData.AttributeType == rhs.mCostumeData.AttributeType)の場合の比較処理.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        /// <param name="isAscending">昇順ならtrue</param>
        private static int CompareSameAttribute(FriendListData lhs, FriendListData rhs, bool isAscending) {
            // Equal appeal goes to last-login ascending, newest login first, and then to player
            // id.
            if (lhs.mCostumeData.Appeal == rhs.mCostumeData.Appeal) {
                return CompareLastLoginAscending(lhs, rhs);
            }
            // The flag is inverted here, so an ascending attribute sort lists higher appeal first.
            // Appeal 500 against 300 calls CompareAPCommon with isAscending false, which returns
            // -200, so the 500 entry comes first.
            return CompareAPCommon(lhs, rhs, isAscending == false);
        }

        /// <summary>
        /// <para>引数"topPriority"←ハッピー、ナチュラル、クールのどれか</para>
        /// <para>属性が一緒の時はAP順</para>
        /// <para>属性が異なる場合は"topPriority"が最優先、属性の比較は下記の順で優先される</para>
        /// <para>H→N→C</para>
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        /// <param name="topPriority">最優先の属性</param>
        /// <param name="isAscending">昇順ならtrue</param>
        private static int CompareAttributeType(FriendListData lhs, FriendListData rhs, ATTRIBUTE_TYPE topPriority, bool isAscending) {


            // isAscending only matters within one attribute; the grouping of attributes is the
            // same in both directions.
            if (lhs.mCostumeData.AttributeType == rhs.mCostumeData.AttributeType) {
                return CompareSameAttribute(lhs, rhs, isAscending);
            }

            // The top attribute's group comes before every other attribute.
            if (topPriority == lhs.mCostumeData.AttributeType) {
                return -1;
            }

            if (topPriority == rhs.mCostumeData.AttributeType) {
                return 1;
            }

            // Neither side is the top attribute, so the fixed H, N, C ranks decide. Example with
            // COOL on top and HAPPY against NATURAL: ranks 0 and 1 give -1, so the overall order
            // is COOL, HAPPY, NATURAL.
            var lhsAttributeType = ConvertPriorityToCompareAttribute(lhs.mCostumeData.AttributeType);
            var rhsAttributeType = ConvertPriorityToCompareAttribute(rhs.mCostumeData.AttributeType);

            return lhsAttributeType - rhsAttributeType;
        }

        /// <summary>
        /// ハッピー昇順.
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        private static int CompareHappyAscending(FriendListData lhs, FriendListData rhs) {
            return CompareAttributeType(lhs, rhs, ATTRIBUTE_TYPE.HAPPY, true);
        }

        /// <summary>
        /// ハッピー降順.
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        private static int CompareHappyDescending(FriendListData lhs, FriendListData rhs) {
            return CompareAttributeType(lhs, rhs, ATTRIBUTE_TYPE.HAPPY, false);
        }

        /// <summary>
        /// キュート昇順.
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        private static int CompareNaturalAscending(FriendListData lhs, FriendListData rhs) {
            return CompareAttributeType(lhs, rhs, ATTRIBUTE_TYPE.NATURAL, true);
        }

        /// <summary>
        /// キュート降順.
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        private static int CompareNaturalDescending(FriendListData lhs, FriendListData rhs) {
            return CompareAttributeType(lhs, rhs, ATTRIBUTE_TYPE.NATURAL, false);
        }

        /// <summary>
        /// クール昇順.
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        private static int CompareCoolAscending(FriendListData lhs, FriendListData rhs) {
            return CompareAttributeType(lhs, rhs, ATTRIBUTE_TYPE.COOL, true);
        }

        /// <summary>
        /// クール降順.
        /// </summary>
        /// <returns>優先順差.</returns>
        /// <param name="lhs">比較対象</param>
        /// <param name="rhs">比較される</param>
        private static int CompareCoolDescending(FriendListData lhs, FriendListData rhs) {
            return CompareAttributeType(lhs, rhs, ATTRIBUTE_TYPE.COOL, false);
        }
    }
}
