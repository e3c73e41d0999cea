/*
 * A timing-adjust dialog that lets the player step the shared RhythmGameParam.JudgeOffset value up
 * or down by one with the left and right buttons, and shows the current value. It offers four
 * exits: once more, save, test and cancel. Each exit runs the callback passed to Open and then
 * starts the close transition. Cancel first asks a yes/no question, and only the yes path runs its
 * callback and closes. Every button accepts clicks only while the open/close transition is idle.
 * Once closing finishes, the GameObject is deactivated again.
 */
using Common.UI;
using UI.MessageBox;
using SydeRel;

//============================================================================
/// <summary>
/// システムメニューのタグ合わせで使うダイアログ
/// </summary>
//============================================================================
public class AdjustCheckDialog : Common.CachableMonoBehaviour
{
    //---------------
    // 内部データ.
    //---------------

    UI.WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

    Common.UI.LabelUI mDescription;
    Common.UI.LabelUI mAdjustLabel;
    Common.UI.LabelUI mAdjustNumLabel;
    Common.UI.WidgetUI mLeftButton;
    Common.UI.WidgetUI mRightButton;
    Common.UI.LabelButtonUI mOnceMoreButton;
    Common.UI.LabelButtonUI mSaveButton;
    Common.UI.WidgetUI mCancelButton;
    Common.UI.LabelButtonUI mTestButton;

    /// <summary>
    /// Open fills these and the button handlers read them. They are not cleared after firing, so
    /// each stays in place until the next Open replaces it.
    /// </summary>
    System.Action mSaveButtonClickCB;
    System.Action mOnceButtonClickCB;
    System.Action mTestButtonClickCB;
    System.Action mCancelOkButtonClickCB;

    //---------------
    // MonoBehaviour.
    //---------------

    void Awake()
    {
        // "Base" holds every widget and the transition component, and its "AdjustUI" child holds
        // the stepper controls. The AdjustUI lookup needs Base to be found first.
        var widget_base = this.gameObject.FindGameObjectWithLog("Base");
        var adjust_parent = widget_base.FindGameObjectWithLog("AdjustUI");

        //
        // Widget取得.
        //
        // トランジション.
        mWindowOpenCloseBehaviour = widget_base.GetComponentWithLog<UI.WindowOpenCloseBehaviour>();

        mDescription = new LabelUI(widget_base, "Description");
        mAdjustLabel = new LabelUI(adjust_parent, "AdjustLabel");
        mAdjustNumLabel = new LabelUI(adjust_parent, "AdjustNumBG/AdjustNumLabel");
        mLeftButton = new WidgetUI(adjust_parent, "LeftButton");
        mRightButton = new WidgetUI(adjust_parent, "RightButton");
        mOnceMoreButton = new Common.UI.LabelButtonUI(widget_base, "OnceMoreButton");
        mSaveButton = new Common.UI.LabelButtonUI(widget_base, "SaveButton");
        mCancelButton = new WidgetUI(widget_base, "CancelButton");
        mTestButton = new Common.UI.LabelButtonUI(widget_base, "TestButton");

        //
        // テキスト表示.
        //
        mDescription.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_102);
        mAdjustLabel.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_103);
        mOnceMoreButton.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_105);
        mSaveButton.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_104);
        mTestButton.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_106);

        //
        // リスナー登録.
        //

        // 閉じた.
        mWindowOpenCloseBehaviour.mClosed += () =>
        {
            // The object is hidden only after the close transition reports completion, so the
            // closing animation can still play before the object disappears.
            this.gameObject.SetActive(false);
        };
        
        // 左ボタン.
        mLeftButton.mClicked += ClickLeftButton;
        // This gate and the five that follow it all reject clicks while the window is opening or
        // closing, so a button cannot fire twice during a transition.
        mLeftButton.mCanClick += () =>
                {
                    return mWindowOpenCloseBehaviour.IsIdle;
                };

        // 右ボタン.
        mRightButton.mClicked += ClickRightButton;
        mRightButton.mCanClick += () =>
                {
                    return mWindowOpenCloseBehaviour.IsIdle;
                };

        // もう一回ボタン.
        mOnceMoreButton.mClicked += ClickOnceMoreButton;
        mOnceMoreButton.mCanClick += () =>
                {
                    return mWindowOpenCloseBehaviour.IsIdle;
                };

        // 保存ボタン.
        mSaveButton.mClicked += ClickSaveButton;
        mSaveButton.mCanClick += () =>
                {
                    return mWindowOpenCloseBehaviour.IsIdle;
                };

        // キャンセルボタン.
        mCancelButton.mClicked += ClickCancelButton;
        mCancelButton.mCanClick += () =>
                {
                    return mWindowOpenCloseBehaviour.IsIdle;
                };
        
        // テストボタン.
        mTestButton.mClicked += ClickTestButton;
        mTestButton.mCanClick += () =>
        {
            return mWindowOpenCloseBehaviour.IsIdle;
        };

        //
        // 非表示.
        //
        this.gameObject.SetActive(false);
    }

    //---------------
    // PUBLIC.
    //---------------
    public void Open(
            System.Action saveClickCB=null, 
            System.Action onceClickCB=null, 
            System.Action testClickCB=null,
            System.Action cancelOkClickCB = null) 
    {
        // The label is refreshed from the shared value on every Open, so a value changed since the
        // last showing is displayed correctly.
        mAdjustNumLabel.SetText(UI.RhythmGame.RhythmGameParam.JudgeOffset);

        mSaveButtonClickCB = saveClickCB;
        mOnceButtonClickCB = onceClickCB;
        mTestButtonClickCB = testClickCB;
        mCancelOkButtonClickCB = cancelOkClickCB;

        // Awake left the object inactive, so it must be activated before the transition is
        // started.
        this.gameObject.SetActive(true);
        mWindowOpenCloseBehaviour.Open();
    }

    //---------------
    // PRIVATE.
    //---------------

    void ClickLeftButton()
    {
        // The shared value changes at once, not on save, so the value in effect is always the one
        // shown. For example, 0 becomes -1 after one press and -2 after a second.
        UI.RhythmGame.RhythmGameParam.JudgeOffset -= 1;
        mAdjustNumLabel.SetText(UI.RhythmGame.RhythmGameParam.JudgeOffset);
    }

    void ClickRightButton()
    {
        UI.RhythmGame.RhythmGameParam.JudgeOffset += 1;
        mAdjustNumLabel.SetText(UI.RhythmGame.RhythmGameParam.JudgeOffset);
    }

    void ClickOnceMoreButton()
    {
        // The callback runs before the close starts, so it sees the dialog while it is still fully
        // open.
        mOnceButtonClickCB.Call();
        mWindowOpenCloseBehaviour.Close();
    }

    void ClickSaveButton()
    {
        mSaveButtonClickCB.Call();
        mWindowOpenCloseBehaviour.Close();
    }

    void ClickCancelButton()
    {
        // Confirming runs the cancel callback and closes the dialog. Any other answer leaves the
        // dialog open, with the offset still holding whatever the stepper set.
        System.Action ok_cb = () =>
        {
            mCancelOkButtonClickCB.Call();
            mWindowOpenCloseBehaviour.Close();
        };

        MessageBoxManager.OpenYesNoMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_144, null, null, ok_cb);
    }

    void ClickTestButton()
    {
        mTestButtonClickCB.Call();
        mWindowOpenCloseBehaviour.Close();
    }
}
