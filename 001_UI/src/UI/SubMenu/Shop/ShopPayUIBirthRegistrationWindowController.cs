/*
 * Drives a two-step birth year/month popup. The first window lets the player pick a year and a
 * month from centring scroll lists; the second shows the choice and sends it to the server. Open
 * stores the caller's success and failure callbacks and opens the first window. Every move between
 * the windows happens in a window's mClosed handler, which runs the one-shot action queued in
 * mRegistrationWindowOnClosed or mAgreeWindowOnClosed. Each of those actions is reset to null when
 * its window opens, so it only holds what a button queued before closing. The chosen year and
 * month pass from the first window to the second through mSelectYear and mSelectMonth.
 */
using System;
using UnityEngine;
using Common;
using Common.Settings;
using Common.UI;
using SydeRel;
using LordaNia;
using UI.MessageBox;

namespace UI.SubMenu.Shop
{
    #region class

    /// <summary>
    /// 誕生日登録ポップアップ処理
    /// </summary>
    public sealed class ShopPayUIBirthRegistrationWindowController
    {
        /// <summary>
        /// Scene path prefixes; each is joined with "/Base" to find a window root under the
        /// GameObject given to the constructor.
        /// </summary>
        const string BIRTH_REGISTRATION_ROOT = "BirthRegistration";
        const string BIRTH_REGISTRATION_AGREE_ROOT = "BirthRegistrationAgree";

        /// <summary>
        /// Callbacks from the latest Open call: mOnComplete runs after the server accepts the birth
        /// data, and mOnFailed runs after either window's close button. The modify button passes
        /// both on when it reopens the first window.
        /// </summary>
        Action mOnComplete;
        Action mOnFailed;

        // 誕生日登録Window.
        UIScrollView mRegistrationUIScrollView;
        /// <summary>
        /// Plays the registration window's open and close animations; its mClosed event is where
        /// the queued mRegistrationWindowOnClosed action runs.
        /// </summary>
        WindowOpenCloseBehaviour mRegistrationWindowOpener;
        /// <summary>
        /// One-shot action run when the registration window finishes closing. It either opens the
        /// confirmation window after a valid entry or calls mOnFailed after the close button. Open
        /// clears it.
        /// </summary>
        Action mRegistrationWindowOnClosed;

        // 誕生日登録確認Window.
        UIScrollView mAgreeUIScrollView;
        WindowOpenCloseBehaviour mAgreeWindowOpener;
        /// <summary>
        /// One-shot action run when the confirmation window finishes closing, cleared in
        /// AgreeWindowOpen. It may reopen the first window, call mOnComplete or call mOnFailed.
        /// </summary>
        Action mAgreeWindowOnClosed;
        /// <summary>
        /// Confirmation text, refilled from mSelectYear and mSelectMonth each time the confirmation
        /// window starts opening.
        /// </summary>
        LabelUI mContentLabelUI;

        // 生年月
        string mSelectYear;     //年選択.
        /// <summary>
        /// Set only by AgreeWindowOpen from the label texts. They hold the zero-padded strings the
        /// lists produced and are joined as year-month for the server.
        /// </summary>
        string mSelectMonth;    //月選択.

        /// <summary>
        /// 誕生日登録Window作成.
        /// </summary>
        public ShopPayUIBirthRegistrationWindowController(GameObject root)
        {
            // Both windows are wired once here, so both window roots must exist under root; Open
            // can then be called any number of times.
            InitRegistrationWindow(root);
            InitAgreeWindow(root);
        }

        /// <summary>
        /// 誕生年月を入力し、Pay画面表示を止める子供を確認.
        /// </summary>
        /// <param name="onComplete">確認完了したコールバック.</param>
        /// <param name="onFailed">閉じるボタンが押されたときのコールバック.</param>
        public void Open(Action onComplete = null, Action onFailed = null)
        {
            // Replaces callbacks left from an earlier Open, so only the latest caller is notified.
            mOnComplete = onComplete;
            mOnFailed = onFailed;
            // Drops anything queued during an earlier showing, so an old action cannot fire on
            // this window's next close.
            mRegistrationWindowOnClosed = null;
            mRegistrationWindowOpener.Open();
        }

