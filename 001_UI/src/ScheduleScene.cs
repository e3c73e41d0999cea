/*
 * Scene entry point that creates the schedule screen's UI root on awake.
 */
using UnityEngine;
using SydeRel;
using Common;

public sealed class ScheduleScene:UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.MainMenu.Schedule.ScheduleUIRoot>();
	}
}
