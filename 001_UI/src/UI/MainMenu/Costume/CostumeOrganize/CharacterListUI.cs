/*
 * Groups the three character slots LEFT, CENTER and RIGHT under one named child object.
 * CharacterListUIData turns a deck's character list into one icon data per position.
 * CharacterListUI builds an icon per position, funnels every icon's callbacks into its own three
 * properties, and pushes display data and the selected position down to the icons.
 */
using LordaNia;
using System.Collections.Generic;
using System;
using UnityEngine;
using SydeRel;

namespace UI.MainMenu.Costume.CostumeOrganize
{
	/// <summary>
	/// 編成時のキャラクターリストに渡すためのデータ
	/// </summary>
	public sealed class CharacterListUIData
	{
		public readonly CharacterIconUIData mLeftCharacterIconUIData;
		public readonly CharacterIconUIData mCenterCharacterIconUIData;
		public readonly CharacterIconUIData mRightCharacterIconUIData;

		//// コンストラクタ
		public CharacterListUIData(CharacterIconUIData leftCharacterIconUIData, CharacterIconUIData centerCharacterIconUIData, CharacterIconUIData rightCharacterIconUIData)
		{
			this.mLeftCharacterIconUIData = leftCharacterIconUIData;
			this.mCenterCharacterIconUIData = centerCharacterIconUIData;
			this.mRightCharacterIconUIData = rightCharacterIconUIData;
		}

		//// コンストラクタ
		public CharacterListUIData(IList<DeckCharData> deckCharList) : this(
			new CharacterIconUIData(deckCharList.GetCharId(POSITION_TYPE.LEFT)),
			new CharacterIconUIData(deckCharList.GetCharId(POSITION_TYPE.CENTER)),
			new CharacterIconUIData(deckCharList.GetCharId(POSITION_TYPE.RIGHT))
		)
		{

		}
	}

	/// <summary>
	/// キャラクターリストUI
	/// </summary>
	public sealed class CharacterListUI
	{
		private readonly GameObject mGameObject;

		private readonly Dictionary<POSITION_TYPE, CharacterIconUI> mCharacterIconUITable;

		//// コンストラクタ
		public CharacterListUI(GameObject gameObject, string name)
		{
			//// 子オブジェクトからGameObject取得
			this.mGameObject = gameObject.FindGameObjectWithLog(name);

			// Each icon looks up its own child under mGameObject by the position name, so the
			// three position children have to sit beneath it.
			this.mCharacterIconUITable = new Dictionary<POSITION_TYPE, CharacterIconUI>() 
			{
				{ POSITION_TYPE.LEFT, new CharacterIconUI(this.mGameObject, POSITION_TYPE.LEFT) },
				{ POSITION_TYPE.CENTER, new CharacterIconUI(this.mGameObject, POSITION_TYPE.CENTER) },
				{ POSITION_TYPE.RIGHT, new CharacterIconUI(this.mGameObject, POSITION_TYPE.RIGHT) },
			};

			// 各ボタンにイベントを登録
			this.mCharacterIconUITable.Values.ForEach(c =>
			{
				// Each icon passes its own position, so one handler set on the list learns which
				// slot was pressed.
				c.mCanClick = delegate(POSITION_TYPE positionType)
				{
					return this.mCanClick.Call(positionType, false);
				};
				c.mClicked = delegate(POSITION_TYPE positionType)
				{
					this.mClicked.Call(positionType);
				};
				c.mLongPressed = delegate(POSITION_TYPE positionType)
				{
					this.mLongPressed.Call(positionType);
				};
			});

			// This default allows clicks on all slots until the owner assigns a check.
			this.mCanClick = _ => true;
		}
		
		public Func<POSITION_TYPE, bool> mCanClick { private get; set; }
		
		public Action<POSITION_TYPE> mClicked { private get; set; }
		
		public Action<POSITION_TYPE> mLongPressed { private get; set; }
		
		public void SetDisp(CharacterListUIData data)
		{
			this.mCharacterIconUITable[POSITION_TYPE.LEFT].SetDisp(data.mLeftCharacterIconUIData);
			this.mCharacterIconUITable[POSITION_TYPE.CENTER].SetDisp(data.mCenterCharacterIconUIData);
			this.mCharacterIconUITable[POSITION_TYPE.RIGHT].SetDisp(data.mRightCharacterIconUIData);

		}
		
		public void SetSelectedPositionType(POSITION_TYPE positionType)
		{
			// Exactly one icon is highlighted when positionType is one of the three keys; e.g.
			// CENTER turns the CENTER label pink and the LEFT and RIGHT labels black.
			this.mCharacterIconUITable.ForEach(c => c.Value.SetIsSelected(c.Key == positionType));
		}
	}
}