        /// <summary>
        /// Clones origin count times under parent and passes each clone with its zero-based index
        /// to onCreate; with count zero or below nothing is created.
        /// </summary>
        void CreateItems(GameObject parent, GameObject origin, int count, Action<GameObject, int> onCreate)
        {
            for (var i = 0; i < count; i++)
            {
                var obj = NGUITools.AddChild(parent, origin);
                obj.SetParent(parent);
                onCreate.Call(obj, i);
            }
        }

        /// <summary>
        /// 誕生日登録Window初期化.
        /// </summary>
        void InitRegistrationWindow(GameObject root)
        {
            var registrationWindow = root.FindGameObjectWithLog(BIRTH_REGISTRATION_ROOT + "/Base");
            mRegistrationWindowOpener = registrationWindow.GetComponentWithLog<WindowOpenCloseBehaviour>();
            mRegistrationUIScrollView = registrationWindow.FindComponentWithLog<UIScrollView>("ScrollView");
            var listCenterWidget = registrationWindow.FindGameObjectWithLog("ScrollView/Widget");

            // The current year and month come from UnixTime as four- and two-digit strings; they
            // cap the year list and feed the future-date check in the register handler.
            var currentDate = UnixTime.NowDateTime;
            var nowYear = currentDate.ToString("yyyy");
            var nowMonth = currentDate.ToString("MM");
            var startYear = SubMenuUISettings.BirthRegistration_StartYear;
            var defaultYear = SubMenuUISettings.BirthRegistration_DefaultYear;
            // Last year in the list; the list covers startYear through this year inclusive.
            var defYear = int.Parse(nowYear);

            // 登録ボタン.
            LabelButtonUI btnRegistrationButton = new LabelButtonUI(listCenterWidget, "RegistrationButton");

            // 閉じるボタン.
            WidgetUI btnCloseButton = new WidgetUI(registrationWindow, "CloseButton");

            // 年選択ボタン.
            WidgetUI btnSelectYear = new WidgetUI(listCenterWidget, "SelectYearButton");
            LabelUI selectYearLabel = new LabelUI(listCenterWidget, "SelectYearButton/Text");
            var selectYearUI = listCenterWidget.FindGameObjectWithLog("SelectYearList");
            WidgetUI btnDecisionYearButton = new WidgetUI(selectYearUI, "DecisionButton");
            var listCenterOnChild = selectYearUI.FindGameObjectWithLog("ScrollView/CenterOnChild");
            var listItem = selectYearUI.FindGameObjectWithLog("ScrollItem");
            var yearCenterOnChild = new CenterOnChildUI(listCenterOnChild);
            var yearUIGrid = listCenterOnChild.GetComponentWithLog<UIGrid>();

            // 月選択ボタン.
            WidgetUI btnSelectMonth = new WidgetUI(listCenterWidget, "SelectMonthButton");
            LabelUI selectMonthLabel = new LabelUI(listCenterWidget, "SelectMonthButton/Text");
            var selectMonthUI = listCenterWidget.FindGameObjectWithLog("SelectMonthList");
            WidgetUI btnDecisionMonthButton = new WidgetUI(selectMonthUI, "DecisionButton");
            var listMonthCenter = selectMonthUI.FindGameObjectWithLog("ScrollView/CenterOnChild");
            var monthItem = selectMonthUI.FindGameObjectWithLog("ScrollItem");
            var monthCenterOnChild = new CenterOnChildUI(listMonthCenter);
            var monthUIGrid = listMonthCenter.GetComponentWithLog<UIGrid>();

            // ウィンドウのサイズ変更.
            btnSelectYear.SetSizeAndBoxColliderSize(177, 88);
            btnSelectMonth.SetSizeAndBoxColliderSize(142, 88);

            // Full-window blocker shown while a year or month list is open. It starts hidden, and
            // a tap on it closes both lists.
            var blocker = registrationWindow.FindGameObjectWithLog("BlockerPanel");
            var nwidget = new NullableWidgetUI(blocker, "Blocker");
            blocker.SetActive(false);
            nwidget.SetSize(1100, 600);

            // 登録ボタンタップ.
            btnRegistrationButton.mClicked += () =>
            {
                int yearCheck;
                int monthCheck;

                // Both labels must parse as whole numbers; otherwise message SUB_MENU_083 is shown
                // and nothing else happens.
                if (!int.TryParse(selectYearLabel.Text, out yearCheck) || !int.TryParse(selectMonthLabel.Text, out monthCheck))
                {
                    MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_083);
                    return;
                }

                // 存在しない年月を入力されたか判定.
                if (int.Parse(nowYear) < yearCheck ||
                   (int.Parse(nowYear) <= yearCheck && int.Parse(nowMonth) < monthCheck))
                {
                    // A year after the current year, or the current year with a later month,
                    // counts as a future date and gets SUB_MENU_084. For example, with the current
                    // month 05, the current year with month 06 is refused, while the current year
                    // with month 05, or any earlier year, passes.
                    MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_084);
                    return;
                }

