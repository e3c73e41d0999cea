// Stand-in of NGUI's TweenRotation: turns transform.localRotation from `from` to `to` (Euler angles).
using UnityEngine;

/// <summary>
/// Tweens the local rotation; the Euler angles are interpolated, so 0 to 360 makes a full turn.
/// </summary>
public class TweenRotation : UITweener
{
	public Vector3 from;
	public Vector3 to;

	/// <summary>
	/// The local rotation.
	/// </summary>
	public Quaternion value
	{
		get { return transform.localRotation; }
		set { transform.localRotation = value; }
	}

	protected override void OnUpdate(float factor, bool isFinished)
	{
		value = Quaternion.Euler(new Vector3(
			Mathf.Lerp(from.x, to.x, factor),
			Mathf.Lerp(from.y, to.y, factor),
			Mathf.Lerp(from.z, to.z, factor)));
	}
}
