/*
 * Lookup by character id and an expressive total over lists of CharacterData.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia
{
	public static class CharacterDataExtensions
	{
		/// <summary>
		/// charIdで取得する
		/// </summary>
		public static CharacterData FindAtCharId( this IList<CharacterData> self, uint charId )
		{
			var data = self.Find( c => c.char_id == charId );
			return data;
		}

		/// <summary>
		/// charIdで取得する
		/// </summary>
		public static CharacterData FindAtCharId( this IList<CharacterData> self, int charId )
		{
			// The int is cast to uint and passed to the uint overload; in an unchecked context a
			// negative id wraps to a large value.
			var data = self.FindAtCharId( (uint)charId );
			return data;
		}

		/// <summary>
		/// エクスプレッシブ合計
		/// </summary>
		public static int GetTotalExpressive(this IList<CharacterData> self)
		{
			return self.Sum( c => c.expressive );
		}
	}
}
