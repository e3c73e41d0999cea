/*
 * Extension methods over picture lists: looking up an entry by its unique id, collecting the ids
 * of entries that cannot evolve, and a family of sort helpers. SortBySortType maps each
 * PictureSortType value to one helper. Each helper hands one or two key selectors to Sort or
 * SortDescending. The helpers return nothing, so the new order is applied to the list passed in.
 */
using System.Collections.Generic;
using SydeRel;
using System.Linq;

namespace LordaNia
{
	
	public static class PictureDataExtensions
	{
		public static PictureData FindAtPictureUniqId(this IList<PictureData> self, uint pictureUniqId)
		{
			// Compares picture_uniq_id exactly against the unsigned id.
			var result = self.Find(c => c.picture_uniq_id == pictureUniqId);
			return result;
		}

		public static PictureData FindAtPictureUniqId(this IList<PictureData> self, int pictureUniqId)
		{
			// In an unchecked context a negative id wraps around, so -1 becomes 4294967295 and is
			// looked up as that value.
			var result = self.FindAtPictureUniqId((uint)pictureUniqId);
			return result;
		}

		public static uint[] GetCannotEvolutionPictureUniqIdList(this IList<PictureDataWithMst> self)
		{
			// Gathers the PictureUniqId of each entry whose CanEvolution is false, keeping list
			// order. The result is an empty array when the list is empty or every entry can
			// evolve.
			return self.Where(c => !c.CanEvolution).Select(c => c.PictureUniqId).ToArray();
		}

		/** GetOrderで降順ソート */
		public static void SortGetOrder(this List<PictureDataWithMst> self)
		{
			// Keys on PictureUniqId, passed to SortDescending.
			self.SortDescending(c => c.PictureUniqId);
		}

		/** GetOrderで昇順ソート */
		public static void SortDescendingGetOrder(this List<PictureDataWithMst> self)
		{
			self.Sort(c => c.PictureUniqId);
		}

		/** 画像NoでソートID：番号 */
		public static void SortNumber(this List<PictureDataWithMst> self)
		{
			self.Sort(c => c.Number);
		}

		/** 画像NoでソートID：番号 */
		public static void SortDescendingNumber(this List<PictureDataWithMst> self)
		{
			self.SortDescending(c => c.Number);
		}

		/** 名前でソートID：名前 */
		public static void SortName(this List<PictureDataWithMst> self)
		{
			// NameSortId is the first key and Number the second.
			self.SortDescending(c => c.NameSortId, c => c.Number);
		}

		/** 名前でソートID：名前 */
		public static void SortDescendingName(this List<PictureDataWithMst> self)
		{
			self.Sort(c => c.NameSortId, c => c.Number);
		}

		/** 画像NoでソートID：レア */
		public static void SortRarity(this List<PictureDataWithMst> self)
		{
			// RarityType is the first key and Number the second; the attribute and cost helpers
			// below follow the same two-key pattern.
			self.Sort(c => c.RarityType, c => c.Number);
		}

		/** 画像NoでソートID：レア */
		public static void SortDescendingRarity(this List<PictureDataWithMst> self)
		{
			self.SortDescending(c => c.RarityType, c => c.Number);
		}

		/** 画像NoでソートID：属性 */
		public static void SortAttribute(this List<PictureDataWithMst> self)
		{
			self.Sort(c => c.AttributeType, c => c.Number);
		}

		/** 画像NoでソートID：属性 */
		public static void SortDescendingAttribute(this List<PictureDataWithMst> self)
		{
			self.SortDescending(c => c.AttributeType, c => c.Number);
		}

		/** 画像NoでソートID：コスト */
		public static void SortCost(this List<PictureDataWithMst> self)
		{
			self.Sort(c => c.Cost, c => c.Number);
		}

		/** 画像NoでソートID：コスト */
		public static void SortDescendingCost(this List<PictureDataWithMst> self)
		{
			self.SortDescending(c => c.Cost, c => c.Number);
		}

		/** 画像NoでソートID：完了可能 */
		public static void SortCanEvolution(this List<PictureDataWithMst> self)
		{
			// CanEvolution is a bool, so the first key only splits entries into two groups; Number
			// is passed as the second key.
			self.SortDescending(c => c.CanEvolution, c => c.Number);
		}

		/** 画像NoでソートID：完了可能 */
		public static void SortDescendingCanEvolution(this List<PictureDataWithMst> self)
		{
			self.Sort(c => c.CanEvolution, c => c.Number);
		}

		public static void SortBySortType(this List<PictureDataWithMst> self, PictureSortType sortType)
		{
			// Each listed enum value calls exactly one helper. Any value without a case leaves the
			// list unchanged, because there is no default branch.
			switch (sortType)
			{
				case PictureSortType.GET_ORDER_ASC:
					self.SortGetOrder();
					break;
				case PictureSortType.GET_ORDER_DESC:
					self.SortDescendingGetOrder();
					break;
				case PictureSortType.NUMBER_ASC:
					self.SortNumber();
					break;
				case PictureSortType.NUMBER_DESC:
					self.SortDescendingNumber();
					break;
				case PictureSortType.NAME_ASC:
					self.SortName();
					break;
				case PictureSortType.NAME_DESC:
					self.SortDescendingName();
					break;
				case PictureSortType.RARITY_ASC:
					self.SortRarity();
					break;
				case PictureSortType.RARITY_DESC:
					self.SortDescendingRarity();
					break;
				case PictureSortType.ATTRIBUTE_ASC:
					self.SortAttribute();
					break;
				case PictureSortType.ATTRIBUTE_DESC:
					self.SortDescendingAttribute();
					break;
				case PictureSortType.COST_ASC:
					self.SortCost();
					break;
				case PictureSortType.COST_DESC:
					self.SortDescendingCost();
					break;
				case PictureSortType.CAN_EVOLUTION_ASC:
					self.SortCanEvolution();
					break;
				case PictureSortType.CAN_EVOLUTION_DESC:
					self.SortDescendingCanEvolution();
					break;
			}
		}
	}
}
