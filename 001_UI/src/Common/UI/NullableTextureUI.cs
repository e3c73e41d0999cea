/*
 * Gives a TextureUI the empty-object behaviour of NullableWidgetUI, with the base and mTextureUI
 * holding the same object.
 */
using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// TextureUI whose object may be absent; see NullableWidgetUI.
	/// </summary>
	public class NullableTextureUI : NullableWidgetUI
	{
		readonly TextureUI mTextureUI;

		public NullableTextureUI(GameObject parent, string path) :
			this(parent != null ? parent.FindGameObject(path) : null)
		{
		}

		public NullableTextureUI(GameObject gameObject) :
			this(gameObject != null ? new TextureUI(gameObject) : null)
		{
		}

		NullableTextureUI(TextureUI textureUI) :
			base(textureUI)
		{
			mTextureUI = textureUI;
		}

		public void SetTexture(Texture mainTexture)
		{
			if (IsNull)
			{
				return;
			}
			mTextureUI.SetTexture(mainTexture);
		}

		/// <summary>
		/// When the object is absent this returns at once and onCompleted never runs, so a caller
		/// must not wait on it.
		/// </summary>
		public void SetTextureAndSnap(Texture mainTexture, Action onCompleted = null)
		{
			if (IsNull)
			{
				return;
			}
			mTextureUI.SetTextureAndSnap(mainTexture, onCompleted);
		}
	}
}
