/*
 * Pairs a shop lineup master with the player's matching item stacks, totals their counts once at
 * construction, and derives how many more of the item can be bought.
 */
using System.Collections.Generic;

using LordaNia;
using Common;

namespace UI.SubMenu.Shop
{
	public class ShopLineupData
	{
		public readonly ShopLineupMst mMst;
		public List< ItemDataWithMst > mItemDataList;
		public int mPossessionNum;// 所持数。

		public ShopLineupData( ShopLineupMst mst, List< ItemDataWithMst > itemDataList )
		{
			mMst = mst;
			mItemDataList = itemDataList;

			mPossessionNum = 0;
			foreach( var item in itemDataList ) {
				mPossessionNum += item.ItemCount;
			}
		}

		public ShopLineupData( ShopLineupMst mst ) : this( mst, ItemListManager.GetItemDataWithMst( mst.ItemId ) )
		{
		}

		/// <summary>
		/// 購入できる最大数を取得する。
		/// </summary>
		public int BuyMaxNum
		{
			// Example: holding 100 gives 99999 - 100 = 99899, which is then multiplied by 99999
			// and by the remaining container count. Any holding that is a multiple of 99999,
			// including 0, gives 0.
			get
			{
				// アイテム所持数をMAXにしないために９９９９９で割った余りの数を取得する。
				int calcNum = mPossessionNum % 99999;
				// 余りの数から 購入可能数を算出する
				int buyableNum = ( 0 < calcNum ) ? ( 99999 - calcNum ) : 0;
				// ９９９９９ × アイテムBOX個数 を掛ける
				buyableNum *= ( 99999 * ItemListManager.RemainingItemContainerNum );
				return buyableNum;
			}
		}
	}
}
