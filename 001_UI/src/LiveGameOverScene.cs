/*
 * Scene entry point whose Awake builds the live game-over UI root.
 */
using UnityEngine;
using Common;


//5.22ライブミニゲーム ゲームオーバー中継シーン
public sealed class LiveGameOverScene : UISceneBase
{
    protected override void DoAwake()
    {
	//ゲームオーバー画面のUI表示を作成する、
        IdolUtils.CreateUIRoot<LiveGameOverUIRoot>();
    }
}
