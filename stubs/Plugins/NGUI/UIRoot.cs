// Stand-in of NGUI's UIRoot: holds the scaling style and heights and answers the active height.
using UnityEngine;

/// <summary>
/// Top of a UI hierarchy: decides how many UI units the screen is high.
/// </summary>
public class UIRoot : MonoBehaviour
{
	public enum Scaling
	{
		PixelPerfect,
		FixedSize,
		FixedSizeOnMobiles,
	}

	public Scaling scalingStyle = Scaling.PixelPerfect;

	/// <summary>
	/// The screen's height in UI units with FixedSize.
	/// </summary>
	public int manualHeight = 720;

	/// <summary>
	/// Clamp of the height with PixelPerfect.
	/// </summary>
	public int minimumHeight = 320;
	public int maximumHeight = 1536;

	/// <summary>
	/// The screen's height in UI units. The player is no mobile, so FixedSizeOnMobiles acts as PixelPerfect.
	/// </summary>
	public int activeHeight
	{
		get
		{
			if (scalingStyle == Scaling.FixedSize)
			{
				return Mathf.Max(2, manualHeight);
			}
			int height = Mathf.Max(2, Screen.height);
			if (height < minimumHeight) return minimumHeight;
			if (height > maximumHeight) return maximumHeight;
			return height;
		}
	}

	/// <summary>
	/// UI units per screen pixel.
	/// </summary>
	public float pixelSizeAdjustment
	{
		get
		{
			int height = Mathf.Max(2, Screen.height);
			return (float)activeHeight / height;
		}
	}
}
