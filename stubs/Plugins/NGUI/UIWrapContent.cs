// Stand-in of NGUI's UIWrapContent: places its children itemSize apart and reuses them as the view scrolls,
// telling onInitializeItem which item each one now shows.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Endless list: a few children are moved from one end to the other as the content scrolls.
/// </summary>
public class UIWrapContent : MonoBehaviour
{
	public delegate void OnInitializeItem(GameObject go, int wrapIndex, int realIndex);

	/// <summary>
	/// Distance between two items.
	/// </summary>
	public int itemSize = 100;

	/// <summary>
	/// Range of item indices; with minIndex == maxIndex the list has no ends.
	/// </summary>
	public int minIndex = 0;
	public int maxIndex = 0;

	/// <summary>
	/// Called when a child starts showing the item at realIndex: its position over itemSize, so a vertical
	/// list, which grows downwards, counts 0, -1, -2 ...
	/// </summary>
	public OnInitializeItem onInitializeItem;

	/// <summary>
	/// The children in the order they were laid out.
	/// </summary>
	public List<Transform> mChildren = new List<Transform>();

	UIPanel mPanel;
	UIScrollView mScroll;
	bool mHorizontal = false;

	void Start()
	{
		SortBasedOnScrollMovement();
		WrapContent();
		if (mPanel != null) mPanel.onClipMove = OnMove;
	}

	void OnMove(UIPanel panel)
	{
		WrapContent();
	}

	/// <summary>
	/// Lays the active children out in the order of their position along the scroll direction.
	/// </summary>
	public void SortBasedOnScrollMovement()
	{
		if (!CacheScrollView()) return;
		CollectChildren();
		if (mHorizontal) mChildren.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
		else mChildren.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
		ResetChildPositions();
	}

	/// <summary>
	/// Lays the active children out in the order of their names.
	/// </summary>
	public void SortAlphabetically()
	{
		if (!CacheScrollView()) return;
		CollectChildren();
		mChildren.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		ResetChildPositions();
	}

	/// <summary>
	/// Moves the children that left the view to the other end and reports the items they now show.
	/// </summary>
	public void WrapContent()
	{
		if (mPanel == null || mChildren.Count == 0) return;
		float extents = itemSize * mChildren.Count * 0.5f;
		Vector3[] corners = mPanel.worldCorners;
		Vector3 center = transform.InverseTransformPoint((corners[0] + corners[2]) * 0.5f);
		float ext2 = extents * 2f;

		for (int i = 0, imax = mChildren.Count; i < imax; ++i)
		{
			Transform t = mChildren[i];
			if (t == null) continue;
			Vector3 pos = t.localPosition;
			float distance = mHorizontal ? pos.x - center.x : pos.y - center.y;
			float shift = 0f;
			if (distance < -extents) shift = ext2;
			else if (distance > extents) shift = -ext2;
			if (shift != 0f)
			{
				if (mHorizontal) pos.x += shift;
				else pos.y += shift;
				int realIndex = GetRealIndex(pos);
				if (minIndex == maxIndex || (minIndex <= realIndex && realIndex <= maxIndex))
				{
					t.localPosition = pos;
					UpdateItem(t, i);
				}
			}
		}
	}

	/// <summary>
	/// Destroys every child of the list.
	/// </summary>
	public void DestroyAllChild()
	{
		Transform myTrans = transform;
		for (int i = myTrans.childCount - 1; i >= 0; --i)
		{
			Object.Destroy(myTrans.GetChild(i).gameObject);
		}
	}

	bool CacheScrollView()
	{
		mScroll = NGUITools.FindInParents<UIScrollView>(gameObject);
		mPanel = (mScroll != null) ? mScroll.panel : NGUITools.FindInParents<UIPanel>(gameObject);
		if (mPanel == null) return false;
		mHorizontal = (mScroll != null && mScroll.movement == UIScrollView.Movement.Horizontal);
		return true;
	}

	void CollectChildren()
	{
		mChildren.Clear();
		Transform myTrans = transform;
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (t.gameObject.activeInHierarchy) mChildren.Add(t);
		}
	}

	void ResetChildPositions()
	{
		for (int i = 0, imax = mChildren.Count; i < imax; ++i)
		{
			Transform t = mChildren[i];
			t.localPosition = mHorizontal ? new Vector3(i * itemSize, 0f, 0f) : new Vector3(0f, -i * itemSize, 0f);
			UpdateItem(t, i);
		}
	}

	int GetRealIndex(Vector3 pos)
	{
		return mHorizontal ? Mathf.RoundToInt(pos.x / itemSize) : Mathf.RoundToInt(pos.y / itemSize);
	}

	void UpdateItem(Transform item, int index)
	{
		if (onInitializeItem == null) return;
		onInitializeItem(item.gameObject, index, GetRealIndex(item.localPosition));
	}
}
