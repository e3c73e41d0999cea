/*
 * Scene whose only start-up work is creating the item list UI root.
 */
using UI.SubMenu;
using UnityEngine;

/// <summary>アイテム一覧シーン</summary>
public sealed class ItemListScene : Common.UISceneBase
{
	protected override void DoAwake()
	{
		IdolUtils.CreateUIRoot<UI.SubMenu.ItemListUIRoot>();
	}
}
