/*
 * Holds one row of the costume level master: a rarity type, a costume level and the experience
 * needed. Values are set by the constructor or by serialization and read through getter-only
 * properties.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [Serializable]
    public sealed class CostumeLevelMst
    {
        [SerializeField]
        private RARITY_TYPE _rarityType;
        
        [SerializeField]
        private int _costumeLevel;
        
        [SerializeField]
        private int _needExp;
        
        /// <summary>
        /// Leaves every field at zero, including the rarity enum.
        /// </summary>
        public CostumeLevelMst() {}
        
        public CostumeLevelMst( RARITY_TYPE rarity_type, int costume_level, int need_exp )
        {
            _rarityType = rarity_type;
            _costumeLevel = costume_level;
            _needExp = need_exp;
        }
        
        public RARITY_TYPE RarityType
        {
            get { return _rarityType; }
        }
        
        public int CostumeLevel
        {
            get { return _costumeLevel; }
        }
        
        public int NeedExp
        {
            get { return _needExp; }
        }
        
        /// <summary>
        /// Produces JSON through CJSONDataManager, then passes it through Unescape and ToShiftJis.
        /// </summary>
        public override string ToString()
        {
            return CJSONDataManager.ToJson( this ).Unescape().ToShiftJis();
        }
    }
}
