/*
 * Scene entry point that builds the system UI root when the scene awakes.
 */
using Common;
using UI;

public sealed class SystemScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<SystemUIRoot>();
	}
}
