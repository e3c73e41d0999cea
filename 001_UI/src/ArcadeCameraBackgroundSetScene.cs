/*
 * Creates the ArcadeCameraBackgroundSetUIRoot for this scene on awake.
 */
using Common;
using UI.Arcade;

public sealed class ArcadeCameraBackgroundSetScene : UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<ArcadeCameraBackgroundSetUIRoot>();
    }
}
