/*
 * A scene whose awake step creates the adventure UI root.
 */
using UnityEngine;

public sealed class AdventureScene : Common.UISceneBase
{
    public AdventureScene()
        : base()
    {
    }

    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.AdventureUIRoot>();
    }
}
