// Stand-in of NGUI's UIGrid: lays its children out in cells of cellWidth x cellHeight on Reposition.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Places the children in rows or columns of equal cells.
/// </summary>
public class UIGrid : UIWidgetContainer
{
	public delegate void OnReposition();

	public enum Arrangement
	{
		Horizontal,
		Vertical,
		CellSnap,
	}

	public enum Sorting
	{
		None,
		Alphabetic,
		Horizontal,
		Vertical,
		Custom,
	}

	public Arrangement arrangement = Arrangement.Horizontal;
	public Sorting sorting = Sorting.None;
	public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;

	/// <summary>
	/// Cells per row (Horizontal) or column (Vertical); 0 puts all in one line.
	/// </summary>
	public int maxPerLine = 0;
	public float cellWidth = 200f;
	public float cellHeight = 200f;

	/// <summary>
	/// Whether inactive children are left out of the layout.
	/// </summary>
	public bool hideInactive = true;

	/// <summary>
	/// Called after each Reposition.
	/// </summary>
	public OnReposition onReposition;

	bool mReposition = false;

	void Start()
	{
		Reposition();
	}

	void Update()
	{
		if (mReposition) Reposition();
	}

	/// <summary>
	/// The children taking part in the layout, in layout order.
	/// </summary>
	public List<Transform> GetChildList()
	{
		Transform myTrans = transform;
		List<Transform> list = new List<Transform>();
		for (int i = 0; i < myTrans.childCount; ++i)
		{
			Transform t = myTrans.GetChild(i);
			if (!hideInactive || (t != null && t.gameObject.activeSelf)) list.Add(t);
		}
		if (sorting == Sorting.Alphabetic) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
		else if (sorting == Sorting.Horizontal) list.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
		else if (sorting == Sorting.Vertical) list.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
		return list;
	}

	/// <summary>
	/// Puts each child in its cell: along a row (Horizontal) or a column (Vertical), starting a new one every
	/// maxPerLine children; the whole block is then moved so the pivot sits at the grid's origin.
	/// </summary>
	public void Reposition()
	{
		mReposition = false;
		List<Transform> list = GetChildList();

		int x = 0;
		int y = 0;
		int maxX = 0;
		int maxY = 0;
		for (int i = 0; i < list.Count; ++i)
		{
			Transform t = list[i];
			Vector3 pos = t.localPosition;
			if (arrangement == Arrangement.CellSnap)
			{
				if (cellWidth > 0) pos.x = Mathf.Round(pos.x / cellWidth) * cellWidth;
				if (cellHeight > 0) pos.y = Mathf.Round(pos.y / cellHeight) * cellHeight;
			}
			else
			{
				pos.x = (arrangement == Arrangement.Horizontal) ? cellWidth * x : cellWidth * y;
				pos.y = (arrangement == Arrangement.Horizontal) ? -cellHeight * y : -cellHeight * x;
			}
			t.localPosition = pos;

			maxX = Mathf.Max(maxX, x);
			maxY = Mathf.Max(maxY, y);
			if (++x >= maxPerLine && maxPerLine > 0)
			{
				x = 0;
				++y;
			}
		}

		if (pivot != UIWidget.Pivot.TopLeft && arrangement != Arrangement.CellSnap)
		{
			Vector2 po = NGUIMath.GetPivotOffset(pivot);
			float fx;
			float fy;
			if (arrangement == Arrangement.Horizontal)
			{
				fx = Mathf.Lerp(0f, maxX * cellWidth, po.x);
				fy = Mathf.Lerp(-maxY * cellHeight, 0f, po.y);
			}
			else
			{
				fx = Mathf.Lerp(0f, maxY * cellWidth, po.x);
				fy = Mathf.Lerp(-maxX * cellHeight, 0f, po.y);
			}
			for (int i = 0; i < list.Count; ++i)
			{
				Transform t = list[i];
				Vector3 pos = t.localPosition;
				pos.x -= fx;
				pos.y -= fy;
				t.localPosition = pos;
			}
		}

		if (onReposition != null) onReposition();
	}

	/// <summary>
	/// Width the laid-out children take: the number of columns times the cell width.
	/// </summary>
	public float GetTableWidth()
	{
		int count = GetChildList().Count;
		if (count == 0) return 0f;
		int columns;
		if (arrangement == Arrangement.Vertical)
		{
			columns = (maxPerLine > 0) ? (count + maxPerLine - 1) / maxPerLine : 1;
		}
		else
		{
			columns = (maxPerLine > 0) ? Mathf.Min(count, maxPerLine) : count;
		}
		return columns * cellWidth;
	}

	/// <summary>
	/// Destroys every child of the grid.
	/// </summary>
	public void DestroyAllChild()
	{
		Transform myTrans = transform;
		for (int i = myTrans.childCount - 1; i >= 0; --i)
		{
			Object.Destroy(myTrans.GetChild(i).gameObject);
		}
	}
}
