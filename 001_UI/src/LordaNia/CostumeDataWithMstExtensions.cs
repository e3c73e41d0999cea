/*
 * Extension methods over costume records, single or in lists: they look items up by slot type,
 * master id or unique id, sum appeal, cost and selling price, pick the cheapest or highest-appeal
 * entry, filter by slot or favorite flag, and convert to id arrays or costume-or-picture values.
 * Lookups go through shared list helpers (Find, FindIndex, FindMin, FindMax) and LINQ, and no
 * method keeps state, so they can be called in any order.
 */
using System.Linq;
using System.Collections.Generic;
using SydeRel;

namespace LordaNia {
	public static class CostumeDataWithMstExtensions {

		/// <summary>
		/// A null record yields defaultValue, which is 0 unless given.
		/// </summary>
		public static uint GetCostumeUniqIdOrDefault(this CostumeDataWithMst self, uint defaultValue = 0) {
			return self != null ? self.CostumeUniqId : defaultValue;
		}
		/// <summary>
		/// When the lookup finds no costume of that type, the result is 0, the same value as the
		/// null-record default above.
		/// </summary>
		public static uint GetCostumeUniqIdAtCostumeType(this IList<CostumeDataWithMst> self, COSTUME_TYPE costumeType) {
			var costume = self.FindAtCostumeType(costumeType);
			return costume != null ? costume.CostumeUniqId : 0;
		}
		public static CostumeDataWithMst FindAtCostumeType(this IList<CostumeDataWithMst> self, COSTUME_TYPE costumeType) {
			return self.Find(c => c.CostumeType == costumeType);
		}
		public static int FindIndexAtCostumeType(this IList<CostumeDataWithMst> self, COSTUME_TYPE costumeType) {
			return self.FindIndex(c => c.CostumeType == costumeType);
		}
		/// <summary>
		/// The int overload casts to uint and the uint overload casts back to int. In the default
		/// unchecked context the original int value is what gets compared with CostumeId.
		/// </summary>
		public static CostumeDataWithMst FindAtCostumeId(this IList<CostumeDataWithMst> self, int costumeId) {
			return self.FindAtCostumeId((uint)costumeId);
		}
		public static CostumeDataWithMst FindAtCostumeId(this IList<CostumeDataWithMst> self, uint costumeId) {
			var costume =  self.Find(c => c.CostumeId == (int)costumeId);
			return costume;
		}
		public static CostumeDataWithMst FindAtCostumeUniqId(this IList<CostumeDataWithMst> self, uint costumeUniqId) {
			return self.Find(c => c.CostumeUniqId == costumeUniqId);
		}
		public static CostumeDataWithMst FindAtCostumeUniqId(this IList<CostumeDataWithMst> self, int costumeUniqId) {
			return self.FindAtCostumeUniqId((uint)costumeUniqId);
		}
		/// <summary>
		/// LINQ's int Sum gives 0 for an empty list and throws OverflowException past int range;
		/// for example, appeals 10, 20 and 5 give 35.
		/// </summary>
		public static int GetTotalAppeal(this IList<CostumeDataWithMst> self) {
			return self.Sum(c => c.Appeal);
		}
		public static int GetTotalCost(this IList<CostumeDataWithMst> self) {
			return self.Sum(c => c.Cost);
		}
		public static int GetTotalSellingPrice(this IList<CostumeDataWithMst> self) {
			return self.Sum(c => c.SellingPrice);
		}
		public static CostumeDataWithMst FindMinCost(this IList<CostumeDataWithMst> self) {
			return self.FindMin(c => c.Cost);
		}
		/// <summary>
		/// Finds the cheapest entry, then removes it from the list in place. List.Remove drops only
		/// the first element equal to it. The cast selects the IList overload of FindMin.
		/// </summary>
		public static CostumeDataWithMst FindAndRemoveMinCost(this List<CostumeDataWithMst> self) {
			var minCost = ((IList<CostumeDataWithMst>)self).FindMin(c => c.Cost);
			self.Remove(minCost);

			return minCost;
		}
		public static CostumeDataWithMst FindMaxAppeal(this IList<CostumeDataWithMst> self) {
			return self.FindMax(c => c.Appeal);
		}
		/// <summary>
		/// Each FindAll method builds a new array or list, so later edits to self do not change the
		/// result.
		/// </summary>
		public static CostumeDataWithMst[] FindAllTop(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.TOP).ToArray();
		}
		public static CostumeDataWithMst[] FindAllBottom(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.BOTTOM).ToArray();
		}
		public static CostumeDataWithMst[] FindAllShoe(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.SHOE).ToArray();
		}
		public static CostumeDataWithMst[] FindAllHeadacc(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.HEADACC).ToArray();
		}
		public static CostumeDataWithMst[] FindAllFaceacc(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.FACEACC).ToArray();
		}
		public static CostumeDataWithMst[] FindAllBackacc(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.BACKACC).ToArray();
		}
		public static List<CostumeDataWithMst> FindAllTopToList(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.TOP).ToList();
		}
		public static List<CostumeDataWithMst> FindAllBottomToList(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.BOTTOM).ToList();
		}
		public static List<CostumeDataWithMst> FindAllShoeToList(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.SHOE).ToList();
		}
		public static List<CostumeDataWithMst> FindAllHeadaccToList(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.HEADACC).ToList();
		}
		public static List<CostumeDataWithMst> FindAllFaceaccToList(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.FACEACC).ToList();
		}
		public static List<CostumeDataWithMst> FindAllBackaccToList(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType == COSTUME_TYPE.BACKACC).ToList();
		}
		/// <summary>
		/// The result has the same length and order as costumeUniqIdList. Each id is replaced by
		/// its lookup result and none is dropped, so an unknown id keeps whatever Find returns in
		/// its place.
		/// </summary>
		public static CostumeDataWithMst[] FindAllAtUniqIdList(this IList<CostumeDataWithMst> self, IList<uint> costumeUniqIdList) {
			return costumeUniqIdList.Select(c => self.FindAtCostumeUniqId(c)).ToArray();
		}
		/// <summary>
		/// These Contains checks return false for an empty list and stop at the first item with the
		/// flag set.
		/// </summary>
		public static bool ContainsEnhancement(this IList<IEquipable> self) {
			return self.Any(c => c.IsAcquiredExp);
		}
		public static bool ContainsRare(this IList<IEquipable> self) {
			return self.Any(c => c.IsRare);
		}
		public static bool ContainsEvolution(this IList<IEquipable> self) {
			return self.Any(c => c.IsEvolution);
		}
		public static bool ContainsSkillEnhancement(this IList<IEquipable> self) {
			return self.Any(c => c.IsEnhancedSkill);
		}
		public static CostumeDataWithMst[] FindAllFavorite(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.IsFavorite).ToArray();
		}
		/// <summary>
		/// Uses the same filter as FindAllFavorite, but projects straight to unique ids.
		/// </summary>
		public static uint[] GetFavoriteCostumeUniqIdList(this IList<CostumeDataWithMst> self) {
			return self.Where(c=>c.IsFavorite).Select(c=> c.CostumeUniqId).ToArray();
		}
		/// <summary>
		/// This is a two-step lookup: the evolution row keyed by this costume's master id supplies
		/// NextCostumeId, which is then resolved in the costume table.
		/// </summary>
		public static CostumeMst GetNextCostumeData(this CostumeDataWithMst self) {
			var costumeEvolutionMst = CostumeEvolutionTable.Find(self.CostumeId);
			var nextCostumeMst = CostumeTable.Find(costumeEvolutionMst.NextCostumeId);
			return nextCostumeMst;
		}
		public static uint[] ToCostumeUniqIdList(this IList<CostumeDataWithMst> self) {
			return self.Select(c => c.CostumeUniqId).ToArray();
		}
		/// <summary>
		/// Keeps every slot except HAIR.
		/// </summary>
		public static CostumeDataWithMst[] FindAllAtNotHair(this IList<CostumeDataWithMst> self) {
			return self.Where(c => c.CostumeType != COSTUME_TYPE.HAIR).ToArray();
		}
		public static Common.CostumeOrPictureData ToCostumeOrPictureData(this CostumeDataWithMst self) {
			return new Common.CostumeOrPictureData(self.CostumeUniqId, ITEM_TYPE.COSTUME);
		}
		/// <summary>
		/// Null in gives null out. Otherwise this wraps the unique id tagged as ITEM_TYPE.COSTUME.
		/// </summary>
		public static Common.CostumeOrPictureData ToCostumeOrPictureDataIfNotNull(this CostumeDataWithMst self) {
			if(self == null) {
				return null;
			}
			return self.ToCostumeOrPictureData();
		}
	}
}
