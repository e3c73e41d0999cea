/*
 * Shows a purchase confirmation window for one shop lineup entry and carries the purchase through
 * to the server. Open fills the window from an OpenParam, fades the blocker sprite along with the
 * window animation, and wires the close, no and yes buttons only while the window is fully open.
 * Yes runs the checks again. On failure the window closes and an OK message box with the error
 * text appears; otherwise the window closes and the buy request is sent. A successful server reply
 * updates local money, purchase count and items and shows a completion message, and
 * mPurchaseComplete receives the result either way.
 */
using SydeRel;

namespace UI.SubMenu.Shop
{
	public static class ShopLineUpUIPurchaseWindow
	{
		/// <summary>
		/// Both paths are relative to mRoot: the base holds the WindowOpenCloseBehaviour, and the
		/// fade is a separate sprite whose alpha follows the window's open and close progress.
		/// </summary>
		private const string WINDOW_PATH = "Front/PurchaseConfirmationWindow/Base";
		private const string BLOCKER_PATH = "Front/PurchaseConfirmationWindow/Fade";

		private const string CLOSE_BUTTON = "CloseButton";
		private const string NO_BUTTON = "NoButton";
		private const string YES_BUTTON = "YesButton";

		private const string ITEM_ICON = "IconRoot";
		private const string ITEM_NAME = "ItemName";
		private const string ITEM_PURCHASE_NUMBER = "BuyNum";
		private const string ITEM_PRICE = "Price";
		private const string ITEM_POSSESSION_NUMBER = "PossessionItem";
		private const string ITEM_EFFECT = "Effect";

		private const string PAY_MONEY_POSSESSION_BEFORE = "PossessionMoneyNumberBefore";
		private const string PAY_MONEY_POSSESSION_AFTER = "PossessionMoneyNumberAfter";

		/// <summary>
		/// Read-only bundle of everything one purchase needs; every handler Open creates captures
		/// it, so its values stay fixed from opening until the server reply.
		/// </summary>
		public class OpenParam
		{
			public readonly UnityEngine.GameObject mRoot = null;
			public readonly ShopDataManager mShopDataManager = null;
			public readonly LordaNia.ShopLineupMst mShopLineupMst = null;
			public readonly int mPurchaseNum = 0;
			public readonly System.Action<bool> mPurchaseComplete = null;
			public readonly System.Action mWindowClose = null;
			public readonly System.Action mWindowOpen = null;

			public OpenParam(UnityEngine.GameObject root, ShopDataManager shopDataManager, LordaNia.ShopLineupMst shopLineupMst, int purchaseNum, System.Action<bool> purchaseComplete = null, System.Action windowOpen = null, System.Action windowClose = null)
			{
				mRoot = root;
				mShopDataManager = shopDataManager;
				mShopLineupMst = shopLineupMst;
				mPurchaseNum = purchaseNum;
				mPurchaseComplete = purchaseComplete;
				mWindowClose = windowClose;
				mWindowOpen = windowOpen;
			}

			public MONEY_TYPE MoneyType
			{
				get
				{
					return mShopLineupMst.MoneyType;
				}
			}

			public int Price
			{
				get
				{
					return mShopLineupMst.Price;
				}
			}

			/// <summary>
			/// Total cost of the purchase, e.g. Price 150 with mPurchaseNum 3 gives 450; the same
			/// value drives the displayed price, the funds check and the amount sent to the server.
			/// </summary>
			public int CalcPrice
			{
				get
				{
					return Price * mPurchaseNum;
				}
			}
		}

