/*
 * Holds the display state for one picture card cell in a picture list, and applies it to the
 * cell's widgets. PictureItemUIData is an immutable bundle of the values that SetDisp pushes, in a
 * fixed order, to the new icon, the selection frame and the wrapped picture card. PictureItemUI
 * forwards the card's click and long-press gates and events to settable delegates. It also exposes
 * an index and an active flag through the two interfaces it implements, so list code can position
 * and show or hide cells.
 */
using Common.UI;
using SydeRel;
using System;
using UnityEngine;

namespace UI.MainMenu.PictureList
{
    /// <summary>
    /// All fields are readonly and set once in the constructor, so a changed cell needs a new
    /// instance passed to SetDisp.
    /// </summary>
    public sealed class PictureItemUIData
    {
        public readonly int mNumber;                           // 通し番号
        public readonly bool mIsNew;                           // Newであるか。
        public readonly bool mCanSelect;                       // 選択できる。
        public readonly bool mIsSelected;                      // 選択された状態か。
        public readonly uint mPictureUniqId;
        public readonly PictureCardDrawType mDrawType;
        public readonly bool mIsEquipping;                     // 装着中かどうか
        public readonly bool mIsCannotEvolutionLabelUIActive;  // "進化不可" の表示を行うか否か
        public readonly bool mIsEquippingLabelUIActive;        // "装着中" の表示をするか否か

        public PictureItemUIData(
            int number,
            bool isNew,
            bool canSelect,
            bool isSelected,
            uint pictureUniqId,
            PictureCardDrawType drawType,
            bool isEquipping,
            bool isCannotEvolutionLabelUIActive,
            bool isEquippingLabelUIActive)
        {
            mNumber = number;
            mIsNew = isNew;
            mCanSelect = canSelect;
            mIsSelected = isSelected;
            mPictureUniqId = pictureUniqId;
            mDrawType = drawType;
            mIsEquipping = isEquipping;
            mIsCannotEvolutionLabelUIActive = isCannotEvolutionLabelUIActive;
            mIsEquippingLabelUIActive = isEquippingLabelUIActive;
        }
    }

    /// <summary>
    /// Index changes only through SetIndex; the cell never computes it.
    /// </summary>
    public sealed class PictureItemUI : IIndexable, IActivable
    {
        readonly GameObject mGameObject;
        readonly LabelUI mNewIconUI;
        readonly WidgetUI mSelectFrameUI;
        readonly PictureCardUI mPictureCardUI;

        int mIndex;
        public int Index => mIndex;

        public Func<bool> mCanClickPictureCardUI { private get; set; }
        public Func<bool> mCanLongPressPictureCardUI { private get; set; }

        public Action mClickedPictureCardUI { private get; set; }
        public Action mLongPressedPictureCardUI { private get; set; }

        public PictureItemUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name))
        {
        }

        public PictureItemUI(GameObject gameObject)
        {
            mGameObject = gameObject;
            mNewIconUI = new LabelUI(mGameObject, "NewIcon");
            mSelectFrameUI = new WidgetUI(mGameObject, "SelectFrame");
            mPictureCardUI = new PictureCardUI(mGameObject, "PictureCardUI");

            // The card is set up so a long press can still work while grayed out. SetDisp grays
            // out cells whose data has mCanSelect false, so those cells can still be long-pressed.
            mPictureCardUI.SetCanLongPressWhenGrayOut(true);

            // The card asks these lambdas each time, and they call whatever predicate is stored at
            // that moment, so callers can replace the predicates after construction.
            mPictureCardUI.mCanClick = () => mCanClickPictureCardUI.Call(false);
            mPictureCardUI.mCanLongPress = () => mCanLongPressPictureCardUI.Call(false);

            mPictureCardUI.mClickedWithoutLongPress = () => mClickedPictureCardUI.Call();
            mPictureCardUI.mLongPressed = () => mLongPressedPictureCardUI.Call();

            // Defaults make the card clickable and long-pressable until a caller installs its own
            // predicates.
            mCanClickPictureCardUI = () => true;
            mCanLongPressPictureCardUI = () => true;
        }

        public void SetDisp(PictureItemUIData data)
        {
            //new表記設定
            SetIsNew(data.mIsNew);
            //選択出来るかどうか設定
            SetGrayOut(!data.mCanSelect);
            //選択枠表示
            SetIsSelected(data.mIsSelected);
            //Picturecard設定
            SetPictureUniqId(data.mPictureUniqId);
            //Picturecardの表示設定
            SetDrawType(data.mDrawType);
            //装着中表示設定
            SetEquippingLabelUIActive(data.mIsEquippingLabelUIActive);
            //装着中かどうか
            mPictureCardUI.SetIsEquipping(data.mIsEquipping);
            //"進化不可" の表示を行うか否かの設定
            mPictureCardUI.SetIsCannotEvolutionLabelUIActive(data.mIsCannotEvolutionLabelUIActive);
        }

        public void SetIsNew(bool isNew)
        {
            mNewIconUI.SetActive(isNew);
        }
        /// <summary>
        /// Gray-out is applied to the new icon, the selection frame and the card together, so the
        /// whole cell looks disabled as one.
        /// </summary>
        public void SetGrayOut(bool isGrayOut)
        {
            mNewIconUI.SetGrayOut(isGrayOut);
            mSelectFrameUI.SetGrayOut(isGrayOut);
            mPictureCardUI.SetGrayOut(isGrayOut);
        }
        /// <summary>
        /// Selection is shown in two places: the frame's visibility and the card's own selecting
        /// state.
        /// </summary>
        public void SetIsSelected(bool isSelected)
        {
            mSelectFrameUI.SetActive(isSelected);
            mPictureCardUI.SetIsSelecting(isSelected);
        }

        public void SetPictureUniqId(uint pictureUniqId)
        {
            mPictureCardUI.SetDataFromUniqId(pictureUniqId);
        }

        public void SetEquippingLabelUIActive(bool isActive)
        {
            mPictureCardUI.SetEquippingLabelUIActive(isActive);
        }

        public void SetDrawType(PictureCardDrawType drawType)
        {
            mPictureCardUI.SetDrawType(drawType);
        }

        public void SetActive(bool isActive)
        {
            mGameObject.SetActive(isActive);
        }

        public void SetIndex(int index)
        {
            mIndex = index;
        }
    }
}
