/*
 * Extension helpers that query character master lists by CharId or name, build a character's name
 * list from Name plus the '|'-separated AdventureName, and collect clothes and accessory names for
 * one CharId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
	public static class CharMstExtensions {
		/// <summary>
		/// 抽出IDが1を取得する
		/// </summary>
		public static List<CharMst> FindAllAtMainChar( this List<CharMst> self ) {
			// Keeps entries whose CharId is below 1000; for example 999 is kept and 1000 is
			// dropped.
			return self.FindAll( c => c.CharId < ( 1 * 1000 ) );
		}

		/// <summary>
		/// 抽出IDが1を取得する
		/// </summary>
		public static CharMst[] FindAllAtMainChar( this CharMst[] self ) {
			return self.FindAll( c => c.CharId < ( 1 * 1000 ) );
		}

		public static string GetFolderName( this IList<CharMst> self, int charId ) {
			// Zero or negative ids return an empty string without searching; a null lookup result
			// also gives an empty string.
			if( charId <= 0 ) {
				return string.Empty;
			}
			var mCharMst = self.Find( c => {
				return c.CharId == charId;
			} );
			if (mCharMst == null)
			{ return string.Empty; }
				return mCharMst.FolderName;
		}

		public static CharMst FindAtCharId( this IList<CharMst> self, int charId ) {
			return self.Find( c => c.CharId == charId );
		}

		public static CharMst FindAtName( this IList<CharMst> self, string name ) {
			// Matches on an exact Name, or when name.ContainsAny reports a hit among the
			// '|'-separated AdventureName pieces.
			var mst = self.Find( c => c.Name == name || name.ContainsAny( c.AdventureName.Split( "|" ) ) );
			return mst;
		}

		public static string[] GetNameList( this CharMst self ) {
			var list = new List<string>();
			// Name comes first, then each AdventureName piece; Name "A" with "B|C" gives
			// ["A","B","C"].
			list.Add( self.Name );
			list.AddRange( self.AdventureName.Split( "|" ) );
			return list.ToArray();
		}

		public static int[] GetCharIdList( this IList<CharMst> self ) {
			return self.Select( c => c.CharId ).ToArray();
		}

		public static CharClothesMst[] FindAllAtCharId( this IList<CharClothesMst> self, int charId ) {
			return self.FindAll( c => c.CharId == charId ).ToArray();
		}

		public static string[] GetClothesNameList( this IList<CharClothesMst> self, int charId ) {
			return self.FindAll( c => c.CharId == charId ).Select( c => c.Clothes ).ToArray();
		}

		public static string[] GetAccNameList( this IList<CharAccMst> self, int charId ) {
			return self.FindAll( c => c.CharId == charId ).Select( c => c.Acc ).ToArray();
		}

	}
}
