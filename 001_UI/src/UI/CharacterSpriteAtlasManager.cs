/*
 * Resolves character atlases and sprites for the UI from master tables. A character's row gives
 * its folder name, and clothes and accessory rows give an atlas number, file name and offset; the
 * private GetUIAtlas builds a numbered atlas path from these and loads it through Loader. The
 * SpriteUI overloads chain the steps: load the atlas, drop it if it is null or onCanLoad rejects
 * it, then set the atlas and, in that call's callback, pick the sprite, position it and call
 * onLoaded. Face sprites always come from atlas 1, while clothes and accessory sprites use the
 * atlas number stored on their row.
 */
using UnityEngine;
using LordaNia;
using SydeRel;

namespace UI
{
    /// <summary>
    /// アトラスを簡単に取得するためのクラス
    /// </summary>
    public static class CharacterSpriteAtlasManager
    {
        /// <summary>
        /// Root folder for all character atlases; GetCahraFolderRoot and GetUIAtlas append the
        /// character's folder name to it.
        /// </summary>
        private static string ATLAS_PATH = "2D/UI/Characters/";

        /// <summary>
        /// CharMstIDからキャラ名を返す
        /// </summary>
        public static string GetCharaName(int charId)
        {
            // An unknown id gives an empty name instead of null, so path builders still receive a
            // string.
            CharMst mst = CharTable.Find(charId);
            if (mst != null)
            {
                return mst.FolderName;
            }

            return string.Empty;
        }

        /// <summary>
        /// characterフォルダのルートパス取得
        /// </summary>
        /// <param name="charId">キャラID</param>
        public static string GetCahraFolderRoot(int charId)
        {
            // For a character whose folder name is abc this gives 2D/UI/Characters/abc; for an
            // unknown id it gives only the root folder.
            string path = ATLAS_PATH + GetCharaName(charId);

            return path;
        }

        /// <summary>
        /// キャラの表情のアトラスを取得する
        /// </summary>
        /// <param name="charId">キャラのID</param>
        /// <param name="facialType">取得する表情</param>
        /// <param name="clothesName">服装キー</param>
        /// <param name="onLoaded">取得完了時に呼ばれるコールバック</param>
        public static void GetFaceUIAtlas(int charId, EventScript.FacialType facialType, string clothesName,
            Common.UI.SpriteUI spriteUI, System.Func<EventScript.FacialType, string, bool> onCanLoad = null, System.Action onLoaded = null)
        {
            GetFaceUIAtlas(charId, (UIAtlas atlas) =>
            {
                if (atlas == null)
                {
                    return;
                }
                
                // onCanLoad is checked only after the load completes, with the requested
                // expression and clothes key, so it sees the caller's state at that later time. If
                // it returns false, spriteUI is left unchanged and onLoaded is not called.
                if (onCanLoad != null && !onCanLoad.Call(facialType, clothesName)) {
                    return;
                }

                // The sprite name, position and onLoaded run inside SetAtlas's callback, after the
                // atlas has been set on spriteUI.
                spriteUI.SetAtlas(atlas, () =>
                {
                    spriteUI.SetSpriteNameAndSnap(GetSpriteFaceName(charId, facialType), null);

                    // The face offset comes from the clothes row that matches both the character
                    // and the outfit; with no such row the sprite keeps its current local
                    // position.
                    CharClothesMst clothesMst = CharClothesTable.Items.Find(c => c.CharId == charId && c.Clothes == clothesName);
                    if (clothesMst != null)
                    {
                        spriteUI.SetLocalPosition(clothesMst.FacePosX, clothesMst.FacePosY);
                    }

                    onLoaded.Call();
                });
            });
        }

        /// <summary>
        /// キャラの表情のアトラスを取得する
        /// </summary>
        /// <param name="charId">キャラのID</param>
        /// <param name="onLoaded">取得完了時に呼ばれるコールバック</param>
        public static void GetFaceUIAtlas(int charId, System.Action<UIAtlas> onLoaded)
        {
            // Face expressions are always loaded from the character's atlas number 1.
            GetUIAtlas(charId, onLoaded, 1);
        }

