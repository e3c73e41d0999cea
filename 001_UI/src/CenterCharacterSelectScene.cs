/*
 * Scene that, on awake, builds the center character select UI root.
 */
using Common;

public sealed class CenterCharacterSelectScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.Startup.CenterCharacterSelectUIRoot>();
	}
}
