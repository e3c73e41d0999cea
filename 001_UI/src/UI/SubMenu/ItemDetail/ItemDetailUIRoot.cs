/*
 * Shows one item's detail window and runs the use and sell flows that branch from it, each in its
 * own child window found under this root. Use goes detail, then an optional recover-type choice,
 * then use confirmation; sell goes detail, then a quantity picker, then sell confirmation. Each
 * child window keeps a queue of actions (mWindowCloseAct) that its WindowOpenCloseBehaviour's
 * mClosed event runs, and clears it on every Open, so result messages and follow-on windows appear
 * only after the current window closes. After a use or sell request returns, the shared
 * chidWindowSendComplete refreshes or closes the detail window, and mItemListChangeAct tells the
 * caller the list changed.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UI.MessageBox;
using UnityEngine;

namespace UI.SubMenu.ItemDetail
{
	public sealed class ItemDetailUIRoot : Common.UIRootBase
	{
		public ItemDetailUIRoot()
		{
		}

		/// <summary>
		/// Stores the caller's callbacks, then shows the item; mDetailWindow is only created in
		/// DoAwake, so this must run after DoAwake.
		/// </summary>
		public void Open(ItemDataWithMst mst, Action onComplete = null, Action itemListChangeAct = null)
		{
			mOnComplete = onComplete;
			mItemListChangeAct = itemListChangeAct;

			OpenItemDetailWindow(mst);
		}

		protected override void DoAwake()
		{
			var window = gameObject.FindGameObjectWithLog(UI_ITEM_DETAIL);
			mDetailWindow = new DetailWindow(window);
			// The handlers read mOnComplete and mItemListChangeAct at call time instead of copying
			// them here, because Open assigns those fields later, after DoAwake has already run.
			mDetailWindow.mOnComplete = () =>
			{
				mOnComplete.Call();
			};
			mDetailWindow.mUseButtonClicked = () =>
			{
				// NON means the stamina gauge; an arcade recovery item refills the arcade gauge
				// (ARCADE), and the recover-choice path can switch to it.
				var useType = mItemData.ItemEffectType == ITEM_EFFECT_TYPE.RECOVER_ARCADE ? ITEM_USE_TYPE.ARCADE : ITEM_USE_TYPE.NON;
				// useType is captured by both tasks, so whatever the recover-choice window writes
				// into it is the value the second task passes to the use window.
				var taskList = new SyncTaskList();
				taskList.AddTask(onEnded =>
				{
					if (mItemData.ItemEffectType == ITEM_EFFECT_TYPE.RECOVER_CHOICE)
					{
						// Closing the choice window with its close button calls neither action, so
						// onEnded is not called here and the use window is not opened.
						mRecoverTypeSelectWindow.Open(
							storyRecoverAct: () =>
							{
								useType = ITEM_USE_TYPE.NON;
								onEnded();
							},
							arcadeRecoverAct: () =>
							{
								useType = ITEM_USE_TYPE.ARCADE;
								onEnded();
							});
					}
					else
					{
						onEnded();
					}
				});
				// This task never calls onEnded; it is the last step and only opens the use
				// window.
				taskList.AddTask(onEnded =>
				{
					mUseItemWindow.Open(mItemData, useType);
				});
				taskList.Start();
			};
			// Selling starts with the quantity picker; the confirmation window is opened from the
			// picker's mSellButtonClicked below.
			mDetailWindow.mSellButtonClicked = () =>
			{
				mSellItemWindow.Open(mItemData);
			};

			// Shared by the use and sell confirmation windows once the server replies: if any of
			// this ItemId remain, the detail window is refreshed with current data, otherwise it
			// closes and so fires mOnComplete.
			System.Action chidWindowSendComplete = () =>
			{
				if (0 < ItemListManager.GetHaveCount(mItemData.ItemId))
				{
					// The exact stack is looked up by unique id first; if it is gone but other
					// copies of the same ItemId remain, the first list entry with that ItemId is
					// shown instead.
					ItemDataWithMst mst = ItemListManager.Find(mItemData.ItemUniqId);
					if (mst == null)
					{
						mst = ItemListManager.ItemList.Find(temp => temp.ItemId == mItemData.ItemId);
					}
					mItemData = mst;
					mDetailWindow.Setup(mItemData);
				}
				else
				{
					mDetailWindow.Close();
				}
			};

			// The handlers set up above read mRecoverTypeSelectWindow, mUseItemWindow,
			// mSellItemWindow and mSellConfirmationWindow only when clicked, so it is enough that
			// they are all assigned before DoAwake returns.
			window = gameObject.FindGameObjectWithLog(UI_RECOVER_TYPE_SELECT);
			mRecoverTypeSelectWindow = new RecoverTypeSelectWindow(window);

			window = gameObject.FindGameObjectWithLog(UI_ITEM_USE);
			mUseItemWindow = new UseItemWindow(window);
			mUseItemWindow.mItemListChangeAct = () =>
			{
				mItemListChangeAct.Call();
			};
			mUseItemWindow.mSendComplete = () =>
			{
				chidWindowSendComplete.Call();
			};

			window = gameObject.FindGameObjectWithLog(UI_ITEM_SELL);
			mSellItemWindow = new SellWindow(window);
			// Receives the quantity chosen in the picker, which the picker only reports after it
			// has closed.
			mSellItemWindow.mSellButtonClicked = sellNum =>
			{
				mSellConfirmationWindow.Open(mItemData, sellNum);
			};

			window = gameObject.FindGameObjectWithLog(UI_ITEM_SELL_CONFIRMATION);
			mSellConfirmationWindow = new SellConfirmationWindow(window);
			mSellConfirmationWindow.mItemListChangeAct = () =>
			{
				mItemListChangeAct.Call();
			};
			mSellConfirmationWindow.mSendComplete = () =>
			{
				chidWindowSendComplete.Call();
			};
		}

		/// <summary>
		/// Records the item that the use and sell handlers and chidWindowSendComplete act on.
		/// </summary>
		private void OpenItemDetailWindow(ItemDataWithMst itemData)
		{
			mItemData = itemData;

			mDetailWindow.Open(itemData);
		}

		#region Win-Small
		/// <summary>アイテム詳細UI</summary>
		private sealed class DetailWindow
		{
			public DetailWindow(GameObject window)
			{
				mWindowOpener = window.GetComponent<WindowOpenCloseBehaviour>();
				// Runs whatever was queued in mWindowCloseAct once the opener reports the window
				// closed; Close queues mOnComplete there.
				mWindowOpener.mClosed += () =>
				{
					mWindowCloseAct.Call();
				};

				mItemIcon = new ItemIconUI(window, UI_ITEM_ICON);
				mItemName = new LabelUI(window, UI_LABEL_NAME);
				mItemEffect = new LabelUI(window, UI_LABEL_EFFECT);
				mItemCount = new LabelUI(window, UI_LABEL_COUNT);
				mCloseButton = new WidgetUI(window, UI_BUTTON_CLOSE);
				mUseButton = new LabelButtonUI(window, UI_BUTTON_USE);
				mSellButton = new LabelButtonUI(window, UI_BUTTON_SELL);

				mCloseButton.mClicked = () =>
				{
					Close();
				};
				mUseButton.mClicked = () =>
				{
					mUseButtonClicked.Call();
				};
				mSellButton.mClicked = () =>
				{
					mSellButtonClicked.Call();
				};
			}

			/// <summary>
			/// Also called again by chidWindowSendComplete to show refreshed counts without
			/// reopening the window.
			/// </summary>
			public void Setup(ItemDataWithMst itemData)
			{
				mItemIcon.SetupIcon(itemData.ItemType, itemData.ItemId);
				mItemName.SetText(itemData.Name);
				// The master description marks line breaks with "<br>", which the label needs as
				// newline characters.
				mItemEffect.SetTextJapaneseHyphenation(itemData.Desc.Replace("<br>", "\n"));
				mItemCount.SetText(itemData.ItemCount);

				// ﾌﾗｸﾞを見てｸﾞﾚｰｱｳﾄ
				mUseButton.SetGrayOut(!itemData.UseFlag || !itemData.IsInTimeLimit);
				mSellButton.SetGrayOut(!itemData.SellFlag);
			}

			public void Open(ItemDataWithMst itemData)
			{
				Setup(itemData);

				// Clears actions queued during the previous open, so mOnComplete is not run twice.
				mWindowCloseAct = null;
				mWindowOpener.Open();
			}

			public void Close()
			{
				// Appended to the queue so mOnComplete runs only after the window has finished
				// closing.
				mWindowCloseAct += mOnComplete;
				mWindowOpener.Close();
			}


			private WindowOpenCloseBehaviour mWindowOpener;

			private Action mWindowCloseAct;

			private ItemIconUI mItemIcon;
			private LabelUI mItemName;
			private LabelUI mItemEffect;
			private LabelUI mItemCount;
			private WidgetUI mCloseButton;
			private LabelButtonUI mUseButton;
			private LabelButtonUI mSellButton;

			public Action mOnComplete;
			public Action mUseButtonClicked;
			public Action mSellButtonClicked;
		}
		#endregion

		#region Win-Small
		/// <summary>アイテム使用するか確認UI</summary>

		private sealed class UseItemWindow
		{
			public UseItemWindow(GameObject window)
			{
				mWindowOpener = window.GetComponent<WindowOpenCloseBehaviour>();
				mWindowOpener.mClosed += () =>
				{
					mWindowCloseAct.Call();
				};

				mItemIcon = new ItemIconUI(window, UI_ITEM_ICON);
				mItemCount = new LabelUI(window, UI_LABEL_COUNT);
				mCloseButton = new SpriteUI(window, UI_BUTTON_CLOSE);
				mUseButton = new SpriteUI(window, UI_BUTTON_USE);
				mCloseButton.mClicked = () =>
				{
					mWindowOpener.Close();
				};
				// RECOVER_CHOICE items are not checked against a full gauge here, because the
				// recover-type window already checks the gauge the player picked.
				mUseButton.mClicked = () =>
				{
					ITEM_EFFECT_TYPE effectType = mItemData.ItemEffectType;
					if (effectType == ITEM_EFFECT_TYPE.RECOVER)
					{	// スタミナが MAX の状態で、スタミナ回復アイテムを使用しようとしたかどうか判定
						if (PlayerDataManager.IsEnergyMax)
						{
							MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_019);
							return;
						}
					}
					if (effectType == ITEM_EFFECT_TYPE.RECOVER_ARCADE)
					{	// ゲジゲジゲージが MAX の状態で、ゲジゲジゲージ回復アイテムを使用しようとしたかどうか判定
						if (PlayerDataManager.IsArcadeEnergyMax)
						{
							MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_020);
							return;
						}
					}

					// Exactly one item is used per request.
					int useCount = 1;
					var param = new UseItemData((int)mItemData.ItemType, (uint)mItemData.ItemId, (uint)useCount);
					// In the reply, mSendComplete refreshes the detail window first, the result
					// message is queued to appear after this window closes, the caller is told the
					// list changed, and then this window closes.
					ItemListManager.SendUseItem(param, mUseType, (result, recoveryEnergy) => 
					{
						mSendComplete.Call();

						mWindowCloseAct += () =>
						{
							switch (result)
							{
								case RESULT_CODE.SUCCESS:
								{
									// Only consumable RECOVER and RECOVER_CHOICE items report the
									// recovered amount, worded by mUseType; for example a
									// consumable RECOVER_ARCADE item takes the else branch and
									// gets the SUB_MENU_094 message.
									if (mItemData.ItemType == ITEM_TYPE.CONSUMABLE)
									{
										if (mItemData.ItemEffectType == ITEM_EFFECT_TYPE.RECOVER
											|| mItemData.ItemEffectType == ITEM_EFFECT_TYPE.RECOVER_CHOICE)
										{
											var message = string.Empty;
											switch (mUseType)
											{
												case ITEM_USE_TYPE.NON:
												{
													message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_140,
														recoveryEnergy.ToString());
													break;
												}
												case ITEM_USE_TYPE.ARCADE:
												{
													message = SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.SUB_MENU_142,
														recoveryEnergy.ToString());
													break;
												}
											}
											MessageBoxManager.OpenOkMessageBox(message);
										}
										else
										{
											MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_094);
										}
									}
									else
									{
										MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_094);
									}
									break;
								}
								case RESULT_CODE.ERROR_UNDER_ITEM:
								{
									MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_005);
									break;
								}
								case RESULT_CODE.ERROR_ITEM_USE_UNABLE:
								{
									MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_006);
									break;
								}
								// Any result code not handled above opens the generic RPC error
								// box.
								default:
								{
									ErrorMessageBoxManager.OpenNoHandlingRpc();
									break;
								}
							}
						};

						mItemListChangeAct.Call();
						
						mWindowOpener.Close();
					});
				};
			}

			/// <summary>
			/// The count shown is the total held for this ItemId as ItemListManager reports it, not
			/// the ItemCount of the passed stack.
			/// </summary>
			public void Setup(ItemDataWithMst itemData)
			{
				mItemData = itemData;
				mItemIcon.SetupIcon(mItemData.ItemType, mItemData.ItemId);
				mItemCount.SetText(ItemListManager.GetHaveCount(mItemData.ItemId));
			}

			public void Open(ItemDataWithMst itemData, ITEM_USE_TYPE useType)
			{
				Setup(itemData);

				// The use type chosen upstream is kept for the request and for picking the
				// recovery message.
				mUseType = useType;

				mWindowCloseAct = null;
				mWindowOpener.Open();
			}

			private WindowOpenCloseBehaviour mWindowOpener;

			private Action mWindowCloseAct;

			private ItemIconUI mItemIcon;
			private LabelUI mItemCount;
			private WidgetUI mCloseButton;
			private WidgetUI mUseButton;

			private ItemDataWithMst mItemData;

			private ITEM_USE_TYPE mUseType;

			public Action mItemListChangeAct;
			public Action mSendComplete;
		}
		#endregion

		#region Win-Small
		/// <summary>使用するゲジゲジを選ぶUI</summary>
		private sealed class RecoverTypeSelectWindow
		{
			public RecoverTypeSelectWindow(GameObject window)
			{
				mWindowOpener = window.GetComponent<WindowOpenCloseBehaviour>();
				mWindowOpener.mClosed += () =>
				{
					mWindowCloseAct.Call();
				};

				mCloseButton = new SpriteUI(window, UI_BUTTON_CLOSE);
				mStoryRecoverButton = new SpriteUI(window, UI_BUTTON_STORY_RECOVER);
				mArcadeRecoverButton = new SpriteUI(window, UI_BUTTON_ARCADE_RECOVER);

				// Closing without a choice calls neither stored action.
				mCloseButton.mClicked = () =>
				{
					mWindowOpener.Close();
				};
				// If the chosen gauge is full, a message is shown and the window stays open
				// without calling the action, so the player can pick the other gauge or close.
				mStoryRecoverButton.mClicked = () =>
				{
					// スタミナが MAX の状態で、スタミナ回復アイテムを使用しようとしたかどうか判定
					if (PlayerDataManager.IsEnergyMax)
					{
						MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.GLOBAL_019);
						return;
					}

					// The chosen action runs before the window is told to close.
					mStoryRecoverButtonAct.Call();
					mWindowOpener.Close();
				};
				mArcadeRecoverButton.mClicked = () =>
				{
					// ゲジゲジゲージが MAX の状態で、ゲジゲジゲージ回復アイテムを使用しようとしたかどうか判定
					if (PlayerDataManager.IsArcadeEnergyMax)
					{
						MessageBoxManager.OpenOkMessageBox(LordaNia.SYSTEM_DIALOG_ID.GLOBAL_020);
						return;
					}

					mArcadeRecoverButtonAct.Call();
					mWindowOpener.Close();
				};
			}

			/// <summary>
			/// The two actions are replaced on every open, so a choice always reports to the flow
			/// that opened this window.
			/// </summary>
			public void Open(Action storyRecoverAct, Action arcadeRecoverAct)
			{
				mStoryRecoverButtonAct = storyRecoverAct;
				mArcadeRecoverButtonAct = arcadeRecoverAct;
				
				mWindowCloseAct = null;
				mWindowOpener.Open();
			}

			private WindowOpenCloseBehaviour mWindowOpener;

			private Action mWindowCloseAct;

			private WidgetUI mCloseButton;
			private WidgetUI mStoryRecoverButton;
			private WidgetUI mArcadeRecoverButton;

			public Action mStoryRecoverButtonAct;
			public Action mArcadeRecoverButtonAct;
		}
		#endregion

		#region Win-Small
		/// <summary>アイテム売却するか確認UI</summary>
		private sealed class SellWindow
		{
			private const int mSellMinNum = 1;	// 1個以上

			public SellWindow(GameObject window)
			{
				mWindowOpener = window.GetComponent<WindowOpenCloseBehaviour>();
				mWindowOpener.mClosed += () =>
				{
					mWindowCloseAct.Call();
				};

				mItemIcon = new ItemIconUI(window, UI_ITEM_ICON);
				mItemName = new LabelUI(window, UI_LABEL_NAME);
				mItemSellCount = new LabelUI(window, UI_LABEL_SELL_COUNT);
				mItemHaveCount = new LabelUI(window, UI_LABEL_HAVE_COUNT);
				mSellPrice = new LabelUI(window, UI_LABEL_PRICE);
				mCloseButton = new WidgetUI(window, UI_BUTTON_CLOSE);
				mSellButton = new WidgetUI(window, UI_BUTTON_SELL);
				mLeftArrow = new WidgetUI(window, UI_LEFT_ARROW);
				mRIghtArrow = new WidgetUI(window, UI_RIGHT_ARROW);

				// Refreshes the count and total price and hides an arrow at each bound; for
				// example with Price 50, 3 held and mSellNum 3, the labels show 3 and 150 and only
				// the left arrow stays visible, and with 1 held both arrows are hidden.
				mChageSellNumAct = () =>
				{
					mItemSellCount.SetText(mSellNum);
					mSellPrice.SetText(mItemData.Price * mSellNum);

					mLeftArrow.SetActive(true);
					mRIghtArrow.SetActive(true);
					if (mSellNum == mSellMinNum)
					{
						mLeftArrow.SetActive(false);
					}
					if (mSellNum == ItemListManager.GetHaveCount(mItemData.ItemId))
					{
						mRIghtArrow.SetActive(false);
					}
				};

				mCloseButton.mClicked = () =>
				{
					mWindowOpener.Close();
				};
				mLeftArrow.mClicked = () =>
				{
					// Clamped so repeated clicks cannot go below mSellMinNum.
					mSellNum = Mathf.Max(mSellMinNum, mSellNum - 1);
					mChageSellNumAct.Call();
				};
				mRIghtArrow.mClicked = () =>
				{
					// The upper bound is read from ItemListManager on each click rather than
					// stored, so it is the current count held.
					mSellNum = Mathf.Min(ItemListManager.GetHaveCount(mItemData.ItemId), mSellNum + 1);
					mChageSellNumAct.Call();
				};
				mSellButton.mClicked = () =>
				{
					// The confirmation is opened only after this window reports closed, with
					// mSellNum read at that moment.
					mWindowCloseAct += () =>
					{
						mSellButtonClicked.Call(mSellNum);
					};
					mWindowOpener.Close();
				};
			}

			/// <summary>
			/// Every open starts the quantity back at mSellMinNum and redraws the labels and
			/// arrows.
			/// </summary>
			public void Setup(ItemDataWithMst itemData)
			{
				mItemData = itemData;
				mItemIcon.SetupIcon(itemData.ItemType, itemData.ItemId);
				mItemName.SetText(itemData.Name);
				mItemHaveCount.SetText(ItemListManager.GetHaveCount(itemData.ItemId));

				mSellNum = mSellMinNum;
				mChageSellNumAct.Call();
			}

			public void Open(ItemDataWithMst itemData)
			{
				Setup(itemData);

				mWindowCloseAct = null;
				mWindowOpener.Open();
			}

			private WindowOpenCloseBehaviour mWindowOpener;

			private Action mWindowCloseAct;

			private ItemIconUI mItemIcon;
			private LabelUI mItemName;

			private LabelUI mItemSellCount;
			private LabelUI mItemHaveCount;
			private LabelUI mSellPrice;
			private WidgetUI mCloseButton;
			private WidgetUI mSellButton;
			private WidgetUI mLeftArrow;
			private WidgetUI mRIghtArrow;

			private int mSellNum;
			private Action mChageSellNumAct;

			private ItemDataWithMst mItemData;

			public Action<int> mSellButtonClicked;
		}
		#endregion

		#region Win-Small
		/// <summary>アイテム売却確認UI</summary>
		private sealed class SellConfirmationWindow
		{
			public SellConfirmationWindow(GameObject window)
			{
				mWindowOpener = window.GetComponent<WindowOpenCloseBehaviour>();
				mWindowOpener.mClosed += () =>
				{
					mWindowCloseAct.Call();
				};

				mItemIcon = new ItemIconUI(window, UI_ITEM_ICON);
				mItemBuyCount = new LabelUI(window, UI_LABEL_SELL_COUNT);
				mSellPrice = new LabelUI(window, UI_LABEL_PRICE);
				mCloseButton = new WidgetUI(window, UI_BUTTON_CLOSE);
				mSellButton = new WidgetUI(window, UI_BUTTON_SELL);

				mCloseButton.mClicked = () =>
				{
					mWindowOpener.Close();
				};
				// The sell request reuses UseItemData, with the confirmed quantity as its count.
				mSellButton.mClicked = () =>
				{
					var param = new UseItemData((int)mItemData.ItemType, (uint)mItemData.ItemId, (uint)mSellNum);
					// Same order as the use reply: refresh the detail window, queue the result
					// message for after close, notify the list change, then close.
					ItemListManager.SendSellItem(param, (result) => {
						mSendComplete.Call();

						mWindowCloseAct += () =>
						{
							switch (result)
							{
								case RESULT_CODE.SUCCESS:
								{
									MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.SUB_MENU_095);
									break;
								}
								case RESULT_CODE.ERROR_UNDER_ITEM:
								{
									MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_005);
									break;
								}
								case RESULT_CODE.ERROR_ITEM_SELL_UNABLE:
								{
									MessageBoxManager.OpenOkMessageBox(SYSTEM_DIALOG_ID.GLOBAL_007);
									break;
								}
								default:
								{
									ErrorMessageBoxManager.OpenNoHandlingRpc();
									break;
								}
							}
						};

						mItemListChangeAct.Call();

						mWindowOpener.Close();
					});
				};
			}

			/// <summary>
			/// Keeps the item and quantity for the request; the price shown is the unit Price times
			/// sellNum, e.g. 50 × 4 = 200.
			/// </summary>
			public void Setup(ItemDataWithMst itemData, int sellNum)
			{
				mItemData = itemData;
				mSellNum = sellNum;
				mItemIcon.SetupIcon(itemData.ItemType, itemData.ItemId);
				mItemBuyCount.SetText(sellNum);
				mSellPrice.SetText(itemData.Price * sellNum);
			}

			public void Open(ItemDataWithMst itemData, int sellNum)
			{
				Setup(itemData, sellNum);

				mWindowCloseAct = null;
				mWindowOpener.Open();
			}

			private WindowOpenCloseBehaviour mWindowOpener;

			private Action mWindowCloseAct;

			private ItemIconUI mItemIcon;

			private LabelUI mItemBuyCount;
			private LabelUI mSellPrice;
			private WidgetUI mCloseButton;
			private WidgetUI mSellButton;

			private ItemDataWithMst mItemData;

			private int mSellNum;

			public Action mSendComplete;
			public Action mItemListChangeAct;
		}
		#endregion

		/// <summary>
		/// Window paths are searched under this root's gameObject; the control paths below are
		/// relative to each window's own object, so a name such as Panel/CloseButton resolves to a
		/// different button in each window.
		/// </summary>
		private const string UI_FRONT = "Front";
		private const string UI_PANEL = "Panel";
		private const string UI_BLOCKER = UI_FRONT + "/Blocker";
		private const string UI_ITEM_DETAIL = UI_FRONT + "/ItemDetail";
		private const string UI_ITEM_USE = UI_FRONT + "/" + UI_PANEL + "/ItemUse";
		private const string UI_ITEM_SELL = UI_FRONT + "/" + UI_PANEL + "/ItemSell";
		private const string UI_ITEM_SELL_CONFIRMATION = UI_FRONT + "/" + UI_PANEL + "/ItemSellConfirmation";
		private const string UI_RECOVER_TYPE_SELECT = UI_FRONT + "/" + UI_PANEL + "/RecoverTypeSelect";

		private const string UI_BUTTON_CLOSE = UI_PANEL + "/CloseButton";
		private const string UI_BUTTON_USE = UI_PANEL + "/UseButton";
		private const string UI_BUTTON_SELL = UI_PANEL + "/SellButton";

		private const string UI_ITEM_ICON = UI_PANEL + "/ItemIcon";
		private const string UI_LABEL_NAME = UI_PANEL + "/ItemNameText";
		private const string UI_LABEL_EFFECT = UI_PANEL + "/ItemEffectText";
		private const string UI_LABEL_COUNT = UI_PANEL + "/ItemCountText";
		private const string UI_LABEL_HAVE_COUNT = UI_PANEL + "/ItemHaveCountText";
		private const string UI_LABEL_SELL_COUNT = UI_PANEL + "/ItemSellCountText";
		private const string UI_LABEL_PRICE = UI_PANEL + "/ItemSalePriceText";

		private const string UI_LEFT_ARROW = UI_PANEL + "/LeftArrow";
		private const string UI_RIGHT_ARROW = UI_PANEL + "/RightArrow";

		private const string UI_BUTTON_STORY_RECOVER = UI_PANEL + "/StoryRecoverButton";
		private const string UI_BUTTON_ARCADE_RECOVER = UI_PANEL + "/ArcadeRecoverButton";

		/// <summary>
		/// Both of these are set by Open and may be replaced on each call; the child windows'
		/// handlers read them when they fire.
		/// </summary>
		private Action mItemListChangeAct;

		private Action mOnComplete;

		/// <summary>
		/// The item currently shown; chidWindowSendComplete swaps it for fresh data from
		/// ItemListManager after each use or sell.
		/// </summary>
		private ItemDataWithMst mItemData;

		private DetailWindow mDetailWindow;
		private UseItemWindow mUseItemWindow;
		private RecoverTypeSelectWindow mRecoverTypeSelectWindow;
		private SellWindow mSellItemWindow;
		private SellConfirmationWindow mSellConfirmationWindow;
	}
}
