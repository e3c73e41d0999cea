/*
 * Shows a stage banner texture and a stage name, with a change button, on a background layout
 * panel. The owner assigns the click check and click handler delegates after construction, and
 * calls SetDisp to fill the banner and the name.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.ArcadeTop
{
    /// <summary>
    /// 背景配置UIの管理
    /// </summary>
    public sealed class StageSettingUI
    {
        private readonly WidgetUI mChangeButtonUI;

        private readonly TextureUI mStageBunnerImageUI;
        private readonly LabelUI mStageNameUI;

        public StageSettingUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public StageSettingUI(GameObject gameObject)
        {
            this.mStageBunnerImageUI = new TextureUI(gameObject, "BunnerImage");

            this.mStageNameUI = new LabelUI(gameObject, "StageName");

            this.mChangeButtonUI = new WidgetUI(gameObject, "ChangeButton");
            // These lambdas read the properties when the button is pressed, so delegates assigned
            // later replace the behaviour without rewiring the button.
            this.mChangeButtonUI.mCanClick += () => this.mCanClickChangeButtonUI.Call(false);
            this.mChangeButtonUI.mClicked = () => this.mClickedChangeButtonUI.Call();

            // Until the owner replaces it, every click is allowed.
            this.mCanClickChangeButtonUI = delegate { return true; };
        }

        public System.Func<bool> mCanClickChangeButtonUI
        {
            private get;
            set;
        }

        public System.Action mClickedChangeButtonUI
        {
            private get;
            set;
        }

        public void SetDisp(Texture bunnerImage, string stageName)
        {
            this.mStageBunnerImageUI.SetTexture(bunnerImage);
            this.mStageNameUI.SetText(stageName);
        }
    }
}
