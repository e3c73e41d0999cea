/*
 * Holds one picture card's display values as a serializable record. The full constructor sets all
 * values at once, and only getters are exposed, so an instance does not change after it is built.
 * The parameterless constructor leaves every field at its default (zero, false, or the enum's zero
 * value), and Unity can fill the [SerializeField] fields when it deserializes.
 */
using System;
using UnityEngine;

namespace Common.UI {
    [Serializable]
    public sealed class PictureCardData {
        [SerializeField]
        private int mPictureId;

        [SerializeField]
        private int mCharId;

        [SerializeField]
        private int mNumber;

        [SerializeField]
        private RARITY_TYPE mRarity;

        [SerializeField]
        private ATTRIBUTE_TYPE mAttribute;

        [SerializeField]
        private int mLevel;

        [SerializeField]
        private int mCost;

        [SerializeField]
        private bool mCanEvolution;

        [SerializeField]
        private bool mIsEquipping;

        public PictureCardData() {
        }

        /// <summary>
        /// PictureCardUI builds instances here with charId 0 and level 0 or 1. Its SetData never
        /// reads CharId or Level, so only the other seven values affect what is drawn.
        /// </summary>
        public PictureCardData(int pictureId, int charId, int number, RARITY_TYPE rarity, ATTRIBUTE_TYPE attribute, int level, int cost, bool canEvolution, bool isEquipping) {
            mPictureId = pictureId;
            mCharId = charId;
            mNumber = number;
            mRarity = rarity;
            mAttribute = attribute;
            mLevel = level;
            mCost = cost;
            mCanEvolution = canEvolution;
            mIsEquipping = isEquipping;
        }

        public int PictureId {
            get { return mPictureId; }
        }

        public int CharId {
            get { return mCharId; }
        }

        public int Number {
            get { return mNumber; }
        }

        public RARITY_TYPE Rarity {
            get { return mRarity; }
        }

        public ATTRIBUTE_TYPE Attribute {
            get { return mAttribute; }
        }

        public int Level {
            get { return mLevel; }
        }

        public int Cost {
            get { return mCost; }
        }

        public bool CanEvolution {
            get { return mCanEvolution; }
        }

        public bool IsEquipping {
            get { return mIsEquipping; }
        }
    }
}
