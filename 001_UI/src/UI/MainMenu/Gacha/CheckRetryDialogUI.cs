/*
 * Shows a gacha confirmation window for one gacha master or a pair, together with the player's
 * currency and ticket counts, and reports how the window was closed. The constructor looks up the
 * child widgets and wires the buttons. Three locals captured by those handlers record whether a
 * draw was chosen or refused, and the window's mClosed handler turns them into
 * mClosedFromGachaButton or mClosedFromGachaFailed, followed by mClosedCommon. Open fills in the
 * layout for the given masters and does nothing unless construction finished. Before a draw is
 * accepted, OpenErrorDialog checks the costume limit and IsError and shows a message box in place
 * of the draw.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;
using LordaNia;

namespace UI.MainMenu.Gacha
{
    /// <summary>
    /// ガチャリトライ確認ダイアログ管理クラス
    /// </summary>
    public sealed class CheckRetryDialogUI
    {
        private enum GachErrorType
        {
            None,
            Ticket,
            Money
        }
        /// <summary>オブジェクト</summary>
        private readonly GameObject mGameObject;

        /// <summary>ガチャボタン</summary>
        private readonly GachaButtonUI mGachaButtonUI;
        /// <summary>10連ガチャボタン</summary>
        private readonly GachaButtonUI mGacha10ButtonUI;
        /// <summary>中央ボタン（表示用）</summary>
        private readonly GachaButtonUI mCenterButtonUI;
        /// <summary>閉じるボタン</summary>
        private readonly WidgetUI mCloseButtonUI;

        ///---------------------------------------------------

        /// <summary>ウィンドウ枠画像</summary>
        private readonly SpriteUI mWindowFrame;

        /// <summary>点の画像（上下）</summary>
        private readonly SpriteUI mDotTop;
        /// <summary>点の画像（上下）</summary>
        private readonly SpriteUI mDotBottom;

        /// <summary>通常ガシャタイトル</summary>
        private readonly LabelUI mNormalTitleLabel;
        /// <summary>プレミアムガシャタイトル</summary>
        private readonly LabelUI mPremiumTitleLabel;
        /// <summary>イベントガシャのタイトル</summary>
        private readonly LabelUI mEventTitleLabel;

        /// <summary>タイトルバー</summary>
        private readonly SpriteUI mTitleBarUI;

        //--------------------------------------------------------

        /// <summary>所持（金額）表示</summary>
        private readonly WidgetUI mHaveCountRoot;
        /// <summary>所持数</summary>
        private readonly LabelUI mHaveCountUI;
        /// <summary>所持数アイコン</summary>
        private readonly SpriteUI mHaveCountIconUI;

        /// <summary>所持（ガシャチケット）表示</summary>
        private readonly WidgetUI mTicketHaveCountRoot;
        /// <summary>所持数</summary>
        private readonly LabelUI mTicketHaveCountUI;
        /// <summary>所持数アイコン</summary>
        private readonly SpriteUI mTicketCountIconUI;

        /// <summary>ウィンドウ開閉制御機能</summary>
        private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;

        /// <summary>閉じたときに呼ばれる</summary>
        public event System.Action mClosedCommon = () => { };
        /// <summary>ガチャ開始により閉じた</summary>
        public event System.Action<GachaOrderDataWithMst> mClosedFromGachaButton;
        /// <summary>ガチャ失敗により閉じた</summary>
        public event System.Action mClosedFromGachaFailed;

        /// <summary>生成済みか</summary>
        private readonly bool mIsCreated;

        /// <summary>ガチャのマスタ</summary>
        private GachaOrderDataWithMst mMst;
        /// <summary>競合したガチャのマスタ</summary>
        private GachaOrderDataWithMst mAnoterMst;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="gameObject">GameObject</param>
        /// <param name="name">名前</param>
        public CheckRetryDialogUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);
            if (mGameObject.IsNullOrInactive())
            {
                // If the object is missing or inactive, construction stops with every field unset
                // and mIsCreated false, which makes Open return at once.
                return;
            }

            // These locals outlive the constructor through the lambdas below; the button handlers
            // and the close handler share them, and Open does not reset them.
            bool isSelectedGachaButton = false;
            bool isFailedGacha = false;
            GachaOrderDataWithMst selectedGachaMst = null;

            //-----------------------------------------------------
            //コンポーネント取得
            //-----------------------------------------------------

            //親オブジェクト
            var root = mGameObject.FindGameObjectWithLog("Base");
            //ボタンオブジェクト
            var buttonsObject = root.FindGameObjectWithLog("Buttons");

            //タイトルバー
            var titleBar = root.FindGameObjectWithLog("TitleBar");

            //所持金額
            var haveCount = root.FindGameObjectWithLog("HaveCount");
            //所持ガシャチケット
            var ticketHaveCount = root.FindGameObjectWithLog("TicketHaveCount");

            //----------------------------
            //ボタン
            //----------------------------
            mGachaButtonUI = new GachaButtonUI(buttonsObject, "GachaButton");
            mGacha10ButtonUI = new GachaButtonUI(buttonsObject, "Gacha10Button");
            mCenterButtonUI = new GachaButtonUI(buttonsObject, "CenterButton");

            mCloseButtonUI = new WidgetUI(buttonsObject, "CloseButton");

            //------------------------------
            //枠
            //------------------------------

            //枠
            mWindowFrame = new SpriteUI(root);

            //点の画像（上下）
            mDotTop = new SpriteUI(root, "DotTop");
            mDotBottom = new SpriteUI(root, "DotBottom");

            //通常ガシャタイトル
            mNormalTitleLabel = new LabelUI(titleBar, "NormalGachaTitle");

            //プレミアムガシャタイトル
            mPremiumTitleLabel = new LabelUI(titleBar, "PremiumGachaTitle");

            //イベントガシャのタイトル
            mEventTitleLabel = new LabelUI(titleBar, "EventGachaTitle");

            //タイトルバー
            mTitleBarUI = new SpriteUI(titleBar);

            //クレジット系
            mHaveCountRoot = new WidgetUI(haveCount);
            mHaveCountUI = new LabelUI(haveCount, "Number");
            mHaveCountIconUI = new SpriteUI(haveCount, "Icon");

            //チケット
            mTicketHaveCountRoot = new WidgetUI(ticketHaveCount);
            mTicketHaveCountUI = new LabelUI(ticketHaveCount, "Number");
            mTicketCountIconUI = new SpriteUI(ticketHaveCount, "Icon");

            //------------------------------
            //ウィンドウ制御
            //------------------------------

            mWindowOpenCloseBehaviour = mGameObject.GetComponentInChildrenWithLog<WindowOpenCloseBehaviour>();

            //閉じた時
            mWindowOpenCloseBehaviour.mClosed += () =>
            {
                if (isSelectedGachaButton)
                {
                    // A chosen draw takes priority: when isSelectedGachaButton is set, the failure
                    // event is not raised even if isFailedGacha is still true.
                    mClosedFromGachaButton.Call(selectedGachaMst);
                }
                else if(isFailedGacha)
                { 
                    mClosedFromGachaFailed.Call();
                }
                // Raised after whichever specific event fired, or on its own when neither flag is
                // set.
                mClosedCommon.Call();
            };

            //------------------------------
            //イベント
            //------------------------------

            //ガチャボタンを押した時のイベントを登録
            System.Action<GachaOrderDataWithMst> onGachaButton = (mst) =>
            {
                // The master comes from whichever of the three buttons was clicked, since all
                // three share this handler.
                isSelectedGachaButton = true;
                selectedGachaMst = mst;
                // When OpenErrorDialog shows a message, it gets Close as the message box's
                // completion callback, so the window closes through that box instead of right
                // away.
                if (OpenErrorDialog(selectedGachaMst, () => mWindowOpenCloseBehaviour.Close()))
                {
                    // Switching the flags makes the close handler report a failure instead of a
                    // draw.
                    isSelectedGachaButton = false;
                    isFailedGacha = true;
                    return;
                }
                // With no error the window closes now, and the close handler passes
                // selectedGachaMst to mClosedFromGachaButton.
                mWindowOpenCloseBehaviour.Close();
            };

            //ガシャボタン
            mGachaButtonUI.mClicked += onGachaButton;
            //10連ガシャボタン
            mGacha10ButtonUI.mClicked += onGachaButton;
            //中央ボタン
            mCenterButtonUI.mClicked += onGachaButton;

            //閉じるボタン
            mCloseButtonUI.mClicked += () =>
            {
                // Clearing both flags makes the close handler raise only mClosedCommon.
                isSelectedGachaButton = false;
                isFailedGacha = false;
                mWindowOpenCloseBehaviour.Close();
            };

            //作成完了
            mIsCreated = true;
        }

        /// <summary>
        /// 開く
        /// </summary>
        /// <param name="mst">マスタ情報</param>
        /// <param name="anotherMst">競合したガチャのマスタ情報</param>
        public void Open(GachaOrderDataWithMst mst, GachaOrderDataWithMst anotherMst)
        {
            if (!mIsCreated)
            {
                // Open returns here when construction stopped early.
                return;
            }

            //マスタ情報
            mMst = mst;
            mAnoterMst = anotherMst;

            //前後が反対なら戻す
            if (mst.GachaOutType == GACHA_OUT_TYPE.MULTI && anotherMst != null)
            {
                mMst = anotherMst;
                mAnoterMst = mst;
            }

            //ボタンを初期化
            mGachaButtonUI.SetActive(false);
            mGacha10ButtonUI.SetActive(false);
            // All three buttons are hidden before the layout below turns on either the pair or the
            // center button.
            mCenterButtonUI.SetActive(false);

            //ガシャ選択ウィンドウの設定を適応
            GachaWindow.SetupWindow(mMst,
                mWindowFrame, mDotBottom, mDotTop, mTitleBarUI,
                mNormalTitleLabel, mPremiumTitleLabel, mEventTitleLabel);

            //所持金を表示するか
            mHaveCountRoot.SetActive(false);
            // The balance row appears only for a valid money type, and it shows the player's
            // current amount of that currency.
            if (mMst.IsValidMoneyType)
            {
                //表示
                mHaveCountRoot.SetActive(true);

                //所持設定
                mHaveCountUI.SetText(PlayerDataManager.GetMoney(mMst.MoneyType));

                //アイコンを設定
                mHaveCountIconUI.SetSpriteNameAndSnap(GachaUtils.GetMoneyIconSpriteName(mMst.MoneyType));
            }

            //チケットの描画を有効にする
            //10連ガシャがある場合は、チケットは10連ガシャ側を参照する
            //チケットが見つからなかったら、1回ガシャ
            var ticketMst = mMst;
            // Tickets are read from mMst unless it cannot use them and a second master exists.
            if(!ticketMst.CanUseGachaTicket && mAnoterMst!=null)
            {
                ticketMst = mAnoterMst;
            }

            //チケット数を表示
            var ticketCount = 0;
            // Takes the held count of the first ticket ID with a nonzero count; for example, IDs
            // held 0, 3 and 5 give 3, and if none is held the count stays 0.
            ticketMst.GachaTicketIdArray.ForEach(itemId =>
            {
                //すでに見つかってたら何もしない
                if (0 < ticketCount)
                {
                    return;
                }
                ticketCount = ItemListManager.GetHaveCount(itemId);
            });

            //チケット所持
            mTicketHaveCountUI.SetText(ticketCount);

            //アイコンを設定
            mTicketCountIconUI.SetSpriteNameAndSnap(
                GachaUtils.GetMoneyIconSpriteName(MONEY_TYPE.SIZEOF));

            //チケットが使用可能であれば表示
            mTicketHaveCountRoot.SetActive(mMst.CanUseGachaTicket);

            //複数設定の場合は、ボタンが2つあるので、左右に設定
            if (mAnoterMst != null)
            {
                mGachaButtonUI.SetActive(true);
                mGachaButtonUI.SetupMst(mMst);
                mGacha10ButtonUI.SetActive(true);
                mGacha10ButtonUI.SetupMst(mAnoterMst);
            }
            //単発の場合は、中央に設定
            else
            {
                mCenterButtonUI.SetActive(true);
                mCenterButtonUI.SetupMst(mMst);
            }

            //開く
            mWindowOpenCloseBehaviour.Open();
        }

        /// <summary>
        /// エラーダイアログ表示
        /// </summary>
        /// <param name="mst">ガチャのマスタ</param> 
        /// <returns>エラーがあるか</returns>
        private bool OpenErrorDialog(GachaOrderDataWithMst mst, System.Action onComplete = null)
        {
            // This check runs first: if IsSystemOverLimit reports true for the gacha's
            // TotalLineupNum, GACHA_010 is shown and the remaining checks are skipped.
            if (CostumeListManager.IsSystemOverLimit(mst.TotalLineupNum))
            {
                UI.MessageBox.MessageBoxManager.OpenOkMessageBox(
                        SYSTEM_DIALOG_ID.GACHA_010, null, onComplete);
                return true;
            }

            //その他のガシャ不可な場合
            var errorType = IsError(mst);
            // Any other error the master reports also blocks the draw.
            if (errorType != GachaOrderDataWithMst.ErrorType.None)
            {
                //通貨と種類によってダイアログを変える
                if (errorType == GachaOrderDataWithMst.ErrorType.ShortageMoney)
                {
                    // A money shortage puts the currency name into GACHA_009.
                    UI.MessageBox.MessageBoxManager.OpenOkMessageBox(
                        SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GACHA_009,
                            MoneyTypeUtils.ToName(mst.MoneyType)), null, onComplete);
                }
                else
                {
                    // Every other error kind fills GACHA_009 with the GACHA_012 message.
                    UI.MessageBox.MessageBoxManager.OpenOkMessageBox(
                        SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GACHA_009,
                            SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GACHA_012)), null, onComplete);
                }

                // A return of true means a message box was opened, which the caller treats as a
                // refused attempt.
                return true;
            }

            // No check failed, so the draw may go ahead.
            return false;
        }
        
        /// <summary>
        /// エラー状態か調べる
        /// </summary>
        /// <param name="mst">調べるガチャマスタ情報</param>
        private GachaOrderDataWithMst.ErrorType IsError(GachaOrderDataWithMst mst)
        {
            // Passes the check straight to the master's own IsError.
            return mst.IsError();
        }
    }
}
