/*
 * Drives the arcade option window that appears before a live. The constructor finds the window's
 * widgets, wires three dance-level buttons and four on/off toggles to edit one ArcadeOptionData
 * instance, and hooks up the start and close buttons. Each option widget can be clicked only when
 * the press would change the stored value and mCanClickOptionButtonUI agrees; the three can-click
 * funcs default to true, and the owner may replace them. SetDisp(curDanceLevel) records the
 * unlocked level, clamps the chosen one, and redraws every button. Start copies the data into
 * LiveScene settings and closes the window. The window's closed event calls mClosed only after a
 * start, but it deactivates the object in every case.
 */
using Common.UI;
using SydeRel;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MessageBox;
using UnityEngine;

namespace UI.LiveMenu
{
    /// <summary>
    /// ライブのアーケードオプション画面
    /// </summary>
    public sealed class LiveArcadeOptionUI
    {
        // ================================================================
        // 定数
        // ================================================================

        /// <summary>演技レベル数</summary>
        private const int NUM_DANCE_LEVEL = 3;

        // ================================================================
        // FUNC
        // ================================================================

        /// <summary>スタートボタンUIをクリック可能かどうかのFUNC</summary>
	    public Func<bool> mCanClickStartButtonUI { private get; set; }
	    /// <summary>オプションボタンUIをクリック可能かどうかのFUNC</summary>
        public Func<bool> mCanClickOptionButtonUI { private get; set; }
        /// <summary>閉じるボタンUIをクリック可能かどうかのFUNC</summary>
        public Func<bool> mCanClickCloseButtonUI { private get; set; }

        // ================================================================
        // ACTION
        // ================================================================

        /// <summary>スタートボタンがクリックされた時に呼ばれるACTION</summary>
        public Action mClickedStartButtonUI { private get; set; }
        /// <summary>オプションボタンがクリックされた時に呼ばれるACTION</summary>
        public Action mClickedOptionButtonUI { private get; set; }
        /// <summary>閉じるボタンがクリックされた時に呼ばれるACTION</summary>
        public Action mClickedCloseButtonUI { private get; set; }
        /// <summary>開いた時に呼ばれるACTION</summary>
        public Action mOpened { private get; set; }
        /// <summary>閉じた時に呼ばれるACTION</summary>
        public Action mClosed { private get; set; }

