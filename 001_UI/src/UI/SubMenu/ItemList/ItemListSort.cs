/*
 * Sorts a list of items in place by name order or acquisition time, ascending or descending, and
 * breaks ties by item id and then unique id.
 */
using System;
using System.Collections.Generic;
using LordaNia;

namespace UI.SubMenu.ItemList
{
	public static class ItemListSort
	{
		/// <summary>
		/// Any sort type not listed leaves the list unchanged.
		/// </summary>
		public static void Sort(ref List<ItemDataWithMst> srcList, SortType sortType)
		{
			switch (sortType)
			{
				case SortType.NameAsc:
					srcList.Sort(CompareNameAsc);
					break;

				case SortType.NameDesc:
					srcList.Sort(CompareNameDesc);
					break;

				case SortType.GetOrderAsc:
					srcList.Sort(CompareGetOrderAsc);
					break;

				case SortType.GetOrderDesc:
					srcList.Sort(CompareGetOrderDesc);
					break;

				default:
					break;
			}
		}

		private static int CompareName(ItemDataWithMst lhs, ItemDataWithMst rhs, bool isDesc)
		{
			// Compares NameSortId rather than the name text; for example 3 against 5 gives -2, and
			// descending flips it to 2, so the first item sorts after the second.
			int comp = lhs.NameSortId - rhs.NameSortId;
			if (isDesc)
			{// 降順なら正負を入れ替える
				comp *= -1;
			}
			if (comp == 0)
			{// 比較したオブジェクトの名前の並び順が同じなら、IDで比較する
				comp = CompareItemId(lhs, rhs);
			}
			return comp;
		}
		private static int CompareNameAsc(ItemDataWithMst lhs, ItemDataWithMst rhs)
		{
			return CompareName(lhs, rhs, false);
		}
		private static int CompareNameDesc(ItemDataWithMst lhs, ItemDataWithMst rhs)
		{
			return CompareName(lhs, rhs, true);
		}

		private static int CompareGetOrder(ItemDataWithMst lhs, ItemDataWithMst rhs, bool isDesc)
		{
			// InsertedUT is compared the same way, so ascending puts the earliest acquired first.
			int comp = lhs.InsertedUT - rhs.InsertedUT;
			if (isDesc)
			{// 降順なら正負を入れ替える
				comp *= -1;
			}
			if (comp == 0)
			{// 比較したオブジェクトの取得順が同じなら、IDで比較する
				comp = CompareItemId(lhs, rhs);
			}
			return comp;
		}
		private static int CompareGetOrderAsc(ItemDataWithMst lhs, ItemDataWithMst rhs)
		{
			return CompareGetOrder(lhs, rhs, false);
		}
		private static int CompareGetOrderDesc(ItemDataWithMst lhs, ItemDataWithMst rhs)
		{
			return CompareGetOrder(lhs, rhs, true);
		}

		/// <summary>
		/// Always ascending, even for descending sorts: ItemId first, then ItemUniqId when the ids
		/// match.
		/// </summary>
		private static int CompareItemId(ItemDataWithMst lhs, ItemDataWithMst rhs)
		{
			int comp = lhs.ItemId - rhs.ItemId;
			if (comp == 0)
			{
				comp = (int)lhs.ItemUniqId - (int)rhs.ItemUniqId;
			}
			return comp;
		}
	}
}
