/*
 * Extension helpers that turn costume master rows into model parts data and filter lists of
 * CostumeMst into arrays of costume ids by costume type, rarity or attribute. The per-type and
 * per-rarity helpers delegate to ToCostumeIdListAtCostumeType or ToCostumeIdListAtRarityType, and
 * the per-attribute ones to the ATTRIBUTE_TYPE overload of ToCostumeIdListAtRarityType; all of
 * them keep the input order. The UntilLimit variants drop hair and cap the count at the space left
 * between PlayerDataManager.CostumeMax and CostumeListManager.CostumeCount. The skill helpers
 * parse a slash-separated effect id string into ints.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Avatar;
using SydeRel;

namespace LordaNia{
	public static class CostumeMstExtensions{
		//====================================================================================================
		/// <summary>
		/// PartsDataに変換する
		/// </summary>
		public static PartsData ToPartsData(this CostumeMst self){
			// Builds the parts descriptor from the master's model id and variation number.
			return new PartsData(self.ModelId, self.Variations);
		}
		
		public static PartsData ToPartsData(this CostumeDataWithMst self){
			// Returns null when either the wrapper or its master is null, so callers must handle a
			// null result instead of an exception.
			return self != null && self.CostumeMst != null ? self.CostumeMst.ToPartsData() : null;
		}
		
		//====================================================================================================
		
		/// <summary>
		/// CostumeMst配列からCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdList(this IList<CostumeMst> self){
			// Keeps order and duplicates; an empty list gives an empty array.
			return self.Select(c => c.CostumeId).ToArray();
		}

		/// <summary>
		/// CostumeMst配列からCostumeIdの配列をcontainer上限まで取得する
		/// </summary>
		public static int[] ToCostumeIdListUntilLimit(this IList<CostumeMst> self, int offset = 0){
			// Hair is removed before the cap is applied. For example, with CostumeMax 100,
			// CostumeCount 95 and offset 2, at most 3 ids are returned. When the remaining space
			// is 0 or negative, Take yields nothing, so the result is empty.
			return self.Where(c => c.CostumeType != COSTUME_TYPE.HAIR).Take(PlayerDataManager.CostumeMax - CostumeListManager.CostumeCount - offset).ToArray().ToCostumeIdList();
		}
		
		/// <summary>
		/// CostumeMst配列からランダムで選んだ CostumeId の配列をcontainer上限まで取得する
		/// </summary>
		public static int[] ToRandomCostumeIdListUntilLimit(this IList<CostumeMst> self, int offset = 0){
			// ToArray materializes a separate array, so Shuffle reorders that copy and leaves self
			// in its original order.
			var costumeMsts = self.Where(c => c.CostumeType != COSTUME_TYPE.HAIR).ToArray();
			costumeMsts.Shuffle();
			// Taking after the shuffle gives a random subset that fits the remaining container
			// space, capped the same way as ToCostumeIdListUntilLimit.
			return costumeMsts.Take(PlayerDataManager.CostumeMax - CostumeListManager.CostumeCount - offset).ToArray().ToCostumeIdList();
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列から髪型のCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtHair(this IList<CostumeMst> self){
			// Unlike the UntilLimit helpers, the type filters include hair and apply no container
			// cap.
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.HAIR);
		}
		
		/// <summary>
		/// CostumeMst配列から上服のCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtTop(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.TOP);
		}
		
		/// <summary>
		/// CostumeMst配列から下服のCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtBottom(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.BOTTOM);
		}
		
		/// <summary>
		/// CostumeMst配列から靴のCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtShoe(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.SHOE);
		}
		
		/// <summary>
		/// CostumeMst配列から頭のアクセサリのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtHeadacc(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.HEADACC);
		}
		
		/// <summary>
		/// CostumeMst配列から顔のアクセサリのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtFaceacc(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.FACEACC);
		}
		
		/// <summary>
		/// CostumeMst配列から背中のアクセサリのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtBackacc(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtCostumeType(COSTUME_TYPE.BACKACC);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列からNのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtN(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.N);
		}
		
		/// <summary>
		/// CostumeMst配列からNPのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtNP(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.NP);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列からRのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtR(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.R);
		}
		
		/// <summary>
		/// CostumeMst配列からRPのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtRP(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.RP);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列からHRのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtHR(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.HR);
		}
		
		/// <summary>
		/// CostumeMst配列からHRPのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtHRP(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.HRP);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列からSRのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtSR(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.SR);
		}
		
		/// <summary>
		/// CostumeMst配列からSRPのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtSRP(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.SRP);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列からSSRのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtSSR(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.SSR);
		}
		
		/// <summary>
		/// CostumeMst配列からSSRPのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtSSRP(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.SSRP);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列からURのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtUR(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.UR);
		}
		
		/// <summary>
		/// CostumeMst配列からURPのCostumeIdの配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtURP(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(RARITY_TYPE.URP);
		}
		
		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列から脱着物種別の CostumeId の配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtCostumeType(this IList<CostumeMst> self, COSTUME_TYPE costumeType){
			// Exact match on CostumeType; the result is empty when no row has that type.
			return self.Where(c => c.CostumeType == costumeType).Select(c => c.CostumeId).ToArray();
		}
		
		/// <summary>
		/// CostumeMst配列からレア度種別の CostumeId の配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtRarityType(this IList<CostumeMst> self, RARITY_TYPE rarityType){
			// Exact match on RarityType, so a call for N does not include NP rows and the reverse.
			return self.Where(c => c.RarityType == rarityType).Select(c => c.CostumeId).ToArray();
		}

		//----------------------------------------------------------------------------------------------------
		
		/// <summary>
		/// CostumeMst配列から、クール属性の CostumeId の配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtCool(this IList<CostumeMst> self){
			// The attribute helpers call the ToCostumeIdListAtRarityType name, but the
			// ATTRIBUTE_TYPE argument selects the overload that filters by AttributeType.
			return self.ToCostumeIdListAtRarityType(ATTRIBUTE_TYPE.COOL);
		}
		
		/// <summary>
		/// CostumeMst配列から、ナチュラル属性の CostumeId の配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtNatural(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(ATTRIBUTE_TYPE.NATURAL);
		}
		
		/// <summary>
		/// CostumeMst配列から、ハッピー属性の CostumeId の配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtHappy(this IList<CostumeMst> self){
			return self.ToCostumeIdListAtRarityType(ATTRIBUTE_TYPE.HAPPY);
		}
		
		/// <summary>
		/// CostumeMst配列から、属性種別の CostumeId の配列を取得する
		/// </summary>
		public static int[] ToCostumeIdListAtRarityType(this IList<CostumeMst> self, ATTRIBUTE_TYPE attributeType){
			// Despite its name, this overload compares AttributeType, not rarity.
			return self.Where(c => c.AttributeType == attributeType).Select(c => c.CostumeId).ToArray();
		}
	
		//====================================================================================================
	
		/// <summary>
		/// AccentSkillMstからCOmPオーラのEffectId配列を返す
		/// </summary>
		public static int[] GetAccentSkillEffectIdArray(this AccentSkillMst self){
			// RemoveEmptyEntries drops empty pieces. For example, "3/5//7/" gives [3, 5, 7], and
			// an empty string gives an empty array.
			return self.EffectIds.Split("/", StringSplitOptions.RemoveEmptyEntries).Select(c => c.ToInt()).ToArray();
		}
	
		//===================================================================================================
	
		/// <summary>
		/// BurstSkillMstからバーストスキルのEffectId配列を返す
		/// </summary>
		public static int[] GetBurstSkillEffectIdArray(this BurstSkillMst self){
			// Parsed the same way as the accent skill ids: split on "/", empty pieces dropped,
			// each piece converted with ToInt.
			return self.EffectIds.Split("/", StringSplitOptions.RemoveEmptyEntries).Select(c => c.ToInt()).ToArray();
		}
	}
}
