using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using NGUILibrary;

namespace Common.UI
{
	/// <summary>
	/// A recycling list over a UIScrollView and its UIWrapContent, with plain GameObject items: a
	/// few copies of a template show up to SetLimit rows. mCreatedItem is raised for each copy as
	/// it is made (with the row it first shows), mInitializedItem each time a copy is wrapped round
	/// to show another row (item, position among the copies, row).
	/// </summary>
	public class WrappableScrollUI
	{
		const string WRAP_CONTENT_PATH = "WrapContent";

		readonly UIScrollView mScrollView;
		readonly UIWrapContent mWrapContent;
		readonly List<GameObject> mItems = new List<GameObject>();
		UIScrollBar mScrollBar;
		GameObject mLeftArrow;
		GameObject mRightArrow;
		int mLimit = int.MaxValue;

		public Action<GameObject, int> mCreatedItem;
		public Action<GameObject, int, int> mInitializedItem;

		public WrappableScrollUI(GameObject scrollView, UIWrapContent wrapContent)
		{
			mScrollView = scrollView.GetComponentWithLog<UIScrollView>();
			mWrapContent = wrapContent;
			mWrapContent.onInitializeItem = OnInitializeItem;
		}

		public WrappableScrollUI(GameObject scrollView) :
			this(scrollView, FindWrapContent(scrollView))
		{
		}

		public WrappableScrollUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		static UIWrapContent FindWrapContent(GameObject scrollView)
		{
			var wrapContent = scrollView.GetComponentInChildren<UIWrapContent>();
			if (wrapContent != null)
			{
				return wrapContent;
			}
			return scrollView.FindComponentWithLog<UIWrapContent>(WRAP_CONTENT_PATH);
		}

		public List<GameObject> Items
		{
			get { return mItems; }
		}

		bool IsVertical
		{
			get { return mScrollView.movement == UIScrollView.Movement.Vertical; }
		}

		/// <summary>
		/// Sets the number of rows; the view scrolls no further than that.
		/// </summary>
		public void SetLimit(int limit)
		{
			mLimit = limit;
			if (IsVertical)
			{
				mWrapContent.minIndex = -(limit - 1);
				mWrapContent.maxIndex = 0;
			}
			else
			{
				mWrapContent.minIndex = 0;
				mWrapContent.maxIndex = limit - 1;
			}
			UpdateArrow();
		}

		public void SetScrollBar(GameObject scrollBar)
		{
			mScrollBar = scrollBar.GetComponentWithLog<UIScrollBar>();
		}

		/// <summary>
		/// The arrows are shown while there are more rows than copies.
		/// </summary>
		public void SetArrow(GameObject leftArrow, GameObject rightArrow)
		{
			mLeftArrow = leftArrow;
			mRightArrow = rightArrow;
			UpdateArrow();
		}

		void UpdateArrow()
		{
			var isActive = mItems.Count < mLimit && mLimit != int.MaxValue;
			if (mLeftArrow != null)
			{
				mLeftArrow.SetActive(isActive);
			}
			if (mRightArrow != null)
			{
				mRightArrow.SetActive(isActive);
			}
		}

		/// <summary>
		/// Clear, then Create; onCompleted runs when the list is built.
		/// </summary>
		public void ClearAndCreate(GameObject original, int count, Action onCompleted = null)
		{
			Clear();
			Create(original, count, null);
			if (onCompleted != null)
			{
				onCompleted();
			}
		}

		/// <summary>
		/// Adds count copies of original (no more than the limit), raising mCreatedItem and
		/// onCreated for each; laying them out raises no mInitializedItem, as each copy was given
		/// its row there.
		/// </summary>
		public void Create(GameObject original, int count, Action<GameObject, int> onCreated)
		{
			var start = mItems.Count;
			var end = Mathf.Min(start + count, mLimit);
			for (int i = start; i < end; ++i)
			{
				var item = NGUITools.AddChild(mWrapContent.gameObject, original);
				item.SetActive(true);
				item.name = i.ToString("D4");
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
			mWrapContent.onInitializeItem = null;
			mWrapContent.SortAlphabetically();
			mWrapContent.onInitializeItem = OnInitializeItem;
			UpdateArrow();
		}

		void OnInitializeItem(GameObject item, int wrapIndex, int realIndex)
		{
			realIndex = Mathf.Abs(realIndex);
			if (mLimit <= realIndex || mInitializedItem == null)
			{
				return;
			}
			var index = mItems.IndexOf(item);
			if (index < 0)
			{
				return;
			}
			mInitializedItem(item, index, realIndex);
		}

		/// <summary>
		/// Destroys every copy.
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
			UpdateArrow();
		}

		public void ResetPosition()
		{
			mScrollView.ResetPosition();
			if (mScrollBar != null)
			{
				mScrollBar.value = 0f;
			}
		}

		/// <summary>
		/// ResetPosition one frame later, once the new copies are laid out.
		/// </summary>
		public void ResetPositionDelay()
		{
			CoroutineUtils.CallWaitForOneFrame(ResetPosition);
		}
	}
}
