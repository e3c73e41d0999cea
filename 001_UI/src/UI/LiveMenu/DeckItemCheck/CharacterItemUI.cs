/*
 * Shows one character slot of a deck: a face icon and three accessory costume cards for the head,
 * face and back. The constructor finds the slot's object under the given parent by position type.
 * It wires each card's long-press to open the costume detail dialog for the id that SetDisp stored
 * last. Long-press is allowed only while that id is nonzero. A tap plays no sound and a long-press
 * plays the tap sound.
 */
using SydeRel;
using SydeRel.GAListItem;
using LordaNia;
using UnityEngine;

namespace UI.LiveMenu.DeckItemCheck
{
    public sealed class CharacterItemUI
    {
        private readonly GameObject mGameObject;

        private readonly Common.UI.SpriteUI mFaceIconUI;
        private readonly Common.UI.CostumeCardUI mHeadaccCostumeCardUI;
        private readonly Common.UI.CostumeCardUI mFaceaccCostumeCardUI;
        private readonly Common.UI.CostumeCardUI mBackaccCostumeCardUI;
        
        /// <summary>
        /// Written by SetDisp and read by the long-press lambdas when they fire, so the dialog
        /// opens for the accessory shown now; zero blocks the long-press.
        /// </summary>
        private uint mHeadAccUniqId;
        private uint mFaceAccUniqId;
        private uint mBackAccUniqId;

        public CharacterItemUI(GameObject gameObject, POSITION_TYPE positionType)
        {
            // The child looked up is named after the position type converted by ToUpperCamel.
            mGameObject = gameObject.FindGameObjectWithLog(positionType.ToUpperCamel());

            mFaceIconUI = new Common.UI.SpriteUI(mGameObject, "Icon");
            // Each accessory card sits at "<type>Icon/Icon" under the slot object, with the type
            // name made by ToUpperCamel.
            mHeadaccCostumeCardUI = new Common.UI.CostumeCardUI(mGameObject, $"{COSTUME_TYPE.HEADACC.ToUpperCamel()}Icon/Icon");
            mFaceaccCostumeCardUI = new Common.UI.CostumeCardUI(mGameObject, $"{COSTUME_TYPE.FACEACC.ToUpperCamel()}Icon/Icon");
            mBackaccCostumeCardUI = new Common.UI.CostumeCardUI(mGameObject, $"{COSTUME_TYPE.BACKACC.ToUpperCamel()}Icon/Icon");

            mHeadaccCostumeCardUI.mLongPressed = () => Common.UI.CostumeDetailDialogManager.OpenFromUniqId(mHeadAccUniqId, true, null);
            mFaceaccCostumeCardUI.mLongPressed = () => Common.UI.CostumeDetailDialogManager.OpenFromUniqId(mFaceAccUniqId, true, null);
            mBackaccCostumeCardUI.mLongPressed = () => Common.UI.CostumeDetailDialogManager.OpenFromUniqId(mBackAccUniqId, true, null);

            // Without an accessory id (zero) the card ignores long-presses, so no dialog opens for
            // an empty slot.
            mHeadaccCostumeCardUI.mCanLongPress = () => mHeadAccUniqId != 0u;
            mHeadaccCostumeCardUI.SetClickedSE(Common.IdolButtonType.NONE);
            mHeadaccCostumeCardUI.SetLongPressedSE(Common.IdolButtonType.TAP);

            mFaceaccCostumeCardUI.mCanLongPress = () => mFaceAccUniqId != 0u;
            mFaceaccCostumeCardUI.SetClickedSE(Common.IdolButtonType.NONE);
            mFaceaccCostumeCardUI.SetLongPressedSE(Common.IdolButtonType.TAP);

            mBackaccCostumeCardUI.mCanLongPress = () => mBackAccUniqId != 0u;
            mBackaccCostumeCardUI.SetClickedSE(Common.IdolButtonType.NONE);
            mBackaccCostumeCardUI.SetLongPressedSE(Common.IdolButtonType.TAP);
        }

        public void SetDisp(CharacterItemUIData data)
        {
            // The face icon sprite name is looked up from the character id.
            mFaceIconUI.SetSpriteNameAndSnap(CharacterSpriteManager.GetFaceIconSpriteName(data.mCharId), null);

            mHeadaccCostumeCardUI.SetDataFromUniqId(data.mHeadaccCostumeUniqId);
            mFaceaccCostumeCardUI.SetDataFromUniqId(data.mFaceaccCostumeUniqId);
            mBackaccCostumeCardUI.SetDataFromUniqId(data.mBackaccCostumeUniqId);
            
            // The ids are kept so the lambdas built in the constructor can reach the current
            // values; each SetDisp call replaces all three.
            mHeadAccUniqId = data.mHeadaccCostumeUniqId;
            mFaceAccUniqId = data.mFaceaccCostumeUniqId;
            mBackAccUniqId = data.mBackaccCostumeUniqId;
        }
    }
}