        // ================================================================
        // Public
        // ================================================================
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject"></param>
        /// <param name="name"></param>
        public LiveArcadeOptionUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
        {
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject"></param>
        public LiveArcadeOptionUI(GameObject gameObject)
        {
            // Every widget below is found relative to this root. The constructor leaves the root
            // inactive, so Open is needed to show it.
            mGameObject = gameObject;

            var optionWindowObj = mGameObject.FindGameObjectWithLog("OptionWindow");

            var gridObj = optionWindowObj.FindGameObjectWithLog("Grid");

            var danceRankObj = gridObj.FindGameObjectWithLog("Dance");

            var item1 = gridObj.FindGameObjectWithLog("Item1");
            var item2 = gridObj.FindGameObjectWithLog("Item2");

            var item4 = gridObj.FindGameObjectWithLog("Item4");

            var monitorSet = gridObj.FindGameObjectWithLog("MonitorSet");

            // Open and Close go through this behaviour, and its opened and closed events are
            // hooked near the end of the constructor.
            mWindowOpenCloseBehaviour = optionWindowObj.GetComponentWithLog<WindowOpenCloseBehaviour>();

            // The level loop below fills this with keys built as i + 1, and those keys are
            // compared against CurDanceLevel and PlayDanceLevel.
            mDexterityButtonUI = new Dictionary<int, LabelButtonUI>();

            mSpecialAppealButtonUI = new ToggleButtonUI(item1);

            mLiveItemButtonUI = new ToggleButtonUI(item2);

            mLobiButtonUI = new ToggleButtonUI(item4);

            mMonitorSetButtonUI = new ToggleButtonUI(monitorSet);

            mStartButtonUI = new LabelButtonUI(gridObj, "StartButton");

            mCloseButtonUI = new WidgetUI(optionWindowObj, "CloseButton");

            // The close button is given false for arcade-tutorial clicking, as are the level and
            // toggle buttons, but the start button is not.
            mCloseButtonUI.SetCanClickInArcadeTutorial(false);

            // The owner's func is read at click time, so replacing mCanClickStartButtonUI later
            // still takes effect.
            mStartButtonUI.mCanClick += () => mCanClickStartButtonUI.Call(false);
            mStartButtonUI.mClicked = () =>
            {
                // The settings are saved before the window closes, so LiveScene already holds them
                // when mClickedStartButtonUI and the later mClosed run.
                SaveLiveSettings(mSettingData);
                // The flag is set before Close so that the window's closed handler sees it and
                // calls mClosed.
                mIsLiveStart = true;
                Close();
                mClickedStartButtonUI.Call();
            };

            mCloseButtonUI.mCanClick += () => mCanClickCloseButtonUI.Call(false);
            mCloseButtonUI.mClicked = () =>
            {
                // The flag is cleared so that closing without starting deactivates the window
                // without calling mClosed.
                mIsLiveStart = false;
                Close();
                mClickedCloseButtonUI.Call();
            };

            mGameObject.SetActive(false);
            // mClosed starts as an empty action; the owner replaces it through the setter.
            mClosed = () => { };

            NUM_DANCE_LEVEL.Times(i =>
            {
                // level is a new local on each pass, so each button's lambdas keep their own value
                // instead of sharing the loop variable.
                var level = i + 1;
                var levelButton = new LabelButtonUI(danceRankObj, "SelectButton" + level);
                // Here gray only marks an unselected level, so a gray button must still be
                // clickable for the player to choose it.
                levelButton.SetCanClickWhenGrayOut(true);
                levelButton.SetCanClickInArcadeTutorial(false);
                // Pressing the level that is already chosen is refused.
                levelButton.mCanClick += () => mSettingData.PlayDanceLevel != level && mCanClickOptionButtonUI.Call(false);
                levelButton.mClicked = () =>
                {
                    mSettingData.PlayDanceLevel = level;
                    // For example, choosing 2 with CurDanceLevel 3 leaves button 2 normal and
                    // grays buttons 1 and 3.
                    SetPlayDance(level, mSettingData.CurDanceLevel);
                    mClickedOptionButtonUI.Call();
                };
                mDexterityButtonUI.Add(level, levelButton);
            });

            // The toggle passes the side that was pressed, so pressing On while the value is
            // already on is refused, and the same goes for Off.
            mSpecialAppealButtonUI.mCanClick = isOn => mSettingData.IsSpecialApeeal != isOn && mCanClickOptionButtonUI.Call(false);
            mSpecialAppealButtonUI.mClicked = isOn =>
            {
                mSettingData.IsSpecialApeeal = isOn;
                // Only this toggle's pair is redrawn after the value changes.
                mSpecialAppealButtonUI.SetDisp(isOn);
            };

            mLiveItemButtonUI.mCanClick = isOn => mSettingData.IsLiveItem != isOn && mCanClickOptionButtonUI.Call(false);
            mLiveItemButtonUI.mClicked = isOn =>
            {
                mSettingData.IsLiveItem = isOn;
                mLiveItemButtonUI.SetDisp(isOn);
            };

            mLobiButtonUI.mCanClick = isOn => mSettingData.IsLobi != isOn && mCanClickOptionButtonUI.Call(false);
            mLobiButtonUI.mClicked = isOn =>
            {
                // もしLobiに対応していない場合は、ロビキャプOFFボタンしか動かないようにする
                if (!Common.LobiWrap.IsSupported() && isOn)
                {
                    // The setting and the display stay unchanged in this branch; pressing Off
                    // always goes through the else branch.
                    MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.ARCADE_007);
                }
                else
                {
                    mSettingData.IsLobi = isOn;
                    mLobiButtonUI.SetDisp(isOn);
                }
            };

            mMonitorSetButtonUI.mCanClick = isOn => mSettingData.IsDispMonitorSet != isOn && mCanClickOptionButtonUI.Call(false);
            mMonitorSetButtonUI.mClicked = isOn =>
            {
                mSettingData.IsDispMonitorSet = isOn;
                mMonitorSetButtonUI.SetDisp(isOn);
            };

            // The owner's mOpened is read each time the window opens, so it may be assigned after
            // construction.
            mWindowOpenCloseBehaviour.mOpened += () => mOpened.Call();
            mWindowOpenCloseBehaviour.mClosed += () =>
            {
                // Only the start button sets this flag, so closing with the close button skips
                // mClosed.
                if (mIsLiveStart)
                {
                    mClosed.Call();
                }
                // The object is deactivated after every close, which is why Open must activate it
                // again.
                mGameObject.SetActive(false);
            };

            // These defaults allow every click; an owner who wants to block input replaces them
            // after construction.
            mCanClickStartButtonUI = () => true;
            mCanClickOptionButtonUI = () => true;
            mCanClickCloseButtonUI = () => true;
        }
        /// <summary>
        /// ArcadeOptionDataを取得する
        /// </summary>
        public ArcadeOptionData SettingData
        {
            // This returns the same instance the buttons edit, so changes made through it are
            // saved on the next start.
            get { return mSettingData; }
        }
        public void Open()
        {
            // The object is activated before the behaviour opens, since both the constructor and
            // the closed handler leave it inactive.
            mGameObject.SetActive(true);
            mWindowOpenCloseBehaviour.CompleteOpen();
        }
        public void Close()
        {
            // This only starts the close; deactivation and mClosed happen in the behaviour's
            // closed handler.
            mWindowOpenCloseBehaviour.Close();
        }
        /// <summary>
        /// アーケードOPの画面表示
        /// </summary>
        /// <param name="curDanceLevel"></param>
        public void SetDisp(int curDanceLevel)
        {
            mSettingData.CurDanceLevel = curDanceLevel;

            // The chosen level can only go down. For example, if PlayDanceLevel is 3 and
            // curDanceLevel is 2, it becomes 2; if it is 1, it stays 1.
            mSettingData.PlayDanceLevel = Mathf.Min(mSettingData.PlayDanceLevel, curDanceLevel);

            // The unlock state is drawn first, and SetPlayDance then skips locked levels, so the
            // locked look from SetDanceRelease is kept.
            SetDanceRelease(mSettingData.CurDanceLevel);
            SetPlayDance(mSettingData.PlayDanceLevel, mSettingData.CurDanceLevel);

            mSpecialAppealButtonUI.SetDisp(mSettingData.IsSpecialApeeal);
            mLiveItemButtonUI.SetDisp(mSettingData.IsLiveItem);
            mLobiButtonUI.SetDisp(mSettingData.IsLobi);
            mMonitorSetButtonUI.SetDisp(mSettingData.IsDispMonitorSet);
        }

