/*
 * Exposes PRESENT_TYPE values as two shared arrays. The full list is NON, ADMIN, EVENT, USER, and
 * the other drops NON. Element writes are seen by every caller.
 */
using SydeRel;

namespace	LordaNia
{
	public static class PresentTypeUtils
	{
		private static readonly PRESENT_TYPE[]
			mList = new PRESENT_TYPE[]
			{
				PRESENT_TYPE.NON,
				PRESENT_TYPE.ADMIN,
				PRESENT_TYPE.EVENT,
				PRESENT_TYPE.USER,
			}	;
		private static readonly PRESENT_TYPE[]
			mListWithoutNon = new PRESENT_TYPE[]
			{
				PRESENT_TYPE.ADMIN,
				PRESENT_TYPE.EVENT,
				PRESENT_TYPE.USER,
			}	;
	
		public static PRESENT_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static PRESENT_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'PresentTypeUtils'.
} // end of namespace 'LordaNia'.
