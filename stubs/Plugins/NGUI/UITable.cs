// Stand-in of NGUI's UITable: lays its children out in a table whose cells fit each child's widget bounds.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Places the active children in rows of <see cref="columns"/> cells, downwards, each row as high and each
/// column as wide as its largest child.
/// </summary>
public class UITable : UIWidgetContainer
{
	/// <summary>
	/// Cells per row; 0 puts all in one row.
	/// </summary>
	public int columns = 0;
	public Vector2 padding = Vector2.zero;

	void Start()
	{
		Reposition();
	}

	/// <summary>
	/// Lays the active children out from the table's origin, rightwards and downwards.
	/// </summary>
	public void Reposition()
	{
		List<Transform> children = new List<Transform>();
		for (int i = 0; i < transform.childCount; ++i)
		{
			Transform child = transform.GetChild(i);
			if (child.gameObject.activeSelf) children.Add(child);
		}
		int count = children.Count;
		if (count == 0)
		{
			return;
		}

		int cols = (columns > 0) ? columns : count;
		int rows = (count + cols - 1) / cols;
		Vector3[] mins = new Vector3[count];
		Vector3[] maxs = new Vector3[count];
		float[] colWidth = new float[cols];
		float[] rowHeight = new float[rows];

		for (int i = 0; i < count; ++i)
		{
			Transform t = children[i];
			Bounds b = NGUIMath.CalculateRelativeWidgetBounds(t, t);
			Vector3 scale = t.localScale;
			Vector3 bmin = b.min;
			Vector3 bmax = b.max;
			mins[i] = new Vector3(bmin.x * scale.x, bmin.y * scale.y, 0f);
			maxs[i] = new Vector3(bmax.x * scale.x, bmax.y * scale.y, 0f);
			colWidth[i % cols] = Mathf.Max(colWidth[i % cols], maxs[i].x - mins[i].x);
			rowHeight[i / cols] = Mathf.Max(rowHeight[i / cols], maxs[i].y - mins[i].y);
		}

		float y = 0f;
		for (int row = 0, i = 0; row < rows; ++row)
		{
			float x = 0f;
			for (int col = 0; col < cols && i < count; ++col, ++i)
			{
				Transform t = children[i];
				Vector3 pos = t.localPosition;
				pos.x = x + padding.x - mins[i].x;
				pos.y = -y - padding.y - maxs[i].y;
				t.localPosition = pos;
				x += colWidth[col] + padding.x * 2f;
			}
			y += rowHeight[row] + padding.y * 2f;
		}
	}
}
