/*
 * Extension helpers for CostumeOrPictureData entries, each pairing a uint unique id with an
 * ITEM_TYPE, so that one list can carry costumes and pictures side by side. Every costume or
 * picture helper either builds entries with the COSTUME or PICTURE tag or filters on it, so a
 * costume and a picture that share an id never match each other. Builders turn plain id lists into
 * tagged entries, and queries return new arrays in list order. The SelectableList helpers pass
 * their work to that list's own Set, SetWithoutCallback and Remove.
 */
using System.Collections.Generic;
using System.Linq;
using SydeRel;

namespace Common
{
    /// <summary>
    /// コスチュームか、ピクチャーか、はたまた意味のないものか、分岐が多発する部分の対応
    /// 今後対応予定が無いため、ヘルパークラスは作らない。
    /// </summary>
    public static class CostumeOrPictureDataExtensions
    {
        public static bool IsValid(this CostumeOrPictureData self)
        {
            // A null entry counts as invalid, and so does an entry whose type is NON, whatever its
            // id.
            return self != null && self.mItemType != ITEM_TYPE.NON;
        }

        public static bool IsInvalid(this CostumeOrPictureData self)
        {
            // Extension methods receive self as an argument, so this can be called on a null
            // reference, and it then returns true.
            return !self.IsValid();
        }

        public static bool AnyNotInvalid(this IList<CostumeOrPictureData> self)
        {
            // Judges by id, not by type: an entry of type NON with a nonzero id counts, a tagged
            // entry with id 0 does not, and an empty list gives false.
            return
                self
                    .Any(c => c.mUniqId != 0);
        }

        #region Costume

        public static CostumeOrPictureData[] FindAllAtCostume(this IList<CostumeOrPictureData> self)
        {
            return
                self
                    .Where(c => c.mItemType == ITEM_TYPE.COSTUME)
                    .ToArray();
        }

        /// <summary>
        /// Declared without this, so it is called as a plain static method, unlike the picture
        /// builder. A null id list yields an empty list rather than null.
        /// </summary>
        public static IList<CostumeOrPictureData> CreateFromCostumeUniqIdList(IList<uint> costumeUniqIdList)
        {
            return costumeUniqIdList != null
                ? costumeUniqIdList
                    .Select(c => new CostumeOrPictureData(c, ITEM_TYPE.COSTUME))
                    .ToList()
                : new List<CostumeOrPictureData>();
        }

        public static bool ContainsCostume(this IList<CostumeOrPictureData> self, uint costumeUniqId)
        {
            return
                self
                    .Any(c => c.mItemType == ITEM_TYPE.COSTUME && c.mUniqId == costumeUniqId);
        }

        /// <summary>
        /// Appends without looking for an existing entry, so calling it twice with one id leaves
        /// two entries; check ContainsCostume first where duplicates matter.
        /// </summary>
        public static void AddCostume(this IList<CostumeOrPictureData> self, uint costumeUniqId)
        {
            self.Add(new CostumeOrPictureData(costumeUniqId, ITEM_TYPE.COSTUME));
        }

        public static void RemoveCostume(this SelectableList<CostumeOrPictureData> self, uint costumeUniqId)
        {
            self.Remove(c => c.mItemType == ITEM_TYPE.COSTUME && c.mUniqId == costumeUniqId);
        }

        public static void SetCostumeWithoutCallback(this SelectableList<CostumeOrPictureData> self, uint costumeUniqId)
        {
            // Replaces the whole content with a one-entry array, which drops any pictures as well
            // as the other costumes.
            self.SetWithoutCallback(new CostumeOrPictureData[1] { new CostumeOrPictureData(costumeUniqId, ITEM_TYPE.COSTUME) });
        }

        public static void SetCostume(this SelectableList<CostumeOrPictureData> self, IList<uint> costumeUniqIdList)
        {
            // There is no null guard here: LINQ's Select throws ArgumentNullException for a null
            // id list.
            self.Set(
                costumeUniqIdList
                    .Select(c => new CostumeOrPictureData(c, ITEM_TYPE.COSTUME))
                    .ToArray());
        }

        public static uint[] ToCostumeUniqIdList(this IList<CostumeOrPictureData> self)
        {
            // Picture entries are skipped; the ids keep list order and duplicates are kept.
            return
                self
                    .Where(c => c.mItemType == ITEM_TYPE.COSTUME)
                    .Select(c => c.mUniqId)
                    .ToArray();
        }
        #endregion

        #region Picture

        public static CostumeOrPictureData[] FindAllAtPicture(this IList<CostumeOrPictureData> self)
        {
            return
                self
                    .Where(c => c.mItemType == ITEM_TYPE.PICTURE)
                    .ToArray();
        }

        /// <summary>
        /// Works like the costume builder but is declared as an extension, so
        /// ids.CreateFromPictureUniqIdList() also works.
        /// </summary>
        public static IList<CostumeOrPictureData> CreateFromPictureUniqIdList(this IList<uint> pictureUniqIdList)
        {
            return pictureUniqIdList != null
                ? pictureUniqIdList
                    .Select(c => new CostumeOrPictureData(c, ITEM_TYPE.PICTURE))
                    .ToList()
                : new List<CostumeOrPictureData>();
        }

        public static bool ContainsPicture(this IList<CostumeOrPictureData> self, uint pictureUniqId)
        {
            return
                self
                    .Any(c => c.mItemType == ITEM_TYPE.PICTURE && c.mUniqId == pictureUniqId);
        }

        public static void AddPicture(this IList<CostumeOrPictureData> self, uint pictureUniqId)
        {
            // Like AddCostume, this makes no duplicate check.
            self.Add(new CostumeOrPictureData(pictureUniqId, ITEM_TYPE.PICTURE));
        }

        public static void RemovePicture(this SelectableList<CostumeOrPictureData> self, uint pictureUniqId)
        {
            self.Remove(c => c.mItemType == ITEM_TYPE.PICTURE && c.mUniqId == pictureUniqId);
        }

        public static void SetPictureWithoutCallback(this SelectableList<CostumeOrPictureData> self, uint pictureUniqId)
        {
            // The whole content is replaced by this single picture entry, costumes included.
            self.SetWithoutCallback(new CostumeOrPictureData[1] { new CostumeOrPictureData(pictureUniqId, ITEM_TYPE.PICTURE) });
        }

        public static void SetPicture(this SelectableList<CostumeOrPictureData> self, IList<uint> pictureUniqIdList)
        {
            self.Set(
                pictureUniqIdList
                    .Select(c => new CostumeOrPictureData(c, ITEM_TYPE.PICTURE))
                    .ToArray());
        }

        public static uint[] ToPictureUniqIdList(this IList<CostumeOrPictureData> self)
        {
            return
                self
                    .Where(c => c.mItemType == ITEM_TYPE.PICTURE)
                    .Select(c => c.mUniqId)
                    .ToArray();
        }
        #endregion
    }
}
