/*
 * Creates the shop lineup UI root when this scene wakes.
 */
using SydeRel;
using UnityEngine;

using Common;
using UI.SubMenu.Shop;

public sealed class ShopLineUpScene : UISceneBase {

    protected override void DoAwake()
    {
        // ルートUIの作成
        IdolUtils.CreateUIRoot<ShopLineUpUIRoot>();
    }
}
