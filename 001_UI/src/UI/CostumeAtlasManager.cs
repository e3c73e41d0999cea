/*
 * Builds the resource path of a costume's texture from its master row and loads the texture
 * through Loader. Each loaded texture is kept in a static dictionary keyed by path, so later
 * requests for the same costume are answered from memory. The id overloads look the row up in
 * CostumeTable and pass it on to the row overloads, and Init empties the cache.
 */
using Common.UI;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public static class CostumeAtlasManager
    {
        /// <summary>
        /// This cache is shared by all callers and only Init clears it; no entry is removed on its
        /// own.
        /// </summary>
        private static readonly Dictionary<string, Texture> mCacheTable = new Dictionary<string, Texture>();

        public static void Init()
        {
            mCacheTable.Clear();
        }
        public static string GetPathWithoutExtensions(int costumeId)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            return GetPathWithoutExtensions(costumeMst);
        }

        public static string GetPathWithoutExtensions(CostumeMst costumeMst)
        {
            return string.Format("2D/UI/Costume/{0}/{1}", costumeMst.CostumeType.ToUpperCamel(), GetFilenameWithoutExtension(costumeMst.CostumeId));
        }

        public static string GetFilenameWithoutExtension(int costumeId)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            return GetFilenameWithoutExtension(costumeMst);
        }

        public static string GetFilenameWithoutExtension(CostumeMst costumeMst)
        {
            string typeText = costumeMst.CostumeType.ToLower();
            string modelId = costumeMst.ModelId.ToString();
            // Drops the last digit of the model id and then appends Variations. ModelId 1203 with
            // Variations 2 gives 1202, so the file name is sam_ followed by the lower-case type
            // and then _1202.
            modelId = modelId.Substring(0, modelId.Length - 1);
            string variations = costumeMst.Variations.ToString();

            return string.Format("sam_{0}_{1}{2}", typeText, modelId, variations);
        }

        public static void LoadTexture(int costumeId, System.Action<Texture> onLoaded)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            LoadTexture(costumeMst, onLoaded);
        }

        public static void LoadTexture(CostumeMst costumeMst, System.Action<Texture> onLoaded)
        {
            string path = GetPathWithoutExtensions(costumeMst);
            // A cache hit calls onLoaded synchronously, before LoadTexture returns, while a miss
            // calls it whenever Loader finishes. If two requests miss on one path before the first
            // load ends, both go to Loader and the later result overwrites the entry.
            if (mCacheTable.ContainsKey(path))
            {
                onLoaded(mCacheTable[path]);
                return;
            }

            Loader.LoadTextureWarning(path, (texture) =>
            {
                mCacheTable[path] = texture;
                onLoaded(texture);
            });
        }

        public static void LoadTexture(int costumeId, TextureUI textureUI)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            LoadTexture(costumeMst, textureUI);
        }

        public static void LoadTexture(CostumeMst costumeMst, TextureUI textureUI)
        {
            // Clears the old texture first, so the widget shows nothing rather than the previous
            // costume while a load is running.
            textureUI.SetTexture(null);
            LoadTexture(costumeMst, textureUI.SetTexture);
        }
    }
}
