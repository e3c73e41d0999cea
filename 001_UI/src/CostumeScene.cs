/*
 * Scene whose awake hook has IdolUtils create a CostumeUIRoot.
 */
using UI.MainMenu.Costume;
using UI.MainMenu.Costume.CostumeOrganize;
using UnityEngine;

public sealed class CostumeScene : Common.UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<CostumeUIRoot>();
	}
}
