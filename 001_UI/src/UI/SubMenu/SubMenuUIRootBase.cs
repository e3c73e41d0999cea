/*
 * Base for sub-menu screens. Back runs the assigned mBacked callback, or loads the sub-menu level
 * when none is set.
 */
using Common;
using SydeRel;

namespace UI.SubMenu
{
	/// <summary>
	/// サブメニューのベースクラス
	/// </summary>
	public abstract class SubMenuUIRootBase : UIRootBase
	{
		public virtual void Back()
		{
			if (this.mBacked != null)
			{
				this.mBacked.Call();
			}
			else
			{
				LevelLoader.LoadSubMenuUI();
			}
		}
	}
}
