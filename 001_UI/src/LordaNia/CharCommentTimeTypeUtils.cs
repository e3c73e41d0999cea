/*
 * Exposes CHAR_COMMENT_TIME_TYPE values as two shared arrays with identical contents: ALL,
 * DAYLIGHT, MORNING, NOON, NIGHT. No entry is dropped from the "without" list, and element writes
 * are seen by every caller.
 */
using System.Collections.Generic;
using SydeRel;

namespace	LordaNia
{
	public static class CharCommentTimeTypeUtils
	{
		private static readonly CHAR_COMMENT_TIME_TYPE[]
			mList = new CHAR_COMMENT_TIME_TYPE[]
			{
				CHAR_COMMENT_TIME_TYPE.ALL,
				CHAR_COMMENT_TIME_TYPE.DAYLIGHT,
				CHAR_COMMENT_TIME_TYPE.MORNING,
				CHAR_COMMENT_TIME_TYPE.NOON,
				CHAR_COMMENT_TIME_TYPE.NIGHT,
			}	;
		private static readonly CHAR_COMMENT_TIME_TYPE[]
			mListWithoutNon = new CHAR_COMMENT_TIME_TYPE[]
			{
				CHAR_COMMENT_TIME_TYPE.ALL,
				CHAR_COMMENT_TIME_TYPE.DAYLIGHT,
				CHAR_COMMENT_TIME_TYPE.MORNING,
				CHAR_COMMENT_TIME_TYPE.NOON,
				CHAR_COMMENT_TIME_TYPE.NIGHT,
			}	;
	
		public static CHAR_COMMENT_TIME_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static CHAR_COMMENT_TIME_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'CharCommentTimeTypeUtils'.
} // end of namespace 'LordaNia'.
