/*
 * Holds one queued request: its rpc number, header dictionary, field Hashtable and the WWWForm
 * built from those fields, plus the retry count that the engine's error state increments. formdata
 * is kept so the form can be rebuilt or saved.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LordaNia
{
    public class CWWWNetworkParameter
    {
        public int retry;
        public int rpc;
        public string rpc_str;
        public WWWForm form;
        public Hashtable formdata;
        public Dictionary<string, string> header;

        public CWWWNetworkParameter()
        {
            retry = 0;
            form = new WWWForm();
            formdata = new Hashtable();
            header = new Dictionary<string, string>();
        }

        public string rpc_text
        {
            get
            {
                // Throws if rpc_str is null, because ToLower is called on it.
                return string.Format("「rpc = {0}[{1}]」", rpc, rpc_str.ToLower());
            }
        }
    }
}
