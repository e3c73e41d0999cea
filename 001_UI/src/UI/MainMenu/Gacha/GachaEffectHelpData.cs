/*
 * Serializable carriers for gacha results passed to the effect UI: one record per drawn item, a
 * group of records with a ticket count, and a bundle that adds two order entries and the back and
 * retry callbacks. GachaEffect.GetHightRarity reads the item type and id from the group's Datas.
 */
using LordaNia;
using System;
using UnityEngine;

namespace UI.MainMenu.Gacha
{
    /// <summary>
    /// Read-only from outside; values come from a constructor or from Unity serialization of the
    /// [SerializeField] fields.
    /// </summary>
    [Serializable]
    public sealed class GachaResultUIData
    {
        [SerializeField]
        private bool mIsNew;

        [SerializeField]
        private ITEM_TYPE mItemType = ITEM_TYPE.COSTUME;

        [SerializeField]
        private int mItemId = 1;

        [SerializeField]
        private int mCostumeLevel = 1;

        public GachaResultUIData(ITEM_TYPE itemType, int itemId, int costumelevel, bool isNew)
        {
            mItemType = itemType;
            mItemId = itemId;
            mCostumeLevel = costumelevel;
            mIsNew = isNew;
        }

        /// <summary>
        /// Copies the item type, id and costume level from a lineup master row.
        /// </summary>
        public GachaResultUIData(GachaLineupMst mst, bool isNew)
            : this(mst.ItemType, mst.ItemId, mst.CostumeLevel, isNew)
        {
        }

        public ITEM_TYPE ItemType { get { return mItemType; } }
        public int ItemId { get { return mItemId; } }
        public int CostumeLevel { get { return mCostumeLevel; } }
        public bool IsNew { get { return mIsNew; } }
    }

    [Serializable]
    public sealed class GachaResultUIManyData
    {
        [SerializeField]
        private GachaResultUIData[] mDatas;

        [SerializeField]
        private int mRewardICTicket;

        /// <summary>
        /// datas is stored as given with no copy, so Datas exposes the caller's array.
        /// </summary>
        public GachaResultUIManyData(int rewardIcTicket, params GachaResultUIData[] datas)
        {
            mRewardICTicket = rewardIcTicket;
            mDatas = datas;
        }

        public GachaResultUIData[] Datas { get { return mDatas; } }
        public int RewardICTicket { get { return mRewardICTicket; } }

        /// <summary>
        /// An auto-property without [SerializeField], unlike the fields above.
        /// </summary>
        public Action Unloaded { get; set; }
    }

    [Serializable]
    public sealed class GachaEffectUIData
    {
        public GachaEffectUIData(GachaResultUIManyData gacha10ResultUIData, GachaOrderDataWithMst useMst, GachaOrderDataWithMst anotherMst, Action backAct, Action<GachaOrderDataWithMst, Action> retryGachaAct)
        {
            Gacha10ResultUIData = gacha10ResultUIData;
            UseMst = useMst;
            AnotherMst = anotherMst;
            BackAct = backAct;
            RetryGachaAct = retryGachaAct;
        }

        /// <summary>
        /// Wraps a plain array into a group with a ticket count of 0.
        /// </summary>
        public GachaEffectUIData(GachaResultUIData[] gachaResultUIDataArray, GachaOrderDataWithMst useMst, GachaOrderDataWithMst anotherMst, Action backAct, Action<GachaOrderDataWithMst, Action> retryGachaAct)
            : this(new GachaResultUIManyData(0, gachaResultUIDataArray), useMst, anotherMst, backAct, retryGachaAct)
        {
        }

        public GachaOrderDataWithMst UseMst { get; set; }
        public GachaOrderDataWithMst AnotherMst { get; set; }
        public Action BackAct { get; set; }
        public Action<GachaOrderDataWithMst, Action> RetryGachaAct { get; set; }

        public GachaResultUIManyData Gacha10ResultUIData
        {
            get
            {
                return mGacha10ResultUIData;
            }
            private set
            {
                mGacha10ResultUIData = value;
            }
        }

        /// <summary>
        /// Only this member has a [SerializeField] backing field; the other properties are
        /// auto-properties.
        /// </summary>
        [SerializeField]
        private GachaResultUIManyData mGacha10ResultUIData;
    }
}