        public static void GetClothesUIAtlas(int charId, string clothesName, Common.UI.SpriteUI spriteUI, System.Func<string, bool> onCanLoad = null, System.Action onLoaded = null)
        {
            GetClothesUIAtlas(charId, clothesName, (UIAtlas atlas) =>
            {
                if (atlas == null)
                {
                    return;
                }

                // This is the same late check as in the face overload, but it passes only the
                // clothes key.
                if (onCanLoad != null && !onCanLoad.Call(clothesName))
                {
                    return;
                }

                spriteUI.SetAtlas(atlas, () =>
                {
                    // Clothes rows set no position here; only the sprite name changes.
                    spriteUI.SetSpriteNameAndSnap(GetSpriteClothesName(charId, clothesName), null);

                    onLoaded.Call();
                });
            });
        }

        public static void GetClothesUIAtlas(int charId, string key, System.Action<UIAtlas> onLoaded)
        {
            // A character and clothes pair with no row reports null to onLoaded at once instead of
            // loading, and the SpriteUI overload then stops without touching the sprite.
            CharClothesMst clothesMst = CharClothesTable.Items.Find(c => c.CharId == charId && c.Clothes == key);
            if (clothesMst == null)
            {
                onLoaded(null);
                return;
            }

            // The atlas number comes from the clothes row; for example, AtlasId 3 loads the atlas
            // whose file name ends in _0003.
            GetUIAtlas(charId, onLoaded, clothesMst.AtlasId);
        }

        public static void GetAccUIAtlas(int charId, string accName, Common.UI.SpriteUI spriteUI, System.Func<string,bool> onCanLoad = null,System.Action onLoaded = null) {
            GetAccUIAtlas(charId, accName, (UIAtlas atlas) =>
            {
                if (atlas == null)
                {
                    return;
                }

                if (onCanLoad != null && !onCanLoad.Call(accName)) {
                    return;
                }

                spriteUI.SetAtlas(atlas, () =>
                {
                    spriteUI.SetSpriteNameAndSnap(GetSpriteAccName(charId, accName), null);
                    // Accessories are placed at the PosX and PosY from their row, or at the origin
                    // when the row is missing.
                    spriteUI.SetLocalPosition(GetSpriteAccPos(charId, accName));

                    onLoaded.Call();
                });
            });
        }

        public static void GetAccUIAtlas(int charId, string key, System.Action<UIAtlas> onLoaded)
        {
            // Uses the same lookup as the clothes path, but against the accessory table and keyed
            // by Acc.
            CharAccMst accMst = CharAccTable.Items.Find(c => c.CharId == charId && c.Acc == key);
            if (accMst == null)
            {
                onLoaded(null);
                return;
            }

            GetUIAtlas(charId, onLoaded, accMst.AtlasId);
        }


        public static string GetSpriteFaceName(int charId, EventScript.FacialType type)
        {
            CharMst mst = CharTable.Find(charId);
            if (mst == null)
            {
                return string.Empty;
            }

            // The sprite name depends only on the expression, so every character's face atlas has
            // to use the same sprite names. The character lookup only turns an unknown id into an
            // empty name.
            return ToUpperCamel(type);
        }

        public static string GetSpriteClothesName(int charId, string key)
        {
            CharMst charMst = CharTable.Find(charId);
            if (charMst == null)
            {
                return string.Empty;
            }

            CharClothesMst clothesMst = CharClothesTable.Items.Find(c => c.CharId == charId && c.Clothes == key);

            if (clothesMst == null)
            {
                return string.Empty;
            }

            return clothesMst.FileName;
        }

