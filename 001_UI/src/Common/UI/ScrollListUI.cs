using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using NGUILibrary;

namespace Common.UI
{
	/// <summary>
	/// A recycling list over a UIScrollView and its UIWrapContent: a few item objects (copies of the
	/// scroll item template) show any number of data rows. mCreated makes the T that wraps each
	/// item object; mChangedScrollItemDisp is raised whenever an item is shown for a data row
	/// (mRealIndex, 0-based), at creation and each time the list wraps it round while scrolling.
	/// </summary>
	public class ScrollListUI<T>
	{
		const string SCROLL_ITEM_PATH = "ScrollItem";
		const string SCROLL_VIEW_PATH = "ScrollView";
		const string SCROLL_BAR_PATH = "ScrollBar";

		/// <summary>
		/// What mCreated gets: the new item object and its position among the item objects.
		/// </summary>
		public sealed class CreateItemData
		{
			public readonly GameObject mGameObject;
			public readonly int mIndex;

			public CreateItemData(GameObject gameObject, int index)
			{
				mGameObject = gameObject;
				mIndex = index;
			}
		}

		/// <summary>
		/// What mChangedScrollItemDisp gets: the item, its object, its position among the item
		/// objects and the data row it now shows.
		/// </summary>
		public sealed class InitializeItemData
		{
			public readonly T mScrollItem;
			public readonly GameObject mGameObject;
			public readonly int mIndex;
			/// <summary>
			/// The same as mIndex: the item object's place in the wrap content.
			/// </summary>
			public readonly int mWrapIndex;
			public readonly int mRealIndex;

			public InitializeItemData(T scrollItem, GameObject gameObject, int index, int realIndex)
			{
				mScrollItem = scrollItem;
				mGameObject = gameObject;
				mIndex = index;
				mWrapIndex = index;
				mRealIndex = realIndex;
			}
		}

		readonly UIScrollView mScrollView;
		readonly UIWrapContent mWrapContent;
		readonly UIScrollBar mScrollBar;
		readonly List<T> mList = new List<T>();
		readonly List<GameObject> mItemObjects = new List<GameObject>();
		GameObject mLeftArrow;
		GameObject mRightArrow;
		int mDataCount;

		public Func<CreateItemData, T> mCreated;
		public Action<InitializeItemData> mChangedScrollItemDisp;

		/// <summary>
		/// The template copied for each item object.
		/// </summary>
		public GameObject ScrollItemObject { private get; set; }

		/// <summary>
		/// root holds "ScrollItem", "ScrollView" (with the wrap content) and optionally "ScrollBar".
		/// </summary>
		public ScrollListUI(GameObject root) :
			this(root, SCROLL_ITEM_PATH, SCROLL_VIEW_PATH, SCROLL_BAR_PATH)
		{
		}

		public ScrollListUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		public ScrollListUI(GameObject root, string scrollItemPath, string scrollViewPath, string scrollBarPath)
		{
			ScrollItemObject = root.FindGameObject(scrollItemPath);
			var scrollView = root.FindGameObjectWithLog(scrollViewPath);
			mScrollView = scrollView.GetComponentWithLog<UIScrollView>();
			mWrapContent = scrollView.GetComponentInChildren<UIWrapContent>();
			if (mWrapContent == null)
			{
				mWrapContent = scrollView.FindComponentWithLog<UIWrapContent>("WrapContent");
			}
			var scrollBar = root.FindGameObject(scrollBarPath);
			if (scrollBar != null)
			{
				mScrollBar = scrollBar.GetComponent<UIScrollBar>();
			}
			if (ScrollItemObject != null)
			{
				ScrollItemObject.SetActive(false);
			}
		}

		public List<T> List
		{
			get { return mList; }
		}

		bool IsVertical
		{
			get { return mScrollView.movement == UIScrollView.Movement.Vertical; }
		}

