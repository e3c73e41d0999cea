/*
 * Serializable read-only row of the character-parameter master: an idol rank paired with four
 * integer limits, set once by the five-argument constructor and read back through getters.
 */
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class CharParamMst
    {
        [SerializeField] private int _idolRank;

        [SerializeField] private int _expressiveLimit;

        [SerializeField] private int _confidenceLimit;

        [SerializeField] private int _cohesionLimit;

        [SerializeField] private int _fanLimit;


        /// <summary>
        /// Leaves all five fields at 0.
        /// </summary>
        public CharParamMst()
        {
        }

        public CharParamMst(int idol_rank, int expressive_limit, int confidence_limit, int cohesion_limit, int fan_limit)
        {
            _idolRank = idol_rank;
            _expressiveLimit = expressive_limit;
            _confidenceLimit = confidence_limit;
            _cohesionLimit = cohesion_limit;
            _fanLimit = fan_limit;
        }

        public int IdolRank { get { return _idolRank; } }

        public int ExpressiveLimit { get { return _expressiveLimit; } }

        public int ConfidenceLimit { get { return _confidenceLimit; } }

        public int CohesionLimit { get { return _cohesionLimit; } }

        public int FanLimit { get { return _fanLimit; } }

        /// <summary>
        /// Produces its text with CJSONDataManager.ToJson using the argument 4, then applies
        /// Unescape and ToShiftJis; CharParamTable.ToString joins these texts row by row.
        /// </summary>
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
