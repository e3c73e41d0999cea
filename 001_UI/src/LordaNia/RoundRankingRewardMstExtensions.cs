/*
 * Turns a round ranking reward entry's ten numbered item slots into an array of obtained-item
 * data, skipping slots whose type IsValideItem rejects. Slots are checked in order 1 to 10, so the
 * array keeps slot order.
 */
using System.Collections.Generic;
using Common;

namespace LordaNia
{
	public static class RoundRankingRewardMstExtensions
	{
		public static GetItemData[] ToGetItemDataArray( this RoundRankingRewardMst self )
		{
			// Example: if only slots 1 and 4 hold accepted types, the result has two entries with
			// slot 1 first; it is empty when no slot qualifies.
			var list = new List<GetItemData>();

			if ( IsValideItem( self.ItemType1 ) == true )
			{
				// The type goes in as int and the id and count as uint; the fourth argument is
				// left at its default.
				list.Add( new GetItemData( ( int )self.ItemType1, ( uint )self.ItemId1, ( uint )self.ItemCount1, default ) );
			}

			if ( IsValideItem( self.ItemType2 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType2, ( uint )self.ItemId2, ( uint )self.ItemCount2, default ) );
			}

			if ( IsValideItem( self.ItemType3 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType3, ( uint )self.ItemId3, ( uint )self.ItemCount3, default ) );
			}

			if ( IsValideItem( self.ItemType4 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType4, ( uint )self.ItemId4, ( uint )self.ItemCount4, default ) );
			}
			
			if ( IsValideItem( self.ItemType5 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType5, ( uint )self.ItemId5, ( uint )self.ItemCount5, default ) );
			}

			if ( IsValideItem( self.ItemType6 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType6, ( uint )self.ItemId6, ( uint )self.ItemCount6, default ) );
			}

			if ( IsValideItem( self.ItemType7 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType7, ( uint )self.ItemId7, ( uint )self.ItemCount7, default ) );
			}

			if ( IsValideItem( self.ItemType8 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType8, ( uint )self.ItemId8, ( uint )self.ItemCount8, default ) );
			}
			
			if ( IsValideItem( self.ItemType9 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType9, ( uint )self.ItemId9, ( uint )self.ItemCount9, default ) );
			}

			if ( IsValideItem( self.ItemType10 ) == true )
			{
				list.Add( new GetItemData( ( int )self.ItemType10, ( uint )self.ItemId10, ( uint )self.ItemCount10, default ) );
			}

			return list.ToArray();
		}

		/// <summary>
		/// NON, SIZEOF and REAL_MONEY are rejected; every other type value is kept.
		/// </summary>
		private static bool IsValideItem( ITEM_TYPE type )
		{
			return type != ITEM_TYPE.NON && type != ITEM_TYPE.SIZEOF && type != ITEM_TYPE.REAL_MONEY;
		}
	}
}
