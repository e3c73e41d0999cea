/*
 * Stores a login bonus's ID and its chain and total counters as ints, converting from
 * LoginBonusData in the constructor and back in ToLoginBonusData.
 */
using System;

namespace LordaNia
{
    /// <summary>ログインボーナスの構造体</summary>
    [Serializable]
    public sealed class SerializableLoginBonusData
    {
        /// <summary>ログインボーナスID</summary>
        public int LoginBonusId;
        /// <summary>連続カウント</summary>
        public int ChainCount;
        /// <summary>合計カウント</summary>
        public int TotalCount;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializableLoginBonusData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializableLoginBonusData(LoginBonusData data)
        {
            LoginBonusId = (int)data.login_bonus_id;
            // All three counters use the same int-in, uint-out casts, so a count of 0 stays 0, and
            // a count past int.MaxValue reads as negative while it is held here.
            ChainCount = (int)data.chain_count;
            TotalCount = (int)data.total_count;
        }
        /// <summary>Dataへの変換</summary>
        public LoginBonusData ToLoginBonusData()
        {
            return new LoginBonusData
            {
                login_bonus_id = (uint)LoginBonusId,
                chain_count = (uint)ChainCount,
                total_count = (uint)TotalCount,
            };
        }
    }
}
