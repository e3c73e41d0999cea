/*
 * Assigns mSpriteName and the atlas at mAtlasPath to the UISprite on the same object in Awake.
 * Atlases are loaded through Loader.LoadUIAtlas and kept in a static cache keyed by path, so later
 * instances that name the same path get the atlas at once. Init empties that cache.
 * ReplaceInEditor is a separate synchronous path for use in the editor.
 */
namespace Common
{
    using SydeRel;
    using System.Collections.Generic;
    using UnityEngine;

    /// <summary>
    /// アトラスの切り替え.
    /// </summary>
    public sealed class UISpriteReplace : CachableMonoBehaviour
    {
        public string mAtlasPath = string.Empty;
        public string mSpriteName = string.Empty;

        /// <summary>
        /// The cache is shared by all instances and emptied only by Init. Its keys are mAtlasPath
        /// exactly as configured, without the extension Loader appends.
        /// </summary>
        private static readonly Dictionary<string, UIAtlas> mTable
            = new Dictionary<string, UIAtlas>();

        /// <summary>
        /// Limits each instance to at most one load attempt, even if Replace is called again.
        /// </summary>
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
            if (mAtlasPath.IsNullOrWhiteSpace() || mIsStartedLoad)
            {
                return;
            }

            UISprite sprite = gameObject.GetComponent<UISprite>();
            // The sprite name is set immediately, so it can be assigned before its atlas arrives.
            sprite.spriteName = mSpriteName;

            if (mTable.ContainsKey(mAtlasPath))
            {
                sprite.atlas = mTable[mAtlasPath];
                IsLoaded = true;
            }
            else
            {
                // If two instances request the same uncached path before either load finishes,
                // both start a load; the indexer assignment lets the later callback overwrite the
                // entry instead of throwing.
                Loader.LoadUIAtlas(mAtlasPath, (UIAtlas atlas) =>
                {
                    sprite.atlas = atlas;
                    IsLoaded = true;
                    mTable[mAtlasPath] = atlas;
                });                
            }

            // The flag is set after dispatch either way, because the Loader callback may run on a
            // later frame.
            mIsStartedLoad = true;
        }

        public static void Init()
        {
            mTable.Clear();
        }

        /// <summary>
        /// スプライトの差し替え.
        /// </summary>
        [ContextMenu("Replace")]
        public void ReplaceInEditor()
        {
            if (mAtlasPath.IsNullOrEmpty())
            {
                return;
            }

            UISprite sprite = gameObject.GetComponent<UISprite>();
            sprite.atlas = ResourcesUtils.LoadWithLog<UIAtlas>(mAtlasPath);
            sprite.spriteName = mSpriteName;
        }
    }
}
