/*
 * Builds and fills the top screen of costume evolution, which compares a chosen base costume
 * before and after evolving and lists the items and coins the evolution costs. TopUIData is an
 * immutable snapshot, made by CreateFromCostumeUniqId from the owned costume, its evolution row
 * and the next costume's master row. TopUI binds its widgets once in the constructor, including
 * five item slots cloned from a template, and SetDisp shows either an empty selection with
 * placeholder text or the full comparison, chosen by whether the before unique id is 0. User input
 * is passed out through Action properties the owner assigns.
 */
using UnityEngine;
using System;
using System.Linq;
using Common.UI;

namespace UI.MainMenu.Combine.Evolution
{
	using SydeRel;
	using LordaNia;

	/// <summary>
	/// Values for one refresh of TopUI; a before unique id of 0 and an after id of -1 are what the
	/// empty, nothing-chosen case uses.
	/// </summary>
	public sealed class TopUIData
	{
		public readonly string mCostumeName;
		public readonly uint mBeforeBaseCostumeUniqId;
		public readonly int mAfterBaseCostumeId;
		public readonly int mBeforeLevel;
		public readonly int mAfterLevel;
		public readonly int mBeforeMaxLevel;
		public readonly int mAfterMaxLevel;
		public readonly RARITY_TYPE mBeforeRarity;
		public readonly RARITY_TYPE mAfterRarity;
		public readonly int mBeforeAppeal;
		public readonly int mAfterAppeal;
		public readonly ItemIconUIData[] mNeedItemIconUIDataList;
		public readonly int mHaveCoin;
		public readonly int mNeedCoin;

		public TopUIData(string costumeName, uint beforeBaseCostumeUniqId, int afterBaseCostumeId, int beforeLevel, int afterLevel, int beforeMaxLevel, int afterMaxLevel, RARITY_TYPE beforeRarity, RARITY_TYPE afterRarity, int beforeAppeal, int afterAppeal, ItemIconUIData[] needItemIconUIDataList, int haveCoin, int needCoin)
		{
			// 変数の初期化.
			this.mCostumeName = costumeName;
			this.mBeforeBaseCostumeUniqId = beforeBaseCostumeUniqId;
			this.mAfterBaseCostumeId = afterBaseCostumeId;
			this.mBeforeLevel = beforeLevel;
			this.mAfterLevel = afterLevel;
			this.mBeforeMaxLevel = beforeMaxLevel;
			this.mAfterMaxLevel = afterMaxLevel;
			this.mBeforeRarity = beforeRarity;
			this.mAfterRarity = afterRarity;
			this.mBeforeAppeal = beforeAppeal;
			this.mAfterAppeal = afterAppeal;
			this.mNeedItemIconUIDataList = needItemIconUIDataList;
			this.mHaveCoin = haveCoin;
			this.mNeedCoin = needCoin;
		}

		/// <summary>
		/// With no costume the result keeps only the player's free money and SetDisp shows the
		/// empty layout; evolutionData and nextCostumeData are read only when costumeData is not
		/// null. Otherwise the after level is fixed at 1, after max level, rarity and appeal come
		/// from nextCostumeData, and the needed coin is LostMoney of the evolution row.
		/// </summary>
		public static TopUIData CreateFromCostumeUniqId(CostumeDataWithMst costumeData, CostumeEvolutionMst evolutionData, CostumeMst nextCostumeData)
		{
			if(costumeData == null)
			{
				return new TopUIData(string.Empty, 0u, -1, 0, 0, 0, 0, 0, 0, 0, 0, null, PlayerDataManager.FreeMoney, 0);
			}
			var itemList = evolutionData.GetNeedItemList();
			// Each required item becomes one icon entry in the order GetNeedItemList returns them;
			// TopUI shows at most the first five.
			var itemIconUIDataList = itemList.Select(itemData => new ItemIconUIData(itemData)).ToArray();
			var beforeRarity = costumeData.RarityType;
			var beforeAppeal = costumeData.Appeal;

			return new TopUIData(costumeData.Name, costumeData.CostumeUniqId, nextCostumeData.CostumeId, costumeData.Level, 1, costumeData.LevelMax, nextCostumeData.LevelLimit, beforeRarity, nextCostumeData.RarityType, beforeAppeal, nextCostumeData.Appeal, itemIconUIDataList, PlayerDataManager.FreeMoney, evolutionData.LostMoney);
		}
	}

