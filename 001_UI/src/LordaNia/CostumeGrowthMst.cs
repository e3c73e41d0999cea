/*
 * Holds one row of the costume growth master: a growth id, a costume level and an appeal bonus,
 * which code can read but not change.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    /// <summary>
    /// The private fields carry SerializeField so Unity can serialize the values, while code reads
    /// them only through getter-only properties.
    /// </summary>
    [Serializable]
    public sealed class CostumeGrowthMst
    {
        [SerializeField]
        private int _growthId;
        
        [SerializeField]
        private int _costumeLevel;
        
        [SerializeField]
        private int _addAppeal;
        
        /// <summary>
        /// Leaves all three fields at zero.
        /// </summary>
        public CostumeGrowthMst() {}
        
        public CostumeGrowthMst( int growth_id, int costume_level, int add_appeal )
        {
            _growthId = growth_id;
            _costumeLevel = costume_level;
            _addAppeal = add_appeal;
        }
        
        public int GrowthId
        {
            get { return _growthId; }
        }
        
        public int CostumeLevel
        {
            get { return _costumeLevel; }
        }
        
        public int AddAppeal
        {
            get { return _addAppeal; }
        }
        
        /// <summary>
        /// Renders the row as JSON through CJSONDataManager, then passes the result through
        /// Unescape and ToShiftJis.
        /// </summary>
        public override string ToString()
        {
            return CJSONDataManager.ToJson( this ).Unescape().ToShiftJis();
        }
    }
}
