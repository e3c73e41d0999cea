/*
 * Holds one row of the costume growth template master: a rarity type, a cost and an appeal bonus,
 * readable only through getter-only properties and filled by the constructor or by serialization.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [Serializable]
    public sealed class CostumeGrowthTemplateMst
    {
        [SerializeField]
        private RARITY_TYPE _rarityType;
        
        [SerializeField]
        private int _cost;
        
        [SerializeField]
        private int _addAppeal;
        
        /// <summary>
        /// Leaves cost and appeal at zero and the rarity at the enum's zero value.
        /// </summary>
        public CostumeGrowthTemplateMst() {}
        
        public CostumeGrowthTemplateMst( RARITY_TYPE rarity_type, int cost, int add_appeal )
        {
            _rarityType = rarity_type;
            _cost = cost;
            _addAppeal = add_appeal;
        }
        
        public RARITY_TYPE RarityType
        {
            get { return _rarityType; }
        }
        
        public int Cost
        {
            get { return _cost; }
        }
        
        public int AddAppeal
        {
            get { return _addAppeal; }
        }
        
        /// <summary>
        /// Serializes the row to JSON with CJSONDataManager, then applies Unescape and ToShiftJis.
        /// </summary>
        public override string ToString()
        {
            return CJSONDataManager.ToJson( this ).Unescape().ToShiftJis();
        }
    }
}
