// Stand-in of NGUI's TweenAlpha: fades the alpha of the object's widget or panel from `from` to `to`.
using UnityEngine;

/// <summary>
/// Tweens the alpha of the UIRect (widget or panel) on the same object.
/// </summary>
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	/// <summary>
	/// The alpha of the object's widget or panel (1 when it has none).
	/// </summary>
	public float value
	{
		get
		{
			UIRect rect = GetRect();
			return (rect != null) ? rect.alpha : 1f;
		}
		set
		{
			UIRect rect = GetRect();
			if (rect != null) rect.alpha = value;
		}
	}

	UIRect GetRect()
	{
		UIRect[] rects = GetComponents<UIRect>();
		return (rects != null && rects.Length > 0) ? rects[0] : null;
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = Mathf.Lerp(from, to, factor);
	}
}
