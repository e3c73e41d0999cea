/*
 * A serializable copy of PlayerParamData's free money, filled by the constructor and written back
 * out by ToPlayerParamData.
 */
using System;

namespace LordaNia
{
    /// <summary>プレイヤー共通情報の構造体</summary>
    [Serializable]
    public sealed class SerializablePlayerParamData
    {
        /// <summary>フリーマネー</summary>
        public int FreeMoney;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializablePlayerParamData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializablePlayerParamData(PlayerParamData data)
        {
            // This uses the same reinterpreting cast as the other money fields: 0 stays 0, and
            // values past int.MaxValue turn negative until they are cast back.
            FreeMoney = (int)data.free_money;
        }
        /// <summary>Dataへの変換</summary>
        public PlayerParamData ToPlayerParamData()
        {
            return new PlayerParamData
            {
                free_money = (uint)FreeMoney,
            };
        }
    }
}
