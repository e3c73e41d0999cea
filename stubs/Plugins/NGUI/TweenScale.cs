// Stand-in of NGUI's TweenScale: scales transform.localScale from `from` to `to`.
using UnityEngine;

/// <summary>
/// Tweens the local scale.
/// </summary>
public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	/// <summary>
	/// The local scale.
	/// </summary>
	public Vector3 value
	{
		get { return transform.localScale; }
		set { transform.localScale = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = from * (1f - factor) + to * factor;
	}
}
