/*
 * Shows five live item slots on the arcade top, cloned from a "LiveItemItem" template under a
 * UIGrid, plus a change button. The owner supplies the button's clickability and click action
 * through two callbacks.
 */
using System;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace UI.MainMenu.ArcadeTop
{
	/// <summary>
	/// アーケードTOPのアイテム表示情報
	/// </summary>
	public sealed class LiveItemIconUIData
	{
		public readonly int mItemId;

		public LiveItemIconUIData(int itemId)
		{
			mItemId = itemId;
		}
	}

	/// <summary>
	/// アーケードTOPのアイテム設定UI
	/// </summary>
	public sealed class LiveItemSettingUI
	{
		private readonly WidgetUI mChangeButtonUI;
		/// <summary>
		/// Fixed at five slots; SetDisp ignores any data past index 4.
		/// </summary>
		private readonly ItemIconOrEmptyUI[] mItemUIList = new ItemIconOrEmptyUI[5];

		public LiveItemSettingUI(GameObject gameObject, string name) :
			this(gameObject.FindGameObjectWithLog(name))
		{
		}

		public LiveItemSettingUI(GameObject gameObject)
		{
			mChangeButtonUI = new WidgetUI(gameObject, "ChangeButton");
			mChangeButtonUI.mCanClick += () => mCanClickChangeButtonUI.Call(false);
			mChangeButtonUI.mClicked = () => mClickedChangeButtonUI.Call();
			var _itemItemObject = gameObject.FindGameObjectWithLog("LiveItemItem");
			var _uiGrid = gameObject.FindComponentWithLog<UIGrid>("LiveItemList");
			mItemUIList.Length.Times(i =>
			{
				var _obj = _itemItemObject.InstantiateWithoutClone();
				_obj.SafeSetParent(_uiGrid);
				_obj.ResetPosition();
				// Each clone is named by its slot index.
				_obj.name = i.ZeroFill(4);
				var _itemUI = new ItemIconOrEmptyUI(_obj);
				mItemUIList[i] = _itemUI;
			});
			// The template is hidden only after all clones exist, and the grid is repositioned
			// once at the end.
			_itemItemObject.SetActive(false);
			_uiGrid.Reposition();
			// Until the owner assigns its own predicate, the button's predicate returns true.
			mCanClickChangeButtonUI = () => true;
		}

		/// <summary>
		/// チェンジボタンがタップできるか状態を取得、設定する
		/// </summary>
		public Func<bool> mCanClickChangeButtonUI
		{
			private get;
			set;
		}

		/// <summary>
		/// チェンジボタンがタップされた
		/// </summary>
		public Action mClickedChangeButtonUI
		{
			private get;
			set;
		}

		/// <summary>
		/// 画面表示を更新する
		/// </summary>
		/// <param name="datas">アイテムの表示情報</param>
		public void SetDisp(params LiveItemIconUIData[] datas)
		{
			mItemUIList.ForEach((val, index) =>
			{
				// A missing entry leaves the slot empty; for example, three entries fill slots 0
				// to 2, and slots 3 and 4 show as empty.
				var _data = datas.ElementAtOrDefault(index);
				if(_data == null)
				{
					val.SetIsEmpty(true);
					return;
				}
				val.SetDisp(ITEM_TYPE.CONSUMABLE, _data.mItemId);
			});
		}
	}
}