        public static string GetSpriteAccName(int charId,string key) {
            CharMst charMst = CharTable.Find(charId);
            if (charMst == null) {
                return string.Empty;
            }

            // Matches on the row's CharId, which is the id that was just looked up.
            CharAccMst accMst = CharAccTable.Items.Find(c => c.CharId == charMst.CharId && c.Acc == key);

            if (accMst == null) {
                return string.Empty;
            }

            return accMst.FileName;
        }

        public static Vector3 GetSpriteAccPos(int charId,string key) {
            CharMst charMst = CharTable.Find(charId);
            if (charMst == null) {
                return Vector3.zero;
            }

            CharAccMst accMst = CharAccTable.Items.Find(c => c.CharId == charMst.CharId && c.Acc == key);

            if (accMst == null) {
                return Vector3.zero;
            }

            // The two-argument Vector3 constructor leaves z at 0.
            return new Vector3(accMst.PosX,accMst.PosY);
        }

        /// <summary>
        /// キャラので使用しているアトラスを取得する
        /// </summary>
        /// <param name="charId">キャラID</param>
        /// <param name="onLoaded">取得完了時に実行するコールバック</param>
        private static void GetUIAtlas(int charId, System.Action<UIAtlas> onLoaded, int atlasId)
        {
            // For an unknown character this returns without calling onLoaded, so a caller waiting
            // on the callback gets none in that case.
            CharMst mst = CharTable.Find(charId);
            if (mst == null)
            {
                return;
            }

            // D4 pads the atlas number to four digits: folder abc with atlasId 12 gives abc_0012,
            // and the full path becomes 2D/UI/Characters/abc/abc_0012/Atlases/abc_0012.
            string filename = mst.FolderName + "_" + string.Format("{0:D4}", atlasId);

            string path = string.Format(ATLAS_PATH + mst.FolderName + "/" + filename + "/Atlases/" + filename);

            // onLoaded receives whatever Loader delivers; the SpriteUI overloads above drop a null
            // atlas before using it.
            Loader.LoadUIAtlas(path, (UIAtlas uiAtlas) =>
            {
                onLoaded(uiAtlas);
            });
        }

        /// <summary>
        /// EventScript.FacialTypeの値から、
        /// アトラス内のスプライト名に変換する
        /// 例：EventScript.FacialType.NORMAL -> Normal
        /// </summary>
        private static string ToUpperCamel(EventScript.FacialType self)
        {
            // The returned names must match the sprite names inside each face atlas; an expression
            // not listed here yields an empty name.
            switch (self)
            {
                case EventScript.FacialType.ANGRY: return "Angry";
                case EventScript.FacialType.NORMAL: return "Normal";
                case EventScript.FacialType.FORCED_SMILE: return "Forced_Smile";
                case EventScript.FacialType.GLAD: return "Glad";
                case EventScript.FacialType.HAPPY: return "Happy";
                case EventScript.FacialType.PANIC: return "Panic";
                case EventScript.FacialType.SAD: return "Sad";
                case EventScript.FacialType.SHOUT: return "Shout";
                case EventScript.FacialType.SHY: return "Shy";
                case EventScript.FacialType.SURPRISE: return "Surprise";
                case EventScript.FacialType.ABSENTMINDED: return "Absentminded";
                case EventScript.FacialType.TRANCE: return "Trance";
                case EventScript.FacialType.DISPLEASURE: return "Displeasure";
                case EventScript.FacialType.YAREYARE: return "Yareyare";
                case EventScript.FacialType.NORMAL_2: return "Normal_2";
                case EventScript.FacialType.GLAD_2: return "Glad_2";
                case EventScript.FacialType.ANGRY_2: return "Angry_2";
                case EventScript.FacialType.HAPPY_2: return "Happy_2";
                case EventScript.FacialType.SAD_2: return "Sad_2";
                case EventScript.FacialType.CRY: return "Cry";
                case EventScript.FacialType.DEAD: return "Dead";
                case EventScript.FacialType.SLEEP: return "Sleep";
                case EventScript.FacialType.DEAD_HAT: return "DeadHat";
                default: return string.Empty;
            }
        }
    }

}