                // The label texts are read when the window has finished closing, not at tap time,
                // and become the confirmation window's year and month.
                mRegistrationWindowOnClosed += () =>
                {
                    AgreeWindowOpen(selectYearLabel.Text, selectMonthLabel.Text);
                };
                mRegistrationWindowOpener.Close();
            };
            btnRegistrationButton.mCanClick += () =>
            {
                // Registration can only be tapped while both pick lists are closed, so a half-made
                // choice cannot be submitted.
                return !selectYearUI.activeSelf && !selectMonthUI.activeSelf;
            };

            // 閉じるボタンタップ.
            btnCloseButton.mClicked += () =>
            {
                // Closing this way ends the flow through mOnFailed once the close animation has
                // finished.
                mRegistrationWindowOnClosed += () =>
                {
                    mOnFailed.Call();
                };
                mRegistrationWindowOpener.Close();
            };

            // 年登録
            GameObject yearCenterObject = null;
            GameObject tempCenterObject = null;
            // Creates one item per year from startYear to the current year. With startYear 60
            // below the current year, this creates 61 items, indices 0 to 60.
            CreateItems(listCenterOnChild, listItem, defYear - startYear + 1, (scrollItem, index) =>
            {
                var year = startYear + index;
                scrollItem.SetActive(true);
                scrollItem.SetLocalScale(Vector3.one);

                var yearLabel = new LabelUI(scrollItem, "Text");
                // Years are shown as four zero-padded digits, the form later parsed by the
                // register handler and sent to the server.
                yearLabel.SetText("{0:0000}", year);
                // 年
                if (defaultYear == year)
                {
                    // The item for the configured default year becomes the first centring target.
                    // If the default year lies outside the listed range, no item is chosen here.
                    yearCenterObject = scrollItem;
                    // 初回のみ実行するメソッドをWindowの開いた時に実行.
                    // 開く時のアニメーションが終わるときに実行.
                    Action onceInit = () =>
                    {
                        selectYearLabel.SetText(yearLabel.Text);
                    };
                    // The default year is written into the button label on open start, on each
                    // open update and on open completion. After the first completed opening
                    // onceInit is null, so later openings keep whatever year the player last
                    // picked.
                    mRegistrationWindowOpener.mOpenStart += () =>
                    {
                        onceInit.Call();
                    };
                    mRegistrationWindowOpener.mOpenUpdate += (val) =>
                    {
                        onceInit.Call();
                    };
                    mRegistrationWindowOpener.mOpened += () =>
                    {
                        onceInit.Call();
                        onceInit = null;
                    };
                }
            });

