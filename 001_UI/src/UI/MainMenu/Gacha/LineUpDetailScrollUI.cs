/*
 * Builds the horizontal lineup detail scroll with one panel for each rarity that has items.
 * SetGachaLineup turns lineup data into LineUpDetailScrollItemUI panels filled with ComplexIconUI
 * icons, cloned from the two templates passed to the constructor. Reposition then places each
 * panel beside the previous one. Both templates stay hidden except while clones are being made.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using SydeRel;
    using LordaNia;
    using UnityEngine;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public sealed class LineUpDetailScrollUI
    {
        private readonly GameObject mGameObject;

        private readonly ScrollUI mScrollUI;

        /// <summary>
        /// Panels keyed by rarity and replaced on each SetGachaLineup. Reposition walks the values
        /// in enumeration order.
        /// </summary>
        private readonly Dictionary<RARITY_TYPE, LineUpDetailScrollItemUI> mCostumeLineUpPanelUIList = new Dictionary<RARITY_TYPE, LineUpDetailScrollItemUI>();

        private readonly GameObject mScrollItemBase;

        private readonly GameObject mScrollItemIcons;

        public LineUpDetailScrollUI(GameObject root, string name, GameObject scrollItemBase, GameObject scrollItemIcons)
        {
            mGameObject = root.FindGameObjectWithLog(name);
            mScrollUI = new ScrollUI(mGameObject);
            mScrollItemBase = scrollItemBase;
            mScrollItemBase.SetActive(false);

            mScrollItemIcons = scrollItemIcons;
            mScrollItemIcons.SetActive(false);
        }

        /// <summary>
        /// Each panel is placed from its left-hand neighbour, walking from the second panel up to
        /// the last. The first panel keeps its own position.
        /// </summary>
        public void Reposition()
        {
            var panels = mCostumeLineUpPanelUIList.Select(c => c.Value).ToList();
            // With zero or one panel the loop does not run.
            for (var i = 0; i < panels.Count - 1; ++i)
            {
                var rightPanel = panels[i + 1];
                var leftPanel = panels[i];
                rightPanel.SetPosition(leftPanel);
            }

            mScrollUI.ResetPosition();
        }

        public void SetGachaLineup(GachaLineup[] gachaLineupArray)
        {
            mCostumeLineUpPanelUIList.Clear();
            var gachaLineupContainer = new Dictionary<RARITY_TYPE, GachaLineup>();

            // Rarity types of lineups that have at least one item, with each rarity listed once.
            var keys = gachaLineupArray
                .Where(lineupData => 0 < lineupData.gacha_lineup_item_list.Length)
                .Select(lineupData => (RARITY_TYPE)lineupData.rarity_type)
                .Distinct()
                .ToList();

            keys.ForEach(key =>
            {
                // For each rarity, stores the lineup that Find returns from the full array for
                // that rarity.
                gachaLineupContainer[key] = gachaLineupArray.Find(data => (int)key == data.rarity_type);
            });

            // The template is active only while cloning and is hidden again at the end.
            mScrollItemBase.SetActive(true);
            mScrollUI.Create(mScrollItemBase, keys.Count, (scrollItem, index) =>
            {
                var gachaLineup = gachaLineupContainer[keys[index]];
                var rarityType = (RARITY_TYPE)gachaLineup.rarity_type;
                var costumeLineUpPanelUI = new LineUpDetailScrollItemUI(scrollItem, rarityType);
                mCostumeLineUpPanelUIList[rarityType] = costumeLineUpPanelUI;

                // rarity_lot is scaled by 0.01, so 350 shows as 3.50.
                var rarityRate = gachaLineup.rarity_lot * 0.01f;
                costumeLineUpPanelUI.SetRate(rarityRate);

                var gachaIndex = 0;
                // Enumerating this adds one icon clone per item. gachaIndex walks the item list in
                // step with it.
                var gachaLineups = costumeLineUpPanelUI.SetChild(mScrollItemIcons, gachaLineup.gacha_lineup_item_list.Length);
                foreach (var item in gachaLineups)
                {
                    var gachaItem = gachaLineup.gacha_lineup_item_list[gachaIndex];
                    ++gachaIndex;

                    var itemType = (ITEM_TYPE)gachaItem.item_type;
                    var itemId = (int)gachaItem.item_id;
                    var iconUI = new ComplexIconUI(item);

                    iconUI.SetActive(true);
                    iconUI.SetupIcon(itemType, itemId);
                }

                // Each panel is reset to unit scale at the parent's origin, and Reposition moves
                // the panels apart later.
                scrollItem.SetLocalScale(Vector3.one);
                scrollItem.SetLocalPosition(Vector3.zero);
            });

            mScrollUI.ResetPosition();
            mScrollItemBase.SetActive(false);
        }
    }
}
