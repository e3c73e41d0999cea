/*
 * Scene class whose awake step creates the main event UI root.
 */
using UnityEngine;
using Common;

public sealed class EventScene : UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.EventUIRoot>();
	}
}
