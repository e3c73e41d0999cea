using System;
using System.Collections.Generic;
using UnityEngine;
using SydeRel;
using LordaNia;
using NGUILibrary.Event;

namespace Common.UI
{
	/// <summary>
	/// Wraps the NGUI widget on one GameObject: setters and getters go to the UIWidget, and the
	/// touches UICamera sends to the object (through a UIButtonEvent relay) come out as mPressed,
	/// mReleased, mClicked, mClickedWithoutLongPress and mLongPressed.
	/// A tap is accepted only when the object is active, every predicate added to mCanClick
	/// returns true, the widget is not grayed out (unless SetCanClickWhenGrayOut), no server sync
	/// is running (unless SetCanClickAndLongPressWhenSync) and no arcade tutorial is running
	/// (unless SetCanClickInArcadeTutorial). An accepted tap plays the click SE (TAP by default).
	/// </summary>
	public class WidgetUI : IWidgetUI
	{
		/// <summary>
		/// Multiplier applied to the colour of a grayed-out widget.
		/// </summary>
		const float GRAY_OUT_RATE = 0.5f;

		/// <summary>
		/// The widget being held down. While one widget is pressed, presses on others are ignored,
		/// so two buttons cannot be tapped at once.
		/// </summary>
		static WidgetUI mPressingWidgetUI;

		protected readonly GameObject mGameObject;
		protected readonly UIWidget mWidget;

		readonly UIButtonEvent mButtonEvent;
		readonly int mInitWidth;
		readonly int mInitHeight;

		Color mBaseColor;
		bool mIsGrayOut;
		int mMinWidth;
		int mMinHeight;
		bool mCanClickWhenGrayOut;
		bool mCanLongPressWhenGrayOut;
		bool mCanClickAndLongPressWhenSync;
		bool mCanClickInArcadeTutorial = true;
		bool mIsLongPressed;
		bool mIsPlayedLongPressSE;
		IdolButtonType mClickedSE = IdolButtonType.TAP;
		IdolButtonType mLongPressedSE = IdolButtonType.NONE;
		Dictionary<UIWidget, Color> mGrayOutChildColorTable;

		/// <summary>
		/// Predicates that gate a tap; all of them must return true.
		/// </summary>
		public Func<bool> mCanClick;
		/// <summary>
		/// Predicates that gate mClickedWithoutLongPress, checked after mCanClick.
		/// </summary>
		public Func<bool> mCanClickWithoutLongPress;
		/// <summary>
		/// Predicates that gate a long press.
		/// </summary>
		public Func<bool> mCanLongPress;
		/// <summary>
		/// Predicate that gates the long-press SE only (the long press itself still fires).
		/// </summary>
		public Func<bool> mCanPlayLongPressSE;

		public Action mClicked;
		/// <summary>
		/// Raised on a tap that did not end a long press.
		/// </summary>
		public Action mClickedWithoutLongPress;
		public Action mLongPressed;
		public Action mPressed;
		public Action mReleased;

		public WidgetUI(GameObject gameObject) :
			this(gameObject, gameObject.GetComponent<UIWidget>())
		{
		}

		public WidgetUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		/// <summary>
		/// path is looked up in the whole scene.
		/// </summary>
		public WidgetUI(string path) :
			this(GameObjectUtils.FindWithLog(path))
		{
		}

		/// <summary>
		/// Derived classes pass their own NGUI component (UILabel, UISprite ...) as the widget.
		/// </summary>
		protected WidgetUI(GameObject gameObject, UIWidget widget)
		{
			mGameObject = gameObject;
			mWidget = widget;
			if (mWidget != null)
			{
				mInitWidth = mWidget.width;
				mInitHeight = mWidget.height;
				mBaseColor = mWidget.color;
			}

			mButtonEvent = gameObject.GetComponent<UIButtonEvent>();
			if (mButtonEvent == null)
			{
				mButtonEvent = gameObject.AddComponent<UIButtonEvent>();
			}
			mButtonEvent.mOnPress += OnPress;
			mButtonEvent.mOnRelease += OnRelease;
			mButtonEvent.mOnClick += OnClick;
			mButtonEvent.mOnLongPress += OnLongPress;
		}

