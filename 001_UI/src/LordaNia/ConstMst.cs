/*
 * Serializable read-only constant entry: a prefix string and an id string that together name an
 * integer value, matched as a pair by ConstTable.FindHash.
 */
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class ConstMst
    {
        [SerializeField] private string _prefix;

        [SerializeField] private string _id;

        [SerializeField] private int _value;


        /// <summary>
        /// Leaves prefix and id null and value 0.
        /// </summary>
        public ConstMst()
        {
        }

        public ConstMst(string prefix, string id, int value)
        {
            _prefix = prefix;
            _id = id;
            _value = value;
        }

        public string Prefix { get { return _prefix; } }

        public string Id { get { return _id; } }

        public int Value { get { return _value; } }

        public override string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
