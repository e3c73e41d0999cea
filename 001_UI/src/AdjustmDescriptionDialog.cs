/*
 * An explanatory dialog for timing adjustment that shows one fixed text with an OK and a Cancel
 * button. Open stores one callback per button, activates the object and starts the transition.
 * Clicking a button runs its callback, drops it and closes the window. When the close transition
 * ends, the GameObject is hidden again. Clicks are refused while the transition is still running.
 */
using Common.UI;
using SydeRel;

//============================================================================
/// <summary>
/// タイミング調整の説明用ダイアログ
/// </summary>
//============================================================================
public class AdjustmDescriptionDialog : Common.CachableMonoBehaviour
{
    UI.WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

    Common.UI.LabelUI mDescription;
    Common.UI.WidgetUI mOkButton;
    Common.UI.WidgetUI mCancelButton;

    /// <summary>
    /// These are supplied by each Open and set back to null after they fire.
    /// </summary>
    System.Action mClickOkButtonCB;
    System.Action mClickCancelButtonCB;

    //---------------
    // MonoBehaviour.
    //---------------

    void Awake()
    {
        var widget_base = this.gameObject.FindGameObjectWithLog("Base");

        //
        // Widget取得.
        //
        // トランジション.
        mWindowOpenCloseBehaviour = widget_base.GetComponentWithLog<UI.WindowOpenCloseBehaviour>();

        mDescription = new LabelUI(widget_base, "Description");
        mOkButton = new WidgetUI(widget_base, "OkButton");
        mCancelButton = new WidgetUI(widget_base, "CancelButton");

        //
        // テキスト表示.
        //
        mDescription.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_101);

        //
        // リスナー登録.
        //

        // 閉じた.
        mWindowOpenCloseBehaviour.mClosed += () =>
        {
            // Deactivation waits for the close transition to finish, so the closing animation can
            // play in full.
            this.gameObject.SetActive(false);
        };
        
        // 左ボタン.
        mOkButton.mClicked += OnClickOKButton;
        mOkButton.mCanClick += () =>
                {
                    return mWindowOpenCloseBehaviour.IsIdle;
                };

        // 右ボタン.
        mCancelButton.mClicked += OnClickCancelButton;
        mCancelButton.mCanClick += () =>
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
    public void Open(System.Action okClickCB = null, System.Action cancelClickCB = null)
    {
        mClickOkButtonCB = okClickCB;
        mClickCancelButtonCB = cancelClickCB;

        // Awake hides the object, so it has to be reactivated before the open transition can run.
        this.gameObject.SetActive(true);
        mWindowOpenCloseBehaviour.Open();
    }

    //---------------
    // PRIVATE.
    //---------------

    void OnClickOKButton()
    {
        mClickOkButtonCB.Call();
        // Clearing the callback means a later click cannot run it again until Open provides a new
        // one.
        mClickOkButtonCB = null;
        mWindowOpenCloseBehaviour.Close();
    }

    void OnClickCancelButton()
    {
        mClickCancelButtonCB.Call();
        mClickCancelButtonCB = null;
        mWindowOpenCloseBehaviour.Close();
    }

}