	public sealed class TopUI
	{
		private readonly LabelUI mCostumeNameLabelUI;
		private readonly WidgetUI mSelectableCostumeIconUI;
		private readonly WidgetUI mArrowIconUI;
		private readonly CostumeCardOrEmptyUI mBeforeBaseCostumeIconUI;
		private readonly CostumeCardOrEmptyUI mAfterBaseCostumeIconUI;
		private readonly LabelUI mBeforeCurrentLevelLabelUI;
		private readonly LabelUI mBeforeMaxLevelLabelUI;
		private readonly LabelUI mAfterCurrentLevelLabelUI;
		private readonly LabelUI mAfterMaxLevelLabelUI;
		private readonly LabelUI mBeforeRarityLabelUI;
		private readonly LabelUI mAfterRarityLabelUI;
		private readonly LabelUI mBeforeAppealLabelUI;
		private readonly LabelUI mAfterAppealLabelUI;
		private readonly WidgetUI mSelectButtonUI;
		private readonly GameObject mNeedItemOriginal;
		private readonly UIGrid mNeedItemListGrid;
		private readonly ItemIconUI[] mNeedItemListUI;
		private readonly LabelUI mHaveCoinLabelUI;
		private readonly LabelUI mNeedCoinLabelUI;
		private readonly LabelButtonUI mStartCombineButtonUI;

		public Action mClickedBeforeBaseCostumeIconUI
		{
			private get;
			set;
		}

		public Action mLongPressedBeforeBaseCostumeIconUI
		{
			private get;
			set;
		}

		public Action mLongPressedAfterBaseCostumeIconUI
		{
			private get;
			set;
		}

		public Action mClickedSelectButtonUI
		{
			private get;
			set;
		}

		public Action<int> mLongPressedItemIconUI
		{
			private get;
			set;
		}

		public Action mClickedStartCombineButtonUI
		{
			private get;
			set;
		}

