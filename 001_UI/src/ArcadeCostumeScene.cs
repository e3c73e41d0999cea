/// <summary>
/// Scene whose awake step creates the arcade costume UI root through IdolUtils.
/// </summary>
public sealed class ArcadeCostumeScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.MainMenu.ArcadeCostume.ArcadeCostumeUIRoot>();
    }
}
