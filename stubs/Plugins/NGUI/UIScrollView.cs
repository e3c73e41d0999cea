// Stand-in of NGUI's UIScrollView: moves its panel's content by drag amount or offset and keeps the drag
// settings (no touch dragging or momentum).
using UnityEngine;

/// <summary>
/// Scrolls the content of the panel it sits on: moving the content moves the panel's clip offset the other way.
/// </summary>
[RequireComponent(typeof(UIPanel))]
public class UIScrollView : MonoBehaviour
{
	public enum Movement
	{
		Horizontal,
		Vertical,
		Unrestricted,
		Custom,
	}

	public enum DragEffect
	{
		None,
		Momentum,
		MomentumAndSpring,
	}

	public Movement movement = Movement.Horizontal;
	public DragEffect dragEffect = DragEffect.MomentumAndSpring;
	public bool restrictWithinPanel = true;
	public bool disableDragIfFits = false;
	public bool smoothDragStart = true;
	public bool iOSDragEmulation = true;
	public float scrollWheelFactor = 0.25f;
	public float momentumAmount = 35f;
	public UIProgressBar horizontalScrollBar;
	public UIProgressBar verticalScrollBar;

	/// <summary>
	/// Where the content rests after ResetPosition.
	/// </summary>
	public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;

	bool mPressed = false;

	/// <summary>
	/// A scroll view's panel constrains its content: a panel left unclipped gets ConstrainButDontClip, so the view is
	/// its clip region, not the whole screen.
	/// </summary>
	void Awake()
	{
		UIPanel p = panel;
		if (p != null && p.clipping == UIPanel.Clipping.None) p.clipping = UIPanel.Clipping.ConstrainButDontClip;
	}

	/// <summary>
	/// Whether the content is being dragged; touches here never drag, so it stays false.
	/// </summary>
	public bool isDragging
	{
		get { return false; }
	}

	/// <summary>
	/// The panel the scroll view moves.
	/// </summary>
	public UIPanel panel
	{
		get
		{
			UIPanel[] panels = GetComponents<UIPanel>();
			return (panels != null && panels.Length > 0) ? panels[0] : null;
		}
	}

	/// <summary>
	/// The first active T on the scroll view or below it, else null: unlike other placeholder content, a view holds
	/// only what its code puts there (a window's opening asks each view whether a UICenterOnChild is below it).
	/// </summary>
	public new T GetComponentInChildren<T>()
	{
		T[] found = GetComponentsInChildren<T>();
		return found.Length > 0 ? found[0] : default(T);
	}

	/// <summary>
	/// Bounds of the content's widgets in the scroll view's space.
	/// </summary>
	public Bounds bounds
	{
		get { return NGUIMath.CalculateRelativeWidgetBounds(transform, transform); }
	}

	public bool canMoveHorizontally
	{
		get { return movement == Movement.Horizontal || movement == Movement.Unrestricted || movement == Movement.Custom; }
	}

	public bool canMoveVertically
	{
		get { return movement == Movement.Vertical || movement == Movement.Unrestricted || movement == Movement.Custom; }
	}

	/// <summary>
	/// Whether the content is larger than the view along a direction the view can move in, or a wrap content below it
	/// has a range of more items than its rows (they show the rest as the view moves).
	/// </summary>
	public bool GetShouldMove()
	{
		UIPanel p = panel;
		if (p == null) return false;
		UIWrapContent wrap = GetComponentInChildren<UIWrapContent>();
		if (wrap != null && wrap.mChildren.Count > 0 && wrap.maxIndex - wrap.minIndex >= wrap.mChildren.Count) return true;
		Bounds b = bounds;
		Vector4 clip = p.finalClipRegion;
		Vector2 soft = (p.clipping == UIPanel.Clipping.SoftClip) ? p.clipSoftness : Vector2.zero;
		if (canMoveHorizontally && b.size.x > clip.z - soft.x * 2f + 0.001f) return true;
		if (canMoveVertically && b.size.y > clip.w - soft.y * 2f + 0.001f) return true;
		return false;
	}

	/// <summary>
	/// Puts the content back at its rest position, given by <see cref="contentPivot"/>.
	/// </summary>
	public void ResetPosition()
	{
		Vector2 pv = NGUIMath.GetPivotOffset(contentPivot);
		SetDragAmount(pv.x, 1f - pv.y, false);
	}