		/// <summary>
		/// Finds the child named name and binds all widgets under it through the other constructor.
		/// </summary>
		public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public TopUI(GameObject gameObject)
		{
			// The left group holds the costume comparison and the right group the needed items,
			// coins and start button; level, rarity and appeal labels each sit under their own
			// subgroup of the left group.
			var leftBase = gameObject.FindGameObjectWithLog("LeftBase/Costume");
			var rightBase = gameObject.FindGameObjectWithLog("RightBase");
			var levelRoot = leftBase.FindGameObjectWithLog("Level");
			var rarityRoot = leftBase.FindGameObjectWithLog("Rarity");
			var appealRoot = leftBase.FindGameObjectWithLog("Appeal");

			// 変数の初期化.
			this.mCostumeNameLabelUI = new LabelUI(leftBase, "Title/Text");
			this.mSelectableCostumeIconUI = new WidgetUI(leftBase, "SelectableCostumeIcon");
			this.mArrowIconUI = new WidgetUI(leftBase, "Arrow");
			this.mBeforeBaseCostumeIconUI = new CostumeCardOrEmptyUI(leftBase, "BeforeCostumeIcon");
			this.mAfterBaseCostumeIconUI = new CostumeCardOrEmptyUI(leftBase, "AfterCostumeIcon");
			this.mBeforeCurrentLevelLabelUI = new LabelUI(levelRoot, "BeforeCurrent");
			this.mBeforeMaxLevelLabelUI = new LabelUI(levelRoot, "BeforeMax");
			this.mAfterCurrentLevelLabelUI = new LabelUI(levelRoot, "AfterCurrent");
			this.mAfterMaxLevelLabelUI = new LabelUI(levelRoot, "AfterMax");
			this.mBeforeRarityLabelUI = new LabelUI(rarityRoot, "Before");
			this.mAfterRarityLabelUI = new LabelUI(rarityRoot, "After");
			this.mBeforeAppealLabelUI = new LabelUI(appealRoot, "Before");
			this.mAfterAppealLabelUI = new LabelUI(appealRoot, "After");
			this.mSelectButtonUI = new WidgetUI(leftBase, "SelectButton");
			// The selectable placeholder icon and the before icon raise the same click and
			// long-press callbacks, so the owner handles a tap the same way whether or not a
			// costume is chosen. These use = and therefore replace any handler already on those
			// widgets.
			this.mBeforeBaseCostumeIconUI.mClickedWithoutLongPress = () => { this.mClickedBeforeBaseCostumeIconUI.Call(); };
			this.mBeforeBaseCostumeIconUI.mLongPressed = () => { this.mLongPressedBeforeBaseCostumeIconUI.Call(); };
			this.mAfterBaseCostumeIconUI.mLongPressed = () => { this.mLongPressedAfterBaseCostumeIconUI.Call(); };
			this.mSelectableCostumeIconUI.mClickedWithoutLongPress = () => { this.mClickedBeforeBaseCostumeIconUI.Call(); };
			this.mSelectableCostumeIconUI.mLongPressed = () => { this.mLongPressedBeforeBaseCostumeIconUI.Call(); };
			this.mSelectButtonUI.mClicked = () => { this.mClickedSelectButtonUI.Call(); };

			var needItemRoot = rightBase.FindGameObjectWithLog("NeedItem");
			this.mNeedItemOriginal = needItemRoot.FindGameObjectWithLog("Item");
			this.mNeedItemListGrid = needItemRoot.FindComponentWithLog<UIGrid>("ItemList");
			// The slot count is fixed at five; SetNeedItemIconUIDataList fills only these, so any
			// item past the fifth is not shown.
			this.mNeedItemListUI = new ItemIconUI[5];
			this.mNeedItemListUI.Length.Times(i =>
			{
				var go = GameObjectUtils.InstantiateWithoutClone(this.mNeedItemOriginal);
				// Each clone is named from i + 1 through ZeroFill(4) and parented under the grid
				// that lays the slots out.
				go.name = (i + 1).ZeroFill(4);
				go.SafeSetParent(this.mNeedItemListGrid);
				var ui = new ItemIconUI(go);
				// The lambda parameter i is a fresh variable for each call, so each slot reports
				// its own index, 0 to 4, to mLongPressedItemIconUI rather than a shared last
				// value.
				ui.mLongPressed = () => { this.mLongPressedItemIconUI.Call(i); };
				this.mNeedItemListUI[i] = ui;
			});
			// The template is hidden after cloning so that only the five clones are visible.
			this.mNeedItemOriginal.SetActive(false);

			this.mHaveCoinLabelUI = new LabelUI(rightBase, "HaveCoinBase/Label");
			this.mNeedCoinLabelUI = new LabelUI(rightBase, "NeedCoinBase/Label");
			this.mStartCombineButtonUI = new LabelButtonUI(rightBase, "StartCombineButton");
			this.mStartCombineButtonUI.mClicked = () => { this.mClickedStartCombineButtonUI.Call(); };
		}

		public void SetDisp(TopUIData data)
		{
			// isIdle is true when a before unique id is set; 0 selects the empty layout, which
			// shows the selectable icon in place of the arrow and both cards.
			var isIdle = data.mBeforeBaseCostumeUniqId != 0u;
			this.mSelectableCostumeIconUI.SetActive(!isIdle);
			this.mArrowIconUI.SetActive(isIdle);
			this.mBeforeBaseCostumeIconUI.SetActive(isIdle);
			this.mAfterBaseCostumeIconUI.SetActive(isIdle);
			this.SetBeforeBaseCostumeUniqId(data.mBeforeBaseCostumeUniqId);
			this.SetAfterBaseCostumeId(data.mAfterBaseCostumeId);

			// In the empty layout both cards are reset to 0 and -1 whatever the data held, every
			// label but the name and held coin reads ---, the name is blanked, and all five item
			// slots get null before the grid is repositioned.
			if(!isIdle)
			{
				this.SetBeforeBaseCostumeUniqId(0u);
				this.SetAfterBaseCostumeId(-1);
				this.SetHaveCoin(data.mHaveCoin);
				var mozi = "---";
				this.mCostumeNameLabelUI.SetText(string.Empty);
				this.mBeforeCurrentLevelLabelUI.SetText(mozi);
				this.mBeforeMaxLevelLabelUI.SetText(mozi);
				this.mAfterCurrentLevelLabelUI.SetText(mozi);
				this.mAfterMaxLevelLabelUI.SetText(mozi);
				this.mBeforeRarityLabelUI.SetText(mozi);
				this.mAfterRarityLabelUI.SetText(mozi);
				this.mBeforeAppealLabelUI.SetText(mozi);
				this.mAfterAppealLabelUI.SetText(mozi);
				this.mNeedCoinLabelUI.SetText(mozi);
				this.mNeedItemListUI.Length.Times(i => { this.mNeedItemListUI[i].SetDisp(null); });
				this.mNeedItemListGrid.Reposition();
				return;
			}

			// Held coin is set in both layouts, but the needed coin and item list only here.
			this.SetCostumeName(data.mCostumeName);
			this.SetBeforeLevel(data.mBeforeLevel, data.mBeforeMaxLevel);
			this.SetAfterLevel(data.mAfterLevel, data.mAfterMaxLevel);
			this.SetBeforeRarity(data.mBeforeRarity);
			this.SetAfterRarity(data.mAfterRarity);
			this.SetBeforeAppeal(data.mBeforeAppeal);
			this.SetAfterAppeal(data.mAfterAppeal);
			this.SetNeedItemIconUIDataList(data.mNeedItemIconUIDataList);
			this.SetHaveCoin(data.mHaveCoin);
			this.SetNeedCoin(data.mNeedCoin);
		}

