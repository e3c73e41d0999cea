/*
 * Loads and caches costume textures the same way as CostumeAtlasManager, but for costumes whose
 * file name also carries a character's folder name, and it keeps its own separate cache. The
 * id-based overloads take the character from the costume row's OwnershipCharId, while the row
 * overloads accept any character row. This means one costume can resolve to a different file for
 * each character.
 */
using Common.UI;
using LordaNia;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UI
{
    public static class HairCostumeAtlasManager
    {
        private static readonly Dictionary<string, Texture> mCacheTable = new Dictionary<string, Texture>();

        public static void Init()
        {
            mCacheTable.Clear();
        }
        public static string GetPathWithoutExtensions(int costumeId)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            // When only a costume id is given, the owning character decides which file is used.
            CharMst charMst = CharTable.Find(costumeMst.OwnershipCharId);
            return GetPathWithoutExtensions(costumeMst, charMst);
        }

        public static string GetPathWithoutExtensions(CostumeMst costumeMst, CharMst charMst)
        {
            // Only the ids of the passed rows are used here; GetFilenameWithoutExtension(int, int)
            // looks both rows up again in their tables.
            return string.Format("2D/UI/Costume/{0}/{1}", costumeMst.CostumeType.ToUpperCamel(), GetFilenameWithoutExtension(costumeMst.CostumeId, charMst.CharId));
        }

        public static string GetFilenameWithoutExtension(int costumeId, int charId)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            CharMst charMst = CharTable.Find(charId);
            return GetFilenameWithoutExtension(costumeMst, charMst);
        }

        public static string GetFilenameWithoutExtension(CostumeMst costumeMst, CharMst charMst)
        {
            string typeText = costumeMst.CostumeType.ToLower();
            string modelId = costumeMst.ModelId.ToString();
            modelId = modelId.Substring(0, modelId.Length - 1);
            string variations = costumeMst.Variations.ToString();

            // Character folder abc with ModelId 1203 and Variations 2 gives sam_ plus the
            // lower-case type, followed by _abc_1202.
            return string.Format("sam_{0}_{1}_{2}{3}", typeText, charMst.FolderName, modelId, variations);
        }

        public static void LoadTexture(int costumeId, System.Action<Texture> onLoaded)
        {
            CostumeMst costumeMst = CostumeTable.Find(costumeId);
            CharMst charMst = CharTable.Find(costumeMst.OwnershipCharId);
            LoadTexture(costumeMst, charMst, onLoaded);
        }

        public static void LoadTexture(CostumeMst costumeMst, CharMst charMst, System.Action<Texture> onLoaded)
        {
            string path = GetPathWithoutExtensions(costumeMst, charMst);
            // A hit answers synchronously from this class's own cache; a miss stores Loader's
            // result under the path, and a later load for the same path overwrites it.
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
            CharMst charMst = CharTable.Find(costumeMst.OwnershipCharId);
            LoadTexture(costumeMst, charMst, textureUI);
        }

        public static void LoadTexture(CostumeMst costumeMst, CharMst charMst, TextureUI textureUI)
        {
            // Clears the old texture first, so the previous image is not shown while the new one
            // loads.
            textureUI.SetTexture(null);
            LoadTexture(costumeMst, charMst, textureUI.SetTexture);
        }
    }
}
