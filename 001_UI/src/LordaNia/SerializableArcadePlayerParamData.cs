/*
 * Keeps ArcadePlayerParamData's free money as an int in a serializable class, filled by the
 * constructor and turned back into ArcadePlayerParamData by ToArcadePlayerParamData.
 */
using System;

namespace LordaNia
{
    /// <summary>アールケードプレイヤー共通情報の構造体</summary>
    [Serializable]
    public sealed class SerializableArcadePlayerParamData
    {
        /// <summary>フリーマネー</summary>
        public int FreeMoney;
        /// <summary>デフォルトコンストラクタ</summary>
        public SerializableArcadePlayerParamData() { }
        /// <summary>Dataからのコンストラクタ</summary>
        public SerializableArcadePlayerParamData(ArcadePlayerParamData data)
        {
            // In the default unchecked context this cast and the (uint) cast below cancel out, so
            // 3000000000 is held here as -1294967296 and comes back as 3000000000.
            FreeMoney = (int)data.free_money;
        }
        /// <summary>Dataへの変換</summary>
        public ArcadePlayerParamData ToArcadePlayerParamData()
        {
            return new ArcadePlayerParamData
            {
                free_money = (uint)FreeMoney,
            };
        }
    }
}