            // UIGridの位置修正
            yearUIGrid.Reposition();

            // 注目している年を取得.
            yearCenterOnChild.mCentered += (centerItem) =>
            {
                // Centring only previews a year: the label follows the centred item, but the item
                // becomes the committed centring target only when the list closes.
                var label = centerItem.GetComponentInChildren<UILabel>();
                selectYearLabel.SetText(label.text);
                tempCenterObject = centerItem;
            };

            // The template item is hidden after cloning, so only the generated years are visible.
            listItem.SetActive(false);

            // WindowOpenを開く前処理
            mRegistrationWindowOpener.mOpenStart += () =>
            {
                // Every opening starts with the year list closed.
                selectYearUI.SetActive(false);
            };

            // ボタンで切り替え.
            Action actYearChanger = () =>
            {
                // Shared by the year button and the list's decision button, so each tap toggles
                // the list and the blocker together.
                selectYearUI.SetActive(!selectYearUI.activeSelf);
                blocker.SetActive(!blocker.activeSelf);

                if (selectYearUI.activeSelf)
                {
                    // On opening, the list jumps to the last committed year without animation.
                    yearCenterOnChild.CenterOnImmediate(yearCenterObject.transform);
                }
                else
                {
                    if (null != tempCenterObject)
                    {
                        // On closing, the last centred year becomes the committed target for the
                        // next opening.
                        yearCenterObject = tempCenterObject;
                        tempCenterObject = null;
                    }
                }


            };
            btnSelectYear.mClicked += actYearChanger;
            btnDecisionYearButton.mClicked += actYearChanger;

            // Month
            {
                /// 月登録
                CreateItems(listMonthCenter, monthItem, 12, (scrollItem, index) =>
                {
                    var iCounter = index + 1;
                    scrollItem.SetActive(true);
                    scrollItem.SetLocalScale(Vector3.one);

                    var monthLabel = new LabelUI(scrollItem, "Text");
                    // Months run from 01 to 12 as two zero-padded digits; unlike years, no
                    // centring target is remembered between openings.
                    monthLabel.SetText("{0:00}", iCounter);
                });

                // UIGridの位置修正
                monthUIGrid.Reposition();

                // 注目している月を取得.
                monthCenterOnChild.mCentered += (centerItem) =>
                {
                    var label = centerItem.GetComponentInChildren<UILabel>();
                    selectMonthLabel.SetText(label.text);
                };

                monthItem.SetActive(false);

                // WindowOpenを開く前処理
                mRegistrationWindowOpener.mOpenStart += () =>
                {
                    selectMonthUI.SetActive(false);
                };

                // ボタンで切り替え
                Action monthChanger = () =>
                {
                    selectMonthUI.SetActive(!selectMonthUI.activeSelf);
                    // The month list toggles the same blocker as the year list.
                    blocker.SetActive(!blocker.activeSelf);
                };
                btnSelectMonth.mClicked += monthChanger;
                btnDecisionMonthButton.mClicked += monthChanger;
            }

            // Tapping the blocker closes both lists, hides the blocker and commits any centred
            // year, just as closing the year list does.
            nwidget.mClicked = () =>
            {
                selectYearUI.SetActive(false);
                selectMonthUI.SetActive(false);
                blocker.SetActive(!blocker.activeSelf);

                if (null != tempCenterObject)
                {
                    yearCenterObject = tempCenterObject;
                    tempCenterObject = null;
                }
            };

            // 開いた時に年月の位置をリセット.
            mRegistrationWindowOpener.mOpened += () =>
            {
                // Each completed opening scrolls the window back to its start.
                mRegistrationUIScrollView.ResetPosition();
            };

