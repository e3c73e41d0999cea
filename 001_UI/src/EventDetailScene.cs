/*
 * Scene entry point that, on awake, creates the event detail UI root.
 */
using Common;
using SydeRel;
using UI.MainMenu.Event;
using UnityEngine;

public sealed class EventDetailScene : UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<EventDetailUIRoot>();
    }
}
