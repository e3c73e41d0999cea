/*
 * When the scene awakes, it creates the arcade item-select UI root.
 */
using Common;
using UI.Arcade;

public sealed class ArcadeItemSelectScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<ArcadeItemSelectUIRoot>();
	}
}
