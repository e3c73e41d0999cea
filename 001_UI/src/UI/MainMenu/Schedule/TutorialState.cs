using UnityEngine;

namespace UI.MainMenu.Schedule
{
    /// <summary>
    /// チュートリアルの進行状態
    /// </summary>
    public enum TutorialState
    {
        NONE, //何も無い場合

        REMARK_DIALOG_0001, //説明出現.
        REMARK_DIALOG_0002, //説明出現.
        TAP_TOP_WORK_ITEM, //上位のお仕事をタッチするまで待機中

        START_OPEN_WORK_SELECT, //お仕事選択状態に移行開始待ち

        REMARK_DIALOG_0003, //説明出現.
        TAP_WORK_SELECT_WORK_ITEM, //いずれかのお仕事をタッチするまで待機中

        START_CLOSE_WORK_SELECT, //お仕事選択状態を抜ける直前

        REMARK_DIALOG_0004, //説明出現.

        REMARK_DIALOG_0005, //説明出現.
        /// <summary>
        /// The members above already reach 9, so 10 equals the implicit value. Inserting a member
        /// above gives two names the value 10.
        /// </summary>
        TAP_PROGRESS_BUTTON = 10, //進行ボタンをタップするまで待機中

        TAP_TO_CLOSE_BUTTON, //waits until the work select window has closed

        END_TUTORIAL, //last step: the progress button can be tapped
    }
}
