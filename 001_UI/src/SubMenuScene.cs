/*
 * Scene entry that creates the sub-menu UI root when it wakes.
 */
using Common;
using UI;

public sealed class SubMenuScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<SubMenuUIRoot>();
	}
}
