/*
 * Builds the home screen's top bar. It wires the present, notice, friend, mission, story, arcade
 * and ranking buttons to delegate properties that the owner assigns, and it sets count badges and
 * visibility. SetArcadeEnergy redraws the arcade energy as one clone of a template object per
 * unit, placed under a fresh root that replaces the previous one. The constructor has to run first
 * because it finds every child object.
 */
using System;
using UnityEngine;
using SydeRel;

namespace UI.MainMenu.Home
{
  /// <summary>画面上部UI</summary>
  public sealed class TopUI
  {
    /// <summary>表示用のエナジー文字列のフォーマット</summary>
    private const string ENERGY_LABEL_FORMAT = "{0}/{1}";

    /// <summary>エナジーの親节点</summary>
    private const string ENERGY_ROOT_NAME = "EnergyRoot";
    /// <summary>エナジー生成位置のズレ</summary>
    private const float ENERGY_CORRECTION_POSITION = 27.0f;

    /// <summary>ゲームオブジェクト</summary>
    private readonly GameObject mGameObject;

    /// <summary>プレゼントボタンUI</summary>
    private readonly Common.UI.WidgetUI mPresentButtonUI;

    /// <summary>プレゼント通知アイコンUI</summary>
    private readonly Common.UI.NoticeIconUI mPresentNoticeIconUI;

    /// <summary>お知らせボタンUI</summary>
    private readonly Common.UI.WidgetUI mNoticeButtonUI;

    /// <summary>お知らせ通知アイコンUI</summary>
    private readonly Common.UI.NoticeIconUI mNoticeNoticeIconUI;

    /// <summary>フレンドボタンUI</summary>
    private readonly Common.UI.WidgetUI mFriendButtonUI;

    /// <summary>フレンド通知アイコンUI</summary>
    private readonly Common.UI.NoticeIconUI mFriendNoticeIconUI;

    /// <summary>ミッションボタンUI</summary>
    private readonly Common.UI.WidgetUI mMissionButtonUI;

    /// <summary>ミッション通知アイコンUI</summary>
    private readonly Common.UI.NoticeIconUI mMissionNoticeIconUI;

    /// <summary>ストーリーボタン</summary>
    private readonly Common.UI.WidgetUI mStoryButtonUI;

    /// <summary>ストーリー通知アイコンUI</summary>
    private readonly Common.UI.NoticeIconUI mStoryNoticeIconUI;

    /// <summary>年间ランキングアイコンUI</summary>
    private readonly Common.UI.WidgetUI mRankingButtonUI;

    /// <summary>アーケードボタンオブジェクト</summary>
    private readonly GameObject mArcadeButtonObj;

    /// <summary>アーケードボタン</summary>
    private readonly Common.UI.WidgetUI mArcadeButtonUI;

    /// <summary>アーケードエナジーラベル</summary>
    private readonly Common.UI.LabelUI mArcadeEnergyLabelUI;

    /// <summary>エナジー表示するプレハブ</summary>
    private readonly GameObject mEnergyBase;

    /// <summary>インスタンスを作成する</summary>
    /// <param name="gameObject">生成元のGameObject</param>
    /// <param name="name">検索するGameObject名</param>
    public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
    {
    }

