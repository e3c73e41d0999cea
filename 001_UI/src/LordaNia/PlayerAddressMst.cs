/*
 * Holds one master row pairing an address id with a name. The values come from the constructor or
 * a serializer, are read through getters only, and ToString renders the row through
 * CJSONDataManager.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class PlayerAddressMst
    {
        [SerializeField] int _addressId;
        [SerializeField] string _name;

        public PlayerAddressMst()
        {
        }

        public PlayerAddressMst(
            int address_id,
            string name
        )
        {
            _addressId = address_id;
            _name = name;
        }

        public int AddressId { get { return _addressId; } }

        public string Name { get { return _name; } }

        /*
		 * 文字列化する
		 */
        override public string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
