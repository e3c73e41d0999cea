/*
 * Assigns the texture at mTexturePath to the UITexture on the same object in Awake. Loaded
 * textures are shared through a static cache keyed by path, which Init empties. Each instance
 * starts at most one load.
 */
namespace Common
{
    using SydeRel;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// あらかじめテクスチャを指定しておくもの.
    /// </summary>
    public sealed class UITextureReplace : CachableMonoBehaviour
    {
        public string mTexturePath = string.Empty;

        // 読み込んだテクスチャを保存する.
        private static readonly Dictionary<string, Texture> mTable
            = new Dictionary<string,Texture>();

        private bool mIsStartedLoad = false;

        /// <summary>
        /// アトラスの読み込みが完了したかを取得する.
        /// true なら読み込み完了.
        /// </summary>
        public bool IsLoaded { get; private set; }

        private void Awake()
        {
            Replace();
            enabled = false;
        }

        public void Replace()
        {
            // A blank path does nothing, and the flag stops a second call from starting another
            // load.
            if ( mTexturePath.IsNullOrWhiteSpace() || mIsStartedLoad) {
                return;
            }

            UITexture uITexture = gameObject.GetComponent<UITexture>();
            
            if (mTable.ContainsKey(mTexturePath))
            {
                uITexture.mainTexture = mTable[mTexturePath];
                IsLoaded = true;
            }
            else
            {
                // A second instance that requests the same path before this callback runs starts
                // its own load, and the later callback's indexer assignment overwrites the cached
                // entry.
                Loader.LoadTexture(mTexturePath, (Texture texture) =>
                {
                    uITexture.mainTexture = texture;
                    IsLoaded = true;
                    mTable[mTexturePath] = texture;
                });
            }

            // The flag is set whether the texture came from the cache or from a pending load.
            mIsStartedLoad = true;
        }

        public static void Init()
        {
            mTable.Clear();
        }
    }
}
