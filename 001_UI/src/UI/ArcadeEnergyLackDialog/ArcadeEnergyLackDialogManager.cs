/*
 * Drives a static dialog shown when arcade energy runs short, offering an item, a paid recovery or
 * closing. Init must run once first: it caches the dialog objects and the Blocker sprite's alpha,
 * sets the message, wires the buttons and hides the dialog. Open then shows the dialog, fades the
 * Blocker along with the window animation, fetches the item list, updates the item button and
 * opens the window. Every button acts only while the window is idle and runs its follow-up from
 * the window's closed event.
 */
using System;
using UnityEngine;
using SydeRel;
using Common.UI;
using Common;
using LordaNia;

namespace UI.ArcadeEnergyLackDialog {
	public static class ArcadeEnergyLackDialogManager {
		static GameObject mDialog;
		static GameObject mWindowObj;
		static WindowOpenCloseBehaviour mWindowOpener;
		static float mDefaultAlpha;
		static Action mClose;
		static WidgetUI mUseItemButton;
		static WidgetUI mPayMoneyButton;
		static WidgetUI mCloseButton;
		static LabelUI mMessageLabel;
		static Action<Action> mStartedLoad;

		public static void Open(Action onClose = null, Action<Action> onStartedLoad = null) {
			mDialog.SetActive(true);

			mClose = onClose;
			mStartedLoad = onStartedLoad;

			// The handlers are attached after InitDelegate on each Open; the closed handler hides
			// the dialog again.
			mWindowOpener.InitDelegate();
			mWindowOpener.mClosed += () => mDialog.SetActive(false);

			SpriteUI blocker = new SpriteUI(mDialog, "Blocker");
			// The Blocker alpha follows the window animation's progress. With a default alpha of
			// 0.6, a progress of 0.5 gives 0.3, and the Blocker starts fully transparent.
			Action<float> update = value => blocker.SetAlpha(Mathf.Lerp(0.0f, mDefaultAlpha, value));
			mWindowOpener.mOpenUpdate += update;
			mWindowOpener.mCloseUpdate += update;
			blocker.SetAlpha(0.0f);

			// The tasks are queued in this order so the item button's grey-out reflects the
			// freshly requested item list before the window opens.
			SyncTaskList tasks = new SyncTaskList();
			tasks.AddTask(ItemListManager.SendGetItemList);
			tasks.AddFunc(GrayOutItemButton);
			tasks.AddFunc(mWindowOpener.Open);
			tasks.Start();
		}

		public static void Init(GameObject gameObject, string name) {
			mDialog = gameObject.FindGameObjectWithLog(name);
			mDefaultAlpha = new SpriteUI(mDialog, "Blocker").Alpha;
			mWindowObj = mDialog.FindGameObjectWithLog("Window");
			mWindowOpener = mWindowObj.SafeGetComponent<WindowOpenCloseBehaviour>();

			mUseItemButton = new WidgetUI(mWindowObj, "ItemButton");
			mPayMoneyButton = new WidgetUI(mWindowObj, "PayMoneyButton");
			mCloseButton = new WidgetUI(mWindowObj, "CloseButton");
			mMessageLabel = new LabelUI(mWindowObj, "Message");

			mMessageLabel.SetText(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.ARCADE_001, 100u));
			mMessageLabel.SetSpacingY(8);
			
			SetupButton();

			mDialog.SetActive(false);
		}

		static void SetupButton() {
			mUseItemButton = new LabelButtonUI(mWindowObj, "ItemButton");
			mPayMoneyButton = new WidgetUI(mWindowObj, "PayMoneyButton");

			mCloseButton.mClicked += () => {
				if (!mWindowOpener.IsIdle)
					return;
				mWindowOpener.mClosed += () => mClose.Call();
				mWindowOpener.Close();
			};
			mUseItemButton.mClicked += () => {
				if (!mWindowOpener.IsIdle)
					return;
				mWindowOpener.mClosed += () => {
					if (mStartedLoad == null) {
						LevelLoader.LoadItemListUI();
					} else {
						mStartedLoad.Call(LevelLoader.LoadItemListUI);
					}
				};
				mWindowOpener.Close();
			};
			mPayMoneyButton.mClicked += () => {
				if (!mWindowOpener.IsIdle)
					return;

				// Below 100, the window closes into a yes/no box whose yes loads the shop pay
				// screen; onClose does not run on this path.
				if (PlayerDataManager.PayMoney < 100) {
					mWindowOpener.mClosed += () => {
						Action onClickOpenShopPayUI = LevelLoader.LoadShopPayUI;
						MessageBox.MessageBoxManager.OpenYesNoMessageBox(
							SYSTEM_DIALOG_ID.ARCADE_002, 
							onReleasedYesButton: onClickOpenShopPayUI,
							onReleasedNoButton: null);
					};
					mWindowOpener.Close();
					return;
				}

				if (PlayerDataManager.IsArcadeEnergyMax) {
					mWindowOpener.mClosed += () => {
						Action onOk = mClose;
						MessageBox.MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_022, onReleased:onOk);
					};
					mWindowOpener.Close();
					return;
				}

				// Otherwise a confirmation box follows. Confirming sends the recovery purchase,
				// whose callback shows a result box, and that box's OK runs onClose.
				string energyConfirmMsg = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_068, 100);
				mWindowOpener.mClosed += () => {
					MessageBox.MessageBoxManager.OpenOkCancelMessageBox(energyConfirmMsg,
						onClosedFromOkButton:() => {
							PlayerDataManager.SendBuyRecoveryArcade(isSuccess => {
								Action onOk = mClose;
								MessageBox.MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SYSTEM_021, onReleased:onOk); 
							});
						});
				};
				mWindowOpener.Close();
			};
		}

		/// <summary>
		/// アイテムを使用ボタンを押せるかどうかを判定する
		/// </summary>
		static void GrayOutItemButton() {
			int recoveryItemCount = ItemListManager.GetItemListSpecifyingWhere(item => {
				switch (item.ItemEffectType)
				{
				case ITEM_EFFECT_TYPE.RECOVER_ARCADE:
				case ITEM_EFFECT_TYPE.RECOVER_CHOICE:
					if(0 < item.ItemCount)
						return true;
					break;
				}

				return false;
			}).Count;

			// SetGrayOut receives true when no RECOVER_ARCADE or RECOVER_CHOICE item has a
			// positive count.
			bool canUseItem = recoveryItemCount <= 0;
			mUseItemButton.SetGrayOut(canUseItem);
		}
	}
}