		/// <summary>
		/// Returns null instead of logging when the path is missing.
		/// </summary>
		public static WidgetUI CreateOrNull(GameObject parent, string path)
		{
			var gameObject = parent.FindGameObject(path);
			if (gameObject == null)
			{
				return null;
			}
			return new WidgetUI(gameObject);
		}

		/// <summary>
		/// Clears the shared press state (called at boot and when the game restarts).
		/// </summary>
		public static void Init()
		{
			mPressingWidgetUI = null;
		}

		public Vector3 LocalPosition
		{
			get { return mGameObject.transform.localPosition; }
		}

		public Vector3 LocalScale
		{
			get { return mGameObject.transform.localScale; }
		}

		public int Width
		{
			get { return mWidget.width; }
		}

		public int Height
		{
			get { return mWidget.height; }
		}

		public float Alpha
		{
			get { return mWidget.alpha; }
		}

		public Color Color
		{
			get { return mBaseColor; }
		}

		public bool IsActive
		{
			get { return mGameObject.activeSelf; }
		}

		public bool IsGrayOut
		{
			get { return mIsGrayOut; }
		}

		public int InitWidth
		{
			get { return mInitWidth; }
		}

		public int InitHeight
		{
			get { return mInitHeight; }
		}

		public int Depth
		{
			get { return mWidget.depth; }
		}

		/// <summary>
		/// The rules shared by taps and long presses: active, gray-out, server sync, arcade tutorial.
		/// </summary>
		bool CanAccept(bool canWhenGrayOut)
		{
			if (!mGameObject.activeInHierarchy)
			{
				return false;
			}
			if (mIsGrayOut && !canWhenGrayOut)
			{
				return false;
			}
			if (GameClientProtocol.IsSync && !mCanClickAndLongPressWhenSync)
			{
				return false;
			}
			if (global::UI.ArcadeTutorialStateMachine.IsPlaying && !mCanClickInArcadeTutorial)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Every predicate of a multicast Func must agree; an unset one allows.
		/// </summary>
		static bool All(Func<bool> predicates)
		{
			if (predicates == null)
			{
				return true;
			}
			foreach (Func<bool> predicate in predicates.GetInvocationList())
			{
				if (!predicate())
				{
					return false;
				}
			}
			return true;
		}

		bool CanClick()
		{
			return CanAccept(mCanClickWhenGrayOut) && All(mCanClick);
		}

		bool CanLongPress()
		{
			return CanAccept(mCanLongPressWhenGrayOut) && All(mCanLongPress);
		}

		void OnPress()
		{
			if (mPressingWidgetUI != null && mPressingWidgetUI != this && mPressingWidgetUI.mGameObject != null)
			{
				return;
			}
			mPressingWidgetUI = this;
			mIsLongPressed = false;
			mIsPlayedLongPressSE = false;
			if (mPressed != null)
			{
				mPressed();
			}
		}

		void OnRelease()
		{
			if (mPressingWidgetUI == this)
			{
				mPressingWidgetUI = null;
			}
			if (mReleased != null)
			{
				mReleased();
			}
		}

		void OnLongPress()
		{
			if (!CanLongPress())
			{
				return;
			}
			mIsLongPressed = true;
			if (mLongPressedSE != IdolButtonType.NONE && All(mCanPlayLongPressSE))
			{
				SoundManager.PlaySe(ToSEType(mLongPressedSE));
				mIsPlayedLongPressSE = true;
			}
			if (mLongPressed != null)
			{
				mLongPressed();
			}
		}

		void OnClick()
		{
			if (!CanClick())
			{
				return;
			}

			var isClickedWithoutLongPress = !mIsLongPressed && All(mCanClickWithoutLongPress);
			var hasHandler = mClicked != null || (isClickedWithoutLongPress && mClickedWithoutLongPress != null);
			// A long press that already made its sound leaves the ending click silent.
			if (hasHandler && !mIsPlayedLongPressSE && mClickedSE != IdolButtonType.NONE)
			{
				SoundManager.PlaySe(ToSEType(mClickedSE));
			}
			mIsPlayedLongPressSE = false;

			if (mClicked != null)
			{
				mClicked();
			}
			if (isClickedWithoutLongPress && mClickedWithoutLongPress != null)
			{
				mClickedWithoutLongPress();
			}
		}

		static SEType ToSEType(IdolButtonType type)
		{
			switch (type)
			{
				case IdolButtonType.TAP: return SEType.TAP;
				case IdolButtonType.OK: return SEType.OK;
				case IdolButtonType.CANCEL: return SEType.CANCEL;
				case IdolButtonType.SLIDE: return SEType.SLIDE;
				case IdolButtonType.OPEN_WINDOW: return SEType.OPEN_WINDOW;
				case IdolButtonType.CLOSE_WINDOW: return SEType.CLOSE_WINDOW;
				case IdolButtonType.INSERT_WORK: return SEType.INSERT_WORK;
				case IdolButtonType.GAME_START: return SEType.GAME_START;
			}
			return SEType.NONE;
		}

		/// <summary>
		/// Drops every predicate added to mCanClick.
		/// </summary>
		public void ClearCanClickList()
		{
			mCanClick = null;
		}

		public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync)
		{
			mCanClickAndLongPressWhenSync = canClickAndLongPressWhenSync;
		}

