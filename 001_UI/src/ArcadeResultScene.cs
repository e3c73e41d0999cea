/*
 * When the scene awakes, it creates the arcade result UI root.
 */
using Common;
using UI.ArcadeMenu;

public sealed class ArcadeResultScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<ArcadeResultUIRoot>();
	}
}
