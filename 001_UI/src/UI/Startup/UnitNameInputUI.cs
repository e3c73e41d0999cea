/*
 * Wraps the unit-name window. It limits input to one line of at most 24 characters and sends the
 * entered name to the server when OK is pressed. The window closes only after the server call
 * calls back, and the window's closed event is then passed on to mClosed.
 */
using SydeRel;
using UnityEngine;
using Common.UI;
using LordaNia;

namespace UI.Startup
{
    /// <summary>
    /// ユニット名入力UI。
    /// </summary>
    public sealed class UnitNameInputUI
    {
        /// <summary>ゲームオブジェクト</summary>
        private readonly GameObject mGameObject;

        /// <summary>ウィンドウ開閉</summary>
        private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        /// <summary>背景UI</summary>
        private readonly WidgetUI mBaseUI;

        /// <summary>ユニット名入力UI</summary>
        private readonly InputUI mUnitNameInputUI;

        /// <summary>TextUI</summary>
        private readonly LabelUI mTextUI;

        /// <summary>決定ボタンUI</summary>
        private readonly WidgetUI mOkButtonUI;

        /// <summary>閉じられたら</summary>
        public System.Action mClosed { private get; set; }
        
        /// <summary>
        /// ユニット名入力UIを生成します。
        /// </summary>
        /// <param name="gameObject">親となるゲームオブジェクト</param>
        /// <param name="name">ゲームオブジェクト名</param>
        public UnitNameInputUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        /// <summary>
        /// ユニット名入力UIを生成します。
        /// </summary>
        public UnitNameInputUI(GameObject gameObject)
        {
            // Every part is found under the child "Base", except the depth root, which is the
            // whole object.
            this.mGameObject = gameObject;
            var baseGameObject = this.mGameObject.FindGameObjectWithLog("Base");
            this.mWindowOpenCloseBehaviour = baseGameObject.GetComponentWithLog<WindowOpenCloseBehaviour>();
            this.mBaseUI = new WidgetUI(this.mGameObject);
            this.mUnitNameInputUI = new InputUI(baseGameObject, "TextBox");
            this.mTextUI = new LabelUI(baseGameObject, "TextBox/Text");
            this.mOkButtonUI = new WidgetUI(baseGameObject, "OkButton");

            // Input starts empty, accepts at most 24 characters and rejects new lines, so the
            // label never needs more than one line.
            this.mTextUI.SetMaxLineCount(1);
            this.mUnitNameInputUI.SetStartingValue(string.Empty);
            this.mUnitNameInputUI.SetCharacterLimit(24);
            this.mUnitNameInputUI.SetIsEnableNewLine(false);
            this.mWindowOpenCloseBehaviour.mClosed += () => this.mClosed.Call();
            // Clicks are refused while the window is busy opening or closing, which keeps a second
            // name send from starting mid-animation.
            this.mOkButtonUI.mCanClick += () => this.mWindowOpenCloseBehaviour.IsIdle;
            this.mOkButtonUI.mClicked = () =>
            {
                // Close is passed as the send's callback, so the window stays open until the
                // server replies.
                GroupDataManager.SendSetGroupName(this.mUnitNameInputUI.Value, this.mWindowOpenCloseBehaviour.Close);
            };
        }

        /// <summary>
        /// 深さを設定します。
        /// </summary>
        /// <param name="depth">深さ</param>
        public void SetDepth(int depth)
        {
            // Depth is applied to every widget under the root object, not only the base panel.
            this.mBaseUI.SetDepthRecursively(depth);
        }

        /// <summary>
        /// ユニット名入力UIを開きます。
        /// </summary>
        public void Open()
        {
            this.mWindowOpenCloseBehaviour.Open();
        }
    }
}
