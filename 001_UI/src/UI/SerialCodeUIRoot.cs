/*
 * Runs the serial code entry screen. DoAwake wires the input field, the back and submit buttons, a
 * notice dialog and the slide animation. DoOnEnable then runs fade-in, protocol prestart, content
 * load and slide-in in order, and only after that allows escape. Submit sends the entered code
 * unless a lock is active, and the server reply picks a dialog message through GetMessage. Three
 * wrong codes in a row store the current time in save data, which blocks further submits for 60
 * seconds. Every exit goes through Preend, which slides the screen out before running its
 * callback.
 */
using UnityEngine;
using SydeRel;
using NGUILibrary.UI;
using NGUILibrary.Event;
using Common;
using Common.UI;
using LordaNia;
using UI.SubMenu;

namespace UI
{
    /// <summary>
    /// シリアルコード用UIの管理
    /// </summary>
    public sealed class SerialCodeUIRoot : SubMenuUIRootBase
    {
        /// <summary>
        ///  いくつかのメッセージ処理用に使用しているシリアルコード受け取りのリザルトコード
        /// </summary>
        private enum ResultCode {                          
            /// <summary>
            /// These local codes are used only to pick a dialog message in GetMessage; they are
            /// separate from the server's RESULT_CODE values.
            /// </summary>
            SUCCESS,                  // リワード付与のみか、その他の成功
            ERROR_USED,               // 使用済み
            ERROR_INJUSTICE,          // シリアルコード異なる
            ERRPR_EXPIRATION,         // 期限切れ
            ERROR_MISS,               // ロック中
        }

        /// <summary>
        /// ロック機能の最大ミス回数、これを超えると一定時間ロックがかかる
        /// </summary>
        private const int LOCK_MISS_COUNT = 3;

        /// <summary>
        /// ロック機能の解除時間
        /// </summary>
        private const int UNLOCK_TIME_SEC = 60;

        // ボタンUI
        private WidgetUI mBackButtonUI;
        /// <summary>
        /// Pressing this button drives the submit flow and lock check set up in DoAwake.
        /// </summary>
        private WidgetUI mSubmitButtonUI;
        private InputUI mTextAreaUI;

        /// <summary>
        /// Closing this dialog leaves the screen the same way the back button does.
        /// </summary>
        private NullableNoticeDialogUI mWebViewDialogUI;

        // 遷移スライド処理
        private SlideAnimator mSlideAnimator;

        // 送信ミスカウンター
        private int mMissCount;


