/*
 * Finds a named child of the given root and lets callers show or hide it as a lineup detail panel.
 */
namespace UI.MainMenu.Gacha
{
    using SydeRel;
    using UnityEngine;

    public sealed class LineUpDetailPanelUI
    {
        private readonly GameObject mGameObject;

        public LineUpDetailPanelUI(GameObject root, string name)
        {
            this.mGameObject = root.FindGameObjectWithLog(name);
        }

        public void SetActive(bool isActive)
        {
            this.mGameObject.SetActive(isActive);
        }
    }
}
