/*
 * Lets the player fill five live-item slots for an arcade live and stores the chosen item ids in
 * LiveScene.CommonSettings.UsableItemIdList. DoAwake builds the views and wires their callbacks.
 * Tapping a slot records its index and opens the item list, and the list's choice comes back
 * through SelectOnceItemAction into mSelectItemList. DoStart refills the slots from the ids saved
 * earlier. The back button, escape and OK all slide the screen out and then load "ArcadeTopUI".
 * Only OK writes the selection back first.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Linq;
using Common;
using Common.UI;
using LordaNia;
using UI.SubMenu;
using UI.SubMenu.ItemList;
using UI.Arcade.ItemSelect;
using UI.MainMenu;
using SydeRel;

namespace UI.Arcade
{
	public sealed class ArcadeItemSelectUIRoot : UIRootBase
	{
		private const int NUM_ITEMS = 5;
		private TopUI mTopUI;
		private WidgetUI mBackButtonUI;
		private ArcadeTutorialArrowLWFList mArrowLWFList;
		private SlideAnimator mSlideAnimator;

		/// <summary>
		/// One entry per slot; a null entry is an empty slot.
		/// </summary>
		private ItemDataWithMst[] mSelectItemList = new ItemDataWithMst[NUM_ITEMS];
		/// <summary>
		/// Set when a slot is tapped and read later by SelectOnceItemAction, so the item list's
		/// answer lands in the slot that opened it.
		/// </summary>
		private int mCurrentSelectItemNumber;
		
		protected override void DoAwake()
		{
			mSlideAnimator = new SlideAnimator(gameObject, "Back");
			mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");
			mSlideAnimator.Add(SlideAnimType.LEFT, "Camera/Title");

			GameObject back = gameObject.FindGameObjectWithLog("Back");
			mTopUI = new TopUI(back, "Base/LiveItemBase");
			mBackButtonUI = new WidgetUI(back, "Camera/Title/BackButton");
			mArrowLWFList = new ArcadeTutorialArrowLWFList(gameObject, "Front/LWFList");
			
			mArrowLWFList.Add(ArcadeTutorialState.ITEM_TAP_OK_BUTTON_WAIT, "OkButtonArrow");
			mArrowLWFList.Init();

			mBackButtonUI.SetCanClickInArcadeTutorial(false);

			// Leaving by the back button keeps the previously saved id list unchanged.
			mBackButtonUI.mClicked = () => Preend(Back);

			// The OK button's click guard returns true only while the arcade tutorial is in
			// ITEM_TAP_OK_BUTTON_WAIT.
			mTopUI.mCanClickOkButtonUI = () => ArcadeTutorialStateMachine.IsCurrent(ArcadeTutorialState.ITEM_TAP_OK_BUTTON_WAIT);
			mTopUI.mClickedOkButtonUI = () =>
										{
											ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.ITEM_TAP_OK_BUTTON_WAIT);

											// Drops empty slots, keeps only items whose id appears
											// in ItemTable.Items, and saves their ids. For
											// example, slots [A, null, B, null, null] save
											// [A.ItemId, B.ItemId] when both ids are in the table.
											List<ItemDataWithMst> itemDataWithMstList = mSelectItemList.NotNull().ToList();
											List<ItemDataWithMst> usableItemIdList = itemDataWithMstList.FindAll(item => ItemTable.Items.Any(c => c.ItemId == item.ItemId));
											LiveScene.CommonSettings.UsableItemIdList = usableItemIdList.Select(c => c.ItemId).ToArray();

											Preend(Back);
										};
			mTopUI.mClickedItemIconUI = itemIconNumber =>
											{
												mCurrentSelectItemNumber = itemIconNumber;
												// Items already placed in any slot go to the list as
												// its exclude list.
												ItemDataWithMst[] excludeItemDataList = mSelectItemList.FindAll(c => c != null);
												var setting = new ItemListUIRootData(ItemListUIRootData.eSelectIconEventType.SelectOne, 1, ITEM_EFFECT_TYPE.LIVE, false, excludeItemDataList.ToList(), null, null, SelectOnceItemAction, ListBackgroundTextureType.ARCADE, false, BGMType.HOME, true);
												ItemListUIRoot.FindOrInstantiate(gameObject, setting);
											};
		}

		private void Random()
		{
			mSelectItemList = ItemListManager.GetHaveItemUniqIdListAtRandom();
			LiveScene.CommonSettings.UsableItemIdList = mSelectItemList.Select(c => c.ItemId).ToArray();
			SelectedUpdateItemIcon();
		}

		protected override void DoStart()
		{
			// Restores the slots from the saved id list before the slide-in, so the screen shows
			// the earlier selection.
			SelectedUpdateItemIcon();

			// The arrow animation loads first, then the screen slides in, and only then does the
			// tutorial advance past TOP_MOVE_ITEM_WAIT.
			SyncTaskList tasks = new SyncTaskList();
			tasks.AddTask(mArrowLWFList.Load);
			tasks.AddTask(mSlideAnimator.StartIn);
			tasks.AddFunc(() => ArcadeTutorialStateMachine.NextStateIf(ArcadeTutorialState.TOP_MOVE_ITEM_WAIT));
			tasks.Start();
		}

		protected override void DoOnDisable()
		{
			// Releases the tutorial arrows loaded in DoStart.
			mArrowLWFList.Dispose();
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
		}

		protected override void DoOnEscape()
		{
			Preend(Back);
		}

		/// <summary>
		/// Runs the slide-out animation and calls onCompleted once it ends, so the scene change
		/// happens after the animation.
		/// </summary>
		private void Preend(Action onCompleted = null)
		{
			var tasks = new SyncTaskList(onCompleted);
			tasks.AddTask(mSlideAnimator.StartOut);
			tasks.Start();
		}
		
		private void Back()
		{
			LevelLoader.Load("ArcadeTopUI");
		}

		private void SelectedUpdateItemIcon()
		{
			// With no saved ids, the slots keep the empty state that TopUI set up.
			if (LiveScene.CommonSettings.UsableItemIdList.IsNullOrEmpty())
				return;

			// Keeps only ids found in ItemTable.Items, then looks up each one in
			// ItemListManager.ItemList by item id.
			int[] availableData = LiveScene.CommonSettings.UsableItemIdList.FindAll(itemId => ItemTable.Items.Any(c => c.ItemId == itemId));
			List<ItemDataWithMst> items = availableData.Select(c => ItemListManager.ItemList.Find(item=> item.ItemId == c)).ToList();

			// Fills at most five slots; ids past the fifth are ignored, and slots past the list's
			// length keep their current contents. With three ids, slots 0 to 2 are set and slots 3
			// and 4 are left alone.
			NUM_ITEMS.Times(i =>
							{
								if (availableData.Length <= i)
									return;

								ItemDataWithMst item = items[i];
								mSelectItemList[i] = item;
								mTopUI.SetItemDisp(i, item);
							});
		}

		private void SelectOnceItemAction(List<ItemDataWithMst> items)
		{
			// An empty or null result clears the slot that was tapped, both in the data and on
			// screen.
			if (items.IsNullOrEmpty())
			{
				mSelectItemList[mCurrentSelectItemNumber] = null;
				mTopUI.RemoveItem(mCurrentSelectItemNumber);
				return;
			}

			// Guards the array index before a slot is written.
			if (mSelectItemList.Length <= mCurrentSelectItemNumber)
				return;

			// Only the first returned item is used, matching the single-select list request.
			ItemDataWithMst item = items[0];
			mSelectItemList[mCurrentSelectItemNumber] = item;
			mTopUI.SetItemDisp(mCurrentSelectItemNumber, item);

		}
	}

    namespace ItemSelect
    {
        /// <summary>
        /// Wraps the five item-icon slots and the OK button, forwarding their click checks and
        /// clicks to delegates the owner assigns. Every slot starts empty and not clickable in the
        /// tutorial. Both click guards default to true until replaced, and each icon's callbacks
        /// capture their own slot index, so a tap reports which slot was hit.
        /// </summary>
        public sealed class TopUI
        {
            private readonly ItemIconOrEmptyUI[] mItemIconUIList = new ItemIconOrEmptyUI[5U];
            private readonly WidgetUI mOkButtonUI;

            public TopUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
            {
            }

            public TopUI(GameObject gameObject)
            {
                var debugBase = gameObject.FindGameObject("DebugBase");

                mOkButtonUI = new WidgetUI(gameObject, "OkButton");
                mOkButtonUI.mCanClick += () => mCanClickOkButtonUI.Call(false);
                mOkButtonUI.mClicked = () => mClickedOkButtonUI.Call();

                var listObj = gameObject.FindGameObjectWithLog("LiveItemList");

                mItemIconUIList.Length.Times(i =>
                {
                    var itemIconUI = new ItemIconOrEmptyUI(listObj, i.ZeroFill(4));
                    itemIconUI.SetIsEmpty(true);
                    itemIconUI.SetCanClickInTutorial(false);
                    itemIconUI.mCanClick = () => mCanClickItemIconUI.Call(i, false);
                    itemIconUI.mClicked = () => mClickedItemIconUI.Call(i);
                    mItemIconUIList[i] = itemIconUI;
                });

                mCanClickItemIconUI = _ => true;
                mCanClickOkButtonUI = () => true;
            }

            public Func<int, bool> mCanClickItemIconUI
            {
                private get;
                set;
            }

            public Func<bool> mCanClickOkButtonUI
            {
                private get;
                set;
            }

            public Action<int> mClickedItemIconUI
            {
                private get;
                set;
            }

            public Action mClickedOkButtonUI
            {
                private get;
                set;
            }

            public void RemoveItem(int index)
            {
                ItemIconOrEmptyUI type = mItemIconUIList[index];
                // Shows the slot as empty and replaces the long-press action with a no-op, so the
                // removed item's detail dialog no longer opens.
                type.SetIsEmpty(true);
                type.mLongPressed = () => { };
            }

            public void SetItemDisp(int index, ItemDataWithMst itemDataWithMst)
            {
                ItemIconOrEmptyUI iconOrEmptyUi = mItemIconUIList[index];
                iconOrEmptyUi.SetIsEmpty(false);
                iconOrEmptyUi.SetDisp(itemDataWithMst.ItemType, itemDataWithMst.ItemId);
                // A long press on a filled slot opens the detail dialog for the item shown there.
                iconOrEmptyUi.mLongPressed = () => ItemDetailDialogManager.OpenFromDataWithMst(itemDataWithMst);

				iconOrEmptyUi.SetStarUIDisp();
            }
        }
    }
}
