/*
 * Keeps six running ulong totals of network activity, one array slot per STATICS_TYPE value; inc
 * adds to a slot and getCounter reads it.
 */
namespace LordaNia
{
    public class CStatics
    {
        private ulong[] counter;

        public CStatics()
        {
            counter = new ulong[(int)STATICS_TYPE.SIZEOF];
        }

        public void inc(STATICS_TYPE t, ulong n)
        {
            counter[(int)t] += n;
        }

        public ulong getCounter(STATICS_TYPE e)
        {
            return counter[(int)e];
        }

        public enum STATICS_TYPE : int
        {
            RETRY_COUNT = 0,
            ERROR_COUNT = 1,
            SEND_COUNT = 2,
            RECV_COUNT = 3,
            SEND_BYTE = 4,
            RECV_BYTE = 5,
            /// <summary>
            /// This value only sizes the array, so it must stay last for every other value to be a
            /// valid index.
            /// </summary>
            SIZEOF = 6,
        }
    }
}
