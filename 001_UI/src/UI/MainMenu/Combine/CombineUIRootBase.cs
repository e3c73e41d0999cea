/*
 * Base for composition screens. Back runs the assigned back callback when there is one and
 * otherwise returns to the home UI.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;

namespace UI.MainMenu.Combine
{
    /// <summary>
    /// 画面合成UIのBase
    /// </summary>
    public abstract class CombineUIRootBase : UIRootBase
    {
        protected CombineUIRootBase()
        {
        }

        public void Back()
        {
            if (this.mBacked != null)
            {
                this.mBacked.Call();
            }
            else
            {
                LevelLoader.LoadHomeUI();
            }
        }
    }
}
