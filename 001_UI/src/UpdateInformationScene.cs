/*
 * Scene entry that creates the update-information UI root when the scene awakes.
 */
using UI.SubMenu;
using Common;

public sealed class UpdateInformationScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UpdateInformationUIRoot>();
	}
}