		public static void Open(OpenParam openParam)
		{
			var window = openParam.mRoot.FindGameObjectWithLog(WINDOW_PATH);
			var windowComponent = window.GetComponentWithLog<WindowOpenCloseBehaviour>();
			var blocker = new Common.UI.SpriteUI(openParam.mRoot, BLOCKER_PATH);

			var closeButton = new Common.UI.WidgetUI(window, CLOSE_BUTTON);
			var yesButton = new Common.UI.LabelButtonUI(window, YES_BUTTON);
			var noButton = new Common.UI.LabelButtonUI(window, NO_BUTTON);

			System.Action closed = null;
			// Alpha is read once before any animation, so the fade runs between 0 and the sprite's
			// own alpha rather than 1; e.g. an alpha of 0.6 at progress 0.5 gives 0.3.
			var defaultAlpha = blocker.Alpha;
			System.Action<float> updateEvent = (float value) => { blocker.SetAlpha(UnityEngine.Mathf.Lerp(0.0f, defaultAlpha, value)); };
			windowComponent.mOpenUpdate += updateEvent;
			windowComponent.mCloseUpdate += updateEvent;
			// The close animation leaves the alpha near 0, and the next Open reads Alpha as its
			// fade target, so it is put back here once closing ends.
			windowComponent.mClosed += () => { blocker.SetAlpha(defaultAlpha); };
			windowComponent.mOpenStart += () => { blocker.SetActive(true); };
			windowComponent.mClosed += () => { blocker.SetActive(false); };

			var closeWindow = new System.Action(() => { windowComponent.Close(); });
			// Close and No are hooked only once fully opened and unhooked when closing starts, so
			// clicks during either animation do nothing and repeated opens do not stack handlers.
			windowComponent.mOpened += () =>
				{
					closeButton.mClicked += closeWindow;
					noButton.mClicked += closeWindow;
				};
			windowComponent.mCloseStart += () =>
				{
					closeButton.mClicked -= closeWindow;
					noButton.mClicked -= closeWindow;
				};

			var yesClickAct = GetYesButtonAction(openParam, windowComponent);
			windowComponent.mOpened += () =>
				{
					yesButton.mClicked += yesClickAct;
					// The unhook is registered inside mOpened, so it exists only when the yes
					// handler was actually added.
					windowComponent.mCloseStart += () => { yesButton.mClicked -= yesClickAct; };
				};

			SetupRemarks(window, openParam);

			// Added after the blocker handlers, so InitDelegate runs after they have restored and
			// hidden the blocker.
			closed += () => { windowComponent.InitDelegate(); };
			windowComponent.mClosed += closed;

			windowComponent.Open();
		}

		/// <summary>
		/// Returns false and shows nothing when every check passes; otherwise opens an OK message
		/// box with the error text, hands onClosed to it, and returns true, so callers can test it
		/// before calling Open.
		/// </summary>
		public static bool ShowErrorDialog(OpenParam openParam, System.Action onClosed = null)
		{
			var errorType = CheckPurchaseError(openParam);

			if(ErrorType.None == errorType)
			{
				return false;
			}

			var localOnClosed = onClosed;
			UI.MessageBox.MessageBoxManager.OpenOkMessageBox(ShopPurchaseWindowUtil.ErrorLogText(errorType), null, localOnClosed);
			return true;
		}

		private static string GetPurchaseCompletionLogText(OpenParam openParam)
		{
			return LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_070,
				openParam.mShopLineupMst.LineupName, openParam.mPurchaseNum);
		}

		/// <summary>
		/// Funds are checked before the limits. Example: 500 held, Price 200 and mPurchaseNum 3
		/// give -100, so a shortage error for the lineup's currency is returned at once. Money
		/// types other than friend point and pay report the free-currency shortage. Purchase is
		/// then called with isCheckOnly true as a dry run, and any result besides the limit and
		/// subscription failures counts as no error.
		/// </summary>
		private static ErrorType CheckPurchaseError(OpenParam openParam)
		{
			var purchaseNum = openParam.mPurchaseNum;

			var calcMoney = LordaNia.PlayerDataManager.GetMoney(openParam.MoneyType) - openParam.CalcPrice;
			if(0 > calcMoney)
			{
				switch(openParam.MoneyType)
				{
				case MONEY_TYPE.FRIEND_POINT:
					return ErrorType.ShortPaid_Friend;
				case MONEY_TYPE.PAY:
					return ErrorType.ShortPaid_Pay;
				default:
					return ErrorType.ShortPaid_Free;
				}
			}

			var mst = openParam.mShopLineupMst;
			var result = openParam.mShopDataManager.Purchase(mst.LineupId, purchaseNum, isCheckOnly: true);
			switch(result)
			{
			case ShopDataManager.Result.Failed_LimitNum:
				return ErrorType.LimitOver;
			case ShopDataManager.Result.Failed_SubscriptionPeriod:
				return ErrorType.SubscriptionPeriod;
			}
			return ErrorType.None;
		}

