/*
 * Builds a panel of five picture slots. The constructor clones a template item into each numbered
 * child of the list object and wraps each clone in a PictureItemUI. Each card's click permission,
 * click and long press are forwarded to panel-level callbacks that take the zero-based slot index.
 * SetDisp writes the cost as total/max and hands one data entry to each slot. SetActive toggles
 * the root object and fires mBecameActive only when the panel is activated.
 */
using System;
using SydeRel;
using Common.UI;
using UnityEngine;

namespace UI.MainMenu.Costume.PictureOrganize
{
	public sealed class PictureItemUIData
	{
		public readonly int mNumber;
		public readonly uint mPictureUniqId;

		public PictureItemUIData(int number, uint pictureUniqId)
		{
			this.mNumber = number;
			this.mPictureUniqId = pictureUniqId;
		}
	}

	public sealed class PictureItemUI
	{
		private readonly LabelUI mNumberLabelUI;
		private readonly PictureCardOrEmptyUI mPictureCardUI;

		public PictureItemUI(GameObject gameObject)
		{
			this.mNumberLabelUI = new LabelUI(gameObject, "Number");
			this.mPictureCardUI = new PictureCardOrEmptyUI(gameObject, "PictureCardUI");
			// The card's click path and long-press path both ask the same mCanClick. The lambdas
			// read the property when the user touches the card, so a handler the owner assigns
			// after construction still takes effect.
			this.mPictureCardUI.mCanClickWithoutLongPress = (() => this.mCanClick.Call(false));
			this.mPictureCardUI.mCanLongPress = (() => this.mCanClick.Call(false));
			this.mPictureCardUI.mClickedWithoutLongPress = (() => this.mClickedWithoutLongPress.Call());
			this.mPictureCardUI.mLongPressed = (() => this.mLongPressed.Call());
			// This default allows every click until the owner replaces it. Setting it after the
			// wiring above is fine because those lambdas look it up lazily.
			this.mCanClick = (() => true);
		}

		public Func<bool> mCanClick { private get; set; }
		public Action mClickedWithoutLongPress { private get; set; }
		public Action mLongPressed { private get; set; }

		public void SetDisp(PictureItemUIData data)
		{
			// With null data the card is shown with id 0 and the number label is not written, so
			// the label keeps whatever text it had before.
			if (data == null)
			{
				this.mPictureCardUI.SetDisp(0U);
			}
			else
			{
				this.mNumberLabelUI.SetText(data.mNumber);
				this.mPictureCardUI.SetDisp(data.mPictureUniqId);
			}
		}
	}

	/// <summary>
	/// イラスト編成UIです
	/// </summary>
	public sealed class PictureOrganizeUI : IActivable
	{
		private const int NUM_ITEMS = 5;
		private readonly GameObject mGameObject;
		private readonly LabelUI mCostLabelUI;
		private readonly WidgetUI mAutoButtonUI;
		private readonly WidgetUI mCostumeOrganizeButtonUI;
		private readonly WidgetUI mUnitOrganizeButtonUI;

		public PictureOrganizeUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name))
		{ }

		public PictureOrganizeUI(GameObject gameObject)
		{
			this.mGameObject = gameObject;
			this.mCostLabelUI = new LabelUI(gameObject, "Cost/Text");
			this.mAutoButtonUI = new WidgetUI(gameObject, "AutoButton");
			this.mCostumeOrganizeButtonUI = new WidgetUI(gameObject, "CostumeOrganizeButton");
			this.mUnitOrganizeButtonUI = new WidgetUI(gameObject, "UnitOrganizeButton");
			this.mAutoButtonUI.mClicked = (() => this.mClickedAutoButtonUI.Call());
			this.mCostumeOrganizeButtonUI.mClicked = (() => this.mClickedCostumeOrganizeButtonUI.Call());
			this.mUnitOrganizeButtonUI.mClicked = (() => this.mClickedUnitOrganizeButtonUI.Call());

			var itemOriginalObject = gameObject.FindGameObjectWithLog("PictureItem");
			var pictureListObject = gameObject.FindGameObjectWithLog("PictureList");
			// Instance field initializers run before this constructor body, so mItemUIList already
			// has its five slots when this loop reads Length.
			this.mItemUIList.Length.Times(i =>
			{
				// The child name is built from the one-based number i + 1, while the callbacks
				// below still report the zero-based i.
				var name = (i + 1).ZeroFill(4);
				var itemObject = GameObjectUtils.InstantiateWithoutClone(itemOriginalObject);
				itemObject.SafeSetParent(pictureListObject.FindGameObjectWithLog(name));
				itemObject.ResetLocalPosition();
				itemObject.name = name;
				var pictureItemUI = new PictureItemUI(itemObject);
				// i is this lambda's own parameter, so each slot's closures report their own
				// index. For example, the third slot raises mClickedPictureCardUI with 2.
				pictureItemUI.mCanClick = (() => this.mCanClickPictureCardUI.Call(i, false));
				pictureItemUI.mClickedWithoutLongPress = (() => this.mClickedPictureCardUI.Call(i));
				pictureItemUI.mLongPressed = (() => this.mLongPressedPictureCardUI.Call(i));
				this.mItemUIList[i] = pictureItemUI;
			});
			// The template is hidden only after every clone has been made from it, so only the
			// five clones remain visible.
			itemOriginalObject.SetActive(false);
			this.mCanClickPictureCardUI = ((_) => true);
		}

		private readonly PictureItemUI[] mItemUIList = new PictureItemUI[NUM_ITEMS];

		public Func<int, bool> mCanClickPictureCardUI { private get; set; }
		public Action<int> mClickedPictureCardUI { private get; set; }
		public Action<int> mLongPressedPictureCardUI { private get; set; }
		public Action mClickedAutoButtonUI { private get; set; }
		public Action mClickedCostumeOrganizeButtonUI { private get; set; }
		public Action mClickedUnitOrganizeButtonUI { private get; set; }
		public Action mBecameActive { private get; set; }

		public void SetDisp(int totalCost, int maxCost, params PictureItemUIData[] pictureItemUIDataList)
		{
			// For example, totalCost 12 and maxCost 20 display as 12/20.
			this.mCostLabelUI.SetText("{0}/{1}", totalCost, maxCost);
			this.mItemUIList.ForEach((val, index) =>
			{
				// When fewer than five entries are passed, later indexes get the default null.
				// PictureItemUI then shows those slots with card id 0.
				var data = pictureItemUIDataList.ElementAtOrDefault(index);
				val.SetDisp(data);
			});
		}

		public void SetActive(bool isActive)
		{
			this.mGameObject.SetActive(isActive);
			if (isActive)
			{
				// Activation happens before the callback, so a handler can rely on the panel's
				// objects being active. Deactivation raises nothing.
				this.mBecameActive.Call();
			}
		}
	}
}
