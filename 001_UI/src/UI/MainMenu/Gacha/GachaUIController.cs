/*
 * Drives the gacha screen from entry to draw results. The constructor starts the server requests,
 * builds the panels, dialogs and order carousel, and wires their events; the task list's
 * completion then calls Start. Start fetches the orders and turns them into show entries that each
 * pair an order with its partner order. Start then builds the carousel around the default gacha. A
 * confirmed draw goes through SendGachaRun, which fills the shared mResultArray and
 * mRewardICTicket. GetShowEffectAct then reads those fields to play the result effect. Closing the
 * effect calls Start again, and drawing again from it repeats the same path.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI.MessageBox;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
	/// <summary>
	/// ガチャUIのマネージャー
	/// </summary>
	public sealed class GachaUIController
	{
		#region クラス
		/// <summary>
		/// ぐるぐるする数字を変更するＵＩのデータ
		/// </summary>
		sealed class GachaOrderShowData
		{
			/// <summary>
			/// ガチャのオーダーデータとマスタセット
			/// </summary>
			public GachaOrderDataWithMst mst;
			/// <summary>
			/// もう一つの10連、単発の共通データ
			/// </summary>
			public GachaOrderDataWithMst anotherMst;
			/// <summary>
			/// コンストラクタ
			/// </summary>
			/// <param name="_mst"></param>
			public GachaOrderShowData(GachaOrderDataWithMst _mst, GachaOrderDataWithMst _anotherMst)
			{
				mst = _mst;
				anotherMst = _anotherMst;
				// A single order with no partner is kept as given.
				if (anotherMst !=null)
				{
					// Keeps the pair ordered by ID: with IDs 12 and 10, mst ends as 10 and
					// anotherMst as 12, whichever order they were passed.
					if (anotherMst.GachaId < mst.GachaId)
					{
						//小さい方をmstに入れとく
						var temp = mst;
						mst = anotherMst;
						anotherMst = temp;
					}
				}
			}
		}
		#endregion

		#region 列挙型
		/// <summary>
		/// 現在の制御の種類
		/// </summary>
		enum ScreenType
		{
			/// <summary>
			/// ガチャの結果
			/// </summary>
			GachaResult,
			/// <summary>
			/// 10連ガチャの結果
			/// </summary>
			Gacha10Result,
		}
		#endregion

		#region メンバー
		/// <summary>
		/// ガチャの初期開き表示ID
		/// </summary>
		int mDefaultShowGachaID;
		/// <summary>
		/// 現在選択位置
		/// </summary>
		int mCurrentSelectedIndex = -1;
		/// <summary>
		/// ガチャのマスターリスト
		/// </summary>
		readonly List<GachaOrderDataWithMst> mGachaDataWithMstList = new List<GachaOrderDataWithMst>();
		/// <summary>
		/// ぐるぐるする数字を変更するＵＩのリスト
		/// </summary>
		readonly List<GachaOrderShowData> mGachaOrderShowList = new List<GachaOrderShowData>();
		/// <summary>
		/// ガチャ結果画面演出の読み込みクラス
		/// </summary>
		readonly GachaEffectUILoader mGachaEffectUILoader;
		/// <summary>
		/// スライドアニメを管理するクラス
		/// </summary>
		SlideAnimController mSlideAnimManager;
		/// <summary>
		/// 当選リストの配列
		/// </summary>
		readonly List<GachaResultUIData> mResultArray = new List<GachaResultUIData>();
		/// <summary>
		/// オーダーリストのＵＩ管理クラス
		/// </summary>
		OrderListUI mOrderListUI;
		/// <summary>
		/// ブロッカー
		/// </summary>
		WidgetUI mBlocker;
		/// <summary>
		/// エスケープできるかどうか
		/// </summary>
		bool mCanEscape;
		/// <summary>
		/// 引いた後のチケットの本数
		/// </summary>
		int mRewardICTicket = 0;
		/// <summary>
		/// Info panel set in the constructor; UpdateDisp skips its refresh while this is null.
		/// </summary>
		GachaInfoUI mGachaInfoUI;
		#endregion

		#region 初期化
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public GachaUIController(GameObject gameObject, int defaultShowGachaID, bool isError, bool isLimit, GachaResultUIData gachaResultUIData, GachaResultUIManyData gacha10ResultUIData)
		{
			// Used by the first Start to pick the centered entry; Start then sets it to -1 so the
			// forced centering happens only once.
			mDefaultShowGachaID = defaultShowGachaID;

			//サーバー読み込み完了時の処理
			Action serverLoadedAction = null;
			//SyncTaskList クラスのインスタンスを作成する
			var taskList = new SyncTaskList(() =>
			{
				serverLoadedAction.Call();
				//開始させる
				Start();
			});
			//常設スターター開始
			taskList.AddTask(end => GameClientProtocol.Prestart(end));
			//アイテムを所持しているかどうかを取る
			taskList.AddTask(end => ItemListManager.SendGetItemList(end));
			//コスチューム所持リストを取る
			taskList.AddTask(end => CostumeListManager.SendGetCostumeList(end));
			//ガチャの情報を取る
			taskList.AddTask(end => GachaProtocolManager.SendGetGachaInfo(end));
			// The callback given to the task list runs Start once the four requests finish, so
			// orders are built against the refreshed item, costume and gacha info.
			taskList.Start();

			mGachaEffectUILoader = new GachaEffectUILoader(gameObject);
			mSlideAnimManager = new SlideAnimController(gameObject, "Back/Title", "Back/Base");
			// Puts the slide panels in their pre-entry state; Start later plays the entry slide.
			mSlideAnimManager.ReadyInAnim();

			// Back holds the panels, buttons and info panel; Front holds the blocker and the
			// dialogs.
			var back = gameObject.FindGameObjectWithLog("Back");
			var front = gameObject.FindGameObjectWithLog("Front");

			//戻るのボタン
			LabelButtonUI backButton = new LabelButtonUI(back, "Title/BackButton");
			// The back button slides the panels out before loading the home scene.
			backButton.mClicked = () =>
			{
				mSlideAnimManager.StartOutAnim(() =>
				{
					LevelLoader.Load("HomeUI");
				});
			};
			//ガチャボタンがクリックできるかどうか
			var canGachaButton = true;

			//情報表示ＵＩ
			var gachaInfoUI = new GachaInfoUI(back, "Base/Info", () => canGachaButton);
			// Kept in a field so UpdateDisp can refresh it; the panel was given a getter over the
			// local canGachaButton, which is false while a draw is running.
			mGachaInfoUI = gachaInfoUI;
			mBlocker = new WidgetUI(front, "Blocker");
			// Hidden until the confirm dialog's OK; it is hidden again when the draw's fade-out
			// finishes.
			mBlocker.SetActive(false);

			//ガチャを引く確認ダイアログ
			var checkGachaDialogUI = new CheckGachaDialogUI(front, "CheckGachaDialog");

			//ラインナップボタン
			var lineUpButtonUI = new LabelButtonUI(back, "Base/OrderList/LineUpButton");
			//ラインアップ詳細を表示するダイアログ
			var lineUpDetailDialogUI = new LuneupListUIWebView(front, "LineUpDetailDialogWebView");
			//ガチャショップに飛ばすボタン
			LabelButtonUI useTicketButton = new LabelButtonUI(back, "Base/OrderList/UseTicketButton");
			useTicketButton.mClicked = () =>
			{
				LevelLoader.LoadShopTicketLineUpUI();
			};

			//選択位置番号
			var selectedIndex = 0;
			//オーダーリストのＵＩ管理クラス
			mOrderListUI = new OrderListUI(gameObject, "OrderList");
			//再度タップされた時に内部で再使用する為に変数を使う
			GachaOrderDataWithMst selectMst = null;
			// Scroll item indices may fall outside the list, so they are folded with modulo and
			// Abs: with 4 entries, index 6 selects 2 and index -3 selects 3.
			mOrderListUI.mCentered += scrollItemUI =>
			{
				//選択中の値をセットする
				selectedIndex = Math.Abs(scrollItemUI.Index % mGachaOrderShowList.Count);
				//前回と同じであれば何もしない
				if (mCurrentSelectedIndex == selectedIndex)
				{
					// Re-centering the same entry skips the banner reload and info refresh.
					return;
				}
				// selectMst is also read by the lineup button, so it follows the centered entry.
				mCurrentSelectedIndex = selectedIndex;
				//選ばれているマスターを取得する
				var selectShow = mGachaOrderShowList.ElementAt(selectedIndex);
				//選ばれているマスターを取得する
				var tempSelectMst = selectShow.mst;
				//選ばれているマスターをセットする
				selectMst = tempSelectMst;
				//選ばれているマスターの相方を取得する
				var anotherMst = selectShow.anotherMst;

				//画像を読み込む
				Loader.LoadTexture("2D/Banner/" + tempSelectMst.Img, (texture) =>
				{
					// The loaded banner goes onto the scroll item that triggered the centering.
					scrollItemUI.Texture.SetTexture(texture);
				});

				//ラインアップボタンのグレー処理
				lineUpButtonUI.SetGrayOut(!selectMst.IsDispLineup);
				//情報表示ＵＩ
				gachaInfoUI.SetDisp(tempSelectMst, anotherMst);
			};

			//ガチャを引く確認ダイアログ-OKボタン
			checkGachaDialogUI.mClickedOkButton += () =>
			{
				// Blocks input while the dialog closes; the draw itself starts from
				// mClosedFromOkButton after the close.
				mBlocker.SetActive(true);
				checkGachaDialogUI.Close();
			};
			//ガチャを引く確認ダイアログ-キャンセルボタン
			checkGachaDialogUI.mClickedCancelButton += () =>
			{
				checkGachaDialogUI.Close();
			};
			//ガチャを引く確認ダイアログ-OKボタンで閉じてから
			checkGachaDialogUI.mClosedFromOkButton += mst =>
			{
				//ガチャボタンをクリック出来ない状態にする
				canGachaButton = false;
				//サーバー処理を呼び出してから
				SendGachaRun(gameObject, mst, () => FadeManager.FadeOut(() =>
				{
					//遷移終了のブロックをオフ
					mBlocker.SetActive(false);
					//ガチャボタンをクリック出来る状態にする
					canGachaButton = true;
					//ガチャ演出を表示する
					SydeRel.ActionExtensions.Call(GetShowEffectAct(gameObject, mst));
				}));
			};

			//ラインナップボタンのクリック
			lineUpButtonUI.mClicked += () =>
			{
				//ラインアップ詳細を表示するダイアログを表示する
				lineUpDetailDialogUI.Open(selectMst.GachaId);
			};

			//オーダーリストから開けるメッセージボックスの開閉
			Action<GachaOrderDataWithMst> openMessageBoxUI = mst =>
			{
				// The error type is computed first but checked last. The costume limit wins first.
				// Next, a normal gacha with no out type opens the confirm dialog whenever
				// IsGachaOnce is set, even if funds are short.
				var errorType = IsError(mst);
				//コスチューム所持数上限なら引けない
				if (isLimit || IsLimit(mst))
				{
					// isLimit comes from the root and blocks every order; IsLimit checks this
					// order's total lineup count against the costume cap.
					MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GACHA_010);
				}
				else if (mst.GachaType == GACHA_TYPE.NORMAL && mst.GachaOutType == GACHA_OUT_TYPE.NONE && PlayerDataManager.IsGachaOnce)
				{
					checkGachaDialogUI.Open(mst);
				}
				else if (isError || errorType != GachaOrderDataWithMst.ErrorType.None)
				{
					//Erorの場合は他のメッセージをうっておく
					if (errorType == GachaOrderDataWithMst.ErrorType.ShortageMoney)
					{
						// A money shortage names the currency in the GACHA_009 message. A ticket
						// shortage fills it with the GACHA_012 text instead, and so does the
						// isError flag when no shortage was found.
						MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GACHA_009, MoneyTypeUtils.ToName(mst.MoneyType)));
					}
					else
					{
						MessageBoxManager.OpenOkMessageBox(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.GACHA_009, SystemDialogTable.GetMessage(SYSTEM_DIALOG_ID.GACHA_012)));
					}
				}
				else
				{
					// No limit and no error: confirm before drawing.
					checkGachaDialogUI.Open(mst);
				}
			};

			//情報表示ＵＩのガチャクリック処理を登録する
			gachaInfoUI.SetGachaClickedAction(mst =>
			{
				// Every gacha click from the info panel passes through the checks above before any
				// dialog opens.
				openMessageBoxUI(mst);
			});
		}
		#endregion

		#region メソッド
		/// <summary>
		/// Runs at screen entry and again after each result effect closes; each run refetches the
		/// orders and rebuilds both lists from scratch.
		/// </summary>
		public void Start()
		{
			//DIALOGが全部表示されたら
			Action onCompleted = () =>
			{
				// Opened only once the entry slide has completed.
				Common.UI.TutorialDialogUI.Open(TUTORIAL_FLAG.GACHA);
			};
			//ガチャの一覧を取得する
			GachaProtocolManager.SendGetGachaOrder(() =>
			{
				//再生成
				mGachaOrderShowList.Clear();
				// Cleared first because Start runs again after every result effect.
				mGachaDataWithMstList.Clear();

				//サーバーのオーダーに存在するガチャマスター
				GachaOrderMst[] beforeGachaOrderMstWithOutArray = GachaOrderTable.Items.Where(item => GachaProtocolManager.OrderList.Exists((order) => order.GachaId == item.GachaId)).ToArray();
				//ソート番号の降順に並べる
				beforeGachaOrderMstWithOutArray.Sort(c => -c.SortNum);
				//並べ替えた後のガチャマスター
				var gachaOrderMstWithOutArray = beforeGachaOrderMstWithOutArray;
				// Only orders whose ID appears in the server's order list remain, sorted by
				// SortNum descending (30, 20, 10), and each is loaded with its lineup and ticket
				// data.
				gachaOrderMstWithOutArray.ForEach((c) =>
				{
					var gachaDataWithMst = new GachaOrderDataWithMst(c.GachaId);
					mGachaDataWithMstList.Add(gachaDataWithMst);
				});

				//マスターの重複を排除する
				//数えるもの変更ＵＩの追加処理
				var centerIndex = 0;
				// Each GachaType and SortId pair gets one show entry: the first order met claims
				// it along with its partner, and any later order with the same pair is skipped.
				mGachaDataWithMstList.ForEach(orderDataWithMst =>
				{
					//既にあったら何もしない
					if (mGachaOrderShowList.Exists((showData) => showData.mst.GachaType == orderDataWithMst.GachaType && showData.mst.SortId == orderDataWithMst.SortId))
					{
						return;
					}
					//初期ガチャのボタンを表示をあわせる
					var anotherMst = GetAnothorMaster(orderDataWithMst);
					// centerIndex becomes the slot this entry is about to take, so the default
					// gacha is centered whether it is the entry itself or its partner.
					if (orderDataWithMst.GachaId == mDefaultShowGachaID)
					{
						centerIndex = mGachaOrderShowList.Count;
					}
					if (anotherMst != null && anotherMst.GachaId == mDefaultShowGachaID)
					{
						centerIndex = mGachaOrderShowList.Count;
					}
					// The show data reorders the pair so the smaller ID becomes the main entry
					// whose banner is shown.
					mGachaOrderShowList.Add(new GachaOrderShowData(orderDataWithMst, anotherMst));
				});

				//リストの数
				var gachaKindCount = mGachaOrderShowList.Count;


				//オーダーリストのコントローラ
				mOrderListUI.Create(gachaKindCount, centerIndex, scrollItemUI =>
				{
					// Same index folding as the centered handler, so each scroll item maps to one
					// show entry.
					var showIndex = Math.Abs(scrollItemUI.Index % mGachaOrderShowList.Count);
					GachaOrderShowData showData = mGachaOrderShowList.ElementAt(showIndex);
					GachaOrderDataWithMst mst = showData.mst;

					//画像を読み込む
					Loader.LoadTexture("2D/Banner/" + mst.Img, (texture) =>
					{
						scrollItemUI.Texture.SetTexture(texture);
					});
				});

				//オープン演出終了
				var startInEnd = false;
				//情報表示更新
				UpdateDisp();
				//最初のスライド
				mSlideAnimManager.StartInAnim(() =>
				{
					startInEnd = true;
					mCanEscape = true;
					//チュートリアルを表示する
					SydeRel.ActionExtensions.Call(onCompleted);
					// Centers now and once more after one frame, as the existing note says.
					mOrderListUI.CenterFast(centerIndex);
					//1フレーム待ってから再度中央にする
					Common.CoroutineUtils.CallWaitForOneFrame(() => mOrderListUI.CenterFast(centerIndex));
				});
				//ロードを待って念のため中央にする
				Common.CoroutineUtils.CallWaitForCondition(() =>
				{
					// Re-centers each time the condition is checked, until the entry slide sets
					// startInEnd.
					mOrderListUI.CenterFast(centerIndex);
					return startInEnd;
				});

				FadeManager.FadeIn();
				//強制遷移を一回だけにする
				mDefaultShowGachaID = -1;

				// Other menu buttons slide the panels out before running their own action.
				PlayerTopUIRoot.mClickedAnyMenuButtonUI = (act) =>
				{
					mSlideAnimManager.StartOutAnim(act);
				};
			});
		}
		/// <summary>
		/// 情報表示更新
		/// </summary>
		private void UpdateDisp()
		{
			//選択中なら情報表示更新
			if (mGachaOrderShowList.IsNullOrEmpty() || mGachaOrderShowList.Count <= mCurrentSelectedIndex || mCurrentSelectedIndex == -1 || mGachaInfoUI == null)
			{
				// Nothing to show until an entry is centered: mCurrentSelectedIndex starts at -1,
				// and an index beyond a rebuilt, shorter list is also rejected.
				return;
			}
			var showData = mGachaOrderShowList[mCurrentSelectedIndex];
			var selectedMst = showData.mst;
			var anotherMst = showData.anotherMst;

			mGachaInfoUI.SetDisp(selectedMst, anotherMst);
		}

		/// <summary>
		/// 戻る
		/// </summary>
		public void Back()
		{
			// mCanEscape turns true only after the entry slide ends, so Back does nothing while
			// the screen is still opening.
			if (mCanEscape)
			{
				//ホーム画面へ戻る
				mSlideAnimManager.StartOutAnim(() =>
				{
					LevelLoader.Load("HomeUI");
				});
			}
		}
		/// <summary>
		/// ガチャの抽選
		/// </summary>
		void SendGachaRun(GameObject gameObject, GachaOrderDataWithMst mst, Action doOnComplete = null)
		{
			//抽選に成功した場合の処理
			Action onSuccess = () => 
			{
				//当選結果を受け取る
				var lineupArray = new List<GachaLineupMst>();
				// Rewards and their is-new flags arrive as parallel lists; index i of each
				// describes the same reward.
				var isNewArray = new List<bool>();
				//入れ込む
				GachaProtocolManager.GetRewardListWithIsNew(ref lineupArray, ref isNewArray);
				//クリアする
				mResultArray.Clear();
				//演出テンプレートに合わせてセットする
				var lentgh = lineupArray.Count;
				// mResultArray was just cleared, so it holds only this draw's rewards, in server
				// order.
				for (var i = 0; i < lentgh; ++i)
				{
					var reward = lineupArray[i];
					SetReward(reward, isNewArray[i]);
				}
				//引いた後のチケットの本数をセットする
				mRewardICTicket = GachaProtocolManager.RewardICTicket;
				//抽選完了通知
				doOnComplete.Call();
			};
			//ガチャが失敗した場合の処理
			Action<RESULT_CODE> onError = (resultCode) =>
			{
				// GACHA_020 is shown for ERROR_EXPIRATION and GACHA_021 for any other code; both
				// reload the gacha scene after OK.
				switch (resultCode)
				{
					default:
						MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GACHA_021, () =>
						{
							LevelLoader.Transit("GachaUI");
						});
						break;
					case RESULT_CODE.ERROR_EXPIRATION:
						MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GACHA_020, () =>
						{
							LevelLoader.Transit("GachaUI");
						});
						break;
				}
			};

			//ガチャの抽選をサーバーに送信する
			GachaProtocolManager.SendGachaRun(mst.GachaOrderMst, onSuccess, onError);
		}
		/// <summary>
		/// 当選リストのデータをセットをする
		/// </summary>
		/// <param name="reward"></param>
		private void SetReward(GachaLineupMst reward, bool isNew)
		{
			// A result entry is added for every reward. The switch then updates local state by
			// type: the costume and item lists get Force, the three currencies are adjusted by
			// ItemCount, and pictures change nothing.
			mResultArray.Add(new GachaResultUIData(reward, isNew));
			switch (reward.ItemType)
			{
				case ITEM_TYPE.COSTUME:
					CostumeListManager.Force();
					break;
				case ITEM_TYPE.PICTURE:
					break;
				case ITEM_TYPE.CONSUMABLE:
					ItemListManager.Force();
					break;
				case ITEM_TYPE.PAY_MONEY:
					PlayerDataManager.CalcPayMoney(reward.ItemCount);
					break;
				case ITEM_TYPE.FREE_MONEY:
					PlayerDataManager.CalcFreeMoney(reward.ItemCount);
					break;
				case ITEM_TYPE.FRIEND_POINT:
					PlayerDataManager.CalcFriendPoint(reward.ItemCount);
					break;
			}
		}
		/// <summary>
		/// 抽選結果の演出を表示する処理を返す
		/// </summary>
		/// <param name="gameObject"></param>
		private Action GetShowEffectAct(GameObject gameObject, GachaOrderDataWithMst mst)
		{
			// The action reads mResultArray and mRewardICTicket when it runs, so it must run after
			// SendGachaRun's success has filled them.
			return () =>
			{
				//ガチャ結果のデータ
				var gachaResultUIManyData = new GachaResultUIManyData(mRewardICTicket, mResultArray.ToArray());
				//ガチャ結果のデータ、MST情報をセットして演出のセット
				mGachaEffectUILoader.Load(new GachaEffectUIData(gachaResultUIManyData, mst, GetAnothorMaster(mst), () =>
				{
					// Closing the effect runs Start, which refetches the orders and rebuilds the
					// screen.
					Start();
				}, (selectMst, gachaRunEndAct) =>
				{
					//ガチャをもう一度引いてから演出を呼ぶ
					Action serverCallAct = () =>
					{
						FadeManager.FadeOut(() =>
						{
							//ガチャ引き終わり
							SydeRel.ActionExtensions.Call(gachaRunEndAct);
							//ガチャ演出
							SydeRel.ActionExtensions.Call(GetShowEffectAct(gameObject, selectMst));
						});
					};
					// Drawing again from the effect repeats the server call. After the fade-out it
					// ends the previous run and builds a fresh effect from the new results.
					SendGachaRun(gameObject, selectMst, serverCallAct);
				}));
			};
		}
		/// <summary>
		/// コスチューム所持数の上限を超えるかどうか
		/// </summary>
		/// <param name="mst"></param>
		private bool IsLimit(GachaOrderDataWithMst mst)
		{
			// Passes the sum of both lineup counts, e.g. 10 + 1 = 11 items, to the costume cap
			// check.
			return CostumeListManager.IsOverLimit(mst.TotalLineupNum);
		}
		/// <summary>
		/// オーダーを選んでいるのに、ボタンをクリックしたらエラー文言
		/// </summary>
		/// <param name="mst"></param>
		/// <returns></returns>
		private GachaOrderDataWithMst.ErrorType IsError(GachaOrderDataWithMst mst)
		{
			return mst.IsError();
		}
		/// <summary>
		/// もう一方のマスター情報
		/// </summary>
		/// <param name="mst"></param>
		/// <returns></returns>
		private GachaOrderDataWithMst GetAnothorMaster(GachaOrderDataWithMst mst)
		{
			// A partner must differ in GachaId and GachaOutType but share SortId and GachaType.
			// The first match in list order is returned, and null means the order stands alone.
			Func<GachaOrderDataWithMst, bool> cond = c =>
			{
				if (c.GachaId == mst.GachaId)
				{
					return false;
				}
				//ソートＩＤが一緒なら
				if (c.SortId != mst.SortId)
				{
					return false;
				}
				//移行先ガチャリミットタイプが違うなら
				if (c.GachaOutType == mst.GachaOutType)
				{
					return false;
				}
				//ガチャタイプが一緒なら
				if (c.GachaType != mst.GachaType)
				{
					return false;
				}
				return true;
			};
			var array = mGachaDataWithMstList.Where(cond).ToList();
			return 0 < array.Count ? array[0] : null;
		}
		#endregion
	}
}
