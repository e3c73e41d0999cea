/*
 * Runs the paid purchase confirmation window for energy recovery and storage expansion. OpenParam
 * fixes the price, quantity and pay-money type for a WindowType. Open shows the confirmation text
 * and the current pay-money balance. The Yes button rechecks the purchase and stores an action in
 * m_close_action, then closes the window. The window's closed event runs that action, so the error
 * dialog or the server request only starts after the window has finished closing. Server results
 * update local player data, show a completion message and report success or failure through the
 * caller's mPurchaseComplete callback.
 */
using System;
using SydeRel;
using UI.MessageBox;

namespace UI.SubMenu.Shop
{
	public sealed class ShopTopUIPurchaseWindow
	{
		/// <summary>
		/// Describes one purchase request: the WindowType it is for and an optional callback that
		/// receives the server result. Price and quantity are derived from the type on every read.
		/// </summary>
		public sealed class OpenParam
		{
			public readonly WindowType mWindowType;
			public readonly Action<bool> mPurchaseComplete;
			public OpenParam(WindowType windowType, Action<bool> complete = null) {
				mWindowType = windowType;
				mPurchaseComplete = complete;
			}
			/// <summary>
			/// Purchases from this window are always charged in pay money, whatever the type.
			/// </summary>
			public MONEY_TYPE MoneyType { get { return MONEY_TYPE.PAY; } }
			public int Price { get { return GetPrice(); } }
			public int PurchaseNum { get { return GetPurchaseNum(); } }
			/// <summary>
			/// Each listed type costs 100. A type missing from the switch falls through to a price
			/// of 0.
			/// </summary>
			private int GetPrice() {
				switch (mWindowType) {
					case WindowType.Recovery: return 100;
					case WindowType.RecoveryArcade: return 100;
					case WindowType.AdditionCostume: return 100;
					case WindowType.AdditionItem: return 100;
					case WindowType.AdditionPicture: return 100;
				}
				return 0;
			}
			/// <summary>
			/// Recovery types buy a single unit and expansion types add 5 slots. Any other type
			/// yields 0.
			/// </summary>
			private int GetPurchaseNum() {
				switch (mWindowType) {
					case WindowType.Recovery: return 1;
					case WindowType.RecoveryArcade: return 1;
					case WindowType.AdditionCostume: return 5;
					case WindowType.AdditionItem: return 5;
					case WindowType.AdditionPicture: return 5;
				}
				return 0;
			}
		}
		public enum WindowType
		{
			Recovery,			//体力回復
			RecoveryArcade,		//アーケード回復
			AdditionCostume,	//衣装拡張
			AdditionItem,		//アイテム拡張
			AdditionPicture,	//写真拡張
		}
		private const string WINDOW_PATH = "Front/PurchaseConfirmationWindow/Base";
		private const string BLOCKER_PATH = "Front/PurchaseConfirmationWindow/Fade";
		private const string CLOSE_BUTTON = "CloseButton";
		private const string NO_BUTTON = "NoButton";
		private const string YES_BUTTON = "YesButton";
		private const string CONTENT_TEXT = "Content";
		private const string PAY_MONEY_POSSESSION_NUMBER = "PossessionNumber";