		public void SetCanClickInArcadeTutorial(bool canClickInArcadeTutorial)
		{
			mCanClickInArcadeTutorial = canClickInArcadeTutorial;
		}

		/// <summary>
		/// Turns the touch relay off or on; while off, touches on the object are ignored.
		/// </summary>
		public void SetUIButtonEventEnabled(bool enabled)
		{
			mButtonEvent.enabled = enabled;
		}

		public void SetClickedSE(IdolButtonType type)
		{
			mClickedSE = type;
		}

		public void SetLongPressedSE(IdolButtonType type)
		{
			mLongPressedSE = type;
		}

		/// <summary>
		/// Never narrower than the SetMinWidth value.
		/// </summary>
		public void SetWidth(int width)
		{
			mWidget.width = Mathf.Max(width, mMinWidth);
		}

		/// <summary>
		/// Never lower than the SetMinHeight value.
		/// </summary>
		public void SetHeight(int height)
		{
			mWidget.height = Mathf.Max(height, mMinHeight);
		}

		public void SetSize(int width, int height)
		{
			SetWidth(width);
			SetHeight(height);
		}

		public void SetSize(int size)
		{
			SetSize(size, size);
		}

		/// <summary>
		/// Later SetWidth calls keep the width at least minWidth; the current width grows to it.
		/// </summary>
		public void SetMinWidth(int minWidth)
		{
			mMinWidth = minWidth;
			SetWidth(mWidget.width);
		}

		public void SetMinHeight(int minHeight)
		{
			mMinHeight = minHeight;
			SetHeight(mWidget.height);
		}

		public void SetMinSize(int minSize)
		{
			SetMinWidth(minSize);
			SetMinHeight(minSize);
		}

		/// <summary>
		/// Sets the size and makes the box collider match it.
		/// </summary>
		public void SetSizeAndBoxColliderSize(int width, int height)
		{
			SetSize(width, height);
			SetBoxColliderSize(width, height);
		}

		public void SetAutoResizeBoxCollider(bool autoResizeBoxCollider)
		{
			mWidget.autoResizeBoxCollider = autoResizeBoxCollider;
		}

		public void SetBoxColliderSize(float width, float height)
		{
			var boxCollider = mGameObject.GetComponent<BoxCollider>();
			if (boxCollider == null)
			{
				return;
			}
			boxCollider.size = new Vector3(width, height, boxCollider.size.z);
		}

		public void SetAlpha(float alpha)
		{
			mWidget.alpha = alpha;
		}

