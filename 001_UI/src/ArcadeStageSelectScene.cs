/*
 * When the scene awakes, it creates the arcade stage-select UI root.
 */
using Common;
using UI.Arcade;

public sealed class ArcadeStageSelectScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<ArcadeStageSelectUIRoot>();
	}
}
