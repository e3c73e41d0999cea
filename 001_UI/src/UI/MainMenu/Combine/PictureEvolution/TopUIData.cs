/*
 * Immutable snapshot of everything the evolution preview shows: picture name, before and after
 * picture, levels, rarities, required item icons, and coin held against coin needed.
 * CreateFromPictureUniqId builds it from the cached picture, evolution row and evolved master, or
 * builds an empty preview when no picture is selected.
 */
using UnityEngine;
using System.Linq;
using LordaNia;

namespace UI.MainMenu.Combine.PictureEvolution
{
    public sealed class TopUIData
    {
        public readonly string mPictureName;
        public readonly uint mBeforeBasePictureUniqId;
        public readonly int mAfterBasePictureId;
        public readonly int mBeforeLevel;
        public readonly int mAfterLevel;
        public readonly int mBeforeMaxLevel;
        public readonly int mAfterMaxLevel;
        public readonly RARITY_TYPE mBeforeRarity;
        public readonly RARITY_TYPE mAfterRarity;
        public readonly ItemIconUIData[] mNeedItemIconUIDataList;
        public readonly int mHaveCoin;
        public readonly int mNeedCoin;

        public TopUIData
        (
            string pictureName,
            uint beforeBasePictureUniqId,
            int afterBasePictureId,
            int beforeLevel,
            int afterLevel,
            int beforeMaxLevel,
            int afterMaxLevel,
            RARITY_TYPE beforeRarity,
            RARITY_TYPE afterRarity,
            ItemIconUIData[] needItemIconUIDataList,
            int haveCoin,
            int needCoin
        )
        {
            mPictureName = pictureName;
            mBeforeBasePictureUniqId = beforeBasePictureUniqId;
            mAfterBasePictureId = afterBasePictureId;
            mBeforeLevel = beforeLevel;
            mAfterLevel = afterLevel;
            mBeforeMaxLevel = beforeMaxLevel;
            mAfterMaxLevel = afterMaxLevel;
            mBeforeRarity = beforeRarity;
            mAfterRarity = afterRarity;
            mNeedItemIconUIDataList = needItemIconUIDataList;
            mHaveCoin = haveCoin;
            mNeedCoin = needCoin;
        }

        public static TopUIData CreateFromPictureUniqId(LordaNia.PictureDataWithMst pictureData, LordaNia.PictureEvolutionMst evolutionData, LordaNia.PictureMst nextPictureData)
        {
            // With no selection the preview has an empty name, unique id 0, after id -1, zero
            // levels, default rarities, no item icons, and a coin need of 0 against the player's
            // current FreeMoney; -1 is the id that PictureIconUI.SetPictureId treats as no
            // picture.
            if (pictureData == null)
            {
                return new TopUIData(
                    string.Empty
                    , 0
                    , -1
                    , 0
                    , 0
                    , 0
                    , 0
                    , default(RARITY_TYPE)
                    , default(RARITY_TYPE)
                    , null
                    , LordaNia.PlayerDataManager.FreeMoney
                    , 0
                );
            }

            // When a picture is given, evolutionData and nextPictureData must be non-null too, as
            // both are read without checks. The icons keep the order of GetNeedItemList.
            var itemList = evolutionData.GetNeedItemList();
            var iconUIDataArray = itemList.Select(c => new ItemIconUIData(c)).ToArray();

            //進化前プレビュー
            var pictureName = pictureData.Name;
            var beforeBasePictureUniqId = pictureData.PictureUniqId;
            var afterBasePictureId = nextPictureData.PictureId;
            // The levels are fixed at 0 before and 1 after, and both max levels at 0, rather than
            // read from the picture.
            var beforeLevel = 0;
            var afterLevel = 1;
            var beforeMaxLevel = 0;
            var afterMaxLevel = 0;
            var beforeRarity = pictureData.RarityType;
            var afterRarity = nextPictureData.RarityType;

            return new TopUIData(
                pictureName
                , beforeBasePictureUniqId
                , afterBasePictureId
                , beforeLevel
                , afterLevel
                , beforeMaxLevel
                , afterMaxLevel
                , beforeRarity
                , afterRarity
                , iconUIDataArray
                , LordaNia.PlayerDataManager.FreeMoney
                , evolutionData.LostMoney
            );
        }
    }
}
