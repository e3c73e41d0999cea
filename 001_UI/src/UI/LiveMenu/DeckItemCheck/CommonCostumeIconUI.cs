/*
 * Shows one common costume slot as a costume card with an accent frame. The data class is an
 * immutable pair of the accent flag and the costume id. SetDisp turns the frame on or off from the
 * flag, fills the card, and keeps the id. The card's long-press handler reads that kept id to open
 * the costume detail dialog.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.LiveMenu.DeckItemCheck
{
    public sealed class CommonCostumeIconUIData
    {
        public readonly bool mIsAccent;
        public readonly uint mCostumeUniqId;

        public CommonCostumeIconUIData(bool isAccent, uint costumeUniqId)
        {
            mIsAccent = isAccent;
            mCostumeUniqId = costumeUniqId;
        }
    }
    
    public sealed class CommonCostumeIconUI
    {
        private readonly GameObject mGameObject;
        private readonly Common.UI.WidgetUI mAccentFrameUI;
        private readonly Common.UI.CostumeCardUI mCostumeCardUI;

        public Action mLongPressed;
        private uint mCostumeUniqId;

        /// <summary>
        /// The slot object is the child named after the costume type converted by ToUpperCamel.
        /// </summary>
        public CommonCostumeIconUI(GameObject gameObject, COSTUME_TYPE costumeType)
        {
            mGameObject = gameObject.FindGameObjectWithLog(costumeType.ToUpperCamel());

            mAccentFrameUI = new WidgetUI(mGameObject, "AccentFrame");
            mCostumeCardUI = new CostumeCardUI(mGameObject, "CostumeCardUI");

            // No can-long-press condition is set here, so the handler passes whatever id SetDisp
            // stored last, including zero.
            mCostumeCardUI.mLongPressed = () => Common.UI.CostumeDetailDialogManager.OpenFromUniqId(mCostumeUniqId, true, null);
            mCostumeCardUI.SetClickedSE(Common.IdolButtonType.NONE);
            mCostumeCardUI.SetLongPressedSE(Common.IdolButtonType.TAP);
        }

        public void SetDisp(CommonCostumeIconUIData data)
        {
            // The frame is shown only for the slot marked as the accent.
            mAccentFrameUI.SetActive(data.mIsAccent);
            mCostumeCardUI.SetDataFromUniqId(data.mCostumeUniqId);

            mCostumeUniqId = data.mCostumeUniqId;
        }
    }
}
