/*
 * Wires the payment screen's tab buttons. Three of them share one agreement window, and each opens
 * it on its own tab. The age-limit button opens the pay-money detail window instead.
 */
using UnityEngine;

using Common.UI;

namespace UI.SubMenu.Shop
{
	public static class ShopPayUITabController
	{
		/// <summary>
		/// These paths are relative to the object passed to Init, and every button sits under this
		/// root.
		/// </summary>
		private const string TAB_ROOT = "Back/Base/Tabs";
		private const string BUTTON_USER_AGREEMENT = TAB_ROOT + "/UserAgreement";
		private const string BUTTON_PAYMENT_METHOD = TAB_ROOT + "/PaymentMethod";
		private const string BUTTON_ACT_ON_SPECIFIED_COMMERCIAL_TRANSACTIONS = TAB_ROOT + "/ActOnSpecifiedCommercialTransactions";
		private const string BUTTON_AGE_LIMIT = TAB_ROOT + "/AgeLimit";

		public static void Init(GameObject gameObject)
		{
			// One window is created per Init call and captured by all three tab click handlers.
			var agreementWindow = new ShopPayUIAgreementWindowController(gameObject);
			SetupTabButton(gameObject, BUTTON_USER_AGREEMENT, agreementWindow, ShopPayUIAgreementWindowController.TabType.UserAgreement);
			SetupTabButton(gameObject, BUTTON_PAYMENT_METHOD, agreementWindow, ShopPayUIAgreementWindowController.TabType.PaymentMethod);
			SetupTabButton(gameObject, BUTTON_ACT_ON_SPECIFIED_COMMERCIAL_TRANSACTIONS, agreementWindow, ShopPayUIAgreementWindowController.TabType.ActOnSpecifiedCommercialTransactions);

			var ui = new LabelButtonUI(gameObject, BUTTON_AGE_LIMIT);
			ui.mClicked = () =>
			{
				ShopPayUIPayMoneyDetailWindowController.Open();
			};
		}


		/// <summary>
		/// Each call captures its own tab type and window in the click closure, so each button
		/// keeps the tab it was set up with.
		/// </summary>
		private static void SetupTabButton(GameObject gameObject, string objectPath, ShopPayUIAgreementWindowController agreementWindow, ShopPayUIAgreementWindowController.TabType openTabType)
		{
			var ui = new LabelButtonUI(gameObject, objectPath);
			ui.mClicked = () =>
			{
				agreementWindow.Open(openTabType);
			};
		}
	}
}
