/*
 * Scene whose awake step creates the live deck item check UI root.
 */
using Common;
using Common.UI;
using SydeRel;

public sealed class LiveDeckItemCheckScene : UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.LiveMenu.LiveDeckItemCheckUIRoot>();
    }
}
