/*
 * Builds the monitor panel shown on the live arcade screen. DoAwake walks the Back/Base/MainBase
 * hierarchy, wraps its children, and wires the left and right tap areas and buttons so that a tap
 * calls mClickedLeftButtonUI or mClickedRightButtonUI while mCanClick allows it. DoStart then runs
 * SetDisp. SetDisp shows the panel only when the arcade settings both enable and display the
 * monitor set, writes the current number against a fixed maximum, fills a hidden debug label from
 * ArcadeManager.MonitorSetList, and picks the click sound. The owner moves the number with
 * SetCurrentNumber, which redraws everything, and gates taps with SetCanClick.
 */
using Common;
using Common.UI;
using SydeRel;
using System;
using UI.MessageBox;
using UnityEngine;

namespace UI
{
    /// <summary>
    /// ライブアーケードに映る、モニター判定箇所のUI
    /// </summary>
    public sealed class LiveArcadeUIRoot : UIRootBase
    {
        // ================================================================
        // ACTION
        // ================================================================

        /// <summary>左ボタンが押された時に呼ばれるACTION</summary>
        public Action mClickedLeftButtonUI { private get; set; }
        /// <summary>右ボタンが押された時に呼ばれるACTION</summary>
        public Action mClickedRightButtonUI { private get; set; }

        // ================================================================
        // Private
        // ================================================================

        /// <summary>モニターUIの情報</summary>
        private WidgetUI mMainBaseUI;
        /// <summary>カレントナンバーラベルUI</summary>
        private LabelUI mCurrentNumberLabelUI;
        /// <summary>MAXナンバーラベルUI</summary>
        private LabelUI mMaxNumberLabelUI;
        /// <summary>左エリアUI</summary>
        private WidgetUI mLeftAreaUI;
        /// <summary>右エリアUI</summary>
        private WidgetUI mRightAreaUI;
        /// <summary>左ボタンUI</summary>
        private WidgetUI mLeftButtonUI;
        /// <summary>右ボタンUI</summary>
        private WidgetUI mRightButtonUI;
        /// <summary>モニター設定情報を示すラベルUI</summary>
        private LabelUI mMonitorSetInfoLabelUI;
        /// <summary>現在の番号</summary>
        private int mCurrentNumber = 1;
        /// <summary>クリックできるかどうか</summary>
        private bool mCanClick = true;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LiveArcadeUIRoot()
        {
        }
        protected override void DoAwake()
        {
            // Each lookup starts from the object found before it, so renaming any level of Back,
            // Base or MainBase in the prefab breaks every lookup after it.
            var backObj = gameObject.FindGameObjectWithLog("Back");
            var baseObj = backObj.FindGameObjectWithLog("Base");

            var mainBaseObj = baseObj.FindGameObjectWithLog("MainBase");

            var numberBaseObj = mainBaseObj.FindGameObjectWithLog("NumberBase");
            var debugBaseObj = mainBaseObj.FindGameObjectWithLog("DebugBase");

            mMainBaseUI = new WidgetUI(mainBaseObj);
            mCurrentNumberLabelUI = new LabelUI(numberBaseObj, "CurrentNumber");
            mMaxNumberLabelUI = new LabelUI(numberBaseObj, "MaxNumber");

            // The tap areas are looked up under Base rather than MainBase, so SetDisp's call on
            // mMainBaseUI is not made on them directly.
            mLeftAreaUI = new WidgetUI(baseObj, "LeftArea");
            mRightAreaUI = new WidgetUI(baseObj, "RightArea");

            mLeftButtonUI = new WidgetUI(mainBaseObj, "LeftButton");
            mRightButtonUI = new WidgetUI(mainBaseObj, "RightButton");

            mMonitorSetInfoLabelUI = new LabelUI(debugBaseObj, "MonitorSetInfo");

            // クリックできるかどうか
            mLeftAreaUI.mCanClick += () => mCanClick;
            // These lambdas read the field when a tap happens, so SetCanClick takes effect at once
            // without any rewiring; += adds this test to whatever the widget already checks.
            mRightAreaUI.mCanClick += () => mCanClick;

            mLeftButtonUI.mCanClick += () => mCanClick;
            mRightButtonUI.mCanClick += () => mCanClick;

            // 左右エリアかボタンをタップした時に呼ばれるコールバック
            mLeftAreaUI.mClicked = () => mClickedLeftButtonUI.Call();
            // The action property is read at tap time, so the owner may assign it after DoAwake.
            // The area and the button on the same side lead to the same action.
            mRightAreaUI.mClicked = () => mClickedRightButtonUI.Call();

            mLeftButtonUI.mClicked = () => mClickedLeftButtonUI.Call();
            mRightButtonUI.mClicked = () => mClickedRightButtonUI.Call();

            //最初は非表示状態
            debugBaseObj.SetActive(false);
        }
        protected override void DoStart()
        {
            // SetDisp uses the widgets created in DoAwake, so it runs here and not before them.
            SetDisp();
        }

        /// <summary>
        /// 画面表示設定
        /// </summary>
        private void SetDisp()
        {
            // The panel is shown only when both flags are true; if either is false, MainBase is
            // hidden.
            var isEnableDisp = LiveScene.ArcadeModeSettings.EnableMonitorSet && LiveScene.ArcadeModeSettings.IsDispMonitorSet;

            mMainBaseUI.SetActive(isEnableDisp);

            mCurrentNumberLabelUI.SetText(mCurrentNumber);
            // The maximum shown is the constant 10 and does not come from the monitor list.
            mMaxNumberLabelUI.SetText(10u);

            var monitorList = ArcadeManager.MonitorSetList;

            // mCurrentNumber starts at 1, so with the defaults the lookup asks for monitor set
            // number 1.
            var monitorSet = monitorList.FindAtNumber(mCurrentNumber);

            mMonitorSetInfoLabelUI.SetText(monitorSet.ToInfo());

            // The sound is chosen again on every redraw because the display setting can change
            // between calls.
            SetButtonSE();
        }
        /// <summary>
        /// 現在の番号の設定
        /// </summary>
        /// <param name="number"></param>
        public void SetCurrentNumber(int number)
        {
            // This redraws the labels, the visibility and the sounds, not just the number.
            mCurrentNumber = number;
            SetDisp();
        }
        /// <summary>
        /// クリック可能かどうかの設定
        /// </summary>
        /// <param name="canClick"></param>
        public void SetCanClick(bool canClick)
        {
            // Nothing is redrawn here; only the tap checks wired in DoAwake read the new value.
            mCanClick = canClick;
        }

        /// <summary>
        /// ボタンのSE設定
        /// </summary>
        private void SetButtonSE()
        {
            var isEnableDisp = LiveScene.ArcadeModeSettings.IsDispMonitorSet;
            // Only IsDispMonitorSet is used, not EnableMonitorSet. For example, when the display
            // is off, all four widgets play the CANCEL sound.
            var btnType = isEnableDisp ? IdolButtonType.OTHER_S : IdolButtonType.CANCEL;
            mLeftAreaUI.SetClickedSE(btnType);
            mLeftButtonUI.SetClickedSE(btnType);
            mRightAreaUI.SetClickedSE(btnType);
            mRightButtonUI.SetClickedSE(btnType);
        }
    }
}
