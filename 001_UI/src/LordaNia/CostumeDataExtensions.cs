/*
 * Adds helpers for costume lists: looking up a costume by its unique id, reading its appeal from
 * the costume table, filtering by costume type and paging, collecting ids that cannot evolve, and
 * sorting in place. SortBySortType maps each CostumeSortType value to one of the sort methods,
 * each of which reorders the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
	public static class CostumeDataExtensions
	{
		/// <summary>
		/// Computes appeal from the table using the costume id and its current level, not from any
		/// value stored on the costume.
		/// </summary>
		public static int GetAppealFromCostumeTable(this CostumeData self)
		{
			int appealValue = CostumeTable.GetAppealFromLevel(self.CostumeId, self.Level);
			return appealValue;
		}

		public static CostumeData FindAtCostumeUniqId(this IList<CostumeData> self, uint costumeUniqId)
		{
			CostumeData costumeData = self.Find(c => c.costume_uniq_id == costumeUniqId);
			return costumeData;
		}

		/// <summary>
		/// The int is cast to uint in an unchecked context, so a negative id such as -1 becomes
		/// 4294967295 and is searched for as that value.
		/// </summary>
		public static CostumeData FindAtCostumeUniqId(this IList<CostumeData> self, int costumeUniqId)
		{
			CostumeData costumeData = self.FindAtCostumeUniqId((uint) costumeUniqId);
			return costumeData;
		}

		/// <summary>
		/// The type filter runs before Pager, so pageNumber and countPerPage count only costumes
		/// whose type matches one of costumeTypeList. ToList builds a new list, so sorting the
		/// result leaves self unchanged.
		/// </summary>
		public static List<CostumeDataWithMst> GetCostumeListInPage(this IList<CostumeDataWithMst> self, COSTUME_TYPE[] costumeTypeList, int pageNumber, int countPerPage)
		{
			List<CostumeDataWithMst> list = self.Where(c => c.CostumeType.ContainsAny(costumeTypeList)).Pager(pageNumber, countPerPage).ToList();
			return list;
		}

		/// <summary>
		/// Keeps the order of self and gives an empty array when every costume can evolve.
		/// </summary>
		public static uint[] GetCannotEvolutionCostumeUniqIdList(this IList<CostumeDataWithMst> self)
		{
			uint[] uniqIdList = self.Where(c => !c.CanEvolution).Select(c => c.CostumeUniqId).ToArray();
			return uniqIdList;
		}


		public static void SortGetOrder(this List<CostumeDataWithMst> self)
		{
			self.SortDescending(c => c.CostumeUniqId);
		}

		public static void SortDescendingGetOrder(this List<CostumeDataWithMst> self)
		{
			self.Sort(c => c.CostumeUniqId);
		}
		
		public static void SortNumber(this List<CostumeDataWithMst> self)
		{
			self.Sort(c => c.Number);
		}
		
		public static void SortDescendingNumber(this List<CostumeDataWithMst> self)
		{
			self.SortDescending(c => c.Number);
		}
		
		public static void SortName(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.NameSortId, c => c.Number);
		}

		public static void SortDescendingName(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.NameSortId, c => c.Number);
		}

		/// <summary>
		/// Number is passed as a second key alongside the main key in this and the later two-key
		/// sorts.
		/// </summary>
		public static void SortRarity(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.RarityType, c => c.Number);
		}

		public static void SortDescendingRarity(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.RarityType, c => c.Number);
		}

		public static void SortAttribute(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.AttributeType, c => c.Number);
		}
		
		public static void SortDescendingAttribute(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.AttributeType, c => c.Number);
		}
		
		public static void SortCost(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.Cost, c => c.Number);
		}
		
		public static void SortDescendingCost(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.Cost, c => c.Number);
		}

		public static void SortAppeal(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.Appeal, c => c.Number);
		}
		
		public static void SortDescendingAppeal(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.Appeal, c => c.Number);
		}
		
		public static void SortLevel(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.Level, c => c.Number);
		}
		
		public static void SortDescendingLevel(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.Level, c => c.Number);
		}

		public static void SortCanEvolution(this List<CostumeDataWithMst> self) 
		{
			self.SortDescending(c => c.CanEvolution, c => c.Number);
		}
		
		public static void SortDescendingCanEvolution(this List<CostumeDataWithMst> self) 
		{
			self.Sort(c => c.CanEvolution, c => c.Number);
		}
		
		/// <summary>
		/// Sorts self in place. A sortType that matches no case leaves the list in its current
		/// order.
		/// </summary>
		public static void SortBySortType(this List<CostumeDataWithMst> self, CostumeSortType sortType)
		{
			switch (sortType)
			{
				case CostumeSortType.GET_ORDER_ASC:
					self.SortGetOrder();
					break;
				
				case CostumeSortType.GET_ORDER_DESC:
					self.SortDescendingGetOrder();
					break;

				case CostumeSortType.NUMBER_ASC:
					self.SortNumber();
					break;
				
				case CostumeSortType.NUMBER_DESC:
					self.SortDescendingNumber();
					break;
				
				case CostumeSortType.NAME_ASC:
					self.SortName();
					break;
				
				case CostumeSortType.NAME_DESC:
					self.SortDescendingName();
					break;
				
				case CostumeSortType.RARITY_ASC:
					self.SortRarity();
					break;
				
				case CostumeSortType.RARITY_DESC:
					self.SortDescendingRarity();
					break;

				case CostumeSortType.LEVEL_ASC:
					self.SortLevel();
					break;
				
				case CostumeSortType.LEVEL_DESC:
					self.SortDescendingLevel();
					break;

				case CostumeSortType.ATTRIBUTE_ASC:
					self.SortAttribute();
					break;
				
				case CostumeSortType.ATTRIBUTE_DESC:
					self.SortDescendingAttribute();
					break;

				case CostumeSortType.COST_ASC:
					self.SortCost();
					break;
				
				case CostumeSortType.COST_DESC:
					self.SortDescendingCost();
					break;

				case CostumeSortType.APPEAL_ASC:
					self.SortAppeal();
					break;
				
				case CostumeSortType.APPEAL_DESC:
					self.SortDescendingAppeal();
					break;

				case CostumeSortType.CAN_EVOLUTION_ASC:
					self.SortCanEvolution();
					break;
				
				case CostumeSortType.CAN_EVOLUTION_DESC:
					self.SortDescendingCanEvolution();
					break;
			}
		}
    }
}