            // 結果の反映.
            mRegistrationWindowOpener.mClosed += () =>
            {
                // Runs whichever action a button queued before the close; if none was queued,
                // nothing follows.
                mRegistrationWindowOnClosed.Call();
            };
        }

        /// <summary>
        /// 誕生日登録確認Window初期化.
        /// </summary>
        private void InitAgreeWindow(GameObject root)
        {
            // The confirmation window is found under its own root path, beside the registration
            // window.
            var agreeWindow = root.FindGameObjectWithLog(BIRTH_REGISTRATION_AGREE_ROOT + "/Base");
            mAgreeUIScrollView = agreeWindow.FindComponentWithLog<UIScrollView>("ScrollView");
            mAgreeWindowOpener = agreeWindow.GetComponentWithLog<WindowOpenCloseBehaviour>();
            var listCenterWidget = agreeWindow.FindGameObjectWithLog("ScrollView/Widget");

            mContentLabelUI = new LabelUI(listCenterWidget, "Content");

            // WindowOpenを開く前処理
            mAgreeWindowOpener.mOpenStart += () =>
            {
                // Filled as the window starts opening, from the year and month that
                // AgreeWindowOpen stored just before.
                mContentLabelUI.SetText(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_082, mSelectYear, mSelectMonth);
            };

            // 登録ボタン.
            LabelButtonUI btnReg = new LabelButtonUI(listCenterWidget, "RegistrationButton");
            // 修正ボタン.
            LabelButtonUI btnModify = new LabelButtonUI(listCenterWidget, "ModifyButton");
            // 閉じるボタン.
            WidgetUI btnClose = new WidgetUI(agreeWindow, "CloseButton");

            // 閉じるボタンタップ.
            btnClose.mClicked += () =>
            {
                // Like the first window's close button, this ends the flow through mOnFailed after
                // the close animation.
                mAgreeWindowOnClosed += () =>
                {
                    mOnFailed.Call();
                };
                mAgreeWindowOpener.Close();
            };

            // 修正ボタンタップ.
            btnModify.mClicked += () =>
            {
                mAgreeWindowOnClosed += () =>
                {
                    // Goes back to the first window with the same callbacks. The year and month
                    // labels keep their values, so the player edits the earlier choice.
                    Open(mOnComplete, mOnFailed);
                };
                mAgreeWindowOpener.Close();
            };

            // 確認ボタンタップ.
            btnReg.mClicked += () =>
            {
                // サーバに登録する値.
                LordaNia.LoginDataManager.SendSetBirth(mSelectYear + "-" + mSelectMonth, (resultCode) =>
                {
                    // The server receives the year and month joined by a hyphen, for example the
                    // year text, then "-", then a month text like 05. Only RESULT_CODE.SUCCESS
                    // queues mOnComplete; any other code shows the RPC error box. The window
                    // closes in both cases, so on failure neither callback runs.
                    switch (resultCode)
                    {
                        case RESULT_CODE.SUCCESS:  // 成功した場合
                            mAgreeWindowOnClosed += () =>
                            {
                                mOnComplete.Call();
                            };
                            break;
                        default:                // 失敗した場合
                            ErrorMessageBoxManager.OpenNoHandlingRpc();
                            break;
                    };
                    mAgreeWindowOpener.Close();
                });
            };

            // 開いた時にトップに戻る.
            mAgreeWindowOpener.mOpened += () =>
            {
                mAgreeUIScrollView.ResetPosition();
            };

            mAgreeWindowOpener.mClosed += () =>
            {
                mAgreeWindowOnClosed.Call();
            };
        }

        /// <summary>
        /// 誕生日登録Windowを開く処理.
        /// </summary>
        /// <param name="year">誕生年</param>
        /// <param name="month">誕生月</param>
        private void AgreeWindowOpen(string year, string month)
        {
            // The fields must be set before Open, because the mOpenStart handler reads them to
            // build the confirmation text.
            mSelectYear = year;
            mSelectMonth = month;
            mAgreeWindowOnClosed = null;
            mAgreeWindowOpener.Open();
        }
    }
    #endregion // class
}
