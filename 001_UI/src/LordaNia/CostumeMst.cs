/*
 * Serializable read-only row of the costume master, carrying 27 fields: identifiers, a name and a
 * comment, four enum-typed classifications, and integer values such as cost, appeal, skill ids,
 * level limit, experience and prices. Values are fixed by the 27-argument constructor or written
 * by Unity into the private [SerializeField] fields, and the getters have no setters. Because four
 * fields are enums, whatever builds a row must convert raw values to COSTUME_CATEGORY,
 * COSTUME_TYPE, RARITY_TYPE and ATTRIBUTE_TYPE before calling the constructor.
 */
using SydeRel;
using UnityEngine;

namespace LordaNia
{
    [System.Serializable]
    public sealed class CostumeMst
    {
        /// <summary>
        /// _costumeId and _sameCostumeId are two independent ints; nothing in this class relates
        /// them.
        /// </summary>
        [SerializeField] private int _costumeId;

        [SerializeField] private int _sameCostumeId;

        [SerializeField] private string _name;

        /// <summary>
        /// Enum-typed fields take the enum's zero value when the parameterless constructor is used.
        /// </summary>
        [SerializeField] private COSTUME_CATEGORY _costumeCategory;

        [SerializeField] private COSTUME_TYPE _costumeType;

        [SerializeField] private RARITY_TYPE _rarityType;

        /// <summary>
        /// _type1 through _type3 are plain ints, and no validation or ordering among them is
        /// enforced here.
        /// </summary>
        [SerializeField] private int _type1;

        [SerializeField] private int _type2;

        [SerializeField] private int _type3;

        [SerializeField] private int _cost;

        [SerializeField] private ATTRIBUTE_TYPE _attributeType;

        [SerializeField] private int _appeal;

        [SerializeField] private int _burstSkillId;

        [SerializeField] private int _initBurstSkillLevel;

        [SerializeField] private int _accentSkillId;

        [SerializeField] private int _growthId;

        [SerializeField] private int _levelLimit;

        [SerializeField] private int _exp;

        [SerializeField] private int _enhancementPrice;

        [SerializeField] private int _sellingPrice;

        [SerializeField] private int _ownershipCharId;

        [SerializeField] private int _percent;

        [SerializeField] private string _comment;

        [SerializeField] private int _modelId;

        [SerializeField] private int _variations;

        [SerializeField] private int _number;

        [SerializeField] private int _nameSortId;


        /// <summary>
        /// Leaves every field at its default: 0 for the ints, null for the two strings, and the
        /// zero value for the four enums.
        /// </summary>
        public CostumeMst()
        {
        }

        /// <summary>
        /// Arguments are assigned strictly by position and 21 of the 27 are int, so swapping two
        /// int arguments at a call site compiles without error and stores the values in the wrong
        /// fields; keep every call aligned with this parameter order.
        /// </summary>
        public CostumeMst(int costume_id, int same_costume_id, string name, COSTUME_CATEGORY costume_category, COSTUME_TYPE costume_type, RARITY_TYPE rarity_type, int type1, int type2, int type3, int cost, ATTRIBUTE_TYPE attribute_type, int appeal, int burst_skill_id, int init_burst_skill_level, int accent_skill_id, int growth_id, int level_limit, int exp, int enhancement_price, int selling_price, int ownership_char_id, int percent, string comment, int model_id, int variations, int number, int name_sort_id)
        {
            _costumeId = costume_id;
            _sameCostumeId = same_costume_id;
            _name = name;
            _costumeCategory = costume_category;
            _costumeType = costume_type;
            _rarityType = rarity_type;
            _type1 = type1;
            _type2 = type2;
            _type3 = type3;
            _cost = cost;
            _attributeType = attribute_type;
            _appeal = appeal;
            _burstSkillId = burst_skill_id;
            _initBurstSkillLevel = init_burst_skill_level;
            _accentSkillId = accent_skill_id;
            _growthId = growth_id;
            _levelLimit = level_limit;
            _exp = exp;
            _enhancementPrice = enhancement_price;
            _sellingPrice = selling_price;
            _ownershipCharId = ownership_char_id;
            _percent = percent;
            _comment = comment;
            _modelId = model_id;
            _variations = variations;
            _number = number;
            _nameSortId = name_sort_id;
        }

        /// <summary>
        /// Getters only: after construction, values change only when Unity's serializer writes the
        /// private fields.
        /// </summary>
        public int CostumeId { get { return _costumeId; } }

        public int SameCostumeId { get { return _sameCostumeId; } }

        public string Name { get { return _name; } }

        public COSTUME_CATEGORY CostumeCategory { get { return _costumeCategory; } }

        public COSTUME_TYPE CostumeType { get { return _costumeType; } }

        public RARITY_TYPE RarityType { get { return _rarityType; } }

        public int Type1 { get { return _type1; } }

        public int Type2 { get { return _type2; } }

        public int Type3 { get { return _type3; } }

        public int Cost { get { return _cost; } }

        public ATTRIBUTE_TYPE AttributeType { get { return _attributeType; } }

        public int Appeal { get { return _appeal; } }

        public int BurstSkillId { get { return _burstSkillId; } }

        public int InitBurstSkillLevel { get { return _initBurstSkillLevel; } }

        public int AccentSkillId { get { return _accentSkillId; } }

        public int GrowthId { get { return _growthId; } }

        public int LevelLimit { get { return _levelLimit; } }

        public int Exp { get { return _exp; } }

        public int EnhancementPrice { get { return _enhancementPrice; } }

        public int SellingPrice { get { return _sellingPrice; } }

        public int OwnershipCharId { get { return _ownershipCharId; } }

        public int Percent { get { return _percent; } }

        public string Comment { get { return _comment; } }

        public int ModelId { get { return _modelId; } }

        public int Variations { get { return _variations; } }

        public int Number { get { return _number; } }

        public int NameSortId { get { return _nameSortId; } }

        /// <summary>
        /// Builds its text with CJSONDataManager.ToJson using 4, then Unescape and ToShiftJis, the
        /// same way as the other master rows.
        /// </summary>
        public override string ToString()
        {
            return CJSONDataManager.ToJson(this, 4).Unescape().ToShiftJis();
        }
    }
}
