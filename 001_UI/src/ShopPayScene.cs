/*
 * Scene whose awake step creates the shop payment UI root.
 */
using Common;

public sealed class ShopPayScene : UISceneBase
{
	public ShopPayScene()
	{
	}

	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot< UI.SubMenu.Shop.ShopPayUIRoot >();
	}
}
