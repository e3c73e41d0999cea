/*
 * Turns picture records into resource paths under a folder named after the size type, and loads
 * textures through Loader. Loaded textures are kept in a static dictionary keyed by that path, so
 * later requests for the same size and picture are answered without loading again. Overloads
 * taking an ID first look up the PictureMst record. TextureUI overloads clear the target, then
 * assign the loaded texture through its SetTexture. Init empties the cache.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Common.UI;
using LordaNia;
using SydeRel;

namespace UI
{
    public static class PictureAtlasManager
    {
        //--- メソッド ---

        //----------------------------------
        // 初期化系
        //----------------------------------
        public static void Init()
        {
            // Only the dictionary's references are dropped here; the textures themselves are not
            // destroyed by this call.
            mCacheTable.Clear();
        }

        //----------------------------------
        // パス取得系
        //----------------------------------
        public static string GetPathWithoutExtensions(
            PictureSizeType sizeType,
            int pictureId)
        {
            PictureMst pictureMst = PictureTable.Find(pictureId);
            return GetPathWithoutExtensions(sizeType, pictureMst);
        }

        //------

        public static string GetPathWithoutExtensions(
            PictureSizeType sizeType,
            PictureMst pictureMst)
        {
            // The size enum's name becomes the folder, and the filename is found by looking the
            // record up again by its PictureId. The result has the form
            // 2D/UI/Picture/<size>/<ImageFilename>, with no extension.
            return "2D/UI/Picture/{0}/{1}".F(
                sizeType.ToString(),
                GetFilenameWithoutExtension(pictureMst.PictureId));
        }

        //------

        public static string GetFilenameWithoutExtension(int pictureId)
        {
            PictureMst pictureMst = PictureTable.Find(pictureId);
            return GetFilenameWithoutExtension(pictureMst);
        }

        //------

        public static string GetFilenameWithoutExtension(
            PictureMst pictureMst)
        {
            return pictureMst.ImageFilename;
        }

        //----------------------------------
        // 読み込み系
        //----------------------------------

        //------------------------------
        // テクスチャ読み込み系

        public static void LoadTexture(
            PictureSizeType sizeType,
            PictureMst pictureMst,
            Action<UnityEngine.Texture> onLoaded)
        {
            var path = GetPathWithoutExtensions(sizeType, pictureMst);

            // On a cache hit the callback runs synchronously, before LoadTexture returns. On a
            // miss it runs whenever Loader calls back.
            if (mCacheTable.ContainsKey(path))
            {
                onLoaded(mCacheTable[path]);
                return;
            }

            Loader.LoadTextureWarning(
                path,
                texture => {
                    // The entry is stored only once loading completes, so two requests for the
                    // same path made before then both reach Loader, and the later result
                    // overwrites the earlier entry.
                    mCacheTable[path] = texture;
                    onLoaded(texture);
                });
        }

        //------

        public static void LoadTexture(
            PictureSizeType sizeType,
            int pictureId,
            TextureUI textureUI)
        {
            PictureMst pictureMst = PictureTable.Find(pictureId);
            LoadTexture(sizeType, pictureMst, textureUI);
        }

        //------

        public static void LoadTexture(
            PictureSizeType sizeType,
            PictureMst pictureMst,
            TextureUI textureUI)
        {
            // Clearing first stops the previous picture from showing while the new one loads.
            textureUI.SetTexture((UnityEngine.Texture)null);
            LoadTexture(sizeType, pictureMst, textureUI.SetTexture);
        }

        //--- フィールド ---
        private static readonly Dictionary<string, UnityEngine.Texture>
        mCacheTable = new Dictionary<string, UnityEngine.Texture>();
    }
}
