// Stand-in of NGUI's UIAtlas: a list of sprite data by name; a placeholder atlas answers data for any name.
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sprite sheet: its sprites are looked up by name.
/// </summary>
public class UIAtlas : MonoBehaviour
{
	List<UISpriteData> mSprites = new List<UISpriteData>();

	/// <summary>
	/// The sprites of the atlas.
	/// </summary>
	public List<UISpriteData> spriteList
	{
		get { return mSprites; }
		set { mSprites = value; }
	}

	/// <summary>
	/// The sprite of that name. The sheet's content is not loaded here, so a name the list lacks is taken
	/// as one of its sprites: an empty entry is added and returned.
	/// </summary>
	public UISpriteData GetSprite(string name)
	{
		if (string.IsNullOrEmpty(name)) return null;
		for (int i = 0, imax = mSprites.Count; i < imax; ++i)
		{
			UISpriteData s = mSprites[i];
			if (s != null && s.name == name) return s;
		}
		UISpriteData sprite = new UISpriteData();
		sprite.name = name;
		mSprites.Add(sprite);
		return sprite;
	}
}
