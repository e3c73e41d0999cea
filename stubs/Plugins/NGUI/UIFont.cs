// Stand-in of NGUI's UIFont: a bitmap font reference with its shader flags (no glyphs).
using UnityEngine;

/// <summary>
/// Bitmap font of a label.
/// </summary>
public class UIFont : MonoBehaviour
{
	/// <summary>
	/// Whether the font's material uses premultiplied alpha.
	/// </summary>
	public bool premultipliedAlphaShader
	{
		get { return false; }
	}

	/// <summary>
	/// Whether the font's glyphs are packed in the colour channels.
	/// </summary>
	public bool packedFontShader
	{
		get { return false; }
	}
}
