/*
 * Fills the parts shared by every login bonus screen: the consecutive-login count text and a
 * character texture that is loaded asynchronously.
 */
using UnityEngine;

namespace UI.LoginBonus
{
  /// <summary>ログインボーナス共通UI</summary>
  public sealed class LoginBonusCommonUI
  {
    /// <summary>ルートオブジェクト</summary>
    private readonly GameObject mRoot;

    /// <summary>キャラクター</summary>
    private readonly Common.UI.TextureUI mCharacter;

    /// <summary>ログインカウント表示テキスト</summary>
    private readonly Common.UI.LabelUI mLoginCount;

    /// <summary>インスタンスを作成する</summary>
    public LoginBonusCommonUI(GameObject gameObject)
    {
      mRoot = gameObject;
      mCharacter = new Common.UI.TextureUI(mRoot, "Character");
      mLoginCount = new Common.UI.LabelUI(mRoot, "LoginCount/Panel/Count");
    }

    /// <summary>セット</summary>
    public void Setup(LordaNia.LoginBonusDataWithMst data)
    {
      // The count is formatted through the HOME_001 dialog text with the chain count.
      mLoginCount.SetText(LordaNia.SYSTEM_DIALOG_ID.HOME_001, data.ChainCount);
      // The character stays hidden until its texture has loaded, then it is set, snapped and
      // shown.
      mCharacter.SetActive(false);
      Loader.LoadTexture(data.CharacterTexPath, texture =>
      {
        mCharacter.SetTextureAndSnap(texture);
        mCharacter.SetActive(true);
      });
    }
  }
}