        protected override void DoAwake()
        {
            var basePath = "Base";
			var textAreaPath = basePath + "/TextArea";
			var textArea_ = gameObject.FindGameObjectWithLog(textAreaPath);
			var submitButtonPath = basePath + "/SubmitButton";
			var TitlePath = "Title";
			var backButtonPath = TitlePath + "/BackButton";            
			var FrontPath = "Front";
            var noticeDialogIdPath = FrontPath + "/NoticeDialog";            

            textArea_.SafeGetComponent<UIInputEvent>();

			mBackButtonUI = new WidgetUI(gameObject, backButtonPath);
            mSubmitButtonUI = new WidgetUI(gameObject, submitButtonPath);
            mTextAreaUI = new InputUI(textArea_);

			// The code is entered on a single line.
			mTextAreaUI.SetIsEnableNewLine(false);

            mWebViewDialogUI = new NullableNoticeDialogUI(gameObject, noticeDialogIdPath);
            // Back runs only after the slide-out finishes.
            mWebViewDialogUI.ClosedAct += () => Preend(Back);
            mWebViewDialogUI.SetActive(false);

            mSlideAnimator = new SlideAnimator(base.gameObject);
            // The title slides on the left side and the base panel on the right.
            mSlideAnimator.Add(SlideAnimType.LEFT, TitlePath);
            mSlideAnimator.Add(SlideAnimType.RIGHT, basePath);


            mBackButtonUI.mClicked = () => Preend(Back);
			mSubmitButtonUI.mClicked = () =>
			{
                // flag becomes true while a recorded lock is still within UNLOCK_TIME_SEC.
                bool flag = false;
                // A stored time of 0 means no lock has been recorded.
                if (GameSaveDataManager.WrongSerialCodeTime != 0)
                {
                    var nowNDateTime = UnixTime.FromUnixTime(UnixTime.NowTime);
                    var missTime = UnixTime.FromUnixTime(GameSaveDataManager.WrongSerialCodeTime);

                    // For example, a lock stored at T blocks a submit at T+45 (45 < 60) but allows
                    // one at T+60.
                    if ((nowNDateTime - missTime).TotalSeconds < UNLOCK_TIME_SEC)
                    {
                        flag = true;
                    }
                }

                // 猶予期間でなければ
                if (flag == false)
                {
                    // The reply handler is registered before the send, so it is in place when the
                    // reply arrives.
                    GameClientProtocol.recv_get_serial_code_reward_r += param =>
                    {
                        switch (param.getResult())
                        {
                            // Any success clears the miss counter.
                            case RESULT_CODE.SUCCESS:
                                // 何かしら成功したら、ミスカウントをリセットする
                                mMissCount = 0;
                                MessageBox.MessageBoxManager.OpenOkMessageBox(
                                    GetMessage(ResultCode.SUCCESS));
                                break;
                            case RESULT_CODE.ERROR_API_SERIAL_CODE_ALREADY_USED:
                                MessageBox.MessageBoxManager.OpenOkMessageBox(
                                    GetMessage(ResultCode.ERROR_USED));
                                break;
                            case RESULT_CODE.ERROR_API_SERIAL_CODE_WRONG:
                                // Only wrong-code replies count; used or expired codes leave the
                                // counter unchanged. The counter returns to 0 once the lock is
                                // set, so three new misses are needed to lock again.
                                mMissCount++;
                                // ミス数が最大数に達したら
                                if (mMissCount >= LOCK_MISS_COUNT)
                                {
                                    // ロック処理を行う
                                    mMissCount = 0;
                                    // The lock time is saved so it survives leaving the screen,
                                    // while mMissCount is cleared by DoLoadContent.
                                    GameSaveDataManager.WrongSerialCodeTime = UnixTime.NowTime;
                                    GameSaveDataManager.Save();
                                }
                                MessageBox.MessageBoxManager.OpenOkMessageBox(
                                    GetMessage(ResultCode.ERROR_INJUSTICE));
                                break;
                            case RESULT_CODE.ERROR_API_SERIAL_CODE_EXPIRATION:
                                MessageBox.MessageBoxManager.OpenOkMessageBox(
                                    GetMessage(ResultCode.ERRPR_EXPIRATION));
                                break;
                            // Any other result goes to the generic unhandled-RPC error dialog.
                            default:
                                MessageBox.ErrorMessageBoxManager.OpenNoHandlingRpc();
                                break;
                        }
                    };
                    // Sends the current text of the input field.
                    GameClientProtocol.send_get_serial_code_reward(mTextAreaUI.Value);                    
                }
                // 猶予期間中ならば
                else
                {
                    // While locked, no request is sent and only the lock message is shown.
                    MessageBox.MessageBoxManager.OpenOkMessageBox(
                        GetMessage(ResultCode.ERROR_MISS));
                }				
			};
		}
        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(BGMType.HOME);
            // Puts the slide parts in their start state before the task list runs StartIn.
            mSlideAnimator.ReadyIn();

            // Tasks run in the order they are added, so escape is enabled only after the slide-in
            // completes.
            var task = new SyncTaskList();
            task.AddTask(FadeManager.FadeIn);
            task.AddTask(GameClientProtocol.Prestart);
            task.AddFunc(LoadContent);
            task.AddTask(mSlideAnimator.StartIn);
            task.AddFunc(() => CanEscape = true);
            task.Start();
        }

        /// <summary>
        /// Clicks on the player top menu buttons first slide this screen out.
        /// </summary>
        private void AddTransitEvent()
        {
            // シンプルメニューの調整
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
        }
        protected override void DoLoadContent()
        {
            // The menu hook is set on each content load and removed in DoOnDisable.
            AddTransitEvent();
            mTextAreaUI.SetStartingValue(string.Empty);
            mTextAreaUI.SetValue(string.Empty);
            // The miss counter starts at 0 on each load; the saved lock time is not touched.
            mMissCount = 0;
        }
        /// <summary>
        /// Undoes the menu hook set by AddTransitEvent.
        /// </summary>
        protected override void DoOnDisable()
        {
            // シンプルメニューの調整を解除
            PlayerTopUIRoot.InitClickedAllMenuButtonUI();
        }
        protected override void DoOnEscape()
        {
            Preend(Back);
        }

        /// <summary>
        /// Slides the screen out, then calls onCompleted.
        /// </summary>
        private void Preend(System.Action onCompleted = null)
        {
            // onCompleted runs after the slide-out task; with the default null, the screen only
            // slides out.
            var syncTaskList = new SyncTaskList(onCompleted);
            syncTaskList.AddTask(mSlideAnimator.StartOut);
            syncTaskList.Start();
        }

        /// <summary>
        /// Maps each local result to a system dialog message. Expiration uses 064 and the lock
        /// message uses 063. Unknown values give an empty string.
        /// </summary>
        private static string GetMessage(ResultCode resultCode)
        {
            switch (resultCode)
            {
                case ResultCode.SUCCESS:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_060);
                case ResultCode.ERROR_USED:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_061);
                case ResultCode.ERROR_INJUSTICE:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_062);
                case ResultCode.ERRPR_EXPIRATION:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_064);
                case ResultCode.ERROR_MISS:
                    return SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.SUB_MENU_063);
                default:
                    return string.Empty;
            }
        }

    }
}
