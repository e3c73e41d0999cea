/*
 * Shows the player's profile: name, comment, search ID, friend count, the deck's accent costume
 * card and work-star progress, with an editable name and comment. DoAwake builds the widgets and
 * wires their events. DoOnEnable fades in, fetches the deck list, loads content and slides in, in
 * that order. Name and comment edits are held in two Selectable fields and are sent only when the
 * screen is left through Preend, which runs from the back button, from escape or from any top menu
 * button. A flag keeps the billing request and payment dialog from starting again while one is
 * active.
 */
using Common;
using Common.UI;
using UI.MessageBox;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace UI.SubMenu.PlayerInfo
{
	// プレイヤー情報画面用のスクリプト
	public sealed class PlayerInfoUIRoot : SubMenuUIRootBase
	{
		// 名前の入力データ
		private readonly Selectable<string> mNameText = new Selectable<string>();

		// コメントの入力データ
		private readonly Selectable<string> mCommentText = new Selectable<string>();

		// トップ用UI
		private TopUI mTopUI;

		// 戻るボタン用UI
		private WidgetUI mBackButtonUI;

		// 衣装データ
		private CostumeDataWithMst mCostumeData;

		// ダイアログ
		private PlayerInfoPaymentInfoUI mPaymenInfoUI;

		// スライド表示
		private SlideAnimator mSlideAnimator;

		// 支払金額
		private UInt32 mPayMoneyPaid;

		// 無償金額
		private UInt32 mPayMoneyFree;

		// 処理中の為の支払い窓口の表示可否.
		private bool mIsPayInfoWindowOping;
		
		// 支払い参照
		public void SendGetBillingPayMoneyDetail(Action onCompleted = null)
		{
			// 受信受け取る
			GameClientProtocol.recv_notify_billing_pay_money_details_r += (param) =>
			{
				// Stores the paid and free amounts; the completion callback passed from DoAwake
				// reads these fields to fill the payment dialog.
				mPayMoneyPaid = param.pay_money_paid;
				mPayMoneyFree = param.pay_money_free;
			};

			// 受信受け取る
			GameClientProtocol.recv_get_billing_money_details_r += (param) =>
			{
				var result = param.getResult();
				// On failure the RPC error box opens and onCompleted is not run, so no payment
				// dialog appears.
				if (result != RESULT_CODE.RESULT_SUCCESS)
				{
					ErrorMessageBoxManager.OpenNoHandlingRpc();
				}
				else
				{
					onCompleted.Call();
				}
			};

			// 処理中に所持金ボタンを押せなくする.
			mIsPayInfoWindowOping = true;

			// 送信を行う
			GameClientProtocol.send_get_billing_money_details();
		}

		// 初期化
		protected override void DoAwake()
		{
			// スライドアニメーション
			mSlideAnimator = new SlideAnimator(gameObject);
			mSlideAnimator.Add(SlideAnimType.LEFT, "Back/Title");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Back/Base");

			// 戻るボタン
			mBackButtonUI = new SpriteUI(gameObject, "Back/Title/BackButton");
			mTopUI = new TopUI(gameObject, "Back/Base");
			mPaymenInfoUI = new PlayerInfoPaymentInfoUI(gameObject, "Front/PaymentInfoDialog");

			// 戻るボタンの効果音
			mBackButtonUI.SetClickedSE(IdolButtonType.CANCEL);

			// キャラ名、コメント名の最大文字数
			mTopUI.SetMaxNameCount(20);
			mTopUI.SetMaxCommentCount(100);

			// A long press opens the costume detail dialog for mCostumeData, which DoLoadContent
			// sets to the deck's accent costume.
			mTopUI.mLongPressedCostumeCardUI += () => {
				CostumeDetailDialogManager.OpenFromDataWithMst(mCostumeData);
			};

			// 戻るボタン呼び出し
			mBackButtonUI.mClicked += () => Preend(Back);

			mTopUI.mPaymentInfoClicked += () => {

				// すでに表示が動いていたら
				// 支払い窓口の表示をしない.
				if (mIsPayInfoWindowOping)
				{
					// The flag is set in SendGetBillingPayMoneyDetail and cleared only by the
					// dialog's close handler, so clicks are ignored from the request until the
					// dialog closes.
					return;
				}

				// 参照を行って受け取ったら表示.
				SendGetBillingPayMoneyDetail(() => {
					mPaymenInfoUI.SetDisp(mPayMoneyPaid, mPayMoneyFree);
					mPaymenInfoUI.Open();
				});
			};

			// 閉じられたら.
			mPaymenInfoUI.mClosed = () => {
				mIsPayInfoWindowOping = false;
			};
		}

		// 有効になった時の処理
		protected override void DoOnEnable()
		{
			// メニュー画面のBGMを流す
			SoundManager.PlayBgm(BGMType.HOME);

			// スライドアニメーション
			mSlideAnimator.ReadyIn();

			// タスクを作成する
			var sync = new SyncTaskList();
			// The deck list request runs before the content load, because loading content looks up
			// the current deck in CostumeDeckListManager.DeckList.
			sync.AddTask(FadeManager.FadeIn);
			sync.AddTask(GameClientProtocol.Prestart);
			sync.AddTask(CostumeDeckListManager.SendGetCostumeDeckList);
			sync.AddFunc(LoadContent);
			sync.AddTask(mSlideAnimator.StartIn);
			sync.Start();
		}

		// 終了処理
		private void Preend(Action onCompleted = null)
		{
			// タスクを作成する
			var sync = new SyncTaskList(onCompleted);

			// ユーザ名を更新する
			if (mNameText.IsChanged)
			{
				sync.AddTask((onEnded) =>
				{
					// ユーザ名を更新するパケットを送信する
					var name = mNameText.Value;
					// An empty or whitespace-only name is not sent: onEnded is signalled so the
					// list continues, and the old name stays.
					if (name.IsNullOrWhiteSpace())
					{
						onEnded.Invoke();
						return;
					}
					else
					{
						PlayerDataManager.SendSetUserName(mNameText.Value, onEnded, () =>
						{
							MessageBoxManager.OpenOkMessageBox(
								LOCAL_SYSTEM_DIALOG_ID.SYSTEM_003, null);
						});
					}
				});
			}

			// ユーザコメントを更新する
			if (mCommentText.IsChanged)
			{
				sync.AddTask((onEnded) =>
				{
					// ユーザコメントを更新するパケットを送信する
					PlayerDataManager.SendSetUserComment(mCommentText.Value, onEnded, () =>
					{
						MessageBoxManager.OpenOkMessageBox(
							SYSTEM_DIALOG_ID.SYSTEM_018, null);
					});
				});
			}

			// The slide-out waits for any name and comment updates, and CanEscape is set last; the
			// onCompleted passed to the list, such as Back, comes after that.
			sync.AddTask(mSlideAnimator.StartOut);
			sync.AddFunc(() => CanEscape = true);
			sync.Start();
		}

		// コンテンツ読み込み
		protected override void DoLoadContent()
		{
			// データを取得する
			var costumeList = CostumeListManager.CostumeList;
			var groupData = GroupDataManager.GroupData;
			var deckId = groupData.DeckId;
			var deckList = CostumeDeckListManager.DeckList.List;
			var deck = deckList.FindAtDeckId(deckId);
			var cardList = deck.deck_char_list;
			// Collects the costume unique IDs of every card in the current deck and resolves each
			// one against the owned costume list.
			var costumeUniqIdList = cardList.SelectMany(c => c.costume_uniq_id_list).ToArray();
			var costumeDataList = costumeUniqIdList.Select(c => costumeList.FindAtCostumeUniqId(c)).ToArray();

			// キャラカードの情報を取得する
			var costumeId = deck.accent_costume_id;
			mCostumeData = costumeDataList.FindAtCostumeId(costumeId);

			// トップパネルの情報をセットする
			mTopUI.SetName(PlayerDataManager.UserName);
			mTopUI.SetComment(PlayerDataManager.UserComment);
			mTopUI.SetSearchId(PlayerDataManager.SearchId);
			mTopUI.SetFriendCount(PlayerDataManager.FriendCount, PlayerDataManager.FriendMax);
			mPaymenInfoUI.SetDisp(2, 5);	// ダミー.

			// 入力欄に初期値をセットする
			mTopUI.SetNameStartingValue(PlayerDataManager.UserName);
			mTopUI.SetCommentStartingValue(PlayerDataManager.UserComment);

			// キャラカード情報を表示する
			mTopUI.SetCostumeCard(mCostumeData);

			// 入力欄が使われた時は自分のキャラ名に情報を更新する
			mTopUI.mChangedNameInputUI = value => mNameText.Value = value;
			mTopUI.mChangedCommentInputUI = value => mCommentText.Value = value;

			// キャラ名、コメントの初期化処理を行う
			mNameText.Init();
			mCommentText.Init();
			// The server values become the starting values without setting the changed flag, so
			// Preend sends an update only after an input handler assigns a value.
			mNameText.SetValueWithoutCallbackAndFlag(PlayerDataManager.UserName);
			mCommentText.SetValueWithoutCallbackAndFlag(PlayerDataManager.UserComment);

			// お仕事星の情報を取得する
			{
				var workGradeCount = PlayerDataManager.WorkGrade;
				// Takes the first entry, in table order, whose threshold is above the current
				// count; e.g. a count of 7 with thresholds 5, 10, 15 gives 10, so 3 remain. With
				// no such entry the reward icon is hidden and 0 is passed as the remainder.
				var rewardMst = WorkGradeRewardTable.Items.Find(
					c => workGradeCount < c.WorkGradeCount);
				var nextWorkGradeCount = 0;
				if (rewardMst == null)
				{
					mTopUI.SetRewardIconActive(false);
				}
				else
				{
					mTopUI.SetRewardIcon(rewardMst.ItemType, rewardMst.ItemId);
					nextWorkGradeCount = rewardMst.WorkGradeCount - workGradeCount;
				}
				mTopUI.SetWorkStarInfo(workGradeCount, nextWorkGradeCount);
			}
		}

		// 更新
		protected override void DoUpdate()
		{
			// クリック禁止フラグをセットする
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = Preend;
		}

		// 有効ではなくなったときの処理
		protected override void DoOnDisable()
		{
			// ボタンを初期化する
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		// エスケープ
		protected override void DoOnEscape()
		{
			Preend(Back);
		}
	}
}
