/*
 * Base for gacha screen roots. Back runs the mBacked action if one is set and otherwise loads
 * SubMenuUI.
 */
namespace UI.MainMenu.Gacha
{
    using Common;
    using SydeRel;

    public abstract class GachaUIRootBase : UIRootBase
    {
        protected GachaUIRootBase()
        {
        }

        public void Back()
        {
            if (mBacked != null)
            {
                mBacked.Call();
                return;
            }
            Common.LevelLoader.Load("SubMenuUI");
        }
    }
}
