/*
 * Exposes RARITY_TYPE values as two shared arrays with identical contents. Each holds eighteen
 * entries ordered from N up to UR, in six groups of three: a base value followed by its P and PP
 * forms. Code that relies on position, such as an index or "higher than" comparison, depends on
 * this order. Both properties return shared instances.
 */
using System.Collections.Generic;
using SydeRel;

namespace	LordaNia
{
	public static class RarityTypeUtils
	{
		private static readonly RARITY_TYPE[]
			mList = new RARITY_TYPE[]
			{
				RARITY_TYPE.N,
				RARITY_TYPE.NP,
				RARITY_TYPE.NPP,
				RARITY_TYPE.R,
				RARITY_TYPE.RP,
				RARITY_TYPE.RPP,
				RARITY_TYPE.HR,
				RARITY_TYPE.HRP,
				RARITY_TYPE.HRPP,
				RARITY_TYPE.SR,
				RARITY_TYPE.SRP,
				RARITY_TYPE.SRPP,
				RARITY_TYPE.SSR,
				RARITY_TYPE.SSRP,
				RARITY_TYPE.SSRPP,
				RARITY_TYPE.UR,
				RARITY_TYPE.URP,
				RARITY_TYPE.URPP,
			}	;
		private static readonly RARITY_TYPE[]
			mListWithoutNon = new RARITY_TYPE[]
			{
				RARITY_TYPE.N,
				RARITY_TYPE.NP,
				RARITY_TYPE.NPP,
				RARITY_TYPE.R,
				RARITY_TYPE.RP,
				RARITY_TYPE.RPP,
				RARITY_TYPE.HR,
				RARITY_TYPE.HRP,
				RARITY_TYPE.HRPP,
				RARITY_TYPE.SR,
				RARITY_TYPE.SRP,
				RARITY_TYPE.SRPP,
				RARITY_TYPE.SSR,
				RARITY_TYPE.SSRP,
				RARITY_TYPE.SSRPP,
				RARITY_TYPE.UR,
				RARITY_TYPE.URP,
				RARITY_TYPE.URPP,
			}	;
	
		public static RARITY_TYPE[] List {
			get {
				return mList;
			}
		}
	
		public static RARITY_TYPE[] ListWithoutNon {
			get {
				return mListWithoutNon;
			}
		}
	}	// end of class 'RarityTypeUtils'.
} // end of namespace 'LordaNia'.