        // ================================================================
        // Private
        // ================================================================

        /// <summary>アーケード用データ情報</summary>
        private readonly ArcadeOptionData mSettingData = new ArcadeOptionData();
        /// <summary>このUIの親オブジェクト</summary>
        private readonly GameObject mGameObject;
        /// <summary>開く閉じるのビヘイビア</summary>
        private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
        /// <summary>演技上位UI</summary>
        private readonly Dictionary<int, LabelButtonUI> mDexterityButtonUI;
        /// <summary>スペシャルアピールボタンUI</summary>
        private readonly ToggleButtonUI mSpecialAppealButtonUI;
        /// <summary>ライブアイテムボタンUI</summary>
        private readonly ToggleButtonUI mLiveItemButtonUI;
        /// <summary>ロビー用キャプチャボタンUI</summary>
        private readonly ToggleButtonUI mLobiButtonUI;
        /// <summary>モニター設定ボタンUI</summary>
        private readonly ToggleButtonUI mMonitorSetButtonUI;
        /// <summary>ライブ開始ボタン</summary>
        private readonly LabelButtonUI mStartButtonUI;
        /// <summary>閉じるボタンUI</summary>
        private readonly WidgetUI mCloseButtonUI;
        /// <summary>このライブが開始されたかどうか</summary>
        private bool mIsLiveStart;

        /// <summary>
        /// ライブ設定を保存する
        /// </summary>
        /// <param name="data"></param>
        private void SaveLiveSettings(ArcadeOptionData data)
        {
            // The flag is inverted: turning special appeal off sets DisableAppeal to true.
            LiveScene.ArcadeModeSettings.DisableAppeal = !data.IsSpecialApeeal;
            // The usable item list is cleared only when items are turned off; when they are on,
            // the existing list is left as it is.
            if (!data.IsLiveItem)
            {
                LiveScene.CommonSettings.UsableItemIdList = null;
            }
            LiveScene.CommonSettings.IsCapturing = data.IsLobi;
            LiveScene.ArcadeModeSettings.DanceRank = data.PlayDanceLevel;
            LiveScene.ArcadeModeSettings.IsDispMonitorSet = data.IsDispMonitorSet;
            // ShowData has an empty body, so this call has no effect.
            data.ShowData("設定後");
        }
        /// <summary>
        /// 解放済みダンスレベルの表示設定
        /// </summary>
        /// <param name="curDanceLevel"></param>
        private void SetDanceRelease(int curDanceLevel)
        {
            foreach (var pair in mDexterityButtonUI)
            {
                // canClick is a new local for each pair, so each button's lambda keeps its own
                // unlock result.
                var canClick = pair.Key <= curDanceLevel;
                pair.Value.ClearCanClickList();
                pair.Value.mCanClick += () => canClick;
                if (canClick)
                {
                    pair.Value.SetSpriteName("button_0009", null);
                    pair.Value.SetOutlineColor(Common.ButtonLabelRule.ColorType.PINK);
                }
                else
                {
                    pair.Value.SetSpriteName("button_select_rock", null);
                    pair.Value.SetOutlineColor(Common.ButtonLabelRule.ColorType.GRAY);
                    // When called from SetDisp, PlayDanceLevel has already been clamped to
                    // curDanceLevel, so any locked key differs from it and the button is grayed.
                    pair.Value.SetGrayOut(mSettingData.PlayDanceLevel != pair.Key);
                }
            }
        }
        /// <summary>
        /// 選択したダンスレベルの表示設定
        /// </summary>
        /// <param name="playDanceLevel"></param>
        /// <param name="curDanceLevel"></param>
        private void SetPlayDance(int playDanceLevel, int curDanceLevel)
        {
            foreach (var pair in mDexterityButtonUI)
            {
                // Locked levels keep the sprite, outline and gray-out set by SetDanceRelease.
                if (pair.Key > curDanceLevel)
                {
                    continue;
                }
                // For example, with playDanceLevel 2 and curDanceLevel 3, buttons 1 and 3 are
                // grayed and button 2 is not.
                pair.Value.SetGrayOut(pair.Key != playDanceLevel);
            }
        }

