/*
 * On wake, the scene builds its UI root through IdolUtils.CreateUIRoot.
 */
using Common;
using UI;

public sealed class PlayerTopScene : UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<PlayerTopUIRoot>();
    }
}
