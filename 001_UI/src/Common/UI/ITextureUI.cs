/*
 * Texture setter, with an overload that takes a completion callback.
 */
using System;

using UnityEngine;

namespace Common.UI {
public interface ITextureUI
{
	void SetTexture(Texture mainTexture, Action onCompleted);
	void SetTexture(Texture mainTexture);
}
}