		/// <summary>
		/// Owns the open and close animation. Its mClosed event is the single point where queued
		/// purchase work runs.
		/// </summary>
		private WindowOpenCloseBehaviour m_window_opener;
		private Common.UI.WidgetUI m_close_button;
		private Common.UI.LabelButtonUI m_no_button;
		private Common.UI.LabelButtonUI m_yes_button;
		private Common.UI.LabelUI m_content_text;
		private Common.UI.LabelUI m_possession_number;
		private OpenParam m_open_param;
		/// <summary>
		/// Work to run once the window has closed. Open clears it, so Close and No leave it null
		/// and only a Yes click fills it.
		/// </summary>
		private Action m_close_action;
		public ShopTopUIPurchaseWindow(UnityEngine.GameObject gameObject) {
			// Every widget is looked up under the window base object, so the child names below are
			// relative to WINDOW_PATH.
			UnityEngine.GameObject window = gameObject.FindGameObjectWithLog(WINDOW_PATH);
			m_window_opener = window.GetComponentWithLog<WindowOpenCloseBehaviour>();
			m_close_button = new Common.UI.WidgetUI(window, CLOSE_BUTTON);
			m_no_button = new Common.UI.LabelButtonUI(window, NO_BUTTON);
			m_yes_button = new Common.UI.LabelButtonUI(window, YES_BUTTON);
			m_content_text = new Common.UI.LabelUI(window, CONTENT_TEXT);
			m_possession_number = new Common.UI.LabelUI(window, PAY_MONEY_POSSESSION_NUMBER);

			m_close_button.mClicked = () => { m_window_opener.Close(); };
			m_no_button.mClicked	= () => { m_window_opener.Close(); };
			// The action is rebuilt on each click, so it captures whatever m_open_param holds at
			// that moment rather than at construction.
			m_yes_button.mClicked	= () => { GetYesButtonAction().Call(); };

			m_window_opener.mClosed += () => { m_close_action.Call(); };
		}
		public void Open(OpenParam openParam) {
			// Clearing the close action here stops an action queued during an earlier opening from
			// running when this opening is closed.
			m_open_param = openParam;
			m_close_action = null;
			m_content_text.SetText(GetContentText(openParam));
			m_possession_number.SetText(LordaNia.PlayerDataManager.PayMoney);
			m_window_opener.Open();
		}
		/// <summary>
		/// Static check that callers can use before opening the window. It returns false and shows
		/// nothing when the purchase is allowed. Otherwise it opens an OK message box with the
		/// error text and returns true, and onClosed runs when that box closes.
		/// </summary>
		public static bool ShowErrorDialog(OpenParam openParam, Action onClosed = null) {
			ErrorType error = CheckPurchaseError(openParam);
			if (error == ErrorType.None) { return false; }
			Action close_action = onClosed;
			MessageBoxManager.OpenOkMessageBox(ShopPurchaseWindowUtil.ErrorLogText(error), null, close_action, null);
			return true;
		}
		private static string GetPurchaseCompletionLogText(OpenParam openParam) {
			switch (openParam.mWindowType) {
				case WindowType.Recovery:					return LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_071);
				case WindowType.RecoveryArcade:				return LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SYSTEM_021);
				case WindowType.AdditionCostume:			return LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_072);
				case WindowType.AdditionItem:				return LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_073);
				case WindowType.AdditionPicture:			return LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_152);
			}
			return string.Empty;
		}
		/// <summary>
		/// Capacity is checked before money, so a full container reports the limit error even when
		/// the balance is also short. For example, CostumeMax 998 + 5 = 1003 &gt; 1000 gives
		/// LimitOver_CostumeContainer. For a balance of 80 against a price of 100, the buffer is
		/// -20 and the result is ShortPaid_Pay, because MoneyType is PAY.
		/// </summary>
		private static ErrorType CheckPurchaseError(OpenParam openParam) {
			int purchase_num = openParam.PurchaseNum;
			switch (openParam.mWindowType) {
				case WindowType.Recovery:			if (LordaNia.PlayerDataManager.IsEnergyMax)			{ return ErrorType.EnergyMax; } break;
				case WindowType.RecoveryArcade:		if (LordaNia.PlayerDataManager.IsArcadeEnergyMax)		{ return ErrorType.ArcadeEnergyMax; } break;
				case WindowType.AdditionCostume:	if (LordaNia.PlayerDataManager.CostumeMax + purchase_num > 1000) { return ErrorType.LimitOver_CostumeContainer; } break;
				case WindowType.AdditionItem:		if (LordaNia.PlayerDataManager.ItemMax + purchase_num > 1000) { return ErrorType.LimitOver_ItemContainaer; } break;
				case WindowType.AdditionPicture:	if (LordaNia.PlayerDataManager.PictureMax + purchase_num > 1000) { return ErrorType.LimitOver_PictureContainaer; } break;
			}
			int buffer = LordaNia.PlayerDataManager.GetMoney(openParam.MoneyType) - openParam.Price;
			if (buffer < 0) {
				switch (openParam.MoneyType) {
					case MONEY_TYPE.FRIEND_POINT:	return ErrorType.ShortPaid_Friend;
					case MONEY_TYPE.PAY:			return ErrorType.ShortPaid_Pay;
					default:						return ErrorType.ShortPaid_Free;
				}
			}
			return ErrorType.None;
		}
		/// <summary>
		/// Four types format their dialog message with a literal 100. AdditionPicture instead
		/// formats the message fetched into expansion_num_str. Other types get an empty string.
		/// </summary>
		private static string GetContentText(OpenParam param) {
			string expansion_num_str = LordaNia.SystemDialogTable.GetMessage(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_147);
			switch (param.mWindowType) {
				case WindowType.Recovery:			return LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_065, 100);
				case WindowType.RecoveryArcade:		return LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_068, 100);
				case WindowType.AdditionCostume:	return LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_066, 100);
				case WindowType.AdditionItem:		return LordaNia.SystemDialogTable.FormatWith(LordaNia.SYSTEM_DIALOG_ID.SUB_MENU_067, 100);
				case WindowType.AdditionPicture:	return expansion_num_str.FormatWith(100);
			}
			return string.Empty;
		}
		private System.Action GetYesButtonAction() {
			WindowOpenCloseBehaviour opener = m_window_opener;
			OpenParam open_param = m_open_param;
			Action action = () => {
				// The check is repeated at click time because energy, capacity or balance may have
				// changed since Open. On failure, the error dialog is queued to show only after
				// the window closes.
				if (CheckPurchaseError(open_param) != ErrorType.None) {
					m_close_action = () => { ShowErrorDialog(open_param); };
					opener.Close();
					return;
				}
				switch (open_param.mWindowType) {
					case WindowType.AdditionCostume:	m_close_action = () => { SendBuyAdditionCostume(open_param); };break;
					case WindowType.AdditionItem:		m_close_action = () => { SendBuyAdditionItem(open_param); }; break;
					case WindowType.Recovery:			m_close_action = () => { SendBuyRecovery(open_param); }; break;
					case WindowType.RecoveryArcade:		m_close_action = () => { SendBuyRecoveryArcade(open_param); }; break;
					case WindowType.AdditionPicture:	m_close_action = () => { SendBuyAdditionPicture(open_param); }; break;
				}
				// The request itself is not sent here. Closing fires mClosed, which runs the
				// action just stored in m_close_action.
				opener.Close();
			};
			return action;
		}
		private void SendBuyRecovery(OpenParam openParam) {
			// Server communication is handled by PlayerDataManager. The callback is told the
			// outcome whether or not it succeeded, and the completion message is shown only on
			// success.
			LordaNia.PlayerDataManager.SendBuyRecovery((isSuccess) => {
				if (isSuccess) {
					MessageBoxManager.OpenOkMessageBox(GetPurchaseCompletionLogText(openParam));
				}
				openParam.mPurchaseComplete.Call(isSuccess);
			});
		}
		private void SendBuyRecoveryArcade(OpenParam openParam) {
			LordaNia.PlayerDataManager.SendBuyRecoveryArcade((isSuccess) => {
				if (isSuccess) {
					MessageBoxManager.OpenOkMessageBox(GetPurchaseCompletionLogText(openParam));
				}
				openParam.mPurchaseComplete.Call(isSuccess);
			});
		}
		private void SendBuyAdditionCostume(OpenParam openParam) {
			// The response handler is subscribed before the request is sent, so the reply cannot
			// arrive before anything listens for it. A result of 0 means success.
			LordaNia.GameClientProtocol.recv_action_buy_addition_costume_r += (param) => {
				bool is_success = (param.result == 0);
				if (is_success) {
					// On success the price is deducted from the local balance and the costume
					// capacity is raised by PurchaseNum, which is 5.
					PurchaseFixed(openParam);
					LordaNia.PlayerDataManager.AddCostumeMax(openParam.PurchaseNum);
					MessageBoxManager.OpenOkMessageBox(GetPurchaseCompletionLogText(openParam));
				}
				openParam.mPurchaseComplete.Call(is_success);
			};
			LordaNia.GameClientProtocol.send_action_buy_addition_costume(GetAfterMoneyData(openParam));
		}
		private void SendBuyAdditionItem(OpenParam openParam) {
			LordaNia.GameClientProtocol.recv_action_buy_addition_item_r += (param) => {
				bool is_success = (param.result == 0);
				if (is_success) {
					PurchaseFixed(openParam);
					LordaNia.PlayerDataManager.AddItemMax(openParam.PurchaseNum);
					MessageBoxManager.OpenOkMessageBox(GetPurchaseCompletionLogText(openParam));
				}
				openParam.mPurchaseComplete.Call(is_success);
			};
			LordaNia.GameClientProtocol.send_action_buy_addition_item(GetAfterMoneyData(openParam));
		}
		private void SendBuyAdditionPicture(OpenParam openParam) {
			// This follows the same subscribe-then-send order as the costume and item purchases.
			// On success the balance is reduced and the picture capacity grows by PurchaseNum.
			LordaNia.GameClientProtocol.recv_action_buy_addition_picture_r += (param) => {
				bool is_success = (param.result == 0);
				if (is_success) {
					PurchaseFixed(openParam);
					LordaNia.PlayerDataManager.AddPictureMax(openParam.PurchaseNum);
					MessageBoxManager.OpenOkMessageBox(GetPurchaseCompletionLogText(openParam));
				}
				if (openParam.mPurchaseComplete != null) { openParam.mPurchaseComplete(is_success); }
			};
			LordaNia.GameClientProtocol.send_action_buy_addition_picture(GetAfterMoneyData(openParam));
		}
		private void PurchaseFixed(OpenParam openParam)
		{
			// The locally held pay balance is reduced by use_money, which equals Price.
			LordaNia.MoneyData data = GetAfterMoneyData(openParam);
			LordaNia.PlayerDataManager.CalcMoney((MONEY_TYPE)data.money_type, -(int)data.use_money);
		}
		/// <summary>
		/// Builds the money payload sent with a request. For a balance of 250 and a price of 100 it
		/// holds money_type PAY, use_money 100 and money 150, the expected balance after paying.
		/// </summary>
		private LordaNia.MoneyData GetAfterMoneyData(OpenParam openParam) {
			LordaNia.MoneyData money_data = new LordaNia.MoneyData();
			money_data.money = (uint)LordaNia.PlayerDataManager.GetMoney(openParam.MoneyType);
			money_data.money_type = (int)openParam.MoneyType;
			money_data.use_money = (uint)openParam.Price;
			money_data.money -= money_data.use_money;
			return money_data;
		}
	}
}
