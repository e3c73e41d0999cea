/*
 * Scene entry point that, on awake, creates the costume view UI root.
 */
using Common;
using UI.MainMenu.Costume;
using UI.MainMenu.CostumeView;
using UnityEngine;

public sealed class CostumeViewScene : UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<CostumeViewUIRoot>();
    }
}
