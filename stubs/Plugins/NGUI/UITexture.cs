// Stand-in of NGUI's UITexture: holds its texture, material and uv rectangle (no drawing).
using UnityEngine;

/// <summary>
/// A widget that shows a whole texture.
/// </summary>
public class UITexture : UIBasicSprite
{
	Rect mRect = new Rect(0f, 0f, 1f, 1f);
	Texture mTexture;
	Material mMat;

	public override Texture mainTexture
	{
		get { return (mTexture != null) ? mTexture : ((mMat != null) ? mMat.mainTexture : null); }
		set
		{
			if (mTexture != value)
			{
				mTexture = value;
				MarkAsChanged();
			}
		}
	}

	/// <summary>
	/// Takes the size of the shown part of the texture.
	/// </summary>
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		Texture tex = mainTexture;
		if (tex == null) return;
		int w = Mathf.RoundToInt(tex.width * mRect.width);
		int h = Mathf.RoundToInt(tex.height * mRect.height);
		if (w > 0 && h > 0)
		{
			width = w;
			height = h;
		}
	}
}
