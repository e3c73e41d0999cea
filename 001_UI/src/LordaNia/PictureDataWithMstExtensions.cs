/*
 * Helpers over picture records joined with master data: null-tolerant id reads, lookups by picture
 * id or unique id, cost and price totals, the minimum-cost pick, favourite filters and conversion
 * to the shared costume-or-picture type. Each int lookup overload casts to uint and forwards to
 * its uint twin, so both share one comparison.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using SydeRel;

namespace LordaNia
{
	public static class PictureDataWithMstExtensions
	{
		/// <summary>
		/// A null record yields defaultValue, widened to ulong; with no argument that is 0.
		/// </summary>
		public static ulong GetPictureUniqIdOrDefault( this PictureDataWithMst self, uint defaultValue = 0 )
		{
			return self != null ? self.PictureUniqId : defaultValue;
		}

		/// <summary>
		/// A negative id becomes a large uint here and is cast back to int in the other overload,
		/// so in the default unchecked context -1 still matches PictureId -1.
		/// </summary>
		public static PictureDataWithMst FindAtPictureId( this IList<PictureDataWithMst> self, int pictureId )
		{
			return self.FindAtPictureId( ( uint ) pictureId );
		}

		public static PictureDataWithMst FindAtPictureId( this IList<PictureDataWithMst> self, uint pictureId )
		{
			var result = self.Find( c => c.PictureId == ( int ) pictureId );

			return result;
		}

		public static PictureDataWithMst FindAtPictureUniqId( this IList<PictureDataWithMst> self, uint pictureUniqId )
		{
			var result = self.Find( c => c.PictureUniqId == pictureUniqId );

			return result;
		}

		public static PictureDataWithMst FindAtPictureUniqId( this IList<PictureDataWithMst> self, int pictureUniqId )
		{
			return self.FindAtPictureUniqId( ( uint ) pictureUniqId );
		}

		/// <summary>
		/// Enumerable.Sum of ints gives 0 for an empty list and throws OverflowException past
		/// int.MaxValue.
		/// </summary>
		public static int GetTotalCost( this IList<PictureDataWithMst> self )
		{
			return self.Sum( c => c.Cost );
		}
		
		public static int GetTotalSellingPrice( this IList<PictureDataWithMst> self )
		{
			return self.Sum( c => c.SellingPrice );
		}
		
		public static PictureDataWithMst FindMinCost( this IList<PictureDataWithMst> self )
		{
			return self.FindMin( c => c.Cost );
		}
		
		/// <summary>
		/// Takes a List rather than IList because it removes the found record; List.Remove drops
		/// only the first equal element and does nothing when none matches.
		/// </summary>
		public static PictureDataWithMst FindAndRemoveMinCost( this List<PictureDataWithMst> self )
		{
			PictureDataWithMst result = self.FindMin( c => c.Cost );

			self.Remove( result );

			return result;
		}

		/// <summary>
		/// The result follows pictureUniqIdList, not self: one lookup per id in the same order, so
		/// a repeated id gives a repeated entry.
		/// </summary>
		public static PictureDataWithMst[] FindAllAtUniqIdList( this IList<PictureDataWithMst> self, IList<uint> pictureUniqIdList )
		{
			var result = pictureUniqIdList.Select( c => self.FindAtPictureUniqId( c ) ).ToArray();

			return result;
		}
		
		public static PictureDataWithMst[] FindAllFavorite( this IList<PictureDataWithMst> self )
		{
			var result = self.Where( c => c.IsFavorite ).ToArray();

			return result;
		}

		public static uint[] GetFavoritePictureUniqIdList( this IList<PictureDataWithMst> self )
		{
			var result = self.Where( c => c.IsFavorite ).Select( c => c.PictureUniqId ).ToArray();

			return result;
		}

		public static PictureMst GetNextPictureData( this PictureDataWithMst self )
		{
			return null;
		}

		public static uint[] ToPictureUniqIdList( this IList<PictureDataWithMst> self )
		{
			var result = self.Select( c => c.PictureUniqId ).ToArray();

			return result;
		}
		
		public static CostumeOrPictureData ToCostumeOrPictureData( this PictureDataWithMst self )
		{
			return new CostumeOrPictureData( self.PictureUniqId, ITEM_TYPE.PICTURE );
		}
		
		/// <summary>
		/// Lets a null record pass through as null instead of reaching ToCostumeOrPictureData,
		/// which reads PictureUniqId.
		/// </summary>
		public static CostumeOrPictureData ToCostumeOrPictureDataIfNotNull( this PictureDataWithMst self )
		{
			if ( self == null )
			{
				return null;
			}
			return self.ToCostumeOrPictureData();
		}
	}
}
