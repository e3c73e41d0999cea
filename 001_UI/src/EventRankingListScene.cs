/*
 * Scene class whose awake step creates the event ranking list UI root.
 */
using Common;

using UnityEngine;

public sealed class EventRankingListScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.MainMenu.Event.EventRankingListUIRoot>();
	}
}
