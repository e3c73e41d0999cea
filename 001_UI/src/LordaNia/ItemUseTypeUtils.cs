/*
 * Exposes ITEM_USE_TYPE values as two shared arrays. The full list is NON then ARCADE, and the
 * other holds only ARCADE.
 */
using System.Collections.Generic;
using SydeRel;

namespace	LordaNia
{
	public static class ItemUseTypeUtils
	{
		private static readonly ITEM_USE_TYPE[]
			mList = new ITEM_USE_TYPE[]
			{
				ITEM_USE_TYPE.NON,
				ITEM_USE_TYPE.ARCADE,
			}	;
		private static readonly ITEM_USE_TYPE[]
			mListWithoutNon = new ITEM_USE_TYPE[]
			{
				ITEM_USE_TYPE.ARCADE,
			}	;
	
		public static ITEM_USE_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static ITEM_USE_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'ItemUseTypeUtils'.
} // end of namespace 'LordaNia'.
