/// <summary>
/// Two scenes each build their UI root on awake through IdolUtils.CreateUIRoot: the arcade scene
/// builds LiveArcadeUIRoot, and the button scene builds LiveButtonUIRoot, whose Start and Update do
/// nothing.
/// </summary>
public sealed class LiveArcadeScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<UI.LiveArcadeUIRoot>();
    }
}

public sealed class LiveButtonScene : Common.UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<LiveButtonUIRoot>();
    }
}

public class LiveButtonUIRoot : Common.UIRootBase
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}
