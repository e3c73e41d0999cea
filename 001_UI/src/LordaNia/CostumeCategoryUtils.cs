/*
 * Exposes COSTUME_CATEGORY values as two shared arrays. The full list is NON then SKILL, and the
 * other drops NON, leaving SKILL as its only element.
 */
using System.Collections.Generic;
using SydeRel;

namespace LordaNia
{
	public static class CostumeCategoryUtils
	{
		private static readonly COSTUME_CATEGORY[]
			mList = new COSTUME_CATEGORY[]
			{
				COSTUME_CATEGORY.NON,
				COSTUME_CATEGORY.SKILL,
			};
		private static readonly COSTUME_CATEGORY[]
			mListWithoutNon = new COSTUME_CATEGORY[]
			{
				COSTUME_CATEGORY.SKILL,
			};
	
		public static COSTUME_CATEGORY[] List {
			get {
				return mList;
			}
		}
	
		public static COSTUME_CATEGORY[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'CostumeCategoryUtils'.
} // end of namespace 'LordaNia'.
