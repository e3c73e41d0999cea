/*
 * Lists up to REWARD_MAX reward rows: slot 0 is the featured "FeatureItem" with an icon, and slots
 * 1 to 9 are Grid/Item1..Item9. Setup hides every row, then shows and fills one row per reward in
 * order. The first reward is also kept for the icon's long-press detail dialog.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.MainMenu.Event
{
    public sealed class RankingRewardUI
    {
        public RankingRewardUI(GameObject gameObject, string path) : this(gameObject.FindGameObject(path)) { }
        public RankingRewardUI(GameObject gameObject)
        {
          mRewardItemUIList = new RewardItemUI[REWARD_MAX];

          mRewardItemUIList[0] = new RewardItemUI(gameObject, "FeatureItem");
          for (var index = 1; index < REWARD_MAX; index++)
          {
            mRewardItemUIList[index] = new RewardItemUI(gameObject, "Grid/Item{0}".FormatWith(index));
          }

          mIcon = new ComplexIconUI(gameObject, "FeatureItem/Icon");

          // Uses whatever reward was first in the last Setup; it keeps its old value if a later
          // Setup gets an empty list.
          mIcon.mLongPressed = () => IdolUtils.OpenDetailDialog(mFeatureRewardData, (System.Action)null);
        }

        public void Setup(GetItemData[] _rewardItemList)
        {
            // Hiding all rows first means a shorter list leaves no stale rows; e.g. 3 rewards show
            // slots 0 to 2 and hide 3 to 9.
            mRewardItemUIList.ForEach(rewardItemUI => rewardItemUI.SetActive(false));
            _rewardItemList.ForEach((rewardItem, index) =>
            {
                // Rewards beyond the ten available rows are dropped.
                if(index >= REWARD_MAX)
                {
                    return;
                }

                var rewardItemUI = mRewardItemUIList[index];
                rewardItemUI.SetActive(true);
                rewardItemUI.Setup(rewardItem);

                if(index == 0)
                {
                    mFeatureRewardData = rewardItem;
                    mIcon.SetupIcon(rewardItem.ItemType, rewardItem.ItemId);
                }
            });
        }

        sealed class RewardItemUI
        {
            public RewardItemUI(GameObject gameObject, string path) : this(gameObject.FindGameObject(path)) { }
            public RewardItemUI(GameObject gameObject)
            {
                mItemInfo = gameObject;
                mItemName = new NullableLabelUI(gameObject, "Name");
                mGetCount = new NullableLabelUI(gameObject, "Count");
            }

            public void Setup(GetItemData data)
            {
                mItemName.SetText(data.ItemType.ToName(data.ItemId));
                // The count text comes from the RANKING_004 system dialog template, filled with
                // the item count.
                mGetCount.SetText(SystemDialogTable.FormatWith(SYSTEM_DIALOG_ID.RANKING_004, data.ItemCount));
            }

            public void SetActive(bool active)
            {
                // The row object may be missing when the path was not found; activation is then
                // skipped.
                if (null != mItemInfo)
                {
                    mItemInfo.SetActive(active);
                }
            }

            readonly GameObject mItemInfo;
            readonly NullableLabelUI mItemName;
            readonly NullableLabelUI mGetCount;
        }

        private const int REWARD_MAX = 10;
        readonly ComplexIconUI mIcon;

        readonly RewardItemUI[] mRewardItemUIList;
        GetItemData mFeatureRewardData;
    }
}
