/*
 * Creates the live result UI root when the scene awakes.
 */
using UI.LiveMenu;

public sealed class LiveResultScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<LiveResultUIRoot>();
    }
}
