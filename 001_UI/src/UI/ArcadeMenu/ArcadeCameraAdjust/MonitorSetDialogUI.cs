/*
 * Shows a dialog with a scrolling list in which each scroll row holds two entries, top and bottom,
 * taken from the array passed to Open. Open stores the array, works out the row count and rebuilds
 * the list, passing the window's Open as the callback. As each row is displayed, the display
 * callback maps it to array indices and rewires the click and long-press handlers of each entry to
 * report that entry's array index. The window's animation events hide the rows while it opens or
 * closes, show them once it has opened, and on close clear the open flag and raise mClosed.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;
using Common;

namespace UI.ArcadeMenu.ArcadeCameraAdjust
{
	public sealed class MonitorSetDialogUI
	{
		const int ITEM_COUNT = 10;
		const int ROW_COUNT = 2;

		private readonly WindowOpenCloseBehaviour mWindowOpenCloseBehaviour;
		private readonly WidgetUI mCloseButtonUI;
		private readonly ScrollListUI<MonitorSetItemUI> mCutInListUI;
		private readonly GameObject mWrapContent;

		private MonitorSetItemUIData[] mList;
		private bool mIsOpening;
		private IdolButtonType mLongPressedSE;

		public MonitorSetDialogUI(GameObject gameObject, string name)
			: this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public MonitorSetDialogUI(GameObject gameObject)
		{
			GameObject baseObj = gameObject.FindGameObjectWithLog("Base");
			mWindowOpenCloseBehaviour = baseObj.GetComponentWithLog<WindowOpenCloseBehaviour>();

			mCloseButtonUI = new WidgetUI(baseObj, "CloseButton");

			GameObject scrollUIObj = baseObj.FindGameObjectWithLog("ScrollUI");
			mWrapContent = scrollUIObj.FindGameObjectWithLog("ScrollView/WrapContent");

			mCutInListUI = new ScrollListUI<MonitorSetItemUI>(scrollUIObj);

			mCutInListUI.SetArrow
			(
				scrollUIObj.FindGameObjectWithLog("ArrowList/LeftArrow"),
				scrollUIObj.FindGameObjectWithLog("ArrowList/RightArrow")
			);

			mCutInListUI.mCreated =
				d => new MonitorSetItemUI(d.mGameObject);

			mCutInListUI.mChangedScrollItemDisp =
				(data) =>
				{
					// Row r shows entries 2r and 2r + 1; this 2 must match ROW_COUNT in Open.
					int index = data.mRealIndex * 2;
					int nextIndex = index + 1;
					MonitorSetItemUI itemUI = data.mScrollItem;
					MonitorSetItemUIData monitorSetData = mList[index];

					// With an odd count the last row has no bottom entry: for 5 entries, row 2
					// shows index 4 and nextIndex 5 is out of range, so null is passed.
					if (nextIndex < mList.Length)
					{
						itemUI.SetDisp(monitorSetData, mList[nextIndex]);
					}
					else
					{
						itemUI.SetDisp(monitorSetData, null);
					}

					itemUI.mTop.SetLongPressedSE(mLongPressedSE);
					itemUI.mBottom.SetLongPressedSE(mLongPressedSE);

					// index and nextIndex are locals of this call, so each handler reports the
					// entry the row shows at that moment, even after the row is reused.
					itemUI.mTop.mClicked = () => mClickedItemUI.Call(index);
					itemUI.mTop.mLongPressed = () => mLongPressedItemUI.Call(index);
					itemUI.mBottom.mClicked = () => mClickedItemUI.Call(nextIndex);
					itemUI.mBottom.mLongPressed = () => mLongPressedItemUI.Call(nextIndex);
				};

			mCloseButtonUI.mClicked =
				() => mClickedCloseButtonUI.Call();

			mWindowOpenCloseBehaviour.mOpenStart +=
				() => mCutInListUI.List.ForEach(c => c.SetActive(false));

			mWindowOpenCloseBehaviour.mOpened +=
				() =>
				{
					//ここで大きく移動しておかないと、Startの時のコルーチンとタイミングが合わないとかそういう不具合がまた起こる。
					mWrapContent.SetLocalPositionY(-4f);
					mCutInListUI.List.ForEach(c => c.SetActive(true));
					mCutInListUI.ResetPosition();
				};

			mWindowOpenCloseBehaviour.mCloseStart +=
				() => mCutInListUI.List.ForEach(c => c.SetActive(false));

			mWindowOpenCloseBehaviour.mClosed +=
				() =>
				{
					// The open flag clears only when closing has finished, so Open is still
					// ignored during the close animation.
					mIsOpening = false;
					mClosed.Call();
				};
		}

		public bool IsOpen
		{
			get { return mIsOpening; }
		}

		public Action<int> mClickedItemUI { private get; set; }
		public Action<int> mLongPressedItemUI { private get; set; }
		public Action mClickedCloseButtonUI { private get; set; }
		public Action mClosed { private get; set; }

		public void Open(IdolButtonType longPressedSE, params MonitorSetItemUIData[] list)
		{
			// A second Open while the dialog is open or still closing is ignored, and its list is
			// dropped.
			if (mIsOpening)
			{
				return;
			}

			mIsOpening = true;
			mLongPressedSE = longPressedSE;

			// Rounds up: 5 entries give 5 / 2 = 2 with remainder 1, so 3 rows.
			int mod = list.Length / ROW_COUNT;
			mod = list.Length % ROW_COUNT == 0 ? mod : mod + 1;

			mList = list;
			mCutInListUI.ClearAndCreate(ITEM_COUNT, mod, mWindowOpenCloseBehaviour.Open);
		}

		public void Close()
		{
			mWindowOpenCloseBehaviour.Close();
		}
	}
}
