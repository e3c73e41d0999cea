using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// Wraps the UISprite on one GameObject: atlas, sprite name, type and fill go to the sprite,
	/// the rest (size, colour, depth, touches) is WidgetUI's.
	/// </summary>
	public class SpriteUI : WidgetUI, ISpriteUI
	{
		protected readonly UISprite mSprite;

		public SpriteUI(GameObject gameObject) :
			this(gameObject, gameObject.GetComponent<UISprite>())
		{
		}

		public SpriteUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		SpriteUI(GameObject gameObject, UISprite sprite) :
			base(gameObject, sprite)
		{
			mSprite = sprite;
		}

		public UIAtlas Atlas
		{
			get { return mSprite.atlas; }
		}

		public string SpriteName
		{
			get { return mSprite.spriteName; }
		}

		public UIBasicSprite.Type Type
		{
			get { return mSprite.type; }
		}

		public float FillAmount
		{
			get { return mSprite.fillAmount; }
		}

		/// <summary>
		/// onCompleted runs once the atlas is on the sprite.
		/// </summary>
		public void SetAtlas(UIAtlas atlas, Action onCompleted = null)
		{
			mSprite.atlas = atlas;
			if (onCompleted != null)
			{
				onCompleted();
			}
		}

		/// <summary>
		/// onCompleted runs once the sprite shows the new name.
		/// </summary>
		public void SetSpriteName(string spriteName, Action onCompleted = null)
		{
			mSprite.spriteName = spriteName;
			if (onCompleted != null)
			{
				onCompleted();
			}
		}

		/// <summary>
		/// Sets the sprite name and sizes the widget to the sprite's own size.
		/// </summary>
		public void SetSpriteNameAndSnap(string spriteName, Action onCompleted = null)
		{
			SetSpriteName(spriteName, () =>
			{
				SnapSprite();
				if (onCompleted != null)
				{
					onCompleted();
				}
			});
		}

		public void SetSpriteType(UIBasicSprite.Type type)
		{
			mSprite.type = type;
		}

		public void SetType(UIBasicSprite.Type type)
		{
			SetSpriteType(type);
		}

		public void SetFillDirection(UIBasicSprite.FillDirection fillDirection)
		{
			mSprite.fillDirection = fillDirection;
		}

		public void SetFillAmount(float fillAmount)
		{
			mSprite.fillAmount = fillAmount;
		}

		public void SnapSprite()
		{
			mSprite.MakePixelPerfect();
		}
	}
}
