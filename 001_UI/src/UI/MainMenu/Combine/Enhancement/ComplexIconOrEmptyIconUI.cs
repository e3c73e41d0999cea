/*
 * Shows one slot that is either a composite item icon or an empty placeholder. The data class
 * carries a costume unique id and a master costume id, and SetDisp picks which lookup to use. The
 * other setters take a unique id, a master id or a costume-or-picture record directly. Each setter
 * shows the icon when its input resolves and the placeholder otherwise. Clicks and long presses on
 * the slot and on the icon all go to the same three settable delegates.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.MainMenu.Combine.Enhancement
{
    /// <summary>
    /// 複合アイテムまたは空アイコンUIのデータ
    /// </summary>
    public sealed class ComplexIconOrEmptyIconUIData
    {
        /// <summary>
        /// Zero means no owned costume is given, and SetDisp then falls back to mCostumeId.
        /// </summary>
        public readonly uint mCostumeUniqId;
        /// <summary>
        /// Minus one means no master costume, so with both defaults the slot shows the empty
        /// placeholder.
        /// </summary>
        public readonly int mCostumeId;

        public ComplexIconOrEmptyIconUIData(uint costumeUniqId = 0, int costumeId = -1)
        {
            this.mCostumeUniqId = costumeUniqId;
            this.mCostumeId = costumeId;
        }
    }

    /// <summary>
    /// 複合アイテムまたは空アイコンUIの管理
    /// </summary>
    public sealed class ComplexIconOrEmptyIconUI
    {
        private readonly GameObject mGameObject;

        private readonly WidgetUI mBaseUI; // UI管理用
        private readonly ComplexIconUI mComplexIconUI;
        private readonly WidgetUI mEmptyUI;

        public ComplexIconOrEmptyIconUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public ComplexIconOrEmptyIconUI(GameObject gameObject)
        {
            this.mGameObject = gameObject;
            this.mBaseUI = new WidgetUI(this.mGameObject);
            this.mComplexIconUI = new ComplexIconUI(this.mGameObject, "ComplexIconUI");
            this.mEmptyUI = new WidgetUI(this.mGameObject, "Empty");

            this.mComplexIconUI.SetActive(true);
            this.mEmptyUI.SetActive(false);

            // The root widget and the icon forward to the same delegates, so pressing either one
            // reaches a single handler; the lambdas read the properties when called, so later
            // assignments take effect.
            this.mBaseUI.mCanClickWithoutLongPress += () => this.mCanClickWithoutLongPress.Call(false);
            this.mBaseUI.mClickedWithoutLongPress = () => this.mClickedWithoutLongPress.Call();
            this.mBaseUI.mLongPressed = () => this.mLongPressed.Call();
            this.mComplexIconUI.mCanClickWithoutLongPress += () => this.mCanClickWithoutLongPress.Call(false);
            this.mComplexIconUI.mClickedWithoutLongPress = () => this.mClickedWithoutLongPress.Call();
            this.mComplexIconUI.mLongPressed = () => this.mLongPressed.Call();
            this.mCanClickWithoutLongPress = () => true;
        }

        public System.Func<bool> mCanClickWithoutLongPress
        {
            private get;
            set;
        }

        public System.Action mClickedWithoutLongPress
        {
            private get;
            set;
        }

        public System.Action mLongPressed
        {
            private get;
            set;
        }

        public void SetDisp(ComplexIconOrEmptyIconUIData data)
        {
            // A unique id wins over a master id; for example, (5, 12) looks up owned costume 5 and
            // ignores 12.
            if (data.mCostumeUniqId != 0)
            {
                SetUniqId(data.mCostumeUniqId);
            }
            else
            {
                SetId(data.mCostumeId);
            }
        }

        public void SetDispFromCostumeOrPictureData(CostumeOrPictureData data)
        {
            // A null record, or one of type NON, shows the empty placeholder.
            bool isValid = data != null && data.mItemType != ITEM_TYPE.NON;
            if (isValid)
            {
                this.mComplexIconUI.SetDispFromCostumeOrPictureData(data);
            }
            this.mComplexIconUI.SetActive(isValid);
            this.mEmptyUI.SetActive(!isValid);
        }

        public void SetActive(bool isActive)
        {
            this.mBaseUI.SetActive(isActive);
        }

        public void SetUniqId(uint uniqId)
        {
            // Searches the owned costume list, and an id with no matching entry shows the empty
            // placeholder.
            CostumeDataWithMst data = CostumeListManager.CostumeList.Find((CostumeDataWithMst c) => c.CostumeUniqId == uniqId);
            bool isValid = data != null;
            if (isValid)
            {
                this.mComplexIconUI.SetDispFromCostumeDataWithMst(data);
            }
            this.mComplexIconUI.SetActive(isValid);
            this.mEmptyUI.SetActive(!isValid);
        }

        public void SetId(int id)
        {
            bool isValid = id != -1;
            if (isValid)
            {
                // A master id is always shown as a costume icon.
                this.mComplexIconUI.SetupIcon(ITEM_TYPE.COSTUME, id);
            }
            this.mComplexIconUI.SetActive(isValid);
            this.mEmptyUI.SetActive(!isValid);
        }

        public void SetLevel(int level)
        {
            // Passed to the icon even while the empty placeholder is showing.
            this.mComplexIconUI.SetLevel(level);
        }

        public void SetAppeal(int appeal)
        {
            this.mComplexIconUI.SetAppeal(appeal);
        }
    }
}
