/*
 * Atlas sprite contract: atlas, sprite name, type and fill amount can be read and set, and the
 * atlas and name setters accept an optional completion callback.
 */
using System;

using UnityEngine;

namespace Common.UI {
public interface ISpriteUI
{
	UIAtlas		Atlas		{ get; }
	string		SpriteName	{ get; }
	UIBasicSprite.Type	Type	{ get; }
	float		FillAmount	{ get; }
	
	void SetAtlas(UIAtlas atlas, Action onCompleted=null);
	void SetSpriteName(string spriteName, Action onCompleted=null);
	void SetSpriteType(UIBasicSprite.Type type);
	void SetFillAmount(float fillAmount);
	void SnapSprite();
}
}
