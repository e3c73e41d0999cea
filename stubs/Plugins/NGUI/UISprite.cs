// Stand-in of NGUI's UISprite: holds its atlas and sprite name and sizes itself from the sprite data (no drawing).
using UnityEngine;

/// <summary>
/// A widget that shows one sprite of an atlas.
/// </summary>
public class UISprite : UIBasicSprite
{
	UIAtlas mAtlas;
	string mSpriteName;
	UISpriteData mSprite;

	public UIAtlas atlas
	{
		get
		{
			// A placeholder prefab's sprite is one of its atlas: a placeholder atlas that holds the sprite.
			if (mAtlas == null && gameObject.isPlaceholder)
			{
				mAtlas = Resources.Load<UIAtlas>("Atlas");
			}
			if (mAtlas != null && gameObject.isPlaceholder && mAtlas.spriteList.Find(s => s.name == mSpriteName) == null)
			{
				UISpriteData sprite = new UISpriteData();
				sprite.name = mSpriteName;
				mAtlas.spriteList.Add(sprite);
			}
			return mAtlas;
		}
		set
		{
			if (mAtlas != value)
			{
				mAtlas = value;
				mSprite = null;
				MarkAsChanged();
			}
		}
	}

	public string spriteName
	{
		get { return mSpriteName; }
		set
		{
			if (mSpriteName != value)
			{
				mSpriteName = value;
				mSprite = null;
				MarkAsChanged();
			}
		}
	}

	public override Texture mainTexture
	{
		get { return null; }
		set { }
	}

	/// <summary>
	/// The data of the current sprite in the atlas, or null without an atlas or name.
	/// </summary>
	public UISpriteData GetAtlasSprite()
	{
		if (mSprite == null && mAtlas != null && !string.IsNullOrEmpty(mSpriteName))
		{
			mSprite = mAtlas.GetSprite(mSpriteName);
		}
		return mSprite;
	}

	/// <summary>
	/// Looks the sprite up as soon as atlas and name are both set.
	/// </summary>
	public override void MarkAsChanged()
	{
		GetAtlasSprite();
		base.MarkAsChanged();
	}

	/// <summary>
	/// Simple and Filled sprites take the sprite's own size (plus padding) when it is known.
	/// </summary>
	public override void MakePixelPerfect()
	{
		base.MakePixelPerfect();
		if (mType != Type.Simple && mType != Type.Filled) return;
		UISpriteData sp = GetAtlasSprite();
		if (sp == null) return;
		int w = sp.width + sp.paddingLeft + sp.paddingRight;
		int h = sp.height + sp.paddingTop + sp.paddingBottom;
		if (w > 0 && h > 0)
		{
			width = w;
			height = h;
		}
	}
}