		/// <summary>
		/// The colour is kept as given; a grayed-out widget shows it darkened.
		/// </summary>
		public void SetColor(Color color)
		{
			// Alpha stays with SetAlpha: NGUI keeps it in the same colour.
			color.a = mWidget.alpha;
			mBaseColor = color;
			ApplyColor();
		}

		public void SetRGB(float r, float g, float b)
		{
			SetColor(new Color(r, g, b, mWidget.alpha));
		}

		public virtual void SetGrayOut(bool isGrayOut)
		{
			mIsGrayOut = isGrayOut;
			ApplyColor();
		}

		void ApplyColor()
		{
			if (mWidget == null)
			{
				return;
			}
			mWidget.color = mIsGrayOut ? ToGray(mBaseColor) : mBaseColor;
		}

		static Color ToGray(Color color)
		{
			return new Color(color.r * GRAY_OUT_RATE, color.g * GRAY_OUT_RATE, color.b * GRAY_OUT_RATE, color.a);
		}

		/// <summary>
		/// Grays this widget and every widget below it; ungraying restores the colours they had.
		/// </summary>
		public void SetGrayOutRecursively(bool isGrayOut)
		{
			SetGrayOut(isGrayOut);
			if (isGrayOut)
			{
				if (mGrayOutChildColorTable != null)
				{
					return;
				}
				mGrayOutChildColorTable = new Dictionary<UIWidget, Color>();
				foreach (var child in mGameObject.GetComponentsInChildren<UIWidget>(true))
				{
					if (child == mWidget)
					{
						continue;
					}
					mGrayOutChildColorTable[child] = child.color;
					child.color = ToGray(child.color);
				}
				return;
			}

			if (mGrayOutChildColorTable == null)
			{
				return;
			}
			foreach (var pair in mGrayOutChildColorTable)
			{
				if (pair.Key != null)
				{
					pair.Key.color = pair.Value;
				}
			}
			mGrayOutChildColorTable = null;
		}

		public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut)
		{
			mCanClickWhenGrayOut = canClickWhenGrayOut;
		}

		public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut)
		{
			mCanLongPressWhenGrayOut = canLongPressWhenGrayOut;
		}

		public void SetActive(bool isActive)
		{
			mGameObject.SetActive(isActive);
		}

		public void SetEnable(bool enabled)
		{
			mWidget.enabled = enabled;
		}

		public void MakePixelPerfect()
		{
			mWidget.MakePixelPerfect();
		}

		public void SetLocalPositionX(float x)
		{
			var position = mGameObject.transform.localPosition;
			position.x = x;
			mGameObject.transform.localPosition = position;
		}

		public void SetLocalPositionY(float y)
		{
			var position = mGameObject.transform.localPosition;
			position.y = y;
			mGameObject.transform.localPosition = position;
		}

		public void SetLocalPosition(float x, float y)
		{
			var position = mGameObject.transform.localPosition;
			position.x = x;
			position.y = y;
			mGameObject.transform.localPosition = position;
		}

		public void SetLocalPosition(Vector3 localPositon)
		{
			mGameObject.transform.localPosition = localPositon;
		}

		public void SetLocalScale(float x, float y)
		{
			mGameObject.transform.localScale = new Vector3(x, y, mGameObject.transform.localScale.z);
		}

		public void SetDepth(int depth)
		{
			mWidget.depth = depth;
		}

		/// <summary>
		/// Moves this widget to depth and every widget below it by the same amount, so their order
		/// among themselves is kept.
		/// </summary>
		public void SetDepthRecursively(int depth)
		{
			var offset = depth - mWidget.depth;
			foreach (var child in mGameObject.GetComponentsInChildren<UIWidget>(true))
			{
				if (child == mWidget)
				{
					continue;
				}
				child.depth += offset;
			}
			mWidget.depth = depth;
		}

		public void SetPivot(UIWidget.Pivot pivot)
		{
			mWidget.pivot = pivot;
		}

		public void ResetAnchors()
		{
			mWidget.ResetAnchors();
		}
	}
}
