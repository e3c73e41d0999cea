/*
 * A plain pair of rpc and field table, used to save queued requests and rebuild them later.
 */
using System.Collections;

namespace LordaNia
{
    public class SerializeData
    {
        public int rpc;
        public Hashtable data;
    }
}
