/*
 * Scene whose awake step creates the ticket lineup UI root.
 */
using Common;

public sealed class ShopTicketLineUpScene : UISceneBase
{
	public ShopTicketLineUpScene()
	{
	}

	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot< UI.SubMenu.Shop.ShopTicketLineUpUIRoot >();
	}
}
