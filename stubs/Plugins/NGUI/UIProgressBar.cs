// Stand-in of NGUI's UIProgressBar: holds a 0..1 value, fires onChange when it changes and fills its
// foreground sprite by it.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A bar showing a value between 0 and 1.
/// </summary>
public class UIProgressBar : UIWidgetContainer
{
	public delegate void OnDragFinished();

	/// <summary>
	/// The bar whose onChange is being fired.
	/// </summary>
	public static UIProgressBar current;

	/// <summary>
	/// Called when the value changed.
	/// </summary>
	public List<EventDelegate> onChange = new List<EventDelegate>();

	/// <summary>
	/// Called when a drag of the thumb ended; there is no dragging here, so it is only kept.
	/// </summary>
	public OnDragFinished onDragFinished;

	public UIWidget foregroundWidget;
	public UIWidget backgroundWidget;

	protected float mValue = 1f;

	/// <summary>
	/// The value, 0..1; a change fires onChange while the bar is active.
	/// </summary>
	public float value
	{
		get { return mValue; }
		set
		{
			float val = Mathf.Clamp01(value);
			if (mValue == val) return;
			mValue = val;
			ForceUpdate();
			if (current == null && NGUITools.GetActive(this))
			{
				current = this;
				EventDelegate.Execute(onChange);
				current = null;
			}
		}
	}

	/// <summary>
	/// Alpha of the bar's widgets (1 when it has none).
	/// </summary>
	public float alpha
	{
		get
		{
			if (foregroundWidget != null) return foregroundWidget.alpha;
			if (backgroundWidget != null) return backgroundWidget.alpha;
			return 1f;
		}
		set
		{
			if (foregroundWidget != null) foregroundWidget.alpha = value;
			if (backgroundWidget != null) backgroundWidget.alpha = value;
		}
	}

	/// <summary>
	/// Shows the value: a filled foreground sprite takes it as its fill amount.
	/// </summary>
	public virtual void ForceUpdate()
	{
		UIBasicSprite sprite = foregroundWidget as UIBasicSprite;
		if (sprite != null && sprite.type == UIBasicSprite.Type.Filled)
		{
			sprite.fillAmount = value;
		}
	}
}
