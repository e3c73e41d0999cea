/*
 * Scene for the costume list whose only setup step, on awake, creates a CostumeListUIRoot through
 * IdolUtils.
 */
using UnityEngine;
using Common;
using UI.MainMenu.CostumeList;

/// <summary>
/// 衣装一覧のシーン.
/// </summary>
public sealed class CostumeListScene : UISceneBase {

	protected override void DoAwake ()
	{
		IdolUtils.CreateUIRoot<CostumeListUIRoot>();
	}
}
