using System;
using UnityEngine;
using SydeRel;

namespace Common.UI
{
	/// <summary>
	/// Wraps the UITexture on one GameObject: the texture goes to it, the rest (size, colour,
	/// depth, touches) is WidgetUI's.
	/// </summary>
	public class TextureUI : WidgetUI, ITextureUI
	{
		protected readonly UITexture mTexture;

		public TextureUI(GameObject gameObject) :
			this(gameObject, gameObject.GetComponent<UITexture>())
		{
		}

		public TextureUI(GameObject parent, string path) :
			this(parent.FindGameObjectWithLog(path))
		{
		}

		TextureUI(GameObject gameObject, UITexture texture) :
			base(gameObject, texture)
		{
			mTexture = texture;
		}

		public void SetTexture(Texture mainTexture, Action onCompleted)
		{
			mTexture.mainTexture = mainTexture;
			if (onCompleted != null)
			{
				onCompleted();
			}
		}

		public void SetTexture(Texture mainTexture)
		{
			SetTexture(mainTexture, null);
		}

		/// <summary>
		/// Sets the texture and sizes the widget to the texture's own size.
		/// </summary>
		public void SetTextureAndSnap(Texture mainTexture, Action onCompleted = null)
		{
			SetTexture(mainTexture, () =>
			{
				mTexture.MakePixelPerfect();
				if (onCompleted != null)
				{
					onCompleted();
				}
			});
		}
	}
}
