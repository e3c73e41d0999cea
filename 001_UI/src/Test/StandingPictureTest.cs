/*
 * Runs a test screen where left and right arrows step through characters, facial expressions,
 * clothes and accessories, and shows the resulting standing picture. Awake loads the character,
 * accessory and clothes tables, builds the picture and four selector widgets, and wires each arrow
 * pair to a Change method. Each Change method writes a Selectable. Handlers subscribed to that
 * Selectable's mChanged then refresh the matching label and the picture. A character change also
 * reloads that character's clothes and accessory lists and assigns the face, clothes and accessory
 * selections. Update calls Loader.Update every frame.
 */
using Common;
using Common.UI;
using EventScript;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace Test
{
    public sealed class StandingPictureTest : MonoBehaviour
    {
        /// <summary>
        /// Wraps one named child object that holds a left arrow, a right arrow and a text label,
        /// and passes arrow clicks on to callbacks the owner assigns.
        /// </summary>
        public sealed class SelectUI
        {
            GameObject mGameObject;
            WidgetUI mLeftArrowUI;
            WidgetUI mRightArrowUI;
            LabelUI mNameLabelUI;

            public SelectUI(GameObject gameObject, string name)
            {
                mGameObject = gameObject.FindGameObjectWithLog(name);
                mLeftArrowUI = new WidgetUI(mGameObject, "Left");
                mRightArrowUI = new WidgetUI(mGameObject, "Right");
                mNameLabelUI = new LabelUI(mGameObject, "Label");

                // The lambdas read the callback properties when a click happens, not at
                // construction, so the owner can assign the callbacks after the constructor
                // returns, as Awake does.
                mLeftArrowUI.mClicked += () => mClickedLeftArrowUI.Call();
                mRightArrowUI.mClicked += () => mClickedRightArrowUI.Call();
            }

            public Action mClickedLeftArrowUI { private get; set; }
            public Action mClickedRightArrowUI { private get; set; }

            public void SetText(string text) { mNameLabelUI.SetText(text); }
            public void SetText(int text) { mNameLabelUI.SetText(text); }

            public void SetActive(bool isActive)
            {
                mGameObject.SetActive(isActive);
            }
        }

        StandingPictureUI mCharacterImageUI;
        SelectUI mSelectCharUI, mSelectFaceUI, mSelectClothesUI, mSelectAccUI;
        int[] mCharIdList;
        string[] mClothesNameList;
        string[] mAccNameList;

        readonly Selectable<int> mSelectedCharIdIndex = new Selectable<int>();
        readonly Selectable<FacialType> mSelectedFacialType = new Selectable<FacialType>();
        readonly Selectable<int> mSelectedClothesIndex = new Selectable<int>();
        readonly Selectable<int> mSelectedAccIndex = new Selectable<int>();

        /// <summary>
        /// Converts the selected position in mCharIdList into the character id that the tables and
        /// the picture use.
        /// </summary>
        int CharId { get { return mCharIdList[mSelectedCharIdIndex.Value]; } }
        string CharName { get { return CharTable.Items.FindAtCharId(CharId).Name; } }
        string FacialName { get { return mSelectedFacialType.Value.ToComment(); } }
        string ClothesName { get { return mClothesNameList[mSelectedClothesIndex.Value]; } }
        string AccName { get { return mAccNameList.ElementAtOrDefault(mSelectedAccIndex.Value); } }

        void Awake()
        {
            CharTable.Load();
            CharAccTable.Load();
            CharClothesTable.Load();

            mCharIdList = CharTable.Items.GetCharIdList();
            // Must run after mCharIdList is assigned, because CharId indexes that list.
            mClothesNameList = CharClothesTable.Items.GetClothesNameList(CharId);
            mAccNameList = CharAccTable.Items.GetAccNameList(CharId);

            var baseGameObject = gameObject.FindGameObjectWithLog("Base");
            mCharacterImageUI = new StandingPictureUI(baseGameObject, "Character");
            mSelectCharUI = new SelectUI(baseGameObject, "CharBase");
            mSelectFaceUI = new SelectUI(baseGameObject, "FaceBase");
            mSelectClothesUI = new SelectUI(baseGameObject, "ClothesBase");
            mSelectAccUI = new SelectUI(baseGameObject, "AccBase");

            mSelectCharUI.mClickedLeftArrowUI = () => ChangeChar(-1);
            mSelectCharUI.mClickedRightArrowUI = () => ChangeChar(1);
            mSelectFaceUI.mClickedLeftArrowUI = () => ChangeFace(-1);
            mSelectFaceUI.mClickedRightArrowUI = () => ChangeFace(1);
            mSelectClothesUI.mClickedLeftArrowUI = () => ChangeClothes(-1);
            mSelectClothesUI.mClickedRightArrowUI = () => ChangeClothes(1);
            mSelectAccUI.mClickedLeftArrowUI = () => ChangeAcc(-1);
            mSelectAccUI.mClickedRightArrowUI = () => ChangeAcc(1);

            // The first picture, face and clothes, and the labels below, are set directly because
            // the mChanged handlers are only subscribed after these calls.
            mCharacterImageUI.SetDisp(CharId, true, () => { });
            mCharacterImageUI.SetFace(FacialType.NORMAL, null);
            mCharacterImageUI.SetClothes(ClothesName, null);

            mSelectCharUI.SetText(CharName);
            mSelectFaceUI.SetText(FacialName);
            mSelectClothesUI.SetText(ClothesName);

            mSelectedCharIdIndex.mChanged += () => mSelectCharUI.SetText(CharName);
            mSelectedCharIdIndex.mChanged += () => mCharacterImageUI.SetDisp(CharId, true, () => { });
            // Handlers run in subscription order, so the label and picture take the new character
            // before face, clothes and accessory are assigned.
            mSelectedCharIdIndex.mChanged += () => mSelectedFacialType.Value = FacialType.NORMAL;
            // Each list is reloaded before its index is set to 0, so handlers that read
            // ClothesName or AccName index the new character's list rather than the previous one.
            mSelectedCharIdIndex.mChanged += () => mClothesNameList = CharClothesTable.Items.GetClothesNameList(CharId);
            mSelectedCharIdIndex.mChanged += () => mSelectedClothesIndex.Value = 0;
            mSelectedCharIdIndex.mChanged += () => mAccNameList = CharAccTable.Items.GetAccNameList(CharId);
            mSelectedCharIdIndex.mChanged += () => mSelectedAccIndex.Value = 0;

            mSelectedFacialType.mChanged += () => mSelectFaceUI.SetText(FacialName);
            mSelectedFacialType.mChanged += () => mCharacterImageUI.SetFace(mSelectedFacialType.Value, null);

            mSelectedClothesIndex.mChanged += () => mSelectClothesUI.SetText(ClothesName);
            mSelectedClothesIndex.mChanged += () => mCharacterImageUI.SetClothes(ClothesName, null);

            mSelectedAccIndex.mChanged += () => mSelectAccUI.SetText(AccName);
            mSelectedAccIndex.mChanged += () => mCharacterImageUI.SetAcc(AccName, null);
        }

        /// <summary>
        /// Passes the current index, the arrow's offset (-1 or 1) and the list length to Repeat,
        /// and stores the result as the new index.
        /// </summary>
        void ChangeChar(int offset)
        {
            mSelectedCharIdIndex.Value = mSelectedCharIdIndex.Value.Repeat(offset, mCharIdList.Length);
        }

        void ChangeFace(int offset)
        {
            // The enum is cast to int so Repeat can step it with 23 as the bound, and the result
            // is cast back to FacialType.
            mSelectedFacialType.Value = (FacialType)((int)mSelectedFacialType.Value).Repeat(offset, 23);
        }

        void ChangeClothes(int offset)
        {
            // Uses the current mClothesNameList, which a character change replaces, so the length
            // bound always belongs to the selected character.
            mSelectedClothesIndex.Value = mSelectedClothesIndex.Value.Repeat(offset, mClothesNameList.Length);
        }

        void ChangeAcc(int offset)
        {
            mSelectedAccIndex.Value = mSelectedAccIndex.Value.Repeat(offset, mAccNameList.Length);
        }

        void Update()
        {
            Loader.Update();
        }
    }
}
