/*
 * Wraps a reward result window. The constructor finds the window's child objects under a named
 * root and builds label, sprite and hair-costume card wrappers for a fixed number of item slots.
 * It also ties the open and close animation callbacks to replaceable actions and hides the root.
 * Callers fill the window with either SetStoryItemReward or SetStoryMusicReward. Each of these
 * sets the title and message and shows one of the two sections. Open then activates the root and
 * starts the open animation.
 */
using System;
using SydeRel;
using Common.UI;
using NGUILibrary.Event;
using UnityEngine;
using LordaNia;

namespace UI
{
    /// <summary>
    /// 各報酬画面を開く際に使用するクラス
    /// </summary>
    public sealed class RewardAcquireWindowUI
    {
        /// <summary>
        /// Number of item card slots built. SetStoryItemReward fills slots by position, so callers
        /// pass at most this many item rewards.
        /// </summary>
        private const int REWARD_LIMIT = 3;

        private const string LABEL_TITLE = "ストーリークリア！";
        private const string LABEL_MESSAGE_1 = "新しい楽曲を獲得しました！";
        private const string LABEL_MESSAGE_2 = "新しい髪型を獲得しました！";
        private const string LABEL_DIFFICULT = "難易度 : ";

        /// <summary>
        /// Both start as no-op lambdas, so the window's open and close events can invoke them
        /// before any setter has run.
        /// </summary>
        private System.Action mOpenEvent = () => { };
        private System.Action mCloseEvent = () => { };

        private readonly GameObject mRootObject;
        private readonly GameObject mRewardBase;
        
        // 見た目上のUI
        private readonly LabelUI mTitleLabelUI;
        private readonly LabelUI mInfoLabelUI;

        // ルート
        private readonly GameObject mMusicRoot;
        private readonly GameObject mItemRoot;

        // 音楽報酬
        private readonly SpriteUI mMusicBannerUI;
        private readonly LabelUI mMusicTitleUI;
        private readonly LabelUI mMusicDifficutUI;

        // アイテム報酬
        private readonly GameObject[] mCostumeCardObject;
        private readonly HairCostumeCardUI[] mCostumeCardUI;

        private readonly WindowOpenCloseBehaviour mWindowCtr;
        private readonly UIButtonEvent mOkButtonCtrl;
        private readonly UIButtonEvent mCloseButtonCtrl;

        public RewardAcquireWindowUI(GameObject root, string name)
        {
            // All child objects are looked up by name or path once, here, and kept for the
            // window's lifetime.
            mRootObject = root.FindGameObjectWithLog(name);
            mRewardBase = mRootObject.FindGameObjectWithLog("RewardBase");

            mMusicRoot = mRewardBase.FindGameObjectWithLog("MusicRoot");
            mItemRoot = mRewardBase.FindGameObjectWithLog("ItemRoot");

            // 見た目上のUI
            mTitleLabelUI = new LabelUI(mRootObject, "TitleLabel");
            mInfoLabelUI = new LabelUI(mRootObject, "MessageLabel");

            // ボタン類
            mOkButtonCtrl = mRootObject.FindComponentWithLog<UIButtonEvent>("OkButton");
            mCloseButtonCtrl = mRootObject.FindComponentWithLog<UIButtonEvent>("CloseButton");
            mWindowCtr = mRootObject.GetComponentWithLog<WindowOpenCloseBehaviour>();

            // アイテム報酬分のUIをセットアップしておく
            mCostumeCardObject = new GameObject[REWARD_LIMIT];
            mCostumeCardUI = new HairCostumeCardUI[REWARD_LIMIT];

            // Slot paths are 1-based: i = 0 gives "ItemRoot/Item1" and i = 2 gives
            // "ItemRoot/Item3".
            string PATH = "ItemRoot/Item";
            for (int i = 0; i < REWARD_LIMIT; ++i)
            {
                mCostumeCardObject[i] = mRewardBase.FindGameObjectWithLog(PATH + (i + 1).ToString());
                mCostumeCardUI[i] = new HairCostumeCardUI(mRewardBase, PATH + (i + 1).ToString() + "/HairCardUI");
            }

            // 音楽報酬
            mMusicBannerUI = new SpriteUI(mRewardBase, "MusicRoot/Banner");
            mMusicTitleUI = new LabelUI(mRewardBase, "MusicRoot/TitleBase/Label");
            mMusicDifficutUI = new LabelUI(mRewardBase, "MusicRoot/DifficultyLabel");

            // ウィンドウ開閉イベントを代入
            mWindowCtr.mOpened += () => mOpenEvent();
            mWindowCtr.mClosed += () => mCloseEvent();

            // The window starts hidden; Open reactivates the root.
            mRootObject.SetActive(false);
        }
        /// <summary>
        /// 表示
        /// </summary>
        public void Open()
        {
            // The root must be active before the open animation starts.
            mRootObject.SetActive(true);
            mWindowCtr.Open();
        }
        /// <summary>
        /// 非表示
        /// </summary>
        public void Close()
        {
            // Only starts the close animation; the root object is not deactivated here.
            mWindowCtr.Close();
        }
        /// <summary>
        /// セットアップ用。配列の報酬を持ってくる
        /// </summary>
        /// <param name="array"></param>
        public void SetStoryItemReward(StoryRewardItemData[] array)
        {
            SetMainLabel(LABEL_TITLE, LABEL_MESSAGE_2);

            // 最初にオブジェクトを非表示
            int ii = 0;
            // Every slot is hidden first, so slots filled by an earlier, larger reward set do not
            // stay visible. ii is the next slot to fill.
            foreach(var item in mCostumeCardObject)
            {
                item.SetActive(false);
            }
            

            foreach(var item in array)
            {
                CostumeMst mst = item.Mst;
                mCostumeCardObject[ii].SetActive(true);
                // Each reward fills the next slot in order, and only the slots used are shown
                // again.
                SetItemCard(ii, mst.CostumeId, mst.OwnershipCharId);
                SetItemName(ii, mst.Name, item.Num);
                ii++;
            }

            // The item section replaces the music section in the shared window.
            mMusicRoot.SetActive(false);
            mItemRoot.SetActive(true);
        }
        /// <summary>
        /// セットアップ用。音楽報酬
        /// </summary>
        public void SetStoryMusicReward(MusicMst mst)
        {
            SetMainLabel(LABEL_TITLE, LABEL_MESSAGE_1);

            // With a null master only the labels change; section visibility stays as it was.
            if (mst == null)
            {
                return;
            }

            mMusicRoot.SetActive(true);
            mItemRoot.SetActive(false);

            SetMusicBanner(mst.MusicImg);
            SetMusicName(mst.MusicName, mst.MusicRank.ToString().Replace("_", "　"));
        }
        
