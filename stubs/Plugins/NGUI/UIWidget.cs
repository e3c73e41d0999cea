// Stand-in of NGUI's UIWidget: holds colour, alpha, size, depth and pivot of a widget (no geometry is built).
using UnityEngine;

/// <summary>
/// A rectangle of width x height around its pivot, with a colour and a depth.
/// </summary>
public class UIWidget : UIRect
{
	public enum Pivot
	{
		TopLeft,
		Top,
		TopRight,
		Left,
		Center,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
	}

	public delegate void OnPostFillCallback(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols);

	/// <summary>
	/// Called after the widget filled its geometry.
	/// </summary>
	public OnPostFillCallback onPostFill;

	/// <summary>
	/// Whether an attached BoxCollider follows the widget's size.
	/// </summary>
	public bool autoResizeBoxCollider = false;

	protected Color mColor = Color.white;
	protected Pivot mPivot = Pivot.Center;
	protected int mWidth = 100;
	protected int mHeight = 100;
	protected int mDepth = 0;

	protected virtual void Awake()
	{
	}

	public Color color
	{
		get { return mColor; }
		set
		{
			if (mColor != value)
			{
				mColor = value;
				MarkAsChanged();
			}
		}
	}

	public override float alpha
	{
		get { return mColor.a; }
		set
		{
			if (mColor.a != value)
			{
				mColor.a = value;
				MarkAsChanged();
			}
		}
	}

	public int width
	{
		get { return mWidth; }
		set
		{
			int min = minWidth;
			if (value < min) value = min;
			if (mWidth != value)
			{
				mWidth = value;
				ResizeCollider();
				MarkAsChanged();
			}
		}
	}

	public int height
	{
		get { return mHeight; }
		set
		{
			int min = minHeight;
			if (value < min) value = min;
			if (mHeight != value)
			{
				mHeight = value;
				ResizeCollider();
				MarkAsChanged();
			}
		}
	}

	public virtual int minWidth
	{
		get { return 2; }
	}

	public virtual int minHeight
	{
		get { return 2; }
	}

	public int depth
	{
		get { return mDepth; }
		set { mDepth = value; }
	}

	public Pivot pivot
	{
		get { return mPivot; }
		set { mPivot = value; }
	}

	/// <summary>
	/// Where the pivot sits inside the rectangle: (0,0) bottom-left, (1,1) top-right.
	/// </summary>
	public Vector2 pivotOffset
	{
		get { return NGUIMath.GetPivotOffset(mPivot); }
	}

	public Vector2 localSize
	{
		get { return new Vector2(mWidth, mHeight); }
	}

	/// <summary>
	/// The rectangle's corners in its own space: bottom-left, top-left, top-right, bottom-right.
	/// </summary>
	public Vector3[] localCorners
	{
		get
		{
			Vector2 offset = pivotOffset;
			float x0 = -offset.x * mWidth;
			float y0 = -offset.y * mHeight;
			float x1 = x0 + mWidth;
			float y1 = y0 + mHeight;
			return new Vector3[]
			{
				new Vector3(x0, y0, 0f),
				new Vector3(x0, y1, 0f),
				new Vector3(x1, y1, 0f),
				new Vector3(x1, y0, 0f),
			};
		}
	}

	public override Vector3[] worldCorners
	{
		get
		{
			Vector3[] corners = localCorners;
			for (int i = 0; i < 4; ++i) corners[i] = transform.TransformPoint(corners[i]);
			return corners;
		}
	}

	/// <summary>
	/// The widget's texture; sprites and textures answer theirs.
	/// </summary>
	public virtual Texture mainTexture
	{
		get { return null; }
		set { }
	}

	/// <summary>
	/// The widget's rectangle in its parent's space, from its local position, size and pivot.
	/// </summary>
	public Rect GetLocalRect()
	{
		Vector2 offset = pivotOffset;
		Vector3 pos = transform.localPosition;
		return new Rect(pos.x - offset.x * mWidth, pos.y - offset.y * mHeight, mWidth, mHeight);
	}

	/// <summary>
	/// Sets the red part of the colour.
	/// </summary>
	public void SetColorR(float r)
	{
		Color c = mColor;
		c.r = r;
		color = c;
	}

	/// <summary>
	/// Sets the green part of the colour.
	/// </summary>
	public void SetColorG(float g)
	{
		Color c = mColor;
		c.g = g;
		color = c;
	}

	/// <summary>
	/// Sets the blue part of the colour.
	/// </summary>
	public void SetColorB(float b)
	{
		Color c = mColor;
		c.b = b;
		color = c;
	}

	/// <summary>
	/// Flags the widget for a rebuild; nothing is drawn here, so there is nothing to rebuild.
	/// </summary>
	public virtual void MarkAsChanged()
	{
	}

	/// <summary>
	/// Snaps the widget to the native size of its content; plain widgets have none.
	/// </summary>
	public virtual void MakePixelPerfect()
	{
		Vector3 pos = transform.localPosition;
		pos.x = Mathf.Round(pos.x);
		pos.y = Mathf.Round(pos.y);
		pos.z = Mathf.Round(pos.z);
		transform.localPosition = pos;
	}

	/// <summary>
	/// Fills the widget's geometry; a plain widget has none.
	/// </summary>
	public virtual void OnFill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
	}

	/// <summary>
	/// Resizes the BoxCollider to the widget when asked to.
	/// </summary>
	void ResizeCollider()
	{
		if (!autoResizeBoxCollider) return;
		BoxCollider[] boxes = GetComponents<BoxCollider>();
		if (boxes == null || boxes.Length == 0) return;
		Vector2 offset = pivotOffset;
		boxes[0].center = new Vector3((0.5f - offset.x) * mWidth, (0.5f - offset.y) * mHeight, 0f);
		boxes[0].size = new Vector3(mWidth, mHeight, 0f);
	}

	protected override void OnAnchor()
	{
		Transform parentTrans = transform.parent;
		Vector3 pos = transform.localPosition;
		Vector2 offset = pivotOffset;
		float left = pos.x - offset.x * mWidth;
		float right = left + mWidth;
		float bottom = pos.y - offset.y * mHeight;
		float top = bottom + mHeight;

		Vector3[] lc = GetTargetCorners(leftAnchor.target, parentTrans);
		if (lc != null) left = Mathf.Lerp(lc[0].x, lc[2].x, leftAnchor.relative) + leftAnchor.absolute;
		Vector3[] rc = GetTargetCorners(rightAnchor.target, parentTrans);
		if (rc != null) right = Mathf.Lerp(rc[0].x, rc[2].x, rightAnchor.relative) + rightAnchor.absolute;
		Vector3[] bc = GetTargetCorners(bottomAnchor.target, parentTrans);
		if (bc != null) bottom = Mathf.Lerp(bc[0].y, bc[2].y, bottomAnchor.relative) + bottomAnchor.absolute;
		Vector3[] tc = GetTargetCorners(topAnchor.target, parentTrans);
		if (tc != null) top = Mathf.Lerp(tc[0].y, tc[2].y, topAnchor.relative) + topAnchor.absolute;

		int w = Mathf.Max(minWidth, Mathf.RoundToInt(right - left));
		int h = Mathf.Max(minHeight, Mathf.RoundToInt(top - bottom));
		pos.x = left + offset.x * w;
		pos.y = bottom + offset.y * h;
		transform.localPosition = pos;
		width = w;
		height = h;
	}
}
