/*
 * Groups three CharacterIconUI instances keyed by LEFT, CENTER and RIGHT. Each icon's permission
 * check and position-tagged events are forwarded to one list-level set of callbacks, so the owner
 * wires the callbacks once for all three slots. The data class holds one icon entry per slot. It
 * can be built from ready icon data, from three character ids resolved against a character list,
 * or from a deck's character list. SetDisp pushes each entry to the icon for its position.
 */
using System.Collections.Generic;
using LordaNia;
using System;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.Costume.UnitOrganize
{
	/// <summary>
	/// キャラクター一覧UIのデータです
	/// </summary>
	public sealed class CharacterListUIData
	{
		public readonly CharacterIconUIData mLeftCharacterIconUIData;
		public readonly CharacterIconUIData mCenterCharacterIconUIData;
		public readonly CharacterIconUIData mRightCharacterIconUIData;

		public CharacterListUIData(CharacterIconUIData leftCharacterIconUIData, CharacterIconUIData centerCharacterIconUIData, CharacterIconUIData rightCharacterIconUIData)
		{
			this.mLeftCharacterIconUIData = leftCharacterIconUIData;
			this.mCenterCharacterIconUIData = centerCharacterIconUIData;
			this.mRightCharacterIconUIData = rightCharacterIconUIData;
		}

		/// <summary>
		/// Each id produces an icon entry whose expressive value is looked up in charList, which
		/// means three lookups for one lineup.
		/// </summary>
		public CharacterListUIData(IList<CharacterData> charList, int leftCharId, int centerCharId, int rightCharId)
		{
			this.mLeftCharacterIconUIData = new CharacterIconUIData(charList, leftCharId);
			this.mCenterCharacterIconUIData = new CharacterIconUIData(charList, centerCharId);
			this.mRightCharacterIconUIData = new CharacterIconUIData(charList, rightCharId);
		}

		/// <summary>
		/// Each position's character id is read from the deck list with GetCharId and then passed
		/// to the id-based constructor above.
		/// </summary>
		public CharacterListUIData(IList<CharacterData> charList, IList<DeckCharData> deckCharList)
			: this(charList, deckCharList.GetCharId(POSITION_TYPE.LEFT), deckCharList.GetCharId(POSITION_TYPE.CENTER), deckCharList.GetCharId(POSITION_TYPE.RIGHT))
		{ }
	}

	/// <summary>
	/// キャラクター一覧UIです
	/// </summary>
	public sealed class CharacterListUI
	{
		private readonly GameObject mGameObject;
		private readonly Dictionary<POSITION_TYPE, CharacterIconUI> mCharacterIconUITable;

		public CharacterListUI(GameObject gameObject, string name)
		{
			this.mGameObject = gameObject.FindGameObjectWithLog(name);
			// There is exactly one icon per position, and SetDisp indexes these three keys
			// directly.
			this.mCharacterIconUITable = new Dictionary<POSITION_TYPE, CharacterIconUI>()
			{
				{ POSITION_TYPE.LEFT, new CharacterIconUI(this.mGameObject, POSITION_TYPE.LEFT) },
				{ POSITION_TYPE.CENTER, new CharacterIconUI(this.mGameObject, POSITION_TYPE.CENTER) },
				{ POSITION_TYPE.RIGHT, new CharacterIconUI(this.mGameObject, POSITION_TYPE.RIGHT) }
			};

			// The positionType each handler forwards comes from the icon that raised the event,
			// not from this loop. That keeps the lambdas identical for all three icons.
			this.mCharacterIconUITable.Values.ForEach(c =>
			{
				c.mCanClickButtonUI = () => this.mCanClickButtonUI.Call(false);
				c.mClickedCharacterIconUI = (POSITION_TYPE positionType) => this.mClickedCharacterIconUI.Call(positionType);
				c.mLongPressedCharacterIconUI = (POSITION_TYPE positionType) => this.mLongPressedCharacterIconUI.Call(positionType);
				c.mClickedChangeButtonUI = (POSITION_TYPE positionType) => this.mClickedChangeButtonUI.Call(positionType);
			});

			// Input is allowed until the owner supplies its own predicate.
			this.mCanClickButtonUI = () => true;
		}

		public Func<bool> mCanClickButtonUI { private get; set; }
		public Action<POSITION_TYPE> mClickedCharacterIconUI { private get; set; }
		public Action<POSITION_TYPE> mLongPressedCharacterIconUI { private get; set; }
		public Action<POSITION_TYPE> mClickedChangeButtonUI { private get; set; }

		/// <summary>
		/// All three icon entries must be non-null, because CharacterIconUI.SetDisp reads their
		/// fields directly.
		/// </summary>
		public void SetDisp(CharacterListUIData data)
		{
			this.mCharacterIconUITable[POSITION_TYPE.LEFT].SetDisp(data.mLeftCharacterIconUIData);
			this.mCharacterIconUITable[POSITION_TYPE.CENTER].SetDisp(data.mCenterCharacterIconUIData);
			this.mCharacterIconUITable[POSITION_TYPE.RIGHT].SetDisp(data.mRightCharacterIconUIData);
		}
	}
}
