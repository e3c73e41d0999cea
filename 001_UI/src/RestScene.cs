/*
 * Scene entry point that creates the rest screen's UI root on awake.
 */
using UnityEngine;
using SydeRel;
using Common;

public sealed class RestScene:UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.MainMenu.Rest.RestUIRoot>();
	}
}
