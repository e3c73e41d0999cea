/*
 * Represents one rarity's panel in the lineup detail scroll: a title bar sprite and a rate label
 * for the rarity, plus a UIGrid of item icons. When the grid repositions, the base sprite is
 * widened to fit and mRepositioned fires. The owner can then lay panels out side by side using
 * Width, Right and SetPosition.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using NGUILibrary;
    using SydeRel;
    using UnityEngine;
    using System;
    using System.Collections.Generic;

    public sealed class LineUpDetailScrollItemUI
    {
        private readonly GameObject mGameObject;

        private readonly SpriteUI mBaseUI;

        private readonly LabelUI mTitleLabelUI;

        private readonly SpriteUI mTitleBarUI;

        private readonly UIGrid mUIGrid;

        private readonly RARITY_TYPE mRarityType;

        public event Action mRepositioned;

        public LineUpDetailScrollItemUI(GameObject gameObj, RARITY_TYPE rarityType)
        {
            mRarityType = rarityType;

            mGameObject = gameObj;
            mBaseUI = new SpriteUI(mGameObject, "LineupWindow");

            mTitleBarUI = new SpriteUI(mGameObject, "TitleBar");
            mTitleLabelUI = new LabelUI(mGameObject, "TitleBar/Title");
            SetTitleBar();

            mUIGrid = mGameObject.FindComponentWithLog<UIGrid>("LineupWindow/Icons");
            // Width is read after the grid has laid out its children, so the base covers the new
            // content.
            mUIGrid.onReposition += () =>
            {
                // --- BaseUI
                mBaseUI.SetWidth(Width);
                mRepositioned.Call();
            };
        }

        public int Width
        {
            get
            {
                // Takes the wider of the grid and the title bar, adds the padding, then truncates
                // to int. A grid of 300, a title of 250 and padding of 20 give 320.
                return (int)(Mathf.Max(mUIGrid.GetTableWidth(), mTitleBarUI.Width) + Common.Settings.GachaUISettings.CostumeLineUpDetailPanelPaddingX);
            }
        }

        public float Right
        {
            get
            {
                // Local x plus half the width. With x 0 and width 320 this gives 160.
                return this.mGameObject.GetLocalPositionX() + (Width * 0.5f);
            }
        }

        public void SetActive(bool active)
        {
            this.mGameObject.SetActive(active);
        }

        public void SetRate(float rate)
        {
            // The rate is shown with two decimals, so 3.5 becomes 3.50.
            this.mTitleLabelUI.SetText(LordaNia.SYSTEM_DIALOG_ID.GACHA_018, this.mRarityType, rate.ToString("F2"));
        }
        /// <summary>
        /// Lazy: each child is added only when enumeration reaches it, so callers must iterate the
        /// result.
        /// </summary>
        public IEnumerable<GameObject> SetChild(GameObject original, int count)
        {
            for (int i = 0; i < count; ++i)
            {
                yield return NGUILibrary.NGUIToolsUtils.AddChild(mUIGrid, original);
            }
        }

        public void DestroyAllChild()
        {
            foreach (var child in mUIGrid.gameObject.GetChildren(false))
            {
                // Each child is hidden first because Destroy takes effect later in the frame.
                child.SetActive(false);
                UnityEngine.Object.Destroy(child);
            }
        }

        public void SetPosition(LineUpDetailScrollItemUI leftPanel)
        {
            // Places this panel half its own width to the right of the neighbour's right edge, so
            // the two touch. A neighbour edge of 160 and a width of 200 give x 260.
            mGameObject.SetLocalPositionX(leftPanel.Right + (Width * 0.5f));
        }

        private void SetTitleBar()
        {
            mTitleBarUI.SetSpriteName("frame_" + mRarityType.ToLower());
        }
    }

}
