/*
 * Creates the story-select UI root when the scene wakes.
 */
using UI.SubMenu;

public sealed class StorySelectScene : Common.UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<StorySelectUIRoot>();
	}
}
