// Stand-in of NGUI's UIPanel: holds alpha, depth and the clipping region with its offset (no draw calls).
using UnityEngine;

/// <summary>
/// A group of widgets with a common alpha and an optional clipping rectangle.
/// </summary>
public class UIPanel : UIRect
{
	public enum Clipping
	{
		None,
		TextureMask,
		SoftClip,
		ConstrainButDontClip,
	}

	public delegate void OnClippingMoved(UIPanel panel);

	/// <summary>
	/// Called when the clip offset changed (the content scrolled).
	/// </summary>
	public OnClippingMoved onClipMove;

	/// <summary>
	/// Whether widgets that are out of view are hidden while dragging.
	/// </summary>
	public bool cullWhileDragging = true;

	public Clipping clipping = Clipping.None;

	float mAlpha = 1f;
	int mDepth = 0;
	Vector4 mClipRange = new Vector4(0f, 0f, 300f, 200f);
	Vector2 mClipOffset = Vector2.zero;
	Vector2 mClipSoftness = new Vector2(4f, 4f);

	public override float alpha
	{
		get { return mAlpha; }
		set { mAlpha = Mathf.Clamp01(value); }
	}

	/// <summary>
	/// How far the clipping rectangle has moved from its base (scrolling moves it).
	/// </summary>
	public Vector2 clipOffset
	{
		get { return mClipOffset; }
		set
		{
			if (mClipOffset.x != value.x || mClipOffset.y != value.y)
			{
				mClipOffset = value;
				if (onClipMove != null) onClipMove(this);
			}
		}
	}

	public Vector2 clipSoftness
	{
		get { return mClipSoftness; }
		set { mClipSoftness = value; }
	}

	/// <summary>
	/// The visible rectangle in the panel's space: centre x, centre y, width, height. Without clipping
	/// it is the screen's size in UI units, around the panel's origin.
	/// </summary>
	public Vector4 finalClipRegion
	{
		get
		{
			if (clipping == Clipping.None)
			{
				Vector2 size = GetViewSize();
				return new Vector4(mClipOffset.x, mClipOffset.y, size.x, size.y);
			}
			return new Vector4(mClipRange.x + mClipOffset.x, mClipRange.y + mClipOffset.y, mClipRange.z, mClipRange.w);
		}
	}

	/// <summary>
	/// Size of the visible area: the clipping rectangle, or the screen in UI units.
	/// </summary>
	public Vector2 GetViewSize()
	{
		if (clipping != Clipping.None) return new Vector2(mClipRange.z, mClipRange.w);
		UIRoot rt = root;
		float adjustment = (rt != null) ? rt.pixelSizeAdjustment : 1f;
		return new Vector2(Screen.width * adjustment, Screen.height * adjustment);
	}

	public override Vector3[] worldCorners
	{
		get
		{
			Vector4 cr = finalClipRegion;
			float x0 = cr.x - 0.5f * cr.z;
			float y0 = cr.y - 0.5f * cr.w;
			float x1 = x0 + cr.z;
			float y1 = y0 + cr.w;
			Transform t = transform;
			return new Vector3[]
			{
				t.TransformPoint(new Vector3(x0, y0, 0f)),
				t.TransformPoint(new Vector3(x0, y1, 0f)),
				t.TransformPoint(new Vector3(x1, y1, 0f)),
				t.TransformPoint(new Vector3(x1, y0, 0f)),
			};
		}
	}
}
