/*
 * Wires the credits screen's title back button to the base Back call; the class has no other
 * behavior.
 */
using UnityEngine;

using SydeRel;

using Common;
using Common.Settings;
using Common.UI;
using UI.SubMenu;

namespace UI
{
	public sealed class CreditUIRoot : SubMenuUIRootBase
	{
		protected override void DoStart()
		{
			SpriteUI spriteUI = new SpriteUI(base.gameObject, "Title/BackButton");
			spriteUI.mClicked += delegate()
			{
				base.Back();
			};
		}
	}
}
