/*
 * Keeps a user ID and ticket count as ints for serialization, converting from PlayerTicketData in
 * the constructor and back in ToPlayerTicketData.
 */
using System;

namespace LordaNia
{
    /// <summary>プレイヤのチケット情報の構造体</summary>
    [Serializable]
    public sealed class SerializablePlayerTicketData
    {
        /// <summary>ユーザーID</summary>
        public int UserId;
        /// <summary>チケット</summary>
        public int Ticket;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializablePlayerTicketData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializablePlayerTicketData(PlayerTicketData data)
        {
            UserId = (int)data.user_id;
            // A ticket count of 0 stays 0, and a count above int.MaxValue is held as a negative
            // number until ToPlayerTicketData casts it back.
            Ticket = (int)data.ticket;
        }
        /// <summary>Dataへの変換</summary>
        public PlayerTicketData ToPlayerTicketData()
        {
            return new PlayerTicketData
            {
                user_id = (uint)UserId,
                ticket = (uint)Ticket,
            };
        }
    }
}
