/*
 * Scene that creates the costume top UI root when it awakes.
 */
using Common;
using UI.MainMenu.CostumeTop;

public sealed class CostumeTopScene : UISceneBase
{
  protected override void DoAwake()
  {
    IdolUtils.CreateUIRoot<CostumeTopUIRoot>();
  }
}
