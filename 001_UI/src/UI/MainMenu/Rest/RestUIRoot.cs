/*
 * Shows the rest screen: BGM stops on awake, then DoStart queues loading and starting the rest
 * animation, a fade-in, a TIME-second wait, refreshing player data and a fade-out, ending in
 * either the pending story or loading the schedule UI.
 */
using System;
using UnityEngine;
using SydeRel;
using Common;
using LordaNia;

namespace UI.MainMenu.Rest {
public sealed class RestUIRoot:UIRootBase
{
	private const int TIME=2;

	private MainMenu_Schedule_rest mRestLWF;

	protected override void DoAwake()
	{
		SoundManager.StopBgm();

		mRestLWF=new MainMenu_Schedule_rest(gameObject,"Front/RestLWF");

	}

	protected override void DoStart()
	{
		var task=new SyncTaskList();

		task.AddTask(mRestLWF.Load);

		task.AddFunc(()=>mRestLWF.LabelStart(false));

		task.AddTask(FadeManager.FadeIn);

		task.AddTask(onEnded=>
		{
			CoroutineUtils.CallWaitForSeconds(TIME,onEnded);
		});

		task.AddTask(PlayerDataManager.SetLatestPlayerData);

		task.AddTask(FadeManager.FadeOut);

		if(ScheduleListManager.IsExistStory)
		{
			task.AddTask(DispStory);
		}
		else
		{
			task.AddFunc(LevelLoader.LoadScheduleUI);
		}

		task.Start();
	}

	private void DispStory(Action onCompleted)
	{
		// Hides this root when the story ends and loads the schedule UI when its scenario ends.
		Action onFinishedStory=()=>{gameObject.SetActive(false);};
		Action onFinishedScenario=()=>{LevelLoader.LoadScheduleUI();};
		ScheduleListManager.DispStory(onCompleted,onFinishedStory,onFinishedScenario);
	}


	protected override void DoOnDisable()
	{
		PlayerTopUIRoot.InitClickedAllMenuButtonUI();
	}
}

}
