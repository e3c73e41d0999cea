using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using NGUILibrary;

namespace Common.UI
{
	/// <summary>
	/// Wraps a UIScrollView and the items it holds. Items are copies of a template added under the
	/// view's grid (or table, or the view itself when it has neither), which lays them out.
	/// With CreateInCenterOnChild the view also centres on an item, raising mCentered with the item
	/// and its index.
	/// </summary>
	public class ScrollUI
	{
		readonly GameObject mGameObject;
		readonly UIScrollView mScrollView;
		readonly List<GameObject> mItems = new List<GameObject>();
		UICenterOnChild mCenterOnChild;

		/// <summary>
		/// Raised for each item made by Create / CreateInCenterOnChild, with its index.
		/// </summary>
		public Action<GameObject, int> mCreatedItem;
		/// <summary>
		/// Raised when an item is centred, with its index.
		/// </summary>
		public Action<GameObject, int> mCentered;

		public ScrollUI(GameObject gameObject)
		{
			mGameObject = gameObject;
			mScrollView = gameObject.GetComponentWithLog<UIScrollView>();
		}

		public ScrollUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		public List<GameObject> Items
		{
			get { return mItems; }
		}

		public bool IsDragging
		{
			get { return mScrollView.isDragging; }
		}

		GameObject ItemRoot
		{
			get
			{
				var grid = mGameObject.GetComponentInChildren<UIGrid>();
				if (grid != null)
				{
					return grid.gameObject;
				}
				var table = mGameObject.GetComponentInChildren<UITable>();
				if (table != null)
				{
					return table.gameObject;
				}
				return mGameObject;
			}
		}

		/// <summary>
		/// Adds count copies of original (shown even if original is hidden), raising mCreatedItem
		/// and onCreated for each, then lays them out.
		/// </summary>
		public void Create(GameObject original, int count, Action<GameObject, int> onCreated = null)
		{
			var root = ItemRoot;
			for (int i = 0; i < count; ++i)
			{
				var item = NGUITools.AddChild(root, original);
				item.SetActive(true);
				mItems.Add(item);
				if (mCreatedItem != null)
				{
					mCreatedItem(item, i);
				}
				if (onCreated != null)
				{
					onCreated(item, i);
				}
			}
			Repositon();
		}

		/// <summary>
		/// Create, then centre the view on an item; every later centring raises mCentered.
		/// </summary>
		public void CreateInCenterOnChild(GameObject original, int count, Action<GameObject, int> onCreated = null)
		{
			Create(original, count, onCreated);
			if (mCenterOnChild == null)
			{
				mCenterOnChild = ItemRoot.GetComponentWithLog<UICenterOnChild>();
				mCenterOnChild.onCenter += OnCenter;
			}
			mCenterOnChild.Recenter();
		}

		void OnCenter(GameObject centeredObject)
		{
			if (mCentered != null)
			{
				mCentered(centeredObject, mItems.IndexOf(centeredObject));
			}
		}

		/// <summary>
		/// Names the items by their index, zero-filled to four digits ("0000", "0001" ...), so a
		/// name sort keeps their order.
		/// </summary>
		public void RenameIndexItems()
		{
			for (int i = 0; i < mItems.Count; ++i)
			{
				mItems[i].name = i.ToString("D4");
			}
		}

		public void CenterOn(int index)
		{
			mCenterOnChild.CenterOn(mItems[index]);
		}

		public void CenterOnImmediate(int index)
		{
			mCenterOnChild.CenterOnImmediate(mItems[index]);
		}

		/// <summary>
		/// Destroys every item.
		/// </summary>
		public void Clear()
		{
			foreach (var item in mItems)
			{
				if (item != null)
				{
					item.transform.parent = null;
					UnityEngine.Object.Destroy(item);
				}
			}
			mItems.Clear();
		}

		/// <summary>
		/// Lays the items out again.
		/// </summary>
		public void Repositon()
		{
			var root = ItemRoot;
			var grid = root.GetComponent<UIGrid>();
			if (grid != null)
			{
				grid.Reposition();
				return;
			}
			var table = root.GetComponent<UITable>();
			if (table != null)
			{
				table.Reposition();
			}
		}

		/// <summary>
		/// Lays the items out and scrolls back to the start.
		/// </summary>
		public void ResetPosition()
		{
			Repositon();
			mScrollView.ResetPosition();
		}

		/// <summary>
		/// Moves the view's content by x.
		/// </summary>
		public void MoveRelativeX(float x)
		{
			mScrollView.MoveRelative(new Vector3(x, 0f, 0f));
		}

		/// <summary>
		/// Moves the view so its content sits at x.
		/// </summary>
		public void MoveAbsoluteX(float x)
		{
			MoveRelativeX(x - mScrollView.transform.localPosition.x);
		}

		/// <summary>
		/// A disabled view ignores drags.
		/// </summary>
		public void SetEnable(bool enable)
		{
			mScrollView.enabled = enable;
		}

		public void SetDisableDragIfFits(bool disableDragIfFits)
		{
			mScrollView.disableDragIfFits = disableDragIfFits;
		}

		public void SetMomentumAmount(float momentumAmount)
		{
			mScrollView.momentumAmount = momentumAmount;
		}
	}
}
