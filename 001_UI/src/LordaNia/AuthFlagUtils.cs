/*
 * Exposes AUTH_FLAG values as two shared arrays, both holding NORMAL, SPECIAL and REJECT in the
 * same order. The array instances are shared, so element writes affect all callers.
 */
using SydeRel;

namespace	LordaNia
{
	public static class AuthFlagUtils
	{
		private static readonly AUTH_FLAG[]
			mList = new AUTH_FLAG[]
			{
				AUTH_FLAG.NORMAL,
				AUTH_FLAG.SPECIAL,
				AUTH_FLAG.REJECT,
			}	;
		private static readonly AUTH_FLAG[]
			mListWithoutNon = new AUTH_FLAG[]
			{
				AUTH_FLAG.NORMAL,
				AUTH_FLAG.SPECIAL,
				AUTH_FLAG.REJECT,
			}	;
	
		public static AUTH_FLAG[] List {
			get {
				return mList;
			}
		}
	
		public static AUTH_FLAG[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'AuthFlagUtils'.
} // end of namespace 'LordaNia'.
