// Stand-in of NGUI's UICenterOnChild: scrolls its scroll view so a child sits at the view's centre (at once,
// without the spring animation).
using UnityEngine;

/// <summary>
/// Centres the scroll view on one of this object's children.
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
	public delegate void OnCenterCallback(GameObject centeredObject);

	public delegate void OnFinished();

	/// <summary>
	/// Strength of the spring that moves the view; the move is done at once here, so it is only kept.
	/// </summary>
	public float springStrength = 8f;

	/// <summary>
	/// Called with the child the view was centred on.
	/// </summary>
	public OnCenterCallback onCenter;

	/// <summary>
	/// Called when the view reached the centred child.
	/// </summary>
	public OnFinished onFinished;

	void Start()
	{
		Recenter();
	}

	/// <summary>
	/// Centres the view on the active child nearest to its centre.
	/// </summary>
	public void Recenter()
	{
		UIScrollView scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
		UIPanel panel = (scrollView != null) ? scrollView.panel : null;
		if (panel == null) return;

		Vector3 center = GetPanelCenter(panel);
		Transform trans = transform;
		Transform closest = null;
		float min = float.MaxValue;
		for (int i = 0, imax = trans.childCount; i < imax; ++i)
		{
			Transform t = trans.GetChild(i);
			if (!t.gameObject.activeInHierarchy) continue;
			float sqrDist = (t.position - center).sqrMagnitude;
			if (sqrDist < min)
			{
				min = sqrDist;
				closest = t;
			}
		}
		if (closest != null) CenterOn(closest);
	}

	/// <summary>
	/// Scrolls the view so the target is at its centre, then reports onCenter and onFinished.
	/// </summary>
	public void CenterOn(Transform target)
	{
		UIScrollView scrollView = NGUITools.FindInParents<UIScrollView>(gameObject);
		UIPanel panel = (scrollView != null) ? scrollView.panel : null;
		if (target == null || panel == null) return;

		Transform panelTrans = panel.transform;
		Vector3 cp = panelTrans.InverseTransformPoint(target.position);
		Vector3 cc = panelTrans.InverseTransformPoint(GetPanelCenter(panel));
		Vector3 localOffset = cp - cc;
		if (!scrollView.canMoveHorizontally) localOffset.x = 0f;
		if (!scrollView.canMoveVertically) localOffset.y = 0f;
		localOffset.z = 0f;

		Vector3 before = panelTrans.localPosition;
		Vector3 after = before - localOffset;
		panelTrans.localPosition = after;
		Vector2 co = panel.clipOffset;
		co.x -= after.x - before.x;
		co.y -= after.y - before.y;
		panel.clipOffset = co;

		if (onCenter != null) onCenter(target.gameObject);
		if (onFinished != null) onFinished();
	}

	/// <summary>
	/// Centre of the panel's visible area in world space.
	/// </summary>
	static Vector3 GetPanelCenter(UIPanel panel)
	{
		Vector3[] corners = panel.worldCorners;
		return (corners[0] + corners[2]) * 0.5f;
	}
}
