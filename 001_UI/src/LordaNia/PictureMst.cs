/*
 * Holds one row of picture master data: ids, name, rarity and attribute enums, three type values,
 * cost, skill ids and an initial skill level, experience, prices, text fields and camera pattern
 * ids. All values are set once through the twenty-parameter constructor and exposed through
 * getter-only properties, while Unity serializes the private fields through SerializeField. The
 * camera pattern ids are kept as one '/'-separated string, and NgCameraPatternIdList parses that
 * string into integers on every read. ToString renders the row through the same JSON, Unescape and
 * ToShiftJis chain as MusicRankMst.
 */
using System;
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    /// <summary>
    /// ピクチャー系マスタ
    /// </summary>
    [Serializable]
    public sealed class PictureMst
    {
        #region Fields

        /// <summary>
        /// Private and setter-less; SerializeField lets Unity serialize these fields, while other
        /// code can only read them through the properties below.
        /// </summary>
        [SerializeField] private int _pictureId;

        [SerializeField] private int _samePictureId;

        [SerializeField] private string _name;

        /// <summary>
        /// Stored as the RARITY_TYPE enum, unlike the plain int type and cost fields.
        /// </summary>
        [SerializeField] private RARITY_TYPE _rarityType;

        [SerializeField] private int _type1;

        [SerializeField] private int _type2;

        [SerializeField] private int _type3;

        [SerializeField] private int _cost;

        [SerializeField] private ATTRIBUTE_TYPE _attributeType;

        [SerializeField] private int _burstSkillId;

        [SerializeField] private int _initBurstSkillLevel;

        [SerializeField] private int _accentSkillId;

        [SerializeField] private int _exp;

        [SerializeField] private int _enhancementPrice;

        [SerializeField] private int _sellingPrice;

        [SerializeField] private string _comment;

        [SerializeField] private string _imageFilename;

        [SerializeField] private int _number;

        [SerializeField] private int _nameSortId;

        /// <summary>
        /// Raw text such as "3/7", kept unparsed; NgCameraPatternIdList turns it into integers.
        /// </summary>
        [SerializeField] private string _ngCameraPatternIds;

        /// <summary>
        /// Leaves numbers and enums at zero and every string null.
        /// </summary>
        public PictureMst()
        {
        }

        /// <summary>
        /// Arguments map one to one onto the fields in declaration order, and no value is checked
        /// or converted.
        /// </summary>
        public PictureMst(
            int picture_id,
            int same_picture_id,
            string name,
            RARITY_TYPE rarity_type,
            int type1,
            int type2,
            int type3,
            int cost,
            ATTRIBUTE_TYPE attribute_type,
            int burst_skill_id,
            int init_burst_skill_level,
            int accent_skill_id,
            int exp,
            int enhancement_price,
            int selling_price,
            string comment,
            string image_filename,
            int number,
            int name_sort_id,
            string ng_camera_pattern_ids
        )
        {
            _pictureId = picture_id;
            _samePictureId = same_picture_id;
            _name = name;
            _rarityType = rarity_type;
            _type1 = type1;
            _type2 = type2;
            _type3 = type3;
            _cost = cost;
            _attributeType = attribute_type;
            _burstSkillId = burst_skill_id;
            _initBurstSkillLevel = init_burst_skill_level;
            _accentSkillId = accent_skill_id;
            _exp = exp;
            _enhancementPrice = enhancement_price;
            _sellingPrice = selling_price;
            _comment = comment;
            _imageFilename = image_filename;
            _number = number;
            _nameSortId = name_sort_id;
            _ngCameraPatternIds = ng_camera_pattern_ids;
        }

        #endregion

        #region Properties

        // 読出し専用プロパティ 
        public int PictureId
        {
            get { return _pictureId; }
        }

        public int SamePictureId
        {
            get { return _samePictureId; }
        }

        public string Name
        {
            get { return _name; }
        }

        public RARITY_TYPE RarityType
        {
            get { return _rarityType; }
        }

        public int Type1
        {
            get { return _type1; }
        }

        public int Type2
        {
            get { return _type2; }
        }

        public int Type3
        {
            get { return _type3; }
        }

        public int Cost
        {
            get { return _cost; }
        }

        public ATTRIBUTE_TYPE AttributeType
        {
            get { return _attributeType; }
        }

        public int BurstSkillId
        {
            get { return _burstSkillId; }
        }

        public int InitBurstSkillLevel
        {
            get { return _initBurstSkillLevel; }
        }

        public int AccentSkillId
        {
            get { return _accentSkillId; }
        }

        public int Exp
        {
            get { return _exp; }
        }

        public int EnhancementPrice
        {
            get { return _enhancementPrice; }
        }

        public int SellingPrice
        {
            get { return _sellingPrice; }
        }

        public string Comment
        {
            get { return _comment; }
        }

        public string ImageFilename
        {
            get { return _imageFilename; }
        }

        public int Number
        {
            get { return _number; }
        }

        public int NameSortId
        {
            get { return _nameSortId; }
        }

        public string NgCameraPatternIds
        {
            get { return _ngCameraPatternIds; }
        }

        #endregion

        public override string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }

        /// <summary>
        /// Builds a new array on every read, so changing the returned array does not change the
        /// stored string.
        /// </summary>
        public int[] NgCameraPatternIdList
        {
            get
            {
                // Splitting "3/7" gives the pieces "3" and "7", and so two entries. An empty
                // string still gives one piece, so the result is never empty, and a null string
                // throws NullReferenceException.
                var strPatternIdList = NgCameraPatternIds.Split('/');
                var patternIdList = new System.Collections.Generic.List<int>();
                foreach (var strPatternId in strPatternIdList)
                {
                    // Each piece goes through ToIntOrDefault with 0 as the fallback argument, and
                    // order is kept, so entry i comes from the i-th piece.
                    patternIdList.Add(strPatternId.ToIntOrDefault(0));
                }
                return patternIdList.ToArray();
            }
        }
    }
}
