/*
 * Wraps one cloned stage entry of the stage-select scroll list. The constructor finds the
 * BaseWindow child, binds its scale behaviour, new icon, banner texture and name label, and
 * forwards window clicks to the settable mClicked callback. The owner passes the selected index to
 * every item through SetIsSelect(int), and only the item whose ScrollItemIndex matches is marked
 * selected.
 */
using System;
using Common;
using Common.UI;
using SydeRel;

namespace UI.Arcade.ArcadeStageSelect
{
    public sealed class StageScrollItemUI
    {
        private readonly ScrollSelectScaleBehaviour mScaleBehavior;
        private readonly WidgetUI mBaseWindowUI;
        private readonly SpriteUI mNewIconUI;
        private readonly TextureUI mBunnerImageUI;
        private readonly LabelUI mStageNameUI;

        public int ScrollItemIndex { get; private set; }
        public System.Action mClicked { private get; set; }

        public StageScrollItemUI(UnityEngine.GameObject gameObject, int index)
        {
            ScrollItemIndex = index;
            var baseWindow = gameObject.FindGameObjectWithLog("BaseWindow");
            mScaleBehavior = baseWindow.SafeGetComponent<ScrollSelectScaleBehaviour>();
            mBaseWindowUI = new WidgetUI(baseWindow);
            mNewIconUI = new SpriteUI(baseWindow, "NewIcon");
            mBunnerImageUI = new TextureUI(baseWindow, "BunnerImage");
            mStageNameUI = new LabelUI(baseWindow, "StageNameLabel");

            mBaseWindowUI.mClicked = () => mClicked.Call();
        }

        public void SetBunner(UnityEngine.Texture texture)
        {
            mBunnerImageUI.SetTexture(texture);
        }

        public void SetStageName(string stageName)
        {
            mStageNameUI.SetText(stageName);
        }

        public void SetNew(bool isNew)
        {
            mNewIconUI.SetActive(isNew);
        }

        public void SetIsSelect(bool isSelected)
        {
            mScaleBehavior.IsSelected = isSelected;
        }

        /// <summary>
        /// Compares against the stored index. With items 0..4 and index 2, only item 2 gets
        /// IsSelected true; an index outside the range deselects them all.
        /// </summary>
        public void SetIsSelect(int index)
        {
            SetIsSelect(ScrollItemIndex == index);
        }
    }
}
