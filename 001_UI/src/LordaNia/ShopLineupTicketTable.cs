/*
 * Keeps the shop ticket lineup rows in one static array, fills it from CSV text, and searches it
 * by linear scan. Every loader ends in LoadFromCsv, which swaps in a freshly built array, while
 * SetTable swaps in a caller's array instead. The lookups and dumps all read that shared field, so
 * a load or SetTable must run first. While it is still null, the Find, FindAll and Any calls throw
 * ArgumentNullException, and ToString and ToStrings return empty results.
 */
using System;
using System.Linq;
using UnityEngine;
using SydeRel;

namespace LordaNia
{
	public static class ShopLineupTicketTable
	{
		/// <summary>
		/// The single shared table: null until the first load or SetTable, and replaced wholesale
		/// by each later one.
		/// </summary>
		private static ShopLineupTicketMst[] mTable;

		public static void SetTable( ShopLineupTicketMst[] table )
		{
			// Keeps the caller's array reference as is, so later writes into its slots show up in
			// every lookup.
			mTable = table;
		}

		public static void LoadFromCsv( string csv )
		{
			// Each line is one row with no header skipped and no quote handling, so a comma inside
			// a text field shifts every later column.
			var lines = csv.Split( '\n' );
			// The piece after the last '\n' is never parsed. For example, "a\nb\n" splits into
			// three pieces, so length is 2 and both rows are read; "a\nb" gives length 1 and only
			// the first row is read.
			var length = lines.Length - 1;


			// The new array is assigned before any row is parsed, so if a row throws, the table is
			// left as this array with its later slots null.
			mTable = new ShopLineupTicketMst[length];

			for ( int i = 0; i < length; ++i )
			{
				// A row needs at least 14 columns; a shorter one throws IndexOutOfRangeException
				// at the first missing index.
				string[] columns = lines[i].Split( ',' );

				int lineup_id = ( columns[0] ).ToInt();
				string lineup_name = ( columns[1] );
				string desc = ( columns[2] );
				int price = ( columns[3] ).ToInt();
				ITEM_TYPE item_type = SydeRel.EnumUtils.Parse<ITEM_TYPE>( columns[4] );
				int item_id = ( columns[5] ).ToInt();
				int item_count = ( columns[6] ).ToInt();
				int sort_id = ( columns[7] ).ToInt();
				int limit_num = ( columns[8] ).ToInt();
				// The start and end columns go through uint.Parse, so an empty, negative or
				// non-numeric value throws. The resulting number is then handed to
				// UnixTime.FromUnixTime.
				DateTime st_date = UnixTime.FromUnixTime( uint.Parse( columns[9] ) );
				DateTime ed_date = UnixTime.FromUnixTime( uint.Parse( columns[10] ) );
				string icon_img = ( columns[11] );
				int atlas_id = ( columns[12] ).ToInt();
				int sort_num = ( columns[13] ).ToInt();

				mTable[i] = new ShopLineupTicketMst(
					lineup_id,
					lineup_name,
					desc,
					price,
					item_type,
					item_id,
					item_count,
					sort_id,
					limit_num,
					st_date,
					ed_date,
					icon_img,
					atlas_id,
					sort_num );
			}
		}

		public static void LoadFromTextAsset( TextAsset textAsset )
		{
			LoadFromCsv( textAsset.text );
		}

		public static void LoadFromAssetBundle( Action onCompleted = null )
		{
			// The table is replaced only inside this callback, so reads made before the loader
			// calls back still see the previous table. onCompleted runs after the new rows are in
			// place.
			Loader.LoadAsyncTextAsset( "Master/shop_lineup_ticket", ( data ) => {
				LoadFromTextAsset( data );
				onCompleted.Call();
			});
		}

		public static void Load()
		{
			// Synchronous: reads the Resources asset at "Master/shop_lineup_ticket" and parses it
			// before returning.
			LoadFromCsv( SydeRel.ResourcesUtils.LoadWithLog<TextAsset>( "Master/shop_lineup_ticket" ).text );
		}

		public static void LoadFromLocalData( Action onCompleted = null )
		{
			// Same parse as Load, but from the LocalData path, and onCompleted is then called at
			// once within this same call.
			LoadFromCsv( SydeRel.ResourcesUtils.LoadWithLog<TextAsset>( "LocalData/Master/shop_lineup_ticket" ).text );
			onCompleted.Call();
		}

		/// <summary>
		/// Returns the live array, not a copy, so replacing a slot through it changes what every
		/// lookup sees.
		/// </summary>
		public static ShopLineupTicketMst[] Items { get{ return mTable; } }
		/// <summary>
		/// Each FindAt method scans in array order and returns the first row whose field equals the
		/// argument, or null when none matches.
		/// </summary>
		public static ShopLineupTicketMst FindAtLineupId( int lineup_id )
		{
			return System.Array.Find( mTable, c => c.LineupId == lineup_id );
		}

		public static ShopLineupTicketMst FindAtLineupName( string lineup_name )
		{
			return System.Array.Find( mTable, c => c.LineupName == lineup_name );
		}

		public static ShopLineupTicketMst FindAtDesc( string desc )
		{
			return System.Array.Find( mTable, c => c.Desc == desc );
		}

