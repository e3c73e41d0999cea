/*
 * Scene entry point whose only work on awake is creating the mission screen's UI root through
 * IdolUtils.
 */
using UnityEngine;
using SydeRel;
using Common;
using LordaNia;
using UI.MainMenu.Combine.PictureEvolution;
using NGUILibrary;

public sealed class MissionScene : Common.UISceneBase {
	//***************************
	// public func
	//***************************

	protected override void DoAwake() {
		IdolUtils.CreateUIRoot<UI.MainMenu.MissionUIRoot>();
	}
}
