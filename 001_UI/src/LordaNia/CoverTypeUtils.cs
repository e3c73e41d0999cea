/*
 * Exposes COVER_TYPE values as two shared arrays with identical contents. Each holds fifteen
 * entries: seven single parts (hair, top, bottom, shoe, three accessories) followed by eight
 * combined covers. Because both properties hand out shared instances, a write into either array is
 * seen by every caller.
 */
using SydeRel;

namespace	LordaNia
{
	public static class CoverTypeUtils
	{
		private static readonly COVER_TYPE[]
			mList = new COVER_TYPE[]
			{
				COVER_TYPE.HAIR,
				COVER_TYPE.TOP,
				COVER_TYPE.BOTTOM,
				COVER_TYPE.SHOE,
				COVER_TYPE.HEADACC,
				COVER_TYPE.FACEACC,
				COVER_TYPE.BACKACC,
				COVER_TYPE.TOTAL_BODY,
				COVER_TYPE.HAIR_BODY,
				COVER_TYPE.HAIR_TOP,
				COVER_TYPE.HAIR_BOTTOM,
				COVER_TYPE.HAIR_SHOE,
				COVER_TYPE.BOTH_BODY,
				COVER_TYPE.TOP_SHOE,
				COVER_TYPE.BOTTOM_SHOE,
			}	;
		private static readonly COVER_TYPE[]
			mListWithoutNon = new COVER_TYPE[]
			{
				COVER_TYPE.HAIR,
				COVER_TYPE.TOP,
				COVER_TYPE.BOTTOM,
				COVER_TYPE.SHOE,
				COVER_TYPE.HEADACC,
				COVER_TYPE.FACEACC,
				COVER_TYPE.BACKACC,
				COVER_TYPE.TOTAL_BODY,
				COVER_TYPE.HAIR_BODY,
				COVER_TYPE.HAIR_TOP,
				COVER_TYPE.HAIR_BOTTOM,
				COVER_TYPE.HAIR_SHOE,
				COVER_TYPE.BOTH_BODY,
				COVER_TYPE.TOP_SHOE,
				COVER_TYPE.BOTTOM_SHOE,
			}	;
	
		public static COVER_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static COVER_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'CoverTypeUtils'.
} // end of namespace 'LordaNia'.
