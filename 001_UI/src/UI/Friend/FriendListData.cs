/*
 * Holds one friend list row as data ready for the UI. Most fields are fixed at construction, while
 * status and the new flag change through setters. The FriendData constructor wraps its argument in
 * ReadOnlyFriendData and chains to that overload. That overload strips newlines and BBCode from
 * the name and comment, casts level and status, and takes the last-login text from last_updated.
 */
using LordaNia;
using SydeRel;

namespace UI.Friend {
    public class FriendListData {

        /// <summary>
        /// プレイヤーのID
        /// </summary>
        public readonly uint mPlayerId;
        /// <summary>
        /// プレイヤー名
        /// </summary>
        public readonly string mPlayerName;
        /// <summary>
        /// レベル
        /// </summary>
        public readonly int mLevel;

        /// <summary>
        /// フレンドのコメント
        /// </summary>
        public readonly string mComment;
        /// <summary>
        /// 活動場所ID
        /// </summary>
        public readonly int mAddressId;

        /// <summary>
        /// フレンドのステータス
        /// </summary>
        private FRIEND_STATUS mFriendStatus;

        /// <summary>
        /// 新しくフレンドリストに追加されて未開示かどうか
        /// </summary>
        private bool mIsNew;

        /// <summary>
        /// 最終ログイン時間（文字列）
        /// </summary>
        public readonly string mLastLogin;

        /// <summary>
        /// 着用アクセサリ情報
        /// </summary>      
        public readonly CostumeDataWithMst mCostumeData;

        /// <summary>
        /// 各データを設定した初期化を行う
        /// </summary>
        public FriendListData(uint playerId, string playerName, string lastLogin, int level, string comment, int addressId, FRIEND_STATUS status, bool isNew, CostumeDataWithMst costumeData) {
            mPlayerId = playerId;
            mPlayerName = playerName;
            mLastLogin = lastLogin;
            mLevel = level;
            mComment = comment;
            mAddressId = addressId;
            mFriendStatus = status;
            mIsNew = isNew;
            mCostumeData = costumeData;
        }

        public FriendListData(FriendData friendData)
            : this(new ReadOnlyFriendData(friendData)) {
        }
        /// <summary>
        /// IsNew comes from DispFlag: a DispFlag of 0 yields true, and any other value yields
        /// false.
        /// </summary>
        public FriendListData(ReadOnlyFriendData friendData)
            : this(friendData.FriendUserId,
                   friendData.PlayerData.user_name.RemoveNewLine().RemoveBBCode(),
                   friendData.PlayerData.last_updated,
                   (int)friendData.PlayerData.level,
                   friendData.PlayerData.user_comment.RemoveNewLine().RemoveBBCode(),
                   friendData.PlayerData.AddressId,
                   (FRIEND_STATUS)friendData.FriendStatus,
                   friendData.DispFlag == 0,
                   new CostumeDataWithMst(friendData.AccentCostumeData)) {
        }
        /// <summary>
        /// フレンドのステータスを返す
        /// </summary>
        public FRIEND_STATUS FriendStatus {
            // Starts as the status given at construction and changes only through SetFriendStatus.
            get { return mFriendStatus; }
        }

        /// <summary>
        /// 新着かどうか
        /// </summary>
        public bool IsNew {
            get { return mIsNew; }
        }

        /// <summary>
        /// 新着状態変更
        /// </summary>
        public void SetIsNew(bool isNew) {
            // This changes only this object's flag.
            mIsNew = isNew;
        }

        /// <summary>
        /// フレンドのステータス変更
        /// </summary>
        public void SetFriendStatus(FRIEND_STATUS status) {
            mFriendStatus = status;
        }
    }
}
