/*
 * Wraps a background game object so that a texture file can be loaded asynchronously and shown on
 * it. The caller's callback runs after loading, whether or not a texture arrived.
 */
using System;
using Common;
using Common.UI;
using SydeRel;
using UnityEngine;

namespace EventScript
{
    public sealed class BackgroundUI : ObjectBase
    {
        private readonly TextureUI mTextureUI;

        public BackgroundUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public BackgroundUI(GameObject gameObject)
            : base(gameObject)
        {
            mTextureUI = new TextureUI(mGameObject);
        }

        public void SetTexture(string filename, Action onLoaded)
        {
            var path = IdolUtils.GetBackgroundPath(filename);
            Loader.LoadTexture2D(
                path,
                (texture) =>
                {
                    // A null texture leaves the current image unchanged but still fires the
                    // callback, so the script can continue.
                    if (texture == null)
                    {
                        onLoaded.Call();
                        return;
                    }

                    mTextureUI.SetTexture(texture);
                    onLoaded.Call();
                });
        }
    }
}
