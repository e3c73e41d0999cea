/*
 * Holds the icon data for the seven costume slots of one character, both as named fields and in a
 * table keyed by COSTUME_TYPE. The constructors chain: deck data and a character's costume list
 * resolve to unique ids and the deck's accent type. Those become seven CostumeIconUIData sharing
 * one character id, and the first constructor stores them.
 */
using LordaNia;
using System.Collections.Generic;
using SydeRel;

namespace UI.MainMenu.Costume.CostumeOrganize
{
	/// <summary>
	/// 編成時のコスチュームリストに渡すためのデータ
	/// </summary>
	public sealed class CostumeListUIData 
	{
		public readonly CostumeIconUIData mTopIconUIData;
		
		public readonly CostumeIconUIData mBottomIconUIData;
		
		public readonly CostumeIconUIData mShoeIconUIData;
		
		public readonly CostumeIconUIData mHairIconUIData;
		
		public readonly CostumeIconUIData mHeadaccIconUIData;
		
		public readonly CostumeIconUIData mFaceaccIconUIData;
		
		public readonly CostumeIconUIData mBackaccIconUIData;
		
		/// <summary>
		/// Holds the same objects as the seven fields, for lookup by costume type.
		/// </summary>
		public readonly Dictionary<COSTUME_TYPE, CostumeIconUIData> mCostumeIconUIDataTable;
		
		//// コンストラクタ
		public CostumeListUIData(CostumeIconUIData topIconUIData, CostumeIconUIData bottomIconUIData, CostumeIconUIData shoeIconUIData, CostumeIconUIData hairIconUIData, CostumeIconUIData headaccIconUIData, CostumeIconUIData faceaccIconUIData, CostumeIconUIData backaccIconUIData)
		{
			this.mTopIconUIData = topIconUIData;
			this.mBottomIconUIData = bottomIconUIData;
			this.mShoeIconUIData = shoeIconUIData;
			this.mHairIconUIData = hairIconUIData;
			this.mHeadaccIconUIData = headaccIconUIData;
			this.mFaceaccIconUIData = faceaccIconUIData;
			this.mBackaccIconUIData = backaccIconUIData;
			
			this.mCostumeIconUIDataTable = new Dictionary<COSTUME_TYPE, CostumeIconUIData> 
			{
				{ COSTUME_TYPE.TOP, this.mTopIconUIData },
				{ COSTUME_TYPE.BOTTOM, this.mBottomIconUIData },
				{ COSTUME_TYPE.SHOE, this.mShoeIconUIData },
				{ COSTUME_TYPE.HAIR, this.mHairIconUIData },
				{ COSTUME_TYPE.HEADACC, this.mHeadaccIconUIData },
				{ COSTUME_TYPE.FACEACC, this.mFaceaccIconUIData },
				{ COSTUME_TYPE.BACKACC, this.mBackaccIconUIData },
			};
		}

		/// <summary>
		/// Only top, bottom and shoe can be flagged as accent, and hair and the three accessory
		/// slots are always false; e.g. accentCostumeType BOTTOM marks the bottom icon alone.
		/// </summary>
		public CostumeListUIData(uint topCostumeUniqId, uint bottomCostumeUniqId, uint shoeCostumeUniqId, uint hairCostumeUniqId, uint headaccCostumeUniqId, uint faceaccCostumeUniqId, uint backaccCostumeUniqId, COSTUME_TYPE accentCostumeType, int charId) : this(
			new CostumeIconUIData(topCostumeUniqId, charId, accentCostumeType == COSTUME_TYPE.TOP),
			new CostumeIconUIData(bottomCostumeUniqId, charId, accentCostumeType == COSTUME_TYPE.BOTTOM),
			new CostumeIconUIData(shoeCostumeUniqId, charId, accentCostumeType == COSTUME_TYPE.SHOE),
			new CostumeIconUIData(hairCostumeUniqId, charId, false),
			new CostumeIconUIData(headaccCostumeUniqId, charId, false),
			new CostumeIconUIData(faceaccCostumeUniqId, charId, false),
			new CostumeIconUIData(backaccCostumeUniqId, charId, false)
		)
		{

		}

		/// <summary>
		/// When the deck has no accent costume, SIZEOF is passed; it equals none of the three
		/// compared types, so no slot is marked as accent.
		/// </summary>
		public CostumeListUIData(DeckData deckData, IList<CostumeDataWithMst> costumeList, int charId) : this(
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.TOP),
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.BOTTOM),
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.SHOE),
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.HAIR),
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.HEADACC),
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.FACEACC),
			costumeList.GetCostumeUniqIdAtCostumeType(COSTUME_TYPE.BACKACC),
			deckData.FindAccentCostumeData(costumeList) != null ? deckData.FindAccentCostumeData(costumeList).CostumeType : COSTUME_TYPE.SIZEOF,
			charId)
		{

		}

		/// <summary>
		/// Takes the costume list and character id from the deck character, then resolves the ids
		/// and the accent through the constructor above.
		/// </summary>
		public CostumeListUIData(DeckData deckData, DeckCharData deckCharData) : this(
			deckData,
			deckCharData.GetCostumeList(),
			deckCharData.CharId)
		{

		}
	}
}
