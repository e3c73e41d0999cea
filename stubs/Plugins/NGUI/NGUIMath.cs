// Stand-in of NGUI's NGUIMath: pivot offsets and widget bounds, as the other stand-in parts need them.
using UnityEngine;

/// <summary>
/// Rectangle helpers.
/// </summary>
public static class NGUIMath
{
	/// <summary>
	/// Where the pivot sits inside a rectangle: (0,0) bottom-left, (1,1) top-right.
	/// </summary>
	public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
	{
		Vector2 v = Vector2.zero;
		if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
		else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
		if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
		else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
		return v;
	}

	/// <summary>
	/// Bounds of the active widgets under <paramref name="content"/> (itself included), in the space of
	/// <paramref name="relativeTo"/>. Without widgets the bounds are empty, at the origin.
	/// </summary>
	public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
	{
		if (content == null || relativeTo == null) return new Bounds(Vector3.zero, Vector3.zero);
		UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>();
		bool found = false;
		Vector3 vMin = Vector3.zero;
		Vector3 vMax = Vector3.zero;
		for (int i = 0; i < widgets.Length; ++i)
		{
			UIWidget w = widgets[i];
			if (w == null || !w.enabled || !w.gameObject.activeInHierarchy) continue;
			Vector3[] corners = w.worldCorners;
			for (int j = 0; j < 4; ++j)
			{
				Vector3 v = relativeTo.InverseTransformPoint(corners[j]);
				if (!found)
				{
					vMin = v;
					vMax = v;
					found = true;
				}
				else
				{
					vMin = new Vector3(Mathf.Min(vMin.x, v.x), Mathf.Min(vMin.y, v.y), Mathf.Min(vMin.z, v.z));
					vMax = new Vector3(Mathf.Max(vMax.x, v.x), Mathf.Max(vMax.y, v.y), Mathf.Max(vMax.z, v.z));
				}
			}
		}
		return new Bounds((vMin + vMax) * 0.5f, vMax - vMin);
	}
}