		public static ShopLineupTicketMst FindAtPrice( int price )
		{
			return System.Array.Find( mTable, c => c.Price == price );
		}

		public static ShopLineupTicketMst FindAtItemType( ITEM_TYPE item_type )
		{
			return System.Array.Find( mTable, c => c.ItemType == item_type );
		}

		public static ShopLineupTicketMst FindAtItemId( int item_id )
		{
			return System.Array.Find( mTable, c => c.ItemId == item_id );
		}

		public static ShopLineupTicketMst FindAtItemCount( int item_count )
		{
			return System.Array.Find( mTable, c => c.ItemCount == item_count );
		}

		public static ShopLineupTicketMst FindAtSortId( int sort_id )
		{
			return System.Array.Find( mTable, c => c.SortId == sort_id );
		}

		public static ShopLineupTicketMst FindAtLimitNum( int limit_num )
		{
			return System.Array.Find( mTable, c => c.LimitNum == limit_num );
		}

		public static ShopLineupTicketMst FindAtStDate( DateTime st_date )
		{
			return System.Array.Find( mTable, c => c.StDate == st_date );
		}

		public static ShopLineupTicketMst FindAtEdDate( DateTime ed_date )
		{
			return System.Array.Find( mTable, c => c.EdDate == ed_date );
		}

		public static ShopLineupTicketMst FindAtIconImg( string icon_img )
		{
			return System.Array.Find( mTable, c => c.IconImg == icon_img );
		}

		public static ShopLineupTicketMst FindAtAtlasId( int atlas_id )
		{
			return System.Array.Find( mTable, c => c.AtlasId == atlas_id );
		}

		public static ShopLineupTicketMst FindAtSortNum( int sort_num )
		{
			return System.Array.Find( mTable, c => c.SortNum == sort_num );
		}


		/// <summary>
		/// Each FindAllAt method returns a new array of the matching rows in table order, empty
		/// when nothing matches.
		/// </summary>
		public static ShopLineupTicketMst[] FindAllAtLineupId( int lineup_id )
		{
			return System.Array.FindAll( mTable, c => c.LineupId == lineup_id );
		}

		public static ShopLineupTicketMst[] FindAllAtLineupName( string lineup_name )
		{
			return System.Array.FindAll( mTable, c => c.LineupName == lineup_name );
		}

		public static ShopLineupTicketMst[] FindAllAtDesc( string desc )
		{
			return System.Array.FindAll( mTable, c => c.Desc == desc );
		}

		public static ShopLineupTicketMst[] FindAllAtPrice( int price )
		{
			return System.Array.FindAll( mTable, c => c.Price == price );
		}

		public static ShopLineupTicketMst[] FindAllAtItemType( ITEM_TYPE item_type )
		{
			return System.Array.FindAll( mTable, c => c.ItemType == item_type );
		}

		public static ShopLineupTicketMst[] FindAllAtItemId( int item_id )
		{
			return System.Array.FindAll( mTable, c => c.ItemId == item_id );
		}

		public static ShopLineupTicketMst[] FindAllAtItemCount( int item_count )
		{
			return System.Array.FindAll( mTable, c => c.ItemCount == item_count );
		}

		public static ShopLineupTicketMst[] FindAllAtSortId( int sort_id )
		{
			return System.Array.FindAll( mTable, c => c.SortId == sort_id );
		}

		public static ShopLineupTicketMst[] FindAllAtLimitNum( int limit_num )
		{
			return System.Array.FindAll( mTable, c => c.LimitNum == limit_num );
		}

		public static ShopLineupTicketMst[] FindAllAtStDate( DateTime st_date )
		{
			return System.Array.FindAll( mTable, c => c.StDate == st_date );
		}

		public static ShopLineupTicketMst[] FindAllAtEdDate( DateTime ed_date )
		{
			return System.Array.FindAll( mTable, c => c.EdDate == ed_date );
		}

		public static ShopLineupTicketMst[] FindAllAtIconImg( string icon_img )
		{
			return System.Array.FindAll( mTable, c => c.IconImg == icon_img );
		}

		public static ShopLineupTicketMst[] FindAllAtAtlasId( int atlas_id )
		{
			return System.Array.FindAll( mTable, c => c.AtlasId == atlas_id );
		}

		public static ShopLineupTicketMst[] FindAllAtSortNum( int sort_num )
		{
			return System.Array.FindAll( mTable, c => c.SortNum == sort_num );
		}


		public static ShopLineupTicketMst Find( int lineup_id )
		{
			var res = System.Array.Find( mTable, c => c.LineupId == lineup_id );
			return res;
		}

		public static bool Any( int lineup_id )
		{
			return mTable.Any( c => c.LineupId == lineup_id );
		}

		/// <summary>
		/// Static, so this does not override object.ToString; it joins each row's own ToString
		/// output with "\n" through ConcatWith.
		/// </summary>
		public static string ToString()
		{
			if ( mTable == null )
			{
				return string.Empty;
			}
			return mTable.Select( ( c )=> c.ToString() ).ConcatWith( "\n" );
		}

		public static string[] ToStrings()
		{
			if ( mTable == null )
			{
				return new string[]{};
			}
			return mTable.Select( ( c )=> c.ToString() ).ToArray();
		}
	}
}
