/*
 * Shows a pick-some-of-several login bonus screen. Setup binds up to nine chest boxes to the day's
 * selectable rewards and lets the player toggle picks up to the allowed count, graying out the
 * rest once the limit is reached. The decision button stays grayed until exactly that many boxes
 * are picked. Pressing it blocks input, plays every chest's opening animation in a chain and sends
 * the chosen rewards to the server. mComplete is raised when the last chest's animation ends, and
 * Setup must run before any click because the handlers read mData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;

namespace UI.LoginBonus
{
  /// <summary>連続ログインボーナスUI</summary>
  public sealed class ChainLoginBonusUI
  {

    /// <summary>完了時</summary>
    public Action mComplete;
    
    /// <summary>ルートオブジェクト</summary>
    private readonly GameObject mRoot;

    /// <summary>報酬情報UI群</summary>
    private readonly ChestBoxUI[] mChestBoxUIList;

    /// <summary>決定ボタン</summary>
    private readonly Common.UI.LabelButtonUI mDecisionButton;

    /// <summary>選んだ報酬情報リスト</summary>
    private readonly List<int> mSelectList = new List<int>();

    /// <summary>決定ボタンのテキスト</summary>
    private readonly string mDecisionButtonText;

    /// <summary>OKボタン</summary>
    private readonly Common.UI.LabelButtonUI mOKButton;

    /// <summary>選択回数表示UI</summary>
    private readonly SelectNumUI mSelectNumUI;

    /// <summary>ブロッカー</summary>
    private readonly GameObject mBlocker;

    /// <summary>データ</summary>
    private LordaNia.LoginBonusDataWithMst mData;

    /// <summary>インスタンスを作成する</summary>
    public ChainLoginBonusUI(GameObject gameObject)
    {
      mRoot = gameObject;
      // The blocker is looked up without logging; Setup hides it and the decision click shows it,
      // so no box can be toggled while the chests open.
      mBlocker = mRoot.FindGameObject("Blocker");
      
      var decisionButtonObj = mRoot.FindGameObjectWithLog("DecisionButton");
      var okButtonObj = mRoot.FindGameObjectWithLog("OKButton");
      
      mDecisionButton = new Common.UI.LabelButtonUI(decisionButtonObj);
      mOKButton = new Common.UI.LabelButtonUI(okButtonObj);

      // The prefab's original label is kept so Setup can restore it each time it runs.
      mDecisionButtonText = mDecisionButton.Text;

      mDecisionButton.mClicked += () =>
      {
        mBlocker.SetActive(true);

        OpenChestBox();

        // Picked indices map to reward masters in the order the player picked them, e.g. picking
        // box 4 then box 0 sends the rewards at positions 4 and 0 in that order.
        var selectRewardMstList = new List<LordaNia.LoginBonusSelectRewardMst>();
        mSelectList.ForEach(index =>
        {
          selectRewardMstList.Add(mData.TodaysSelectRewardMst[index]);
        });

        SendSelectLoginBonus(mData.LoginBonusId, selectRewardMstList);
        // Clearing the handler makes further presses do nothing, so the request is sent only once.
        mDecisionButton.mClicked = null;
      };

      mOKButton.SetActive(false);

      // The number of chest slots is fixed at nine, looked up as SelectBonus/ChestBox1 through
      // ChestBox9.
      mChestBoxUIList = new ChestBoxUI[9];
      9.Times(index =>
      {
        mChestBoxUIList[index] = new ChestBoxUI(mRoot, "SelectBonus/ChestBox{0}".FormatWith(index + 1));
      });

      mSelectNumUI = new SelectNumUI(mRoot);
    }

    /// <summary>表示非表示</summary>
    public void SetDisp(bool disp)
    {
      mRoot.SetActive(disp);
    }

    /// <summary>セット</summary>
    public void Setup(LordaNia.LoginBonusDataWithMst data)
    {
      // Stored for the click handlers and the open chain, which read it when they run rather than
      // when they are created.
      mData = data;

      mSelectList.Clear();
      mSelectNumUI.Setup(data);
      mBlocker.SetActive(false);
      mDecisionButton.SetActive(true);
      // Starts grayed because nothing is picked yet.
      mDecisionButton.SetGrayOut(true);
      mDecisionButton.SetText(mDecisionButtonText);

      mChestBoxUIList.ForEach((chestBoxUI, index) =>
      {
        chestBoxUI.SetActive(true);
        chestBoxUI.SetSelected(false);

        // Days with fewer than nine rewards hide the extra boxes and drop their handlers, e.g.
        // five rewards leave boxes 6 to 9 hidden and unclickable.
        if (data.TodaysSelectRewardMst.Count <= index)
        {
          chestBoxUI.SetActive(false);
          chestBoxUI.mClicked = null;
          return;
        }

        LordaNia.LoginBonusSelectRewardMst selectRewardMst = data.TodaysSelectRewardMst[index];
        chestBoxUI.SetDisp(selectRewardMst);

        chestBoxUI.mClicked = () =>
        {
          // Clicking a picked box unpicks it; clicking an unpicked box picks it only while fewer
          // than SelectCount are picked, otherwise the click changes nothing.
          if( mSelectList.Exists(temp => temp == index) )
          {
            mSelectList.Remove(index);
            chestBoxUI.SetSelected(false);
          }
          else
          {
            if( mSelectList.Count < mData.SelectCount )
            {
              mSelectList.Add(index);
              chestBoxUI.SetSelected(true);
            }
          }

          SetGlayOutChestBox();
          // With SelectCount 2, one pick leaves the button grayed and a second pick enables it.
          mDecisionButton.SetGrayOut(!(mSelectList.Count == mData.SelectCount));
        };
      });
    }

    /// <summary>ボックスのグラレイ制御</summary>
    private void SetGlayOutChestBox()
    {
      mChestBoxUIList.ForEach((chestBoxUI, index) =>
      {
        chestBoxUI.SetGlayOut(false);

        // Graying applies only once the limit is reached: with SelectCount 2, picking boxes 0 and
        // 4 grays the other seven, and unpicking 4 drops below the limit so every box is ungrayed.
        if( mData.SelectCount <= mSelectList.Count )
        {
          chestBoxUI.SetGlayOut(!mSelectList.Exists(selctIndex => index == selctIndex));
        }
      });
    }

    /// <summary>チェストボックスを開く前に1回呼ぶ</summary>
    private void OpenChestBox()
    {
      // Every chest is opened in turn, not just the selected ones: each box's next-action event
      // opens the following box, and only the last shown reward's box raises mComplete when its
      // animation ends.
      mChestBoxUIList.ForEach((chestBoxUI, index) =>
      {
        chestBoxUI.mOpenAppear = () =>
        {
          int nextIndex = index + 1;
          // The chain stops at whichever is smaller, the reward count or nine, so the box reached
          // there is treated as the last.
          if( nextIndex < mData.TodaysSelectRewardMst.Count && nextIndex < mChestBoxUIList.Length )
          {
            mChestBoxUIList[nextIndex].Open();
          }
          else
          {
            // Assigned from the last box's next-action event, so only that box's end event raises
            // mComplete.
            chestBoxUI.mOpenComplete = () =>
            {
              mComplete.Call();
            };
          }
        };
      });
      // Opening the first box starts the chain.
      mChestBoxUIList[0].Open();
    }

    /// <summary>ログインボーナスを受け取るリクエスト送信</summary>
    private void SendSelectLoginBonus(int loginBonusId, List<LordaNia.LoginBonusSelectRewardMst> selectRewardList, Action onComplete = null)
    {
      // The number of picked rewards, also passed to CalcPresent once the reply succeeds.
      int count = selectRewardList.Count;

      var itemDataList = new LordaNia.GetItemData[count];
      count.Times(i =>
      {
        itemDataList[i] = new LordaNia.GetItemData();
        // Master values are cast to the protocol's int and uint fields.
        itemDataList[i].item_type = (int)selectRewardList[i].ItemType;
        itemDataList[i].item_id = (uint)selectRewardList[i].ItemId;
        itemDataList[i].item_count = (uint)selectRewardList[i].ItemCount;
      });

      LordaNia.GameClientProtocol.recv_get_login_bonus_r += (recv) =>
      {
          RESULT_CODE ret = recv.getResult();
          // Any result other than NO_ERROR opens the generic error box and returns, skipping
          // CalcPresent and onComplete.
          if( ret != RESULT_CODE.NO_ERROR )
          {
              UI.MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
              return;
          }

          // Called with the number of rewards just received.
          LordaNia.PlayerDataManager.CalcPresent(count);
          onComplete.Call();
      };

      LordaNia.GameClientProtocol.send_get_login_bonus((uint)loginBonusId, itemDataList);
    }

    /// <summary>選択回数表示UI</summary>
    private sealed class SelectNumUI
    {
      /// <summary>条件</summary>
      private readonly Common.UI.LabelUI[] mConditionList;

      /// <summary>フレーム</summary>
      private readonly GameObject[] mFrameList;

      /// <summary>チェック</summary>
      private readonly GameObject[] mCheckList;

      /// <summary>インスタンスを作成する</summary>
      public SelectNumUI(GameObject gameObject)
      {
        // Exactly three slots exist, SelectCount1 to SelectCount3, and each supplies a Condition
        // label, a Frame and a Check object at the same index.
        GameObject root = gameObject.FindGameObjectWithLog("SelectNum");

        GameObject selectCount1 = root.FindGameObjectWithLog("Panel/SelectCount1");
        GameObject selectCount2 = root.FindGameObjectWithLog("Panel/SelectCount2");
        GameObject selectCount3 = root.FindGameObjectWithLog("Panel/SelectCount3");

        string condition = "Condition";
        mConditionList = new Common.UI.LabelUI[]
        {
          new Common.UI.LabelUI(selectCount1, condition),
          new Common.UI.LabelUI(selectCount2, condition),
          new Common.UI.LabelUI(selectCount3, condition),
        };

        string frame = "Frame";
        mFrameList = new GameObject[]
        {
          selectCount1.FindGameObjectWithLog(frame),
          selectCount2.FindGameObjectWithLog(frame),
          selectCount3.FindGameObjectWithLog(frame),
        };

        string check = "Check";
        mCheckList = new GameObject[]
        {
          selectCount1.FindGameObjectWithLog(check),
          selectCount2.FindGameObjectWithLog(check),
          selectCount3.FindGameObjectWithLog(check),
        };
      }

      /// <summary>セット</summary>
      public void Setup(LordaNia.LoginBonusDataWithMst data)
      {
        mConditionList.ForEach((condition, index) =>
        {
          condition.SetActive(false);
          // Labels appear only for the first MaxSelectCount slots, each filled from HOME_002 with
          // the slot number and GetSelectStartDay for that number.
          if( index < data.MaxSelectCount )
          {
            condition.SetActive(true);
            condition.SetText(LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.HOME_002, index + 1, data.GetSelectStartDay(index + 1)));
          }
        });

        mFrameList.ForEach((frame, index) =>
        {
          frame.SetActive(false);
          // Frames mark every slot up to SelectCount, e.g. SelectCount 2 shows frames on the first
          // two slots.
          if( index < data.SelectCount )
          {
            frame.SetActive(true);
          }
        });

        mCheckList.ForEach((check, index) =>
        {
          // Only the slot at SelectCount minus one gets the check, so SelectCount 2 checks the
          // second slot and SelectCount 0 checks none.
          check.SetActive(index == data.SelectCount - 1);
        });
      }
    }

    /// <summary>報酬情報表示UI</summary>
    private sealed class ChestBoxUI
    {
      /// <summary>クリック時</summary>
      public Action mClicked;

      /// <summary>開いた後に呼ばれる</summary>
      public Action mOpenAppear;

      /// <summary>開いた後に完了時に呼ばれる</summary>
      public Action mOpenComplete;

      /// <summary>lwf</summary>
      private readonly Common.MainMenu_LoginBonus_Open mLwf;

      /// <summary>アイコン</summary>
      private readonly Common.UI.ComplexIconUI mIcon;

      /// <summary>宝箱</summary>
      private readonly Common.UI.SpriteUI mChestBox;
      
      /// <summary>選択した時のフレーム</summary>
      private readonly GameObject mSelectedFrame;

      /// <summary>選択</summary>
      private readonly GameObject mSelected;
      
      /// <summary>インスタンスを作成する</summary>
      public ChestBoxUI(GameObject gameObject, string path) : this(gameObject.FindGameObjectWithLog(path))
      {
      }

      /// <summary>インスタンスを作成する</summary>
      public ChestBoxUI(GameObject gameObject)
      {
        // The opening animation is hidden as soon as it loads and stays hidden until Open shows
        // it.
        mLwf = Common.MainMenu_LoginBonus_Open.Load(gameObject, "LwfObject",
                          lwf =>
                          {
                            lwf.SetActive(false);
                          });

        mIcon = new Common.UI.ComplexIconUI(gameObject, "IconRoot");
        // The box sprite on the root object is the click target, and its clicks are forwarded to
        // mClicked.
        mChestBox = new Common.UI.SpriteUI(gameObject);

        mSelectedFrame = gameObject.FindGameObjectWithLog("SelectFrame");
        mSelected = gameObject.FindGameObjectWithLog("Select");

        mChestBox.mClicked = () =>
        {
          mClicked.Call();
        };

        // The reward icon, hidden by SetDisp, is revealed with a sound at this point of the
        // animation.
        mLwf.mAppearItemEvent = () =>
        {
          mIcon.SetActive(true);
          Common.SoundManager.PlaySe(Common.SEType.HOME_LOGIN);
        };

        // Forwards to the owner-assigned mOpenAppear, which ChainLoginBonusUI uses to open the
        // next box.
        mLwf.mNextActionEvent = () =>
        {
          mOpenAppear.Call();
        };

        // Forwards to mOpenComplete, which the owner assigns only on the last box of the chain.
        mLwf.mEndEvent = () =>
        {
          mOpenComplete.Call();
        };

        // Long presses on the box play no button sound.
        mChestBox.SetLongPressedSE(Common.IdolButtonType.NONE);
      }

      /// <summary>表示データセット</summary>
      public void SetDisp(LordaNia.LoginBonusSelectRewardMst mst)
      {
	mIcon.SetupIconWithDisableCostumeText(mst.ItemType, mst.ItemId, mst.ItemCount);
        // Hidden so that only the opening animation reveals the reward.
        mIcon.SetActive(false);
      }

      /// <summary>グレーアウト</summary>
      public void SetGlayOut(bool glayOut)
      {
        mIcon.SetGlayOut(glayOut);
        mChestBox.SetGrayOut(glayOut);
      }

      /// <summary>選択時</summary>
      public void SetSelected(bool selected)
      {
        mSelectedFrame.SetActive(selected);
        mSelected.SetActive(selected);
      }

      /// <summary>アクティブか非アクティブ</summary>
      public void SetActive(bool active)
      {
        mChestBox.SetActive(active);
      }

      /// <summary>開く</summary>
      public void Open()
      {
        // The animation object is made visible before playback starts.
        mLwf.SetActive(true);
        mLwf.LabelStart(false);
      }
    }
  }
}
