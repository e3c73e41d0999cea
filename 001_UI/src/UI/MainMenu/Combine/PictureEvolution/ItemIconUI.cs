/*
 * Shows one required item: its icon, the needed count and the count the player holds.
 * ItemIconUIData carries the three values, either given directly or built from an ItemData; in
 * that case the held count is looked up from ItemListManager once, at construction. ItemIconUI
 * finds its child widgets by path and forwards long presses from the inner icon to its own
 * mLongPressed.
 */
using SydeRel;
using LordaNia;
using UnityEngine;
using Common.UI;
using System;

namespace UI.MainMenu.Combine.PictureEvolution {
	public sealed class ItemIconUIData{
		public readonly int mItemId;
		public readonly int mNeedCount;
		public readonly int mHaveCount;

		public ItemIconUIData(int itemId, int needCount, int haveCount) {
			mItemId = itemId;
			mNeedCount = needCount;
			mHaveCount = haveCount;
		}

		public ItemIconUIData(ItemData itemData) : this(itemData.ItemId, itemData.ItemCount, ItemListManager.GetHaveCount(itemData.ItemId)) {}
	}

	public sealed class ItemIconUI {
		//***************************
		// instance
		//***************************
		private readonly GameObject mGameObject;
		private readonly Common.UI.ItemIconUI mItemCardUI;
		private readonly LabelUI mNeedCountLabelUI;
		private readonly LabelUI mHaveCountLabelUI;

		public ItemIconUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) { }

		public ItemIconUI(GameObject gameObject) {
			mGameObject = gameObject;

			mItemCardUI = new Common.UI.ItemIconUI(mGameObject, "ItemCardUI");
			mNeedCountLabelUI = new LabelUI(mGameObject, "NeedCount");
			mHaveCountLabelUI = new LabelUI(mGameObject, "HaveCountBase/Count");

			// The lambda reads mLongPressed when the press happens, so a handler assigned after
			// construction is still reached.
			mItemCardUI.mLongPressed += () => mLongPressed.Call();
		}

		public Action mLongPressed { private get; set; }

		//****************************
		// public func
		//****************************
		public void SetDisp(ItemIconUIData data) {
			// Null data or item id 0 hides the whole icon. Id -1 only reaches SetItemId, which
			// hides the card but leaves the count labels visible.
			if(data == null || data.mItemId == 0) {
				mGameObject.SetActive(false);
				return;
			}
			mGameObject.SetActive(true);
			SetItemId(data.mItemId);
			SetNeedCount(data.mNeedCount);
			SetHaveCount(data.mHaveCount);
		}

		public void SetItemId(int itemId) {
			if(itemId != -1) {
				mItemCardUI.SetupIcon(ITEM_TYPE.CONSUMABLE, itemId);
				mItemCardUI.SetActive(true);
			} else {
				mItemCardUI.SetActive(false);
			}
		}

		public void SetNeedCount(int needCount) {
			mNeedCountLabelUI.SetText("×{0}", needCount);
		}

		public void SetHaveCount(int haveCount) {
			mHaveCountLabelUI.SetText(haveCount);
		}
	}
}
