/*
 * Shows a dialog offering two ways to recover energy: using a recovery item or paying 100
 * PayMoney. Init finds the widgets, captures the blocker's alpha and wires the buttons once. Open
 * resets the window delegates, hooks the blocker fade, fetches the item list, grays out the item
 * button when no recovery item is held and then plays the open animation. Each button adds a
 * follow-up to the close event before closing, so the next screen or message box appears only
 * after the close animation.
 */
using UnityEngine;
using System;
using Common;
using SydeRel;
using LordaNia;
using UI.MessageBox;

namespace UI.EnergyLackDialog
{
	public static class EnergyLackDialogManager
	{

		static GameObject mDialog = null;
		static GameObject mWindowObj = null;

		/// <summary>
		/// Blocker alpha read from the scene in Init; the fade reaches this value when the window
		/// is fully open.
		/// </summary>
		static float mDefaultAlpha = 0;
		static System.Action mClose = null;

		static Common.UI.WidgetUI mUseItemButton = null;
		static Common.UI.WidgetUI mPayMoneyButton = null;
		static Common.UI.WidgetUI mCloseButton = null;

		static Common.UI.LabelUI mMessageLabel = null;

		static WindowOpenCloseBehaviour mWindowOpener;
		static System.Action<System.Action> mStartedLoad;

		public static void Open(System.Action onClose = null, System.Action<System.Action> onStartedLoad = null)
		{
			mDialog.SetActive(true);
			mClose = onClose;

			mStartedLoad = onStartedLoad;

			/*ManualトリガーにMethodが追加されてしまうので追加コード。*/
			mWindowOpener.InitDelegate();
			// InitDelegate runs before any handler is added, and the hide, fade and caller
			// handlers are registered again on every Open.
			mWindowOpener.mClosed += () => mDialog.SetActive(false);

			var blocker = new Common.UI.SpriteUI(mDialog, "Blocker");
			var fade = (Action<float>)(value =>
			{
				// Example: an mDefaultAlpha of 0.6 and progress 0.5 give an alpha of 0.3.
				blocker.SetAlpha(Mathf.Lerp(0, mDefaultAlpha, value));
			});
			mWindowOpener.mOpenUpdate += fade;
			mWindowOpener.mCloseUpdate += fade;
			blocker.SetAlpha(0);

			// The steps run in order, so the item list is loaded before the gray-out check and the
			// window opens only after both.
			var task = new SyncTaskList();
			task.AddTask(onEnded => ItemListManager.SendGetItemList(onEnded));
			task.AddFunc(GrayOutItemButton);
			task.AddFunc(mWindowOpener.Open);
			task.Start();
		}

		public static void Init(GameObject gameObject, string name)
		{
			mDialog = gameObject.FindGameObjectWithLog(name);
			mDefaultAlpha = new Common.UI.SpriteUI(mDialog, "Blocker").Alpha;
			mWindowObj = mDialog.FindGameObjectWithLog("Window");
			mWindowOpener = mWindowObj.SafeGetComponent<WindowOpenCloseBehaviour>();
			mUseItemButton = new Common.UI.WidgetUI(mWindowObj, "ItemButton");
			mPayMoneyButton = new Common.UI.WidgetUI(mWindowObj, "PayMoneyButton");
			mCloseButton = new Common.UI.WidgetUI(mWindowObj, "CloseButton");

			mMessageLabel = new Common.UI.LabelUI(mWindowObj, "Message");
			mMessageLabel.SetText(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SCHEDULE_008, 100u));
			mMessageLabel.SetSpacingY(8);

			SetupButton();

			mDialog.SetActive(false);
		}

		private static void SetupButton()
		{
			mUseItemButton = new Common.UI.LabelButtonUI(mWindowObj, "ItemButton");
			mPayMoneyButton = new Common.UI.WidgetUI(mWindowObj, "PayMoneyButton");

			mCloseButton.mClicked += () =>
			{
				if (!mWindowOpener.IsIdle)
				{
					return;
				}

				mWindowOpener.mClosed += () => mClose.Call();
				mWindowOpener.Close();
			};

			mUseItemButton.mClicked += () =>
			{
				if (!mWindowOpener.IsIdle)
				{
					return;
				}

				mWindowOpener.mClosed += () =>
					{
						// When mStartedLoad is set, it receives the scene load as a callback and
						// decides when to run it.
						if (mStartedLoad == null)
						{
							LevelLoader.LoadItemListUI();
						}
						else
						{
							mStartedLoad.Call(LevelLoader.LoadItemListUI);
						}
					};
				mWindowOpener.Close();
			};

			mPayMoneyButton.mClicked += () =>
			{
				if (!mWindowOpener.IsIdle)
				{
					return;
				}

				//プレイヤーが所持しているPaidStoneの数からEnergyを回復できるか確認。
				if (PlayerDataManager.PayMoney < 100)
				{
					// Below 100, the window closes and asks whether to open the shop; the caller's
					// close callback is not called on this path.
					mWindowOpener.mClosed += () =>
					{
						Action callbackYes = LevelLoader.LoadShopPayUI;
						MessageBoxManager.OpenYesNoMessageBox(SYSTEM_DIALOG_ID.SCHEDULE_009, null, null, callbackYes);
					};
					mWindowOpener.Close();
					return;
				}

				//プレイヤーのエネルギーが最大値か確認。
				if (PlayerDataManager.IsEnergyMax)
				{
					mWindowOpener.mClosed += () =>
					{
						Action callbackOk = mClose;
						MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_015, null, callbackOk);
					};
					mWindowOpener.Close();
					return;
				}

				//エネルギー回復する前に確認表示。
				string energyConfirmMsg = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_065, 100u);
				// The recovery is bought only after OK in the confirmation; the result box then
				// passes mClose on as its OK callback.
				mWindowOpener.mClosed += () =>
					MessageBoxManager.OpenOkCancelMessageBox(
						energyConfirmMsg,
						null,
						null,
						() =>
						{
							PlayerDataManager.SendBuyRecovery(isSuccess =>
							{
								//回復しました。
								Action callbackOK = mClose;
								MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_014, null, callbackOK);
							});
						},
						null
					);

				mWindowOpener.Close();
			};
		}


		/// <summary>
		/// Counts held items of effect type RECOVER or RECOVER_CHOICE with a count above 0; if
		/// there are none, the item button is grayed out.
		/// </summary>
		private static void GrayOutItemButton()
		{
			int count = ItemListManager.GetItemListSpecifyingWhere(item =>
			{
				switch (item.ItemEffectType)
				{
					case ITEM_EFFECT_TYPE.RECOVER:
					case ITEM_EFFECT_TYPE.RECOVER_CHOICE:
						if (0 < item.ItemCount)
						{
							return true;
						}
						break;
				}
				return false;
			}).Count;
			bool grayOut = count <= 0;

			mUseItemButton.SetGrayOut(grayOut);
		}
	}
}
