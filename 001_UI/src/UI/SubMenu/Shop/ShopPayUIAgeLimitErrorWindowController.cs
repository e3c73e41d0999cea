/*
 * Opens the age-limit warning under ShopPayUIRoot/Front. Close then calls onComplete, and the
 * age-limit button then opens the pay-money detail window with onComplete. Either way the
 * follow-up is queued in onClose and runs only after the close animation, followed by
 * InitDelegate.
 */
using UnityEngine;
using SydeRel;
using Common.UI;

namespace UI.SubMenu.Shop
{
	/// <summary>
	/// 有料ptの購入上限になる時の警告ポップアップ
	/// </summary>
	public static class ShopPayUIAgeLimitErrorWindowController
	{
		/// <summary>
		/// 開く
		/// </summary>
		/// <param name="onComplete">On complete.</param>
		public static void Open(System.Action onComplete = null)
		{
			var front = GameObjectUtils.FindWithLog("ShopPayUIRoot/Front");
			var window = front.FindGameObjectWithLog("AgeLimitError");
			var windowBase = window.FindGameObjectWithLog("Base");

			var windowOpener = windowBase.GetComponentWithLog<WindowOpenCloseBehaviour>();

			var closeButton = new Common.UI.WidgetUI(windowBase, "CloseButton");
			var forAgeLimitButton = new Common.UI.LabelButtonUI(windowBase, "Panel/ForAgeLimitButton");
			System.Action onClose = null;

			System.Action closeButtonClicked = () =>
				{
					onClose += () => { onComplete.Call(); };
					windowOpener.Close();
				};

			closeButton.mClicked += closeButtonClicked;
			// Appended to the parameter before any click, so every later call of onComplete also
			// removes the close handler, including the call made from the detail window.
			onComplete += () => { closeButton.mClicked -= closeButtonClicked; };

			System.Action ForAgeLimitButtonClicked = () =>
				{
					onClose += () => { ShopPayUIPayMoneyDetailWindowController.Open(onComplete); };
					windowOpener.Close();
				};
			forAgeLimitButton.mClicked += ForAgeLimitButtonClicked;
			onClose += () => { forAgeLimitButton.mClicked -= ForAgeLimitButtonClicked; };

			windowOpener.mClosed += () =>
				{
					onClose.Call();
					windowOpener.InitDelegate();
				};

			windowOpener.Open();
		}

	}
}
