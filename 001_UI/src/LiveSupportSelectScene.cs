/*
 * Scene entry point that creates the live support selection UI root on awake.
 */
using UnityEngine;

public sealed class LiveSupportSelectScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.LiveMenu.LiveSupportSelectUIRoot>();
    }
}