    /// <summary>インスタンスを作成する</summary>
    /// <param name="gameObject">操作するGameObject</param>
    public TopUI(GameObject gameObject)
    {
      mGameObject = gameObject;

      // Right-side buttons are found under Base/Right and the story, arcade and ranking buttons
      // under Base/Left.
      var base_go = mGameObject.FindGameObjectWithLog("Base");
      var right = base_go.FindGameObjectWithLog("Right");
      var left = base_go.FindGameObjectWithLog("Left");

      var presentButtonObj = right.FindGameObjectWithLog("PresentButton");
      var noticeButtonObj = right.FindGameObjectWithLog("NoticeButton");
      var friendButtonObj = right.FindGameObjectWithLog("FriendButton");
      var missionButtonObj = right.FindGameObjectWithLog("MissionButton");
      var storyButtonObj = left.FindGameObjectWithLog("StoryButton");
      mArcadeButtonObj = left.FindGameObjectWithLog("ArcadeButton");

      mPresentButtonUI = new Common.UI.WidgetUI(presentButtonObj);
      mPresentNoticeIconUI = new Common.UI.NoticeIconUI(presentButtonObj, "Icon");

      mNoticeButtonUI = new Common.UI.WidgetUI(noticeButtonObj);
      mNoticeNoticeIconUI = new Common.UI.NoticeIconUI(noticeButtonObj, "Icon");

      mFriendButtonUI = new Common.UI.WidgetUI(friendButtonObj);
      mFriendNoticeIconUI = new Common.UI.NoticeIconUI(friendButtonObj, "Icon");

      mMissionButtonUI = new Common.UI.WidgetUI(missionButtonObj);
      mMissionNoticeIconUI = new Common.UI.NoticeIconUI(missionButtonObj, "Icon");

      mStoryButtonUI = new Common.UI.WidgetUI(storyButtonObj);
      mStoryNoticeIconUI = new Common.UI.NoticeIconUI(storyButtonObj, "Icon");
      mArcadeButtonUI = new Common.UI.WidgetUI(mArcadeButtonObj);
      mArcadeEnergyLabelUI = new Common.UI.LabelUI(mArcadeButtonObj, "Label");
      mRankingButtonUI = new Common.UI.WidgetUI(left, "RankingButton");

      mEnergyBase = mArcadeButtonObj.FindGameObjectWithLog("EnergyBase");

      // Each wrapper reads its delegate property at click time, so owners may assign the delegates
      // after construction.
      mPresentButtonUI.mCanClick += () => mCanClickPresentButtonUI.Call(false);
      mPresentButtonUI.mClicked += () => mClickedPresentButtonUI.Call();

      mNoticeButtonUI.mCanClick += () => mCanClickNoticeButtonUI.Call(false);
      mNoticeButtonUI.mClicked += () => mClickedNoticeButtonUI.Call();

      mFriendButtonUI.mCanClick += () => mCanClickFriendButtonUI.Call(false);
      mFriendButtonUI.mClicked += () => mClickedFriendButtonUI.Call();

      mMissionButtonUI.mCanClick += () => mCanClickMissionButtonUI.Call(false);
      mMissionButtonUI.mClicked += () => mClickedMissionButtonUI.Call();

      mStoryButtonUI.mCanClick += () => mCanClickStoryButtonUI.Call(false);
      mStoryButtonUI.mClicked += () => mClickedStoryButtonUI.Call();

      mArcadeButtonUI.mCanClick += () => mCanClickArcadeButtonUI.Call(false);
      mArcadeButtonUI.mClicked += () => mClickedArcadeButtonUI.Call();

      mRankingButtonUI.mCanClick += () => mCanClickRankingButtonUI.Call(false);
      mRankingButtonUI.mClicked += () => mClickedRankingButtonUI.Call();
    }

    /// <summary>プレゼントボタンクリック設定</summary>
    public System.Func<bool> mCanClickPresentButtonUI
    {
      // Only the setter is public, so outside code can assign the delegate but cannot read it.
      private get; set;
    }

    /// <summary>プレゼントボタンクリック設定</summary>
      public System.Action mClickedPresentButtonUI
    {
      private get; set;
    }

    /// <summary>お知らせボタンクリック設定</summary>
    public System.Func<bool> mCanClickNoticeButtonUI
    {
      private get; set;
    }
    /// <summary>お知らせボタンクリック設定</summary>
    public System.Action mClickedNoticeButtonUI
    {
      private get; set;
    }

    /// <summary>フレンドボタンクリック設定</summary>
    public System.Func<bool> mCanClickFriendButtonUI
    {
      private get; set;
    }
    /// <summary>フレンドボタンクリック設定</summary>
    public System.Action mClickedFriendButtonUI
    {
      private get; set;
    }

    /// <summary>ミッションボタンクリック設定</summary>
    public System.Func<bool> mCanClickMissionButtonUI
    {
      private get; set;
    }
    /// <summary>ミッションボタンクリック設定</summary>
    public System.Action mClickedMissionButtonUI
    {
      private get; set;
    }

    /// <summary>ストーリーボタンクリック設定</summary>
    public System.Func<bool> mCanClickStoryButtonUI
    {
      private get; set;
    }
    /// <summary>ストーリーボタンクリック設定</summary>
    public System.Action mClickedStoryButtonUI
    {
      private get; set;
    }

    /// <summary>アーケードボタンを設定する</summary>
    public System.Func<bool> mCanClickArcadeButtonUI
    {
      private get; set;
    }

    /// <summary>アーケードボタンを設定する</summary>
    public System.Action mClickedArcadeButtonUI
    {
      private get; set;
    }

    /// <summary>年间ランキングアイコンを設定する</summary>
    public System.Func<bool> mCanClickRankingButtonUI
    {
      private get; set;
    }

    /// <summary>年间ランキングアイコンを設定する</summary>
    public System.Action mClickedRankingButtonUI
    {
      private get; set;
    }

    /// <summary>プレゼントアイコンの数を設定する</summary>
    public void SetPresentCount(int count)
    {
      mPresentNoticeIconUI.SetNoticeCount(count);
    }

