/*
 * Holds one picture revision master row, pairing a rarity type with an enhancement number. The
 * constructor or a serializer sets the values, PictureRevisionTable.LoadFromCsv builds these rows,
 * and the getters expose them read-only.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class PictureRevisionMst
    {
        [SerializeField] RARITY_TYPE _rarityType;
        [SerializeField] int _enhancement;

        public PictureRevisionMst()
        {
        }

        public PictureRevisionMst(
            RARITY_TYPE rarity_type,
            int enhancement
        )
        {
            _rarityType = rarity_type;
            _enhancement = enhancement;
        }

        public RARITY_TYPE RarityType { get { return _rarityType; } }

        public int Enhancement { get { return _enhancement; } }

        /*
		 * 文字列化する
		 */
        override public string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
