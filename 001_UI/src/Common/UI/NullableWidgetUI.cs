/*
 * Every member first checks IsNull, fixed at construction by whether mInstance is null, then
 * either forwards to the WidgetUI or does nothing. All public constructors funnel into the
 * protected one: an absent parent, path or object yields null, and subclasses pass their own UI
 * object down so their field and mInstance hold the same object. Getters on an empty wrapper
 * return zero vectors, 0, Color.clear, false or null delegates, and setters discard their
 * arguments, so a value set on an empty wrapper never reads back.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// Wraps a WidgetUI whose object may be absent: when it was not found, every setter does
	/// nothing and every getter returns a default (inactive, size 0), so callers need no null
	/// checks.
	/// </summary>
	public class NullableWidgetUI : IWidgetUI
	{
		/// <summary>
		/// Readonly and set once, so a wrapper built empty stays empty even if the object appears
		/// later; a new wrapper is needed to pick it up.
		/// </summary>
		protected readonly WidgetUI mInstance;

		/// <summary>
		/// A null parent or a missing path leaves the wrapper empty.
		/// </summary>
		public NullableWidgetUI(GameObject parent, string path) :
			this(parent != null ? parent.FindGameObject(path) : null)
		{
		}

		/// <summary>
		/// path is looked up in the whole scene; when it is not there the wrapper stays empty.
		/// </summary>
		public NullableWidgetUI(string path) :
			this(GameObject.Find(path))
		{
		}

		/// <summary>
		/// Example: GameObject.Find returning null in the string constructor arrives here as null,
		/// makes a null WidgetUI and so an empty wrapper.
		/// </summary>
		public NullableWidgetUI(GameObject gameObject) :
			this(gameObject != null ? new WidgetUI(gameObject) : null)
		{
		}

		/// <summary>
		/// Subclasses call this with their own LabelUI, SpriteUI or TextureUI, so the IsNull check
		/// here also guards their fields.
		/// </summary>
		protected NullableWidgetUI(WidgetUI instance)
		{
			mInstance = instance;
		}

		protected bool IsNull
		{
			get { return mInstance == null; }
		}

		/// <summary>
		/// Named like a field but a property: on an empty wrapper the setter drops the delegate and
		/// the getter returns null.
		/// </summary>
		public Func<bool> mCanClick
		{
			get { return IsNull ? null : mInstance.mCanClick; }
			set
			{
				if (!IsNull)
				{
					mInstance.mCanClick = value;
				}
			}
		}

		public Action mClicked
		{
			get { return IsNull ? null : mInstance.mClicked; }
			set
			{
				if (!IsNull)
				{
					mInstance.mClicked = value;
				}
			}
		}

		public Vector3 LocalPosition
		{
			// Vector3.zero for both position and scale, so anything scaled by an empty wrapper's
			// LocalScale comes out as zero.
			get { return IsNull ? Vector3.zero : mInstance.LocalPosition; }
		}

		public Vector3 LocalScale
		{
			get { return IsNull ? Vector3.zero : mInstance.LocalScale; }
		}

		public int Width
		{
			get { return IsNull ? 0 : mInstance.Width; }
		}

		public int Height
		{
			get { return IsNull ? 0 : mInstance.Height; }
		}

		public float Alpha
		{
			get { return IsNull ? 0f : mInstance.Alpha; }
		}

		public Color Color
		{
			// Color.clear has alpha 0, matching what Alpha returns for an empty wrapper.
			get { return IsNull ? Color.clear : mInstance.Color; }
		}

		public bool IsActive
		{
			// False for an empty wrapper, so code that checks IsActive before acting treats an
			// absent object as hidden.
			get { return IsNull ? false : mInstance.IsActive; }
		}

		public bool IsGrayOut
		{
			get { return IsNull ? false : mInstance.IsGrayOut; }
		}

		public int InitWidth
		{
			get { return IsNull ? 0 : mInstance.InitWidth; }
		}

		public int InitHeight
		{
			get { return IsNull ? 0 : mInstance.InitHeight; }
		}

		public int Depth
		{
			get { return IsNull ? 0 : mInstance.Depth; }
		}

		/// <summary>
		/// Setters return before touching anything; the call is neither stored nor replayed later.
		/// </summary>
		public void SetWidth(int width)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetWidth(width);
		}

		public void SetHeight(int height)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetHeight(height);
		}

		public void SetSize(int width, int height)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetSize(width, height);
		}

		/// <summary>
		/// The single-value overload is forwarded unchanged; what one value means is up to
		/// WidgetUI.
		/// </summary>
		public void SetSize(int size)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetSize(size);
		}

		public void SetMinWidth(int minWidth)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetMinWidth(minWidth);
		}

		public void SetMinHeight(int minHeight)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetMinHeight(minHeight);
		}

		public void SetMinSize(int minSize)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetMinSize(minSize);
		}

		public void SetAlpha(float alpha)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetAlpha(alpha);
		}

		public void SetColor(Color color)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetColor(color);
		}

		public void SetRGB(float r, float g, float b)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetRGB(r, g, b);
		}

		public void SetGrayOut(bool isGrayOut)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetGrayOut(isGrayOut);
		}

		public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetCanClickWhenGrayOut(canClickWhenGrayOut);
		}

		public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
		}

		public void SetActive(bool isActive)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetActive(isActive);
		}

		public void SetEnable(bool enabled)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetEnable(enabled);
		}

		public void MakePixelPerfect()
		{
			if (IsNull)
			{
				return;
			}
			mInstance.MakePixelPerfect();
		}

		public void SetLocalPositionX(float x)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetLocalPositionX(x);
		}

		public void SetLocalPositionY(float y)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetLocalPositionY(y);
		}

		public void SetLocalPosition(float x, float y)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetLocalPosition(x, y);
		}

		public void SetLocalPosition(Vector3 localPositon)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetLocalPosition(localPositon);
		}

		public void SetLocalScale(float x, float y)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetLocalScale(x, y);
		}

		public void SetDepth(int depth)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetDepth(depth);
		}

		public void SetDepthRecursively(int depth)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetDepthRecursively(depth);
		}

		public void SetPivot(UIWidget.Pivot pivot)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetPivot(pivot);
		}

		public void ResetAnchors()
		{
			if (IsNull)
			{
				return;
			}
			mInstance.ResetAnchors();
		}

		public void SetClickedSE(IdolButtonType type)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetClickedSE(type);
		}

		public void SetLongPressedSE(IdolButtonType type)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetLongPressedSE(type);
		}

		public void SetGrayOutRecursively(bool isGrayOut)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetGrayOutRecursively(isGrayOut);
		}

		public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync)
		{
			if (IsNull)
			{
				return;
			}
			mInstance.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
		}
	}
}
