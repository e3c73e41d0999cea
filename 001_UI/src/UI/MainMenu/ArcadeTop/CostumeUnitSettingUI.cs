/*
 * Drives the three character face icons and a change button on a unit layout panel. The
 * constructors resolve the icon sprites under a CharacterList child and wire the button, and
 * SetDisp later fills the icons from character ids. Whether a click is allowed, and what a click
 * does, come from two settable delegates that the owner assigns after construction.
 */
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.ArcadeTop
{
    /// <summary>
    /// アイドル配置UIの管理
    /// </summary>
    public sealed class CostumeUnitSettingUI
    {
        private readonly WidgetUI mChangeButtonUI;

        private readonly SpriteUI mCenterCharIconUI;
        private readonly SpriteUI mRightCharIconUI;
        private readonly SpriteUI mLeftCharIconUI;

        public CostumeUnitSettingUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public CostumeUnitSettingUI(GameObject gameObject)
        {
            GameObject result = gameObject.FindGameObjectWithLog("CharacterList");
            this.mCenterCharIconUI = new SpriteUI(result, "Center/Icon");
            this.mRightCharIconUI = new SpriteUI(result, "Right/Icon");
            this.mLeftCharIconUI = new SpriteUI(result, "Left/Icon");

            this.mChangeButtonUI = new WidgetUI(gameObject, "ChangeButton");
            // These lambdas read the properties when the button is pressed, so delegates assigned
            // later take effect without rewiring the button.
            this.mChangeButtonUI.mCanClick += () => this.mCanClickChangeButtonUI.Call(false);
            this.mChangeButtonUI.mClicked = () => this.mClickedChangeButtonUI.Call();

            // Until the owner replaces it, every click on the change button is allowed.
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

        public void SetDisp(int centerCharId, int rightCharId, int leftCharId)
        {
            this.mCenterCharIconUI.SetSpriteNameAndSnap(CharacterSpriteManager.GetFaceIconSpriteName(centerCharId));
            this.mRightCharIconUI.SetSpriteNameAndSnap(CharacterSpriteManager.GetFaceIconSpriteName(rightCharId));
            this.mLeftCharIconUI.SetSpriteNameAndSnap(CharacterSpriteManager.GetFaceIconSpriteName(leftCharId));
        }
    }
}
