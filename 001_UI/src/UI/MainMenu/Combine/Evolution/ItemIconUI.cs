/*
 * Shows one required evolution item: its icon, the needed count and the held count. It forwards
 * the icon's long-press to a settable callback that is read at press time. SetDisp hides the whole
 * object when data is null or the item ID is 0; otherwise it shows the object and fills all three
 * parts.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.MainMenu.Combine.Evolution
{
    public sealed class ItemIconUI
    {
        private readonly GameObject mGameObject;
        private readonly global::Common.UI.ItemIconUI mItemCardUI;
        private readonly LabelUI mNeedCountLabelUI;
        private readonly LabelUI mHaveCountLabelUI;

        public Action mLongPressed { private get; set; }

        public ItemIconUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name)) { }

        public ItemIconUI(GameObject gameObject)
        {
            mGameObject = gameObject;
            mItemCardUI = new global::Common.UI.ItemIconUI(mGameObject, "ItemCardUI");
            mNeedCountLabelUI = new LabelUI(mGameObject, "NeedCount");
            mHaveCountLabelUI = new LabelUI(mGameObject, "HaveCountBase/Count");

            mItemCardUI.mLongPressed += () => mLongPressed.Call();
        }

        public void SetDisp(ItemIconUIData data)
        {
            // A hidden slot keeps its old text, but showing it again always overwrites all three
            // parts.
            if (data == null || data.mItemId == 0)
            {
                mGameObject.SetActive(false);
                return;
            }

            mGameObject.SetActive(true);

            SetItemId(data.mItemId);
            SetNeedCount(data.mNeedCount);
            SetHaveCount(data.mHaveCount);
        }

        public void SetItemId(int itemId)
        {
            // -1 hides only the icon and leaves the counts visible; 0 never reaches here through
            // SetDisp.
            if (itemId != -1)
            {
                // The icon is always set up as CONSUMABLE, whatever the item's type.
                mItemCardUI.SetupIcon(ITEM_TYPE.CONSUMABLE, itemId);
                mItemCardUI.SetActive(true);
            }
            else
            {
                mItemCardUI.SetActive(false);
            }
        }

        public void SetNeedCount(int needCount)
        {
            // For example, a need of 3 shows as ×3.
            mNeedCountLabelUI.SetText("×{0}", needCount);
        }

        public void SetHaveCount(int haveCount)
        {
            mHaveCountLabelUI.SetText(haveCount);
        }
    }
}