        /// <summary>
        /// イベントをリセットする
        /// </summary>
        public void ResetEvent()
        {
            // Resets to no-ops rather than null, so the window events stay callable.
            mOpenEvent = () => { };
            mCloseEvent = () => { };
        }
        /// <summary>
        /// 表示開始時に呼ばれるイベント
        /// </summary>
        /// <param name="func"></param>
        public void SetOpenEvent(Action func)
        {
            mOpenEvent = func;
        }
        /// <summary>
        /// 非表示開始時に呼ばれるイベント
        /// </summary>
        /// <param name="func"></param>
        public void SetCloseEvent(Action func)
        {
            mCloseEvent = func;
        }
        /// <summary>
        /// 決定ボタンを押された際に呼ばれるイベント
        /// </summary>
        /// <param name="func"></param>
        public void SetConfirmButtonEvent(Action func)
        {
            // Uses +=, so each call adds another handler. The same action runs for both the OK and
            // Close buttons.
            mOkButtonCtrl.mOnClick += func;
            mCloseButtonCtrl.mOnClick += func;
        }


        public void SetMainLabel(string title, string info)
        {
            mTitleLabelUI.SetText(title);
            mInfoLabelUI.SetText(info);
        }
        private void SetItemCard(int index, int id, int charId)
        {
            mCostumeCardUI[index].SetDataFromId(id);
            // The long-press handler is replaced with =, so a reused slot opens the detail for the
            // costume id captured in this call.
            mCostumeCardUI[index].mLongPressed = () =>
            {
                CostumeDetailDialogManager.OpenFromId(id);
            };
        }
        private void SetItemName(int index, string name, int num)
        {
            // New label wrappers are created on every call rather than cached.
            var nameLabel = new LabelUI(mCostumeCardObject[index], "TitleBase/Label");
            var numLabel = new LabelUI(mCostumeCardObject[index], "Count");

            nameLabel.SetText(name);
            // For example, num 3 displays "×3".
            numLabel.SetText("×" + num.ToString());
        }
        private void SetMusicBanner(string filename)
        {
            mMusicBannerUI.SetSpriteName(filename);
        }
        private void SetMusicName(string name, string diff)
        {
            mMusicTitleUI.SetText(name);
            // The difficulty text is shown after the fixed prefix.
            mMusicDifficutUI.SetText(LABEL_DIFFICULT + diff);
        }
    }
}
