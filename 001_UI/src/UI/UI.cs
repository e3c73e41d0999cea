namespace UI
{
    /// <summary>
    /// チュートリアルの進行状態
    /// </summary>
    public enum TutorialState
    {
        /// <summary>
        /// NONE is 0, so an unassigned field of this type reads as NONE rather than as a tutorial
        /// step.
        /// </summary>
        NONE, //何も無い場合

        REMARK_DIALOG_0001, //説明ダイアログ０００１がタッチされるまで

        TAP_SCHEDULE_BUTTON, //スケジュールボタンがタッチされるまで

        /// <summary>
        /// UI.MainMenu.Schedule declares its own TutorialState. Code inside that namespace resolves
        /// the short name to the inner enum, so it must write UI.TutorialState to reach this one.
        /// </summary>
        COMPLETE, //チュートリアル完了
    }

    /// <summary>
    /// 衣装一覧のボタンの種類
    /// </summary>
    public enum ButtonType
    {
        NONE,  //ボタン無し
        DECIDE,  //決定ボタン
        SELL_ALL,  //売却ボタン
    }

    /// <summary>
    /// 正方形画像サイズ定義
    /// </summary>
    public enum PictureSizeType
    {
        S,
        M,
        L,
    }

    /// <summary>
    /// スライドの方向を指定
    /// </summary>
    public enum SlideAnimType
    {
        LEFT,  //左にスライド
        RIGHT,  //右にスライド
        UP,  //上にスライド
        DOWN,  //下にスライド
    }

    /// <summary>
    /// アーケードモードチュートリアルの進行状態
    /// </summary>
    public enum ArcadeTutorialState
    {
        /// <summary>
        /// NONE is 0, the value of an unset field.
        /// </summary>
        NONE, //何も実行していない状態
        //トップ状態
        TOP_REMARK, //トップ画面についての説明ダイアログが表示
        /// <summary>
        /// From here each step is a WAIT state followed by its COMPLETE state, and the declaration
        /// order follows the tutorial's screen sequence. Keep each pair adjacent and add steps in
        /// flow order, because every value below shifts with an insertion.
        /// </summary>
        TOP_TAP_COSTUME_CHANGE_BUTTON_WAIT, //衣装変更ボタンをタップするまで待機中.
        TOP_TAP_COSTUME_CHANGE_BUTTON_COMPLETE, //衣装変更ボタンがタップされた
        TOP_MOVE_COSTUME_WAIT, //衣装選択状態に変化するまで待機中.
        TOP_MOVE_COSTUME_COMPLETE, //衣装選択状態に変化した

        //衣装選択状態
        COSTUME_REMARK, //衣装選択状態での説明ダイアログが表示
        COSTUME_MOVE_TOP_WAIT, //衣装選択状態からアーケードモードのトップ画面状態にもどるまで待機中
        COSTUME_MOVE_TOP_COMPLETE, //衣装選択状態からアーケードモードのトップ画面状態にもどった

        //トップ画面の状態に戻った直後
        TOP_TAP_MONITOR_SET_CHANGE_BUTTON_WAIT, //モニター編成変更ボタンをタップするまで待機中
        TOP_TAP_MONITOR_SET_CHANGE_BUTTON_COMPLETE, //モニター編成変更ボタンをタップした
        TOP_MOVE_DIRECTION_TOP_WAIT, //演出トップ画面への遷移待ち
        TOP_MOVE_DIRECTION_TOP_COMPLETE, //演出トップ画面へ遷移完了

        //演出トップ画面の状態になった直後
        DIRECTION_TOP_REMARK, //説明ダイアログ表示
        DIRECTION_TOP_TAP_CHANGE_BUTTON_WAIT, //変更タップ待ち
        DIRECTION_TOP_TAP_CHANGE_BUTTON_COMPLETE, //変更タップ済み
        DIRECTION_TOP_MOVE_DIRECTION_SETTING_WAIT, //演出編成変更画面遷移待ち.
        DIRECTION_TOP_MOVE_DIRECTION_SETTING_COMPLETE, //演出編成変更画面遷移済み

        //演出編成変更画面になった直後
        DIRECTION_SETTING_REMARK, //説明ダイアログ表示
        DIRECTION_SETTING_TAP_CHANGE_CAMERA_WAIT, //カメラ変更ボタンタップ待ち
        DIRECTION_SETTING_TAP_CHANGE_CAMERA_COMPLETE, //カメラ変更ボタンタップ済み
        DIRECTION_SETTING_TAP_CHANGE_BUTTON_WAIT, //変更ボタンタップ待ち
        DIRECTION_SETTING_TAP_CHANGE_BUTTON_COMPLETE, //変更ボタンタップ済み
        DIRECTION_SETTING_MOVE_DIRECTION_TOP_WAIT, //演出トップ画面遷移待ち
        DIRECTION_SETTING_MOVE_DIRECTION_TOP_COMPLETE, //演出トップ画面遷移済み

        //演出トップ画面に復帰
        DIRECTION_TOP_TAP_AUTO_BUTTON_WAIT, //自動ボタンタップ待ち
        DIRECTION_TOP_TAP_AUTO_BUTTON_COMPLETE, //自動ボタンタップ済み
        DIRECTION_TOP_TAP_DECIDE_BUTTON_WAIT, //決定ボタンタップ待ち
        DIRECTION_TOP_TAP_DECIDE_BUTTON_COMPLETE, //決定ボタンタップ済み
        DIRECTION_TOP_MOVE_TOP_WAIT, //トップ画面遷移待ち
        DIRECTION_TOP_MOVE_TOP_COMPLETE, //トップ画面遷移済み

        //トップ画面
        TOP_TAP_STAGE_CHANGE_BUTTON_WAIT, //ステージ選択状態に変更するボタンをタップするまで待機中.
        TOP_TAP_STAGE_CHANGE_BUTTON_COMPLETE, //ステージ選択状態に変更するボタンをタップした
        TOP_MOVE_STAGE_WAIT, //ステージ選択状態に変更するまで待機中.
        TOP_MOVE_STAGE_COMPLETE, //ステージ選択状態に変更した

        STAGE_TAP_DECIDE_BUTTON_WAIT, //決定ボタンタップ待ち
        STAGE_TAP_DECIDE_BUTTON_COMPLETE, //決定ボタンタップ済み
        STAGE_MOVE_TOP_WAIT, //アーケード画面のトップ遷移待ち
        STAGE_MOVE_TOP_COMPLETE, //アーケード画面のトップ遷移済み

        TOP_TAP_ITEM_CHANGE_BUTTON_WAIT, //アイテム選択状態に変更するボタンをタップするまで待機中.
        TOP_TAP_ITEM_CHANGE_BUTTON_COMPLETE, //アイテム選択状態に変更するボタンをタップした
        TOP_MOVE_ITEM_WAIT, //アイテム選択状態に変更するまで待機中.
        TOP_MOVE_ITEM_COMPLETE, //アイテム選択状態に変更した

        ITEM_TAP_OK_BUTTON_WAIT, //OKボタンタップ待ち
        ITEM_TAP_OK_BUTTON_COMPLETE, //OKボタンタップ済み
        ITEM_MOVE_TOP_WAIT, //アイテム選択状態からアーケード画面のトップ状態に戻るまで待機中.
        ITEM_MOVE_TOP_COMPLETE, //アイテム選択状態からアーケード画面のトップ状態に戻った

        TOP_TAP_READY_BUTTON_WAIT, //準備OKボタンタップ待ち
        TOP_TAP_READY_BUTTON_COMPLETE, //準備OKボタンタップ済み
        TOP_MOVE_MUSIC_WAIT, //楽曲選択状態へ遷移待ち.
        TOP_MOVE_MUSIC_COMPLETE, //楽曲選択状態へ遷移済み

        MUSIC_TAP_READY_BUTTON_WAIT, //準備OKボタンタップ待ち
        MUSIC_TAP_READY_BUTTON_COMPLETE, //準備OKボタンタップ済み
        MUSIC_OPEN_OPTION_WAIT, //オプション開くの待ち
        MUSIC_OPEN_OPTION_COMPLETE, //オプション開くの済み

        OPTION_REMARK, //説明ダイアログ表示
        OPTION_TAP_START_BUTTON_WAIT, //スタートボタンタップ待ち
        OPTION_TAP_START_BUTTON_COMPLETE, //スタートボタンタップ済み

        /// <summary>
        /// COMPLETE is 58, the highest value. New steps go above it so it stays last.
        /// </summary>
        COMPLETE, //完了
    }
}