    /// <summary>お知らせアイコンの数を設定する</summary>
    public void SetNoticeCount(int count)
    {
      mNoticeNoticeIconUI.SetNoticeCount(count);
    }

    /// <summary>フレンドアイコンの数を設定する</summary>
    public void SetFriendCount(int count)
    {
      mFriendNoticeIconUI.SetNoticeCount(count);
    }

    /// <summary>ミッションアイコンの数を設定する</summary>
    public void SetMissionCount(int count)
    {
      mMissionNoticeIconUI.SetNoticeCount(count);
    }

    /// <summary>ストーリーボタンアイコンの数を設定する</summary>
    public void SetStoryCount(int count)
    {
      // The story button is hidden whenever the count is zero or below.
      mStoryButtonUI.SetActive(count > 0);

      mStoryNoticeIconUI.SetNoticeCount(count);
    }

    /// <summary>アーケードボタンを非表示にする</summary>
    public void ShowOffArcadeButton()
    {
      mArcadeButtonUI.SetActive(false);
      mRankingButtonUI.SetActive(false);

      // With the arcade and ranking buttons hidden, the story button takes the mission button's
      // local Y.
      mStoryButtonUI.SetLocalPositionY(mMissionButtonUI.LocalPosition.y);
    }

    /// <summary>アーケードボタンを表示する</summary>
    public void SetArcadeButtonActive(bool isActive)
    {
      mArcadeButtonUI.SetActive(isActive);
    }

    /// <summary>年间ランキングアイコンを表示する</summary>
    public void SetRankingButtonActive(bool isActive)
    {
      mRankingButtonUI.SetActive(isActive);
    }

    /// <summary>アーケードエナジーを設定する</summary>
    public void SetArcadeEnergy(int count)
    {
      // エナジーごとの位置補正リスト
      float[] correction_list =
      {
        0.0f,
        0.0f,
        1.3f,
        1.5f,
        2.0f,
      };

      // The count is clamped to five, the list length, so the loop never indexes past
      // correction_list; e.g. 8 becomes 5 and the label shows 5/5, while a negative count draws no
      // energy.
      if (count >= correction_list.Length)
      {
        count = correction_list.Length;
      }

      // 現状3でエナジーのアニメーション停止するが、5まで許容してるので5も表示する
      int max_count = 5;

      // The label always shows the maximum as 5.
      mArcadeEnergyLabelUI.SetText(string.Format(ENERGY_LABEL_FORMAT, count, max_count));

      // 現在表示しているエナジーを削除する
      GameObject energy_root = mArcadeButtonObj.FindGameObject(ENERGY_ROOT_NAME);
      // Energies drawn earlier are removed by destroying the previous root with the same name.
      if (energy_root != null)
      {
        UnityEngine.Object.Destroy(energy_root);
      }

      // ライティング用の使用しないオブジェクトを表示する
      mEnergyBase.SetActive(true);

      // エナジー用の親节点を作成する
      energy_root = new GameObject(ENERGY_ROOT_NAME);

      // 親节点の座標、回転情報等親节点を作成
      energy_root.transform.parent = mEnergyBase.transform.parent;
      // The new root sits at the template parent's origin with identity rotation and unit scale,
      // so clones keep the template's local placement.
      energy_root.transform.localPosition = Vector3.zero;
      energy_root.transform.localScale = Vector3.one;
      energy_root.transform.localRotation = Quaternion.identity;

      // The template is active while it is cloned, so each clone starts active, and the template
      // itself is hidden after the loop.
      for (int i = 0; i < count; i++)
      {
        // プレハブを生成する
        GameObject energy = UnityEngine.Object.Instantiate(mEnergyBase) as GameObject;

        // 親节点を設定する
        energy.transform.parent = energy_root.transform;

        // 座標を補正する
        Vector3 position = mEnergyBase.transform.localPosition;
        // Each clone shifts 27 units per index plus that index's correction, e.g. for three
        // energies the offsets are 0, 27 and 54 + 1.3 = 55.3, and a fifth one is placed at 108 +
        // 2.0 = 110.
        position.x += (i * ENERGY_CORRECTION_POSITION) + correction_list[i];
        energy.transform.localPosition = position;

        // 座標以外を調査対象のオブジェクトにあわせる
        energy.transform.localRotation = mEnergyBase.transform.localRotation;
        // Rotation and scale are copied from the template so that only the position differs.
        energy.transform.localScale = mEnergyBase.transform.localScale;
      }

      // 元オブジェクトを非表示にする
      mEnergyBase.SetActive(false);
    }
  }
}
