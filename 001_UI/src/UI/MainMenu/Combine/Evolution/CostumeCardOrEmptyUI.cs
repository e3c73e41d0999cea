/*
 * Wraps one game object that shows either a costume card or an "Empty" placeholder. The
 * constructor starts with the card visible and the placeholder hidden, and forwards the base
 * widget's click and long-press to the two settable callbacks. SetDisp looks the costume up by
 * unique ID when that ID is nonzero, and otherwise by costume ID. Each setter then turns the card
 * and the placeholder on and off as opposites, so exactly one of them is visible.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.MainMenu.Combine.Evolution
{
    public sealed class CostumeCardOrEmptyUI
    {
        private readonly GameObject mGameObject;
        private readonly WidgetUI mBaseUI;
        private readonly CostumeCardUI mCostumeCardUI;
        private readonly WidgetUI mEmptyUI;

        public Action mClickedWithoutLongPress { private get; set; }
        public Action mLongPressed { private get; set; }

        public CostumeCardOrEmptyUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name)) { }

        public CostumeCardOrEmptyUI(GameObject gameObject)
        {
            mGameObject = gameObject;
            mBaseUI = new WidgetUI(mGameObject);
            mCostumeCardUI = new CostumeCardUI(mGameObject, "CostumeCardUI");
            mEmptyUI = new WidgetUI(mGameObject, "Empty");

            mCostumeCardUI.SetActive(true);
            mEmptyUI.SetActive(false);

            // The lambdas read the properties only when the event fires, so callbacks assigned
            // after construction are still the ones used.
            mBaseUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mBaseUI.mLongPressed = () => mLongPressed.Call();
        }

        public void SetDisp(CostumeCardOrEmptyUIData data)
        {
            // コスチュームユニークIDを基に表示
            if (data.mCostumeUniqId != 0)
            {
                SetCostumeUniqId(data.mCostumeUniqId);
            }

            // コスチュームIDを基に表示
            else
            {
                SetCostumeId(data.mCostumeId);
            }
        }

        public void SetActive(bool isActive)
        {
            mBaseUI.SetActive(isActive);
        }

        public void SetCostumeUniqId(uint costumeUniqId)
        {
            // Searches the live costume list each call; if no entry has this unique ID, the card
            // is hidden and the placeholder is shown.
            var data = CostumeListManager.CostumeList.Find(c => c.CostumeUniqId == costumeUniqId);
            var isActive = data != null;
            if (isActive)
            {
                mCostumeCardUI.SetData(data);
            }
            mCostumeCardUI.SetActive(isActive);
            mEmptyUI.SetActive(!isActive);
        }

        public void SetCostumeId(int costumeId)
        {
            // -1 means no costume and shows the placeholder; any other value goes to the card
            // without checking that such a costume exists.
            var isActive = costumeId != -1;
            if (isActive)
            {
                mCostumeCardUI.SetDataFromId(costumeId);
            }
            mCostumeCardUI.SetActive(isActive);
            mEmptyUI.SetActive(!isActive);
        }

        /// <summary>
        /// Only the card is changed; while the placeholder is showing, the value lands on a hidden
        /// card.
        /// </summary>
        public void SetLevel(int level)
        {
            mCostumeCardUI.SetLevel(level);
        }

        public void SetAppeal(int appeal)
        {
            mCostumeCardUI.SetAppeal(appeal);
        }
    }
}
