/*
 * Creates the enhancement screen's UI root when the scene object awakes.
 */
using UI.MainMenu.Combine.Enhancement;

/// <summary>
/// 合成強化画面のシーン制御
/// </summary>
public sealed class EnhancementScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<EnhancementUIRoot>();
    }
}
