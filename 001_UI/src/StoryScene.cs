/*
 * A scene whose awake step creates the story UI root.
 */
using UnityEngine;

public sealed class StoryScene : Common.UISceneBase
{
    public StoryScene()
        : base()
    {
    }

    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.StoryUIRoot>();
    }
}
