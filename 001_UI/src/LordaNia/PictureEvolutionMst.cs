/*
 * Holds one picture evolution master row: a picture id, the picture id it leads to, a money
 * amount, and four needed-item slots. Each slot is made of an item type, an item id and a count.
 * Values come in once through the constructor, as PictureEvolutionTable.LoadFromCsv does, and are
 * read through getters only. The SerializeField attributes let Unity's serializer store and
 * restore the private fields too.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class PictureEvolutionMst
    {
        /// <summary>
        /// Private, with no setters; only the constructor or a serializer writes these fields.
        /// </summary>
        [SerializeField] int _pictureId;
        [SerializeField] int _nextPictureId;
        [SerializeField] int _lostMoney;
        /// <summary>
        /// Slot 1 of 4. Slots 2 to 4 repeat the same type, id and count triple, each with its own
        /// numeric suffix.
        /// </summary>
        [SerializeField] ITEM_TYPE _needItemType1;
        [SerializeField] int _needItemId1;
        [SerializeField] int _needItemCount1;
        [SerializeField] ITEM_TYPE _needItemType2;
        [SerializeField] int _needItemId2;
        [SerializeField] int _needItemCount2;
        [SerializeField] ITEM_TYPE _needItemType3;
        [SerializeField] int _needItemId3;
        [SerializeField] int _needItemCount3;
        [SerializeField] ITEM_TYPE _needItemType4;
        [SerializeField] int _needItemId4;
        [SerializeField] int _needItemCount4;

        /// <summary>
        /// Lets a serializer or other code create a row without arguments, leaving every field at
        /// its type's default.
        /// </summary>
        public PictureEvolutionMst()
        {
        }

        /// <summary>
        /// The parameter order matches the CSV column order read in
        /// PictureEvolutionTable.LoadFromCsv, so reordering here must be mirrored there.
        /// </summary>
        public PictureEvolutionMst(
            int picture_id,
            int next_picture_id,
            int lost_money,
            ITEM_TYPE need_item_type1,
            int need_item_id1,
            int need_item_count1,
            ITEM_TYPE need_item_type2,
            int need_item_id2,
            int need_item_count2,
            ITEM_TYPE need_item_type3,
            int need_item_id3,
            int need_item_count3,
            ITEM_TYPE need_item_type4,
            int need_item_id4,
            int need_item_count4
        )
        {
            _pictureId = picture_id;
            _nextPictureId = next_picture_id;
            _lostMoney = lost_money;
            _needItemType1 = need_item_type1;
            _needItemId1 = need_item_id1;
            _needItemCount1 = need_item_count1;
            _needItemType2 = need_item_type2;
            _needItemId2 = need_item_id2;
            _needItemCount2 = need_item_count2;
            _needItemType3 = need_item_type3;
            _needItemId3 = need_item_id3;
            _needItemCount3 = need_item_count3;
            _needItemType4 = need_item_type4;
            _needItemId4 = need_item_id4;
            _needItemCount4 = need_item_count4;
        }

        public int PictureId { get { return _pictureId; } }

        public int NextPictureId { get { return _nextPictureId; } }

        public int LostMoney { get { return _lostMoney; } }

        public ITEM_TYPE NeedItemType1 { get { return _needItemType1; } }

        public int NeedItemId1 { get { return _needItemId1; } }

        public int NeedItemCount1 { get { return _needItemCount1; } }

        public ITEM_TYPE NeedItemType2 { get { return _needItemType2; } }

        public int NeedItemId2 { get { return _needItemId2; } }

        public int NeedItemCount2 { get { return _needItemCount2; } }

        public ITEM_TYPE NeedItemType3 { get { return _needItemType3; } }

        public int NeedItemId3 { get { return _needItemId3; } }

        public int NeedItemCount3 { get { return _needItemCount3; } }

        public ITEM_TYPE NeedItemType4 { get { return _needItemType4; } }

        public int NeedItemId4 { get { return _needItemId4; } }

        public int NeedItemCount4 { get { return _needItemCount4; } }

        /*
		 * 文字列化する
		 */
        override public string ToString()
        {
            // Called per row by PictureEvolutionTable.ToString and ToStrings, which join or list
            // the strings built here.
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
