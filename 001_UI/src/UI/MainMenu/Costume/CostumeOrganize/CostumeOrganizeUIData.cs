namespace UI.MainMenu.Costume.CostumeOrganize
{
	using System.Collections.Generic;
	using SydeRel;
	using LordaNia;

	/// <summary>
	///   Costume organize UI data.
	/// </summary>
	public sealed class CostumeOrganizeUIData
	{
		/// <summary>
		///   The m total appeal.
		/// </summary>
		public readonly int mTotalAppeal;

		/// <summary>
		///   The m current cost.
		/// </summary>
		public readonly int mCurrentCost;

		/// <summary>
		///   The m max cost.
		/// </summary>
		public readonly int mMaxCost;

		/// <summary>
		///   The m data.
		/// </summary>
		public readonly CharacterListUIData mCharacterListUIData;

		/// <summary>
		///   The m costume list UIData.
		/// </summary>
		public readonly CostumeListUIData mCostumeListUIData;

		/// <summary>
		///   Initializes a new instance of the <see cref="CostumeOrganizeUIData"/> class.
		/// </summary>
		/// <param name="totalAppeal">Total appeal.</param>
		/// <param name="currentCost">Current cost.</param>
		/// <param name="maxCost">Max cost.</param>
		/// <param name="characterListUIData">Character list UIData.</param>
		public CostumeOrganizeUIData(
			int totalAppeal,
			int currentCost,
			int maxCost,
			CharacterListUIData characterListUIData,
			CostumeListUIData costumeListUIData)
		{
			// These values are only stored here; the UI formats them later.
			mTotalAppeal = totalAppeal;
			mCurrentCost = currentCost;
			mMaxCost = maxCost;
			mCharacterListUIData = characterListUIData;
			mCostumeListUIData = costumeListUIData;
		}

		/// <summary>
		/// Total appeal comes from the deck and picture deck, called with null, false and
		/// ATTRIBUTE_TYPE.NON. costumeUniqList is not read.
		/// </summary>
		public CostumeOrganizeUIData(
			IList<CostumeDataWithMst> costumeUniqList,
			DeckData deckData,
			PictureDeckData pictureDeckData,
			DeckCharData deckCharData,
			IList<DeckCharData> deckCharList,
			int currentCost,
			int maxCost)
			: this(
				totalAppeal: LiveScene.GetTotalAppeal(
					deckData,
					pictureDeckData,
					null,
					false,
					ATTRIBUTE_TYPE.NON),
				currentCost: currentCost,
				maxCost: maxCost,
				characterListUIData: new CharacterListUIData(deckCharList),
				costumeListUIData: new CostumeListUIData(deckData, deckCharData))
		{
		}
	}
}
