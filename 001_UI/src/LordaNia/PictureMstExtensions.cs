/*
 * Extension helpers for picture master data. A picture counts as having the accent skill when
 * AccentSkillId is nonzero, and otherwise as having the burst skill; the skill id, name and
 * initial level all follow that choice. Other helpers turn lists of PictureMst into PictureId
 * arrays. These arrays can be filtered by rarity or attribute, or cut to the room left under the
 * player's picture limit. The last two helpers parse '/'-separated effect id strings into integer
 * arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace LordaNia {
	public static class PictureMstExtensions {
		/// <summary>
		/// 本技を持つかどうか
		/// </summary>
		public static bool HasAccentSkill( this PictureMst self ) {
			return self.AccentSkillId != 0;
		}

		/// <summary>
		/// 常設技を持つかどうか
		/// </summary>
		public static bool HasBurstSkill( this PictureMst self ) {
			// True whenever AccentSkillId is 0, even if BurstSkillId is 0 too; HasNotSkill
			// separates that case.
			return !self.HasAccentSkill();
		}

		/// <summary>
		/// 本技か常設技のidを取得する
		/// </summary>
		public static int GetSkillId( this PictureMst self ) {
			return self.HasAccentSkill() ? self.AccentSkillId : self.BurstSkillId;
		}

		/// <summary>
		/// 本技か常設技の名称を取得する
		/// </summary>
		public static string GetSkillName( this PictureMst self ) {
			if( self.HasAccentSkill() ) {
				// Looks the name up in the accent or burst skill table by the id GetSkillId would
				// return.
				var mst = AccentSkillTable.FindAtSkillId( self.AccentSkillId );
				return mst.Name;
			}
			else {
				var mst = BurstSkillTable.FindAtSkillId( self.BurstSkillId );
				return mst.Name;
			}
		}

		/// <summary>
		/// 本技か常設技の初期Lvを取得する
		/// </summary>
		public static int GetInitSkillLevel( this PictureMst self ) {
			// The accent skill always starts at level 1; only the burst skill reads its starting
			// level from the master.
			return self.HasAccentSkill() ? 1 : self.InitBurstSkillLevel;
		}

		/// <summary>
		/// スキルを持っているかどうか
		/// </summary>
		public static bool HasNotSkill( this PictureMst self ) {
			return ( self.AccentSkillId == 0 && self.BurstSkillId == 0 );
		}

		public static int[] ToPictureIdList( this IList<PictureMst> self ) {
			return self.Select( c => {
				return c.PictureId;
			} ).ToArray();
		}

		public static int[] ToPictureIdListUntilLimit( this IList<PictureMst> self, int offset = 0 ) {
			// Takes PictureMax minus PictureCount minus offset entries in list order; with a limit
			// of 300, 295 owned and offset 2, the first 3 ids are returned, and a zero or negative
			// count gives an empty array.
			return self.Take( ( PlayerDataManager.PictureMax - PictureListManager.PictureCount ) - offset ).ToArray().ToPictureIdList();
		}

		public static int[] ToRandomPictureIdListUntilLimit( this IList<PictureMst> self, int offset = 0 ) {
			// ToArray copies the list, so shuffling leaves the caller's list order untouched
			// before the same limit is applied.
			var array = self.ToArray();
			array.Shuffle();
			return array.Take( (int)( PlayerDataManager.PictureMax - PictureListManager.PictureCount ) - offset ).ToArray().ToPictureIdList();
		}

		public static int[] ToPictureIdListAtN( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.N );
		}
		public static int[] ToPictureIdListAtNP( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.NP );
		}
		public static int[] ToPictureIdListAtR( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.R );
		}
		public static int[] ToPictureIdListAtRP( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.RP );
		}
		public static int[] ToPictureIdListAtHR( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.HR );
		}
		public static int[] ToPictureIdListAtHRP( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.HRP );
		}
		public static int[] ToPictureIdListAtSR( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.SR );
		}
		public static int[] ToPictureIdListAtSRP( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.SRP );
		}
		public static int[] ToPictureIdListAtSSR( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.SSR );
		}
		public static int[] ToPictureIdListAtSSRP( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.SSRP );
		}
		public static int[] ToPictureIdListAtUR( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.UR );
		}
		public static int[] ToPictureIdListAtURP( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( RARITY_TYPE.URP );
		}

		public static int[] ToPictureIdListAtRarityType( this IList<PictureMst> self, RARITY_TYPE rarityType ) {
			// Keeps entries of exactly the given rarity in source order; the wrappers above each
			// pass one RARITY_TYPE value.
			return self.Where( c => {
				return ( c.RarityType == rarityType );
			} ).Select( c => {
				return c.PictureId;
			} ).ToArray();
		}

		public static int[] ToPictureIdListAtCool( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( ATTRIBUTE_TYPE.COOL );
		}
		public static int[] ToPictureIdListAtNatural( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( ATTRIBUTE_TYPE.NATURAL );
		}
		public static int[] ToPictureIdListAtHappy( this IList<PictureMst> self ) {
			return self.ToPictureIdListAtRarityType( ATTRIBUTE_TYPE.HAPPY );
		}
		

		/// <summary>
		/// This overload filters on AttributeType; the Cool, Natural and Happy wrappers reach it
		/// through the ATTRIBUTE_TYPE parameter.
		/// </summary>
		public static int[] ToPictureIdListAtRarityType( this IList<PictureMst> self, ATTRIBUTE_TYPE attributeType ) {
			return self.Where( c => {
				return ( c.AttributeType == attributeType );
			} ).Select( c => {
				return c.PictureId;
			} ).ToArray();
		}

		/// <summary>
		/// スキル効果Idの配列を取得する
		/// </summary>
		public static int[] GetAccentSkillEffectIdArray( this AccentSkillMst self ) {
			// Splits on '/', drops empty pieces and converts each with ToInt; "3//7/" becomes [3,
			// 7].
			return self.EffectIds.Split( "/", StringSplitOptions.RemoveEmptyEntries ).Select( c => {
				return c.ToInt();
			} ).ToArray();
		}

		/// <summary>
		/// スキル効果Idの配列を取得する
		/// </summary>
		public static int[] GetBurstSkillEffectIdArray( this BurstSkillMst self ) {
			// Same parsing as the accent version, applied to the burst skill's EffectIds.
			return self.EffectIds.Split( "/", StringSplitOptions.RemoveEmptyEntries ).Select( c => {
				return c.ToInt();
			} ).ToArray();
		}
	}
}
