/*
 * Finds a costume level row by rarity and level, with the rarity given directly or read from a
 * costume master.
 */
using System.Collections.Generic;
using SydeRel;

namespace LordaNia {
	public static class CostumeLevelMstExtensions {
		public static CostumeLevelMst Find(this IList<CostumeLevelMst> self, RARITY_TYPE rarityType, int costumeLevel) {
			return IListExtensions.Find(self, c => c.RarityType == rarityType && c.CostumeLevel == costumeLevel);
		}
		/// <summary>
		/// Uses the same match as above, with the rarity taken from costumeMst.
		/// </summary>
		public static CostumeLevelMst Find(this IList<CostumeLevelMst> self, CostumeMst costumeMst, int costumeLevel) {
			return IListExtensions.Find(self, c => c.RarityType == costumeMst.RarityType && c.CostumeLevel == costumeLevel);
		}
	}
}
