/*
 * Creates the composition screen's UI root when the scene object awakes.
 */
using UI.MainMenu.Combine;

/// <summary>
/// 画面合成画面のシーン制御
/// </summary>
public sealed class CombineScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.MainMenu.Combine.CombineUIRoot>();
    }
}
