/*
 * Exposes DISP_FLAG values as two shared arrays. The full list is NON, LOOK, GET, DEL, and the
 * other drops NON and keeps the remaining three in order.
 */
using System.Collections.Generic;
using SydeRel;

namespace	LordaNia
{
	public static class DispFlagUtils
	{
		private static readonly DISP_FLAG[]
			mList = new DISP_FLAG[]
			{
				DISP_FLAG.NON,
				DISP_FLAG.LOOK,
				DISP_FLAG.GET,
				DISP_FLAG.DEL,
			}	;
		private static readonly DISP_FLAG[]
			mListWithoutNon = new DISP_FLAG[]
			{
				DISP_FLAG.LOOK,
				DISP_FLAG.GET,
				DISP_FLAG.DEL,
			}	;
	
		public static DISP_FLAG[] List {
			get {
				return mList;
			}
		}
	
		public static DISP_FLAG[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'DispFlagUtils'.
} // end of namespace 'LordaNia'.
