/*
 * Awake builds the live minigame UI root for this scene.
 */
using Common;


//ミニゲームシーン中継点
public sealed class LiveGameScene : UISceneBase
{

    protected override void DoAwake()
    {
	//ミニゲームシーンを作成する
        IdolUtils.CreateUIRoot<LiveGameUIRoot>();
    }
}
