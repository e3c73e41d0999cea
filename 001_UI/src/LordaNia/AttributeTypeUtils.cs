/*
 * Exposes ATTRIBUTE_TYPE values as two fixed arrays: one with NON first, one without it. Both
 * properties hand out the same shared array, so a write into an element changes it for every
 * caller.
 */
using System.Collections.Generic;
using SydeRel;

namespace	LordaNia
{
	public static class AttributeTypeUtils
	{
		private static readonly ATTRIBUTE_TYPE[]
			mList = new ATTRIBUTE_TYPE[]
			{
				ATTRIBUTE_TYPE.NON,
				ATTRIBUTE_TYPE.COOL,
				ATTRIBUTE_TYPE.NATURAL,
				ATTRIBUTE_TYPE.HAPPY,
			}	;
		private static readonly ATTRIBUTE_TYPE[]
			mListWithoutNon = new ATTRIBUTE_TYPE[]
			{
				ATTRIBUTE_TYPE.COOL,
				ATTRIBUTE_TYPE.NATURAL,
				ATTRIBUTE_TYPE.HAPPY,
			}	;
	
		/// <summary>
		/// Order is NON, COOL, NATURAL, HAPPY.
		/// </summary>
		public static ATTRIBUTE_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static ATTRIBUTE_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'AttributeTypeUtils'.
} // end of namespace 'LordaNia'.
