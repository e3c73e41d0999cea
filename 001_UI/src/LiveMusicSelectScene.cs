/*
 * Creates the root UI object for the live music select scene when the scene wakes.
 */
using Common;
using UI.LiveMenu;
using UI.LiveMenu.LiveMusicSelect;


/*
 * シーン名          : LiveMusicSelect
 * ルートUI         : LiveMusicSelectUIRoot
 */
public sealed class LiveMusicSelectScene : UISceneBase
{
    protected override void DoAwake()
    {
        IdolUtils.CreateUIRoot<LiveMusicSelectUIRoot>();
    }
}
