/*
 * Steps through the player's login bonus entries one screen at a time. Open snapshots the list,
 * resets the index and loads the LoginBonusUI scene additively for the first entry. Each Close
 * advances to the next entry and loads the scene again, until the list is exhausted and the
 * completion callback runs. LoginBonusData exposes the current entry to the loaded scene.
 */
using System;
using System.Collections.Generic;
using SydeRel;
using LordaNia;
using Common;

namespace UI.LoginBonus
{
  /// <summary>ログインボーナスUIマネージャー</summary>
  public static class LoginBonusUIManager
  {
    /// <summary>データインデックス</summary>
    private static int mIndex = 0;

    /// <summary>ログインボーナス完了時に呼ばれる</summary>
    private static Action mLoginBonusComplete = null;

    /// <summary>ログインボーナスデータ</summary>
    private static ReadOnlyLoginBonusData mLoginBonusData = null;

    /// <summary>ログインボーナスデータリスト</summary>
    private static List<ReadOnlyLoginBonusData> mLoginBonusDataList = new List<ReadOnlyLoginBonusData>();

    /// <summary>ログインボーナスデータ</summary>
    public static ReadOnlyLoginBonusData LoginBonusData
    {
      get
      {
        return mLoginBonusData;
      }
    }

    /// <summary>開く</summary>
    public static void Open(Action loginBonusComplete)
    {
      mLoginBonusDataList = PlayerDataManager.LoginBonusDataList;

      // Open expects at least one entry, because index 0 is read right away.
      mIndex = 0;
      mLoginBonusComplete = loginBonusComplete;

      Open();
    }

    /// <summary>閉じる</summary>
    public static void Close()
    {
      mIndex++;

      // With three entries, the third Close moves the index to 3 and runs the completion callback
      // instead of loading again.
      if (mLoginBonusDataList.Count <= mIndex )
      {
        mLoginBonusComplete.Call();
        return;
      }
      Open();
    }

    /// <summary>開く</summary>
    private static void Open()
    {
      mLoginBonusData = mLoginBonusDataList[mIndex];
      LevelLoader.LoadAdditive("LoginBonusUI");
    }
  }
}