	/// <summary>
	/// Scrolls so that the view shows the given part of the content: 0 the left/top end, 1 the right/bottom end.
	/// </summary>
	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		UIPanel p = panel;
		if (p == null) return;
		Bounds b = bounds;
		Vector3 bmin = b.min;
		Vector3 bmax = b.max;
		if (bmin.x == bmax.x || bmin.y == bmax.y) return;

		Vector4 clip = p.finalClipRegion;
		float hx = clip.z * 0.5f;
		float hy = clip.w * 0.5f;
		float left = bmin.x + hx;
		float right = bmax.x - hx;
		float bottom = bmin.y + hy;
		float top = bmax.y - hy;
		if (p.clipping == UIPanel.Clipping.SoftClip)
		{
			left -= p.clipSoftness.x;
			right += p.clipSoftness.x;
			bottom -= p.clipSoftness.y;
			top += p.clipSoftness.y;
		}

		float ox = Mathf.Lerp(left, right, x);
		float oy = Mathf.Lerp(top, bottom, y);
		Vector3 relative = Vector3.zero;
		if (canMoveHorizontally) relative.x = clip.x - ox;
		if (canMoveVertically) relative.y = clip.y - oy;
		MoveRelative(relative);

		if (updateScrollbars)
		{
			if (horizontalScrollBar != null) horizontalScrollBar.value = x;
			if (verticalScrollBar != null) verticalScrollBar.value = y;
		}
	}

	/// <summary>
	/// Moves the content by the offset, in the scroll view's space.
	/// </summary>
	public void MoveRelative(Vector3 relative)
	{
		transform.localPosition += relative;
		UIPanel p = panel;
		if (p != null)
		{
			Vector2 co = p.clipOffset;
			co.x -= relative.x;
			co.y -= relative.y;
			p.clipOffset = co;
		}
	}

	/// <summary>
	/// A mouse-wheel turn: moves the content at once by delta x scrollWheelFactor of the view's size along the
	/// direction it can move in (positive delta shows what lies above / to the left), kept within the content
	/// when restrictWithinPanel is set.
	/// </summary>
	public void Scroll(float delta)
	{
		UIPanel p = panel;
		if (!enabled || p == null || scrollWheelFactor == 0f) return;
		Vector4 clip = p.finalClipRegion;
		float amount = delta * scrollWheelFactor;
		Vector3 relative = Vector3.zero;
		if (canMoveVertically) relative.y = -amount * clip.w;
		else if (canMoveHorizontally) relative.x = amount * clip.z;
		MoveRelative(relative);
		if (restrictWithinPanel) RestrictWithinBounds();
	}

	/// <summary>
	/// Moves the content back so the view does not show past its ends (as a drag's release does).
	/// </summary>
	public void RestrictWithinBounds()
	{
		UIPanel p = panel;
		Bounds b = bounds;
		Vector3 bmin = b.min;
		Vector3 bmax = b.max;
		if (bmin.x == bmax.x && bmin.y == bmax.y) return;
		Vector4 clip = p.finalClipRegion;
		Vector3 relative = Vector3.zero;
		if (canMoveHorizontally)
		{
			float lo = bmin.x + clip.z * 0.5f;
			float hi = bmax.x - clip.z * 0.5f;
			if (hi < lo) hi = lo;
			if (clip.x < lo) relative.x = clip.x - lo;
			else if (clip.x > hi) relative.x = clip.x - hi;
		}
		if (canMoveVertically)
		{
			float lo = bmin.y + clip.w * 0.5f;
			float hi = bmax.y - clip.w * 0.5f;
			if (hi < lo) lo = hi;
			if (clip.y > hi) relative.y = clip.y - hi;
			else if (clip.y < lo) relative.y = clip.y - lo;
		}
		if (relative.x != 0f || relative.y != 0f) MoveRelative(relative);
	}

	/// <summary>
	/// A press on the content (true) or its release (false). There are no drags here, so a press never
	/// turns into one and no drag events follow.
	/// </summary>
	public void Press(bool pressed)
	{
		mPressed = pressed;
	}
}
