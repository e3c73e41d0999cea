// Stand-in of NGUI's UIRect: base of widgets and panels with alpha, parent chain and anchors (no drawing).
using UnityEngine;

/// <summary>
/// Base of UIWidget and UIPanel: a rectangle with an alpha that multiplies down the parent chain,
/// and four anchor points that can pin its sides to another rectangle.
/// </summary>
public abstract class UIRect : MonoBehaviour
{
	/// <summary>
	/// One side's anchor: a point between the target's two sides (relative 0..1) plus a pixel offset.
	/// </summary>
	public class AnchorPoint
	{
		public Transform target;
		public float relative = 0f;
		public int absolute = 0;

		public AnchorPoint() { }

		public AnchorPoint(float relative)
		{
			this.relative = relative;
		}
	}

	public AnchorPoint leftAnchor = new AnchorPoint();
	public AnchorPoint rightAnchor = new AnchorPoint(1f);
	public AnchorPoint bottomAnchor = new AnchorPoint();
	public AnchorPoint topAnchor = new AnchorPoint(1f);

	/// <summary>
	/// Own alpha of the rectangle.
	/// </summary>
	public abstract float alpha { get; set; }

	/// <summary>
	/// The rectangle's corners in world space: bottom-left, top-left, top-right, bottom-right.
	/// </summary>
	public abstract Vector3[] worldCorners { get; }

	/// <summary>
	/// Alpha multiplied by the parents' final alpha.
	/// </summary>
	public virtual float finalAlpha
	{
		get
		{
			UIRect p = parent;
			return (p != null) ? p.finalAlpha * alpha : alpha;
		}
	}

	/// <summary>
	/// The nearest rectangle (widget or panel) above this one in the hierarchy.
	/// </summary>
	public UIRect parent
	{
		get
		{
			Transform t = transform.parent;
			while (t != null)
			{
				UIRect[] rects = t.GetComponents<UIRect>();
				if (rects != null && rects.Length > 0) return rects[0];
				t = t.parent;
			}
			return null;
		}
	}

	/// <summary>
	/// The UIRoot the rectangle sits under, or null.
	/// </summary>
	public UIRoot root
	{
		get { return NGUITools.FindInParents<UIRoot>(gameObject); }
	}

	/// <summary>
	/// Whether any side is pinned to a target.
	/// </summary>
	public bool isAnchored
	{
		get
		{
			return (leftAnchor.target != null || rightAnchor.target != null ||
				bottomAnchor.target != null || topAnchor.target != null);
		}
	}

	/// <summary>
	/// Forgets cached anchor targets; nothing is cached here, so it only exists for the callers.
	/// </summary>
	public void ResetAnchors()
	{
	}

	/// <summary>
	/// Moves and resizes the rectangle to follow its anchor targets.
	/// </summary>
	public void UpdateAnchors()
	{
		if (isAnchored) OnAnchor();
	}

	/// <summary>
	/// Applies the anchors; rectangles that can be resized override it.
	/// </summary>
	protected virtual void OnAnchor()
	{
	}

	/// <summary>
	/// The target's sides (left, top, right, bottom as x of [0], y of [1], x of [2], y of [3]) in the space of
	/// <paramref name="relativeTo"/>, or null when the target is no rectangle.
	/// </summary>
	protected static Vector3[] GetTargetCorners(Transform target, Transform relativeTo)
	{
		if (target == null) return null;
		UIRect[] rects = target.GetComponents<UIRect>();
		if (rects == null || rects.Length == 0) return null;
		Vector3[] wc = rects[0].worldCorners;
		Vector3[] result = new Vector3[4];
		for (int i = 0; i < 4; ++i)
		{
			result[i] = (relativeTo != null) ? relativeTo.InverseTransformPoint(wc[i]) : wc[i];
		}
		return result;
	}
}
