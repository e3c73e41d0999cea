/*
 * Gives a SpriteUI the empty-object behaviour of NullableWidgetUI: the base and mSpriteUI hold the
 * same object, and each sprite call returns early when it is absent.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// SpriteUI whose object may be absent; see NullableWidgetUI.
	/// </summary>
	public class NullableSpriteUI : NullableWidgetUI
	{
		readonly SpriteUI mSpriteUI;

		public NullableSpriteUI(GameObject parent, string path) :
			this(parent != null ? parent.FindGameObject(path) : null)
		{
		}

		public NullableSpriteUI(GameObject gameObject) :
			this(gameObject != null ? new SpriteUI(gameObject) : null)
		{
		}

		/// <summary>
		/// Protected rather than private, so a subclass can hand in a SpriteUI it built itself;
		/// passing null gives an empty wrapper.
		/// </summary>
		protected NullableSpriteUI(SpriteUI spriteUI) :
			base(spriteUI)
		{
			mSpriteUI = spriteUI;
		}

		/// <summary>
		/// onCompleted does not run when the object is absent.
		/// </summary>
		public void SetSpriteName(string spriteName, Action onCompleted = null)
		{
			if (IsNull)
			{
				return;
			}
			mSpriteUI.SetSpriteName(spriteName, onCompleted);
		}

		/// <summary>
		/// As with SetSpriteName, onCompleted is dropped without running when the object is absent.
		/// </summary>
		public void SetSpriteNameAndSnap(string spriteName, Action onCompleted = null)
		{
			if (IsNull)
			{
				return;
			}
			mSpriteUI.SetSpriteNameAndSnap(spriteName, onCompleted);
		}

		public void SetSpriteType(UIBasicSprite.Type type)
		{
			if (IsNull)
			{
				return;
			}
			mSpriteUI.SetSpriteType(type);
		}

		public void SetFillDirection(UIBasicSprite.FillDirection fillDirection)
		{
			if (IsNull)
			{
				return;
			}
			mSpriteUI.SetFillDirection(fillDirection);
		}

		public void SetFillAmount(float fillAmount)
		{
			if (IsNull)
			{
				return;
			}
			// fillAmount is forwarded as given; no range is applied here.
			mSpriteUI.SetFillAmount(fillAmount);
		}
	}
}
