/*
 * Holds the player fields found in PlayerSummaryData in serializable form: ID, name, level,
 * address ID, comment, search ID and last-updated text. The constructor copies them from a
 * PlayerSummaryData, and ToPlayerSummaryData writes them into a new one.
 */
using System;

namespace LordaNia
{
    /// <summary>プレイヤーサマリー情報の構造体</summary>
    [Serializable]
    public sealed class SerializablePlayerSummaryData
    {
        /// <summary>ユーザーID</summary>
        public int UserId;
        /// <summary>ユーザー名</summary>
        public string UserName;
        /// <summary>レベル</summary>
        public int Level;
        /// <summary>居住地ID</summary>
        public int AddressId;
        /// <summary>ユーザーコメント</summary>
        public string UserComment;
        /// <summary>検索ID</summary>
        public string SearchId;
        /// <summary>データが再度取りに行った最終日付</summary>
        public string LastUpdated;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializablePlayerSummaryData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializablePlayerSummaryData(PlayerSummaryData data)
        {
            UserId = (int)data.user_id;
            UserName = data.user_name;
            Level = (int)data.level;
            AddressId = (int)data.address_id;
            // UserComment, SearchId and LastUpdated are plain string copies, and LastUpdated stays
            // as text rather than being parsed into a date.
            UserComment = data.user_comment;
            SearchId = data.search_id;
            LastUpdated = data.last_updated;
        }
        /// <summary>Dataへの変換</summary>
        public PlayerSummaryData ToPlayerSummaryData()
        {
            // The three numeric fields go back through (uint) casts, reversing the (int) casts in
            // the constructor.
            return new PlayerSummaryData
            {
                user_id = (uint)UserId,
                user_name = UserName,
                level = (uint)Level,
                address_id = (uint)AddressId,
                user_comment = UserComment,
                search_id = SearchId,
                last_updated = LastUpdated,
            };
        }
    }
}