		private static void SetupRemarks(UnityEngine.GameObject window, OpenParam openParam)
		{
			var mst = openParam.mShopLineupMst;

			var itemID = openParam.mShopLineupMst.ItemId;
			var itemMst = LordaNia.ItemTable.Find(itemID);

			// Money held before the purchase; the after label shows this minus CalcPrice, e.g.
			// 1000 and 450 give 550.
			var possessionMoneyNumber = LordaNia.PlayerDataManager.GetMoney(mst.MoneyType);

			var icon = new Common.UI.ComplexIconUI(window, ITEM_ICON);
			var itemName = new Common.UI.LabelUI(window, ITEM_NAME);
			var possessionNumber = new Common.UI.LabelUI(window, ITEM_POSSESSION_NUMBER);
			var price = new Common.UI.LabelUI(window, ITEM_PRICE);
			var purchaseNumber = new Common.UI.LabelUI(window, ITEM_PURCHASE_NUMBER);
			var effect = new Common.UI.LabelUI(window, ITEM_EFFECT);

			var possessionMoneyBefore = new Common.UI.LabelUI(window, PAY_MONEY_POSSESSION_BEFORE);
			var possessionMoneyAfter = new Common.UI.LabelUI(window, PAY_MONEY_POSSESSION_AFTER);

			// 所持している通貨の種類にあわせて、アイコン変更
			var iconSpriteName = ItemAtlasManager.GetSmallIconSpriteName(LordaNia.MoneyTypeUtils.ToItemType(mst.MoneyType), 0);
			var priceIcon = new Common.UI.SpriteUI(window, "PriceIcon");
			var possessionMoneyIconAfter = new Common.UI.SpriteUI(window, "PossessionMoneyIconAfter");
			var possessionMoneyIconBefore = new Common.UI.SpriteUI(window, "PossessionMoneyIconBefore");

			priceIcon.SetSpriteName(iconSpriteName);
			possessionMoneyIconAfter.SetSpriteName(iconSpriteName);
			possessionMoneyIconBefore.SetSpriteName(iconSpriteName);

			icon.SetupIcon(mst.ItemType, mst.ItemId, mst.ItemCount);
			itemName.SetText(mst.LineupName);
			possessionNumber.SetText(LordaNia.ItemListManager.GetHaveCount(itemID));
			price.SetText(openParam.CalcPrice);
			purchaseNumber.SetText(openParam.mPurchaseNum);
			// Item descriptions mark line breaks with <br>, which the label needs as real
			// newlines.
			effect.SetText(itemMst.Desc.Replace("<br>", "\n"));

			possessionMoneyBefore.SetText(possessionMoneyNumber);
			possessionMoneyAfter.SetText(possessionMoneyNumber - openParam.CalcPrice);
		}

		/// <summary>
		/// The checks run again at click time rather than trusting the state at opening. Both
		/// outcomes close the window first and do their follow-up from mClosed, so the error dialog
		/// or the server request starts only after the close animation ends.
		/// </summary>
		private static System.Action GetYesButtonAction(OpenParam openParam, WindowOpenCloseBehaviour windowOpener)
		{
			var purchaseItem = new System.Action(() =>
				{
					System.Action onClosed = null;

					if(ErrorType.None != CheckPurchaseError(openParam))
					{
						onClosed += () => { ShowErrorDialog(openParam); };
						windowOpener.mClosed += onClosed;
						windowOpener.Close();
						return;
					}

					onClosed += () => { SendBuyItem(openParam); };
					windowOpener.mClosed += onClosed;
					windowOpener.Close();
				});
			return purchaseItem;
		}