		private void SetCostumeName(string name)
		{
			this.mCostumeNameLabelUI.SetText(name);
		}

		public void SetBeforeBaseCostumeUniqId(uint costumeUniqId)
		{
			// The before card is identified by owned unique id with -1 in the master id field, and
			// the after card below by master id with 0u in the unique id field, the same values
			// SetDisp uses when nothing is chosen.
			var data = new CostumeCardOrEmptyUIData(costumeUniqId, -1);
			this.mBeforeBaseCostumeIconUI.SetDisp(data);
		}

		public void SetAfterBaseCostumeId(int costumeId)
		{
			var data = new CostumeCardOrEmptyUIData(0u, costumeId);
			this.mAfterBaseCostumeIconUI.SetDisp(data);
		}

		public void SetBeforeLevel(int beforeLevel, int maxLevel)
		{
			this.mBeforeCurrentLevelLabelUI.SetText(beforeLevel);
			this.mBeforeMaxLevelLabelUI.SetText(maxLevel);
		}

		public void SetAfterLevel(int afterLevel, int maxLevel)
		{
			this.mAfterCurrentLevelLabelUI.SetText(afterLevel);
			this.mAfterMaxLevelLabelUI.SetText(maxLevel);
		}

		public void SetBeforeRarity(RARITY_TYPE beforeRarity)
		{
			this.mBeforeRarityLabelUI.SetText(beforeRarity.ToText());
		}

		public void SetAfterRarity(RARITY_TYPE afterRarity)
		{
			this.mAfterRarityLabelUI.SetText(afterRarity.ToText());
		}

		public void SetBeforeAppeal(int beforeAppeal)
		{
			this.mBeforeAppealLabelUI.SetText(beforeAppeal);
		}

		public void SetAfterAppeal(int afterAppeal)
		{
			this.mAfterAppealLabelUI.SetText(afterAppeal);
		}

		public void SetNeedItemIconUIDataList(params ItemIconUIData[] list)
		{
			// ElementAtOrDefault gives null past the end of list, so with 3 items slots 3 and 4
			// are cleared, and a call with no arguments clears all five; list itself must not be
			// null, since ElementAtOrDefault throws ArgumentNullException on a null source.
			this.mNeedItemListUI.Length.Times(i => { this.mNeedItemListUI[i].SetDisp(list.ElementAtOrDefault(i)); });
			this.mNeedItemListGrid.Reposition();
		}

		public void SetHaveCoin(int haveCoin)
		{
			this.mHaveCoinLabelUI.SetText(haveCoin);
		}

		public void SetNeedCoin(int needCoin)
		{
			this.mNeedCoinLabelUI.SetText(needCoin);
		}

		/// <summary>
		/// The shown code never grays the start button itself; the owner calls this to set its
		/// state.
		/// </summary>
		public void SetStartCombineButtonUIGrayOut(bool isGrayOut)
		{
			this.mStartCombineButtonUI.SetGrayOut(isGrayOut);
		}
	}
}
