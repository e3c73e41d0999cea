/*
 * Exposes BODY_SIZE_TYPE values as two shared arrays. Both hold S01, M01 and L01 in that order, so
 * either property gives the same three values.
 */
using System.Collections.Generic;
using SydeRel;

namespace	LordaNia
{
	public static class BodySizeTypeUtils
	{
		private static readonly BODY_SIZE_TYPE[]
			mList = new BODY_SIZE_TYPE[]
			{
				BODY_SIZE_TYPE.S01,
				BODY_SIZE_TYPE.M01,
				BODY_SIZE_TYPE.L01,
			}	;
		private static readonly BODY_SIZE_TYPE[]
			mListWithoutNon = new BODY_SIZE_TYPE[]
			{
				BODY_SIZE_TYPE.S01,
				BODY_SIZE_TYPE.M01,
				BODY_SIZE_TYPE.L01,
			}	;
	
		public static BODY_SIZE_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static BODY_SIZE_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'BodySizeTypeUtils'.
} // end of namespace 'LordaNia'.
