/*
 * Holds the display values of one costume card in Unity-serialized private fields and exposes them
 * through read-only properties. Once the full constructor or Unity serialization has set the
 * values, nothing outside this type can change them.
 */
using UnityEngine;

namespace Common.UI
{
    [System.Serializable]
    public sealed class CostumeCardData
    {
        [SerializeField]
        private int mCostumeId;
        [SerializeField]
        private int mCharId;
        [SerializeField]
        private int mNumber;
        [SerializeField]
        private COSTUME_TYPE mType;
        [SerializeField]
        private RARITY_TYPE mRarity;
        [SerializeField]
        private ATTRIBUTE_TYPE mAttribute;
        [SerializeField]
        private int mLevel;
        [SerializeField]
        private int mCost;
        [SerializeField]
        private int mAppeal;
        [SerializeField]
        private bool mCanEvolution;
        [SerializeField]
        private bool mIsEquipping;

        /// <summary>
        /// Leaves every field at its zero value: numbers are 0, flags are false, and each enum
        /// holds the member whose value is 0.
        /// </summary>
        public CostumeCardData()
        {
        }

        /// <summary>
        /// Copies each argument into its field unchanged, with no range checks. If the last two
        /// arguments are omitted, the card can evolve and is not equipped.
        /// </summary>
        public CostumeCardData(int costumeId, int charId, int number, COSTUME_TYPE type, RARITY_TYPE rarity, ATTRIBUTE_TYPE attribute, int level, int cost, int appeal, bool canEvolution = true, bool isEquipping = false)
        {
            mCostumeId = costumeId;
            mCharId = charId;
            mNumber = number;
            mType = type;
            mRarity = rarity;
            mAttribute = attribute;
            mLevel = level;
            mCost = cost;
            mAppeal = appeal;
            mCanEvolution = canEvolution;
            mIsEquipping = isEquipping;
        }

        /// <summary>
        /// These are getters only, so values set by the constructor or by serialization can't be
        /// changed through this type's public members.
        /// </summary>
        public int CostumeId { get { return mCostumeId; } }
        public int CharId { get { return mCharId; } }
        public int Number { get { return mNumber; } }
        public COSTUME_TYPE Type { get { return mType; } }
        public RARITY_TYPE Rarity { get { return mRarity; } }
        public ATTRIBUTE_TYPE Attribute { get { return mAttribute; } }
        public int Level { get { return mLevel; } }
        public int Cost { get { return mCost; } }
        public int Appeal { get { return mAppeal; } }
        public bool CanEvolution { get { return mCanEvolution; } }
        public bool IsEquipping { get { return mIsEquipping; } }
    }
}