		/// <summary>
		/// Clear, then Create; onCompleted runs when the list is built.
		/// </summary>
		public void ClearAndCreate(int itemCount, int dataCount, Action onCompleted = null)
		{
			Clear();
			Create(itemCount, dataCount);
			if (onCompleted != null)
			{
				onCompleted();
			}
		}

		/// <summary>
		/// Makes itemCount item objects (no more than dataCount) for dataCount data rows and shows
		/// the first rows in them.
		/// </summary>
		public void Create(int itemCount, int dataCount)
		{
			mDataCount = dataCount;
			var count = Mathf.Min(itemCount, dataCount);
			for (int i = 0; i < count; ++i)
			{
				var itemObject = NGUITools.AddChild(mWrapContent.gameObject, ScrollItemObject);
				itemObject.SetActive(true);
				itemObject.name = i.ToString("D4");
				mItemObjects.Add(itemObject);
				mList.Add(mCreated != null ? mCreated(new CreateItemData(itemObject, i)) : default(T));
			}

			// A vertical list runs downwards, where NGUI counts real indexes below zero.
			if (IsVertical)
			{
				mWrapContent.minIndex = -(dataCount - 1);
				mWrapContent.maxIndex = 0;
			}
			else
			{
				mWrapContent.minIndex = 0;
				mWrapContent.maxIndex = dataCount - 1;
			}
			mWrapContent.onInitializeItem = OnInitializeItem;
			mWrapContent.SortAlphabetically();

			for (int i = 0; i < mItemObjects.Count; ++i)
			{
				ChangeDisp(i, i);
			}
			mScrollView.ResetPosition();
			UpdateArrow();
		}

		void OnInitializeItem(GameObject itemObject, int wrapIndex, int realIndex)
		{
			var index = mItemObjects.IndexOf(itemObject);
			realIndex = Mathf.Abs(realIndex);
			if (index < 0 || mDataCount <= realIndex)
			{
				return;
			}
			ChangeDisp(index, realIndex);
		}

		void ChangeDisp(int index, int realIndex)
		{
			if (mChangedScrollItemDisp != null)
			{
				mChangedScrollItemDisp(new InitializeItemData(mList[index], mItemObjects[index], index, realIndex));
			}
		}

		/// <summary>
		/// Destroys the item objects and forgets the items.
		/// </summary>
		public void Clear()
		{
			foreach (var itemObject in mItemObjects)
			{
				if (itemObject != null)
				{
					itemObject.transform.parent = null;
					UnityEngine.Object.Destroy(itemObject);
				}
			}
			mItemObjects.Clear();
			mList.Clear();
			mDataCount = 0;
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
		/// ResetPosition one frame later, once the new items are laid out.
		/// </summary>
		public void ResetPositionDelay()
		{
			CoroutineUtils.CallWaitForOneFrame(ResetPosition);
		}

		/// <summary>
		/// A list that cannot scroll ignores drags.
		/// </summary>
		public void SetCanScroll(bool canScroll)
		{
			mScrollView.enabled = canScroll;
		}

		public void Scroll(float delta)
		{
			mScrollView.Scroll(delta);
		}

		/// <summary>
		/// Moves the view on by index items.
		/// </summary>
		public void MoveRelativeAtIndex(int index)
		{
			var distance = mWrapContent.itemSize * index;
			mScrollView.MoveRelative(IsVertical ? new Vector3(0f, distance, 0f) : new Vector3(-distance, 0f, 0f));
		}

		/// <summary>
		/// The arrows are shown while there are more rows than item objects, i.e. while there is
		/// something to scroll to.
		/// </summary>
		public void SetArrow(GameObject leftArrow, GameObject rightArrow)
		{
			mLeftArrow = leftArrow;
			mRightArrow = rightArrow;
			UpdateArrow();
		}

		void UpdateArrow()
		{
			var isActive = mItemObjects.Count < mDataCount;
			if (mLeftArrow != null)
			{
				mLeftArrow.SetActive(isActive);
			}
			if (mRightArrow != null)
			{
				mRightArrow.SetActive(isActive);
			}
		}
	}
}
