/*
 * One row of the lineup list, showing a rarity and its percentage as text.
 */
namespace UI.MainMenu.Gacha
{
    using Common.UI;
    using UnityEngine;

    public sealed class LineupItemUI
    {
        private readonly GameObject mGameObject;

        private readonly LabelUI mRarityLabelUI;
        private readonly LabelUI mPercentLabelUI;

        public LineupItemUI(GameObject gameObject)
        {
            mGameObject = gameObject;

            mRarityLabelUI = new LabelUI(mGameObject, "Rarity");
            mPercentLabelUI = new LabelUI(mGameObject, "Percent");
        }

        public void SetDisp(GachaLineupData data)
        {
            // A null entry hides the row. Any other data is written with ToString and makes the
            // row visible.
            if (null == data)
            {
                this.mGameObject.SetActive(false);
                return;
            }

            mRarityLabelUI.SetText(data.RarityType.ToString());
            mPercentLabelUI.SetText(data.RarityPercent.ToString());

            this.mGameObject.SetActive(true);
        }
    }
}
