/*
 * Attaches the login bonus UI root to this UI scene before the scene initializes.
 */
using UI.LoginBonus;

/// <summary>シーン</summary>
public sealed class LoginBonusScene : Common.UISceneBase
{
  /// <summary>インスタンスを作成する</summary>
  public LoginBonusScene()
  {
  }

  /// <summary>UIシーン初期化前に呼ばれる</summary>
  protected override void DoAwake()
  {
    IdolUtils.CreateUIRoot<UI.LoginBonusUIRoot>();
  }
}