		/// <summary>
		/// The reply handler is registered before the request is sent so it is in place when the
		/// reply arrives. The request carries the money and item totals the client expects after
		/// the purchase.
		/// </summary>
		private static void SendBuyItem(OpenParam openParam)
		{
			var mst = openParam.mShopLineupMst;
			var purchaseNum = openParam.mPurchaseNum;

			// サーバから購入通知が来たらここに入る
			LordaNia.GameClientProtocol.recv_action_buy_game_shop_r += (LordaNia.GameClientProtocol.JsonRecvParamActionBuyGameShopR param) =>
				{
					// Local money, purchase count and items change only on SUCCESS; any other
					// result skips them and reports false.
					bool result = LordaNia.GameClientProtocol.JsonRecvParamActionBuyGameShopR.RESULT.SUCCESS == param.result;
					if(result)
					{
						PurchaseFixed(openParam);
                        UI.MessageBox.MessageBoxManager.OpenOkMessageBox(GetPurchaseCompletionLogText(openParam));
					}
					openParam.mPurchaseComplete.Call(result);
				};

			// サーバにitemを送ったらここから抜ける
			LordaNia.GameClientProtocol.send_action_buy_game_shop
			(
				(uint)mst.LineupId, // 購入含めlineupの並び指定
				(uint)purchaseNum, // 購入数
				GetAfterMoneyData(openParam),
				GetAfterItemData(mst, purchaseNum)
			);
		}

		/// <summary>
		/// Applies a purchase the server has confirmed: the currency drops by use_money, a Purchase
		/// call with isCheckOnly false records the buy count, and the items are added.
		/// </summary>
		private static void PurchaseFixed(OpenParam openParam)
		{
			var mst = openParam.mShopLineupMst;
			var purchaseNum = openParam.mPurchaseNum;

			// 値段分の通貨消滅
			var setMoneyData = GetAfterMoneyData(openParam);
			// use_money is negated so CalcMoney subtracts it, e.g. a use_money of 450 takes 450
			// from that currency.
			LordaNia.PlayerDataManager.CalcMoney((MONEY_TYPE)setMoneyData.money_type, -(int)setMoneyData.use_money);

			// 購入回数追加
			openParam.mShopDataManager.Purchase(mst.LineupId, purchaseNum, isCheckOnly: false);

			// 購入した数を追加
			SetPurchaseItem(mst, purchaseNum);
		}

		/// <summary>
		/// サーバから来たItem情報を元に追加
		/// </summary>
		/// <param name="mst">Mst.</param>
		/// <param name="num">Number.</param>
		private static void SetPurchaseItem(LordaNia.ShopLineupMst mst, int num)
		{
			// Each lineup unit grants ItemCount items, e.g. ItemCount 5 bought 3 times adds 15.
			ShopUtils.AddItem(mst.ItemType, mst.ItemId, mst.ItemCount * num);
		}

		/// <summary>
		/// 購入後のプレイヤーが持つ通貨
		/// </summary>
		/// <param name="openParam">Open parameter.</param>
		private static LordaNia.MoneyData GetAfterMoneyData(OpenParam openParam)
		{
			var setMoneyData = new LordaNia.MoneyData();
			// The held amount is computed in uint and reduced by use_money below, e.g. 1000 held
			// and 450 spent give money 550 and use_money 450.
			setMoneyData.money = (uint)LordaNia.PlayerDataManager.GetMoney(openParam.MoneyType);
			setMoneyData.money_type = (int)openParam.MoneyType;
			setMoneyData.use_money = (uint)openParam.CalcPrice;
			setMoneyData.money -= setMoneyData.use_money;
			return setMoneyData;
		}

		/// <summary>
		/// 購入後のプレイヤーが持つアイテム量
		/// </summary>
		/// <param name="mst">Lineup Mst.</param>
		/// <param name="num">Purchase Num.</param>
		private static LordaNia.GetItemData GetAfterItemData(LordaNia.ShopLineupMst mst, int num)
		{
			// HaveNumに購入量を加算
			var viewData = new ShopLineupData(mst);

			// item_count is the possession count from ShopLineupData plus num, e.g. 4 held and 3
			// bought give 7.
			return new LordaNia.GetItemData()
			{
				item_id = (uint)mst.ItemId,
				item_type = (int)mst.ItemType,
				item_count = (uint)(viewData.mPossessionNum + num)
			};
		}
	}
}
