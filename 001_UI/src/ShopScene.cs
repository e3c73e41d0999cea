/*
 * Scene whose awake step creates the main shop UI root.
 */
using UnityEngine;

using Common;

public sealed class ShopScene : UISceneBase
{
	public ShopScene()
	{
	}

	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot< UI.SubMenu.ShopUIRoot >();
	}
}