        /// <summary>
        /// アーケードのオプション情報を保持しておくデータ
        /// </summary>
        public sealed class ArcadeOptionData
        {
            /// <summary>
        /// コンストラクタ
        /// </summary>
            public ArcadeOptionData()
            {
                // The defaults are level 1 unlocked and chosen, special appeal and items on,
                // capture off, and the monitor display on.
                CurDanceLevel = 1;
                PlayDanceLevel = 1;
                IsSpecialApeeal = true;
                IsLiveItem = true;
                IsLobi = false;
                IsDispMonitorSet = true;
                ShowData("設定前");
            }
        /// <summary>
        /// 現在のダンスレベルを取得/設定する
        /// </summary>
            public int CurDanceLevel{ get; set; }
            /// <summary>
            /// 選択したダンスレベルを取得/設定する
            /// </summary>
            public int PlayDanceLevel { get; set; }
            /// <summary>
            /// スペシャルアピールを利用するか？を取得/設定する
            /// </summary>
            public bool IsSpecialApeeal { get; set; }
            /// <summary>
            /// ライブアイテムを利用するか？を取得/設定する
            /// </summary>
            public bool IsLiveItem { get; set; }
            /// <summary>
            /// ロビー用キャプチャを利用するか？を取得/設定する
            /// </summary>
            public bool IsLobi { get; set; }
            /// <summary>
            /// モニター設定を表示するか？を取得/設定する
            /// </summary>
            public bool IsDispMonitorSet { get; set; }
            /// <summary>
            /// The body is empty, so both the constructor's call and SaveLiveSettings' call do
            /// nothing.
            /// </summary>
            public void ShowData(string title)
            {
            }
        }

        /// <summary>
        /// トグルボタンのUIを表す
        /// </summary>
        private sealed class ToggleButtonUI
        {
            /// <summary>
            /// onボタンを取得
            /// </summary>
            private readonly LabelButtonUI mOnButtonUI;
            /// <summary>
            /// offボタンを取得
            /// </summary>
            private readonly LabelButtonUI mOffButtonUI;
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="gameObject"></param>
            /// <param name="name"></param>
            public ToggleButtonUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
            {
            }
            /// <summary>
            /// コンストラクタ
            /// </summary>
            /// <param name="gameObject"></param>
            public ToggleButtonUI(GameObject gameObject)
            {
                mOnButtonUI = new LabelButtonUI(gameObject, "OnButton");
                mOffButtonUI = new LabelButtonUI(gameObject, "OffButton");

                mOnButtonUI.SetCanClickInArcadeTutorial(false);
                mOffButtonUI.SetCanClickInArcadeTutorial(false);

                // Gray marks the unselected side of the pair, so that side must stay clickable.
                mOnButtonUI.SetCanClickWhenGrayOut(true);
                mOffButtonUI.SetCanClickWhenGrayOut(true);

                // The first argument tells the owner's func which side was pressed, so the func
                // can refuse a press that changes nothing.
                mOnButtonUI.mCanClick += () => mCanClick.Call(true, false);
                mOffButtonUI.mCanClick += () => mCanClick.Call(false, false);

                mOnButtonUI.mClicked = () => mClicked.Call(true);
                mOffButtonUI.mClicked = () => mClicked.Call(false);
            }
            /// <summary>
            /// クリックされるかどうか
            /// </summary>
            public Func<bool, bool> mCanClick { private get; set; }
            /// <summary>
            /// クリックされた時に呼ばれるACTION
            /// </summary>
            public Action<bool> mClicked { private get; set; }
            /// <summary>
            /// 設定表示する関数
            /// </summary>
            /// <param name="isOn"></param>
            public void SetDisp(bool isOn)
            {
                // Exactly one side is grayed at a time. For example, when isOn is true, Off is
                // grayed and On is shown as selected.
                mOnButtonUI.SetGrayOut(!isOn);
                mOffButtonUI.SetGrayOut(isOn);
            }
        }
    }
}
