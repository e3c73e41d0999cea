/*
 * Carries the display data for the unit organization screen: a cohesion value, a group name and
 * the three-slot character data. The convenience constructors chain from a deck list and id to
 * that deck's character list, then to the per-slot data, and cast cohesion to int along the way.
 */
using System.Collections.Generic;
using LordaNia;
using Common.UI;

namespace UI.MainMenu.Costume.UnitOrganize
{
	/// <summary>
	/// 編成UIのデータです
	/// </summary>
	public sealed class UnitOrganizeUIData
	{
		public readonly int mCohesion;
		public readonly string mGroupName;
		public readonly CharacterListUIData mCharacterListUIData;

		public UnitOrganizeUIData(int cohesion, string groupName, CharacterListUIData characterListUIData)
		{
			this.mCohesion = cohesion;
			this.mGroupName = groupName;
			this.mCharacterListUIData = characterListUIData;
		}

		public UnitOrganizeUIData(GroupData groupData, string groupName, IList<CharacterData> charList, IList<DeckCharData> deckCharList)
			: this((int)groupData.cohesion, groupName, new CharacterListUIData(charList, deckCharList))
		{ }
		
		/// <summary>
		/// The deck's character list is taken from deckList with GetDeckCharList(deckId) before the
		/// per-slot data is built.
		/// </summary>
		public UnitOrganizeUIData(GroupData groupData, string groupName, IList<CharacterData> charList, IList<DeckData> deckList, int deckId)
			: this(groupData, groupName, charList, deckList.GetDeckCharList(deckId))
		{ }
	}
}
