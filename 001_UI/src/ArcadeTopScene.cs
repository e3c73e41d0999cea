/*
 * Scene entry point that builds the arcade top screen's UI root when the scene awakes.
 */
using UnityEngine;
using SydeRel;
using Common.UI;
using Common;
using UI.MainMenu.ArcadeTop;


public sealed class ArcadeTopScene : Common.UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<ArcadeTopUIRoot>();
	}
}
