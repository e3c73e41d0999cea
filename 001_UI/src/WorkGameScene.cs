/*
 * Creates the work game UI root as the scene awakes.
 */
using UnityEngine;

public sealed class WorkGameScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.WorkGameUIRoot>();
    }
}
