using UnityEngine;
using LordaNia;
using Common;

namespace UI
{
    /// <summary>
    /// アトラスを簡単に取得するためのクラス
    /// </summary>
    public static class CharacterSpriteManager
    {
        /// <summary>
        /// キャラのアトラスを取得する
        /// </summary>
        /// <param name="charId">キャラID</param>
        /// <param name="onLoaded">取得完了時に呼ばれるコールバック</param>
        public static UIAtlas GetUIAtlas(int charId, System.Action<UIAtlas> onLoaded)
        {
            UIAtlas result = null;
            // The path is fixed, so every charId loads the same atlas.
            Loader.LoadUIAtlas("2D/UI/AdventureUI/Atlases/AdventureUI", atlas =>
            {
                result = atlas;
            });

            // The condition callback runs later and hands the atlas to onLoaded; this method returns
            // whatever result holds at the moment it returns, null while the load is still running.
            CoroutineUtils.CallWaitForCondition(() => result != null, () =>
            {
                onLoaded(result);
            });

            return result;
        }

        /// <summary>
        /// キャラのアトラスを取得する
        /// </summary>
        /// <param name="charMst">キャラのマスター情報</param>
        /// <param name="onLoaded">取得完了時に呼ばれるコールバック</param>
        public static UIAtlas GetUIAtlas(CharMst charMst, System.Action<UIAtlas> onLoaded)
        {
            if (charMst == null)
            {
                return null;
            }

            return GetUIAtlas(charMst.CharId, onLoaded);
        }

        /// <summary>
        /// アトラス用のスプライト名を返す
        /// </summary>
        /// <param name="charId">キャラID</param>
        /// <returns>スプライト名</returns>
        public static string GetFaceIconSpriteName(int charId)
        {
            CharMst mst = CharTable.Find(charId);
            // The icon name uses the same FolderName as the atlas folders, with the prefix
            // "chara_icon_".
            return "chara_icon_" + mst.FolderName;
        }

        /// <summary>
        /// アトラス用のスプライト名を返す
        /// </summary>
        /// <param name="charId">キャラID</param>
        /// <returns>スプライト名</returns>
        public static string GetSpriteName(int charId)
        {
            CharMst mst = CharTable.Find(charId);
            return GetSpriteName(mst);
        }

        /// <summary>
        /// アトラス用のスプライト名を返す
        /// </summary>
        /// <param name="charMst">キャラマスタ</param>
        /// <returns>スプライト名</returns>
        public static string GetSpriteName(CharMst charMst)
        {
            if (charMst == null)
            {
                return null;
            }

            // Returns null, not an empty string, when the master entry is null.
            return "character_" + charMst.FolderName;
        }
    }

}
