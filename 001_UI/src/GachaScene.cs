/*
 * Entry scene for the gacha screen; on awake it only creates the gacha UI root through IdolUtils.
 */
using UnityEngine;
using UI;

public sealed class GachaScene : Common.UISceneBase
{
	///////////////////////////////////////////////////////////////////
	/// UISceneBase
	///////////////////////////////////////////////////////////////////

	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.MainMenu.GachaUIRoot>();
	}
}
