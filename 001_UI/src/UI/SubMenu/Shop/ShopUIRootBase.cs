/*
 * Base for shop UI roots that provides Back. A set mBacked callback takes precedence; otherwise
 * the previous level loads, or ShopUI when no previous level is recorded.
 */
using UnityEngine;

using LordaNia;

using Common;

using SydeRel;

namespace UI.SubMenu.Shop
{
	public abstract class ShopUIRootBase : UIRootBase
	{
		protected ShopUIRootBase()
		{
		}

		public void Back()
		{
			if( null != mBacked ) {
				mBacked();
			}else {
				string nextLevelName = LevelLoader.BeforeLevelName;
				if( StringExtensions.IsNullOrWhiteSpace( nextLevelName ) ) {
					nextLevelName = "ShopUI";
				}
				LevelLoader.Load( nextLevelName );
			}
		}
	}
}
