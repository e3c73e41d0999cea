/*
 * Wraps a HairCostumeCardUI so that callers can hold a card whose object may not exist. When the
 * game object is null neither field is set: every method returns without doing anything, delegate
 * getters return null and IsEquippingLabelUIActive returns false. Otherwise each call is forwarded
 * unchanged to the inner card, which owns all widgets and state. IsNull is checked on every call,
 * so the wrapper can switch to the no-op behaviour later.
 */
using System;
using LordaNia;
using UnityEngine;
using UI;
using SydeRel;

namespace Common.UI
{
    public sealed class NullableHairCostumeCardUI : ICostumeCardUI
    {
        readonly GameObject mGameObject;
        readonly HairCostumeCardUI mHairCostumeCardUI;

        /// <summary>
        /// Assigning a delegate to a null wrapper discards it, so reading it back yields null
        /// rather than the assigned value.
        /// </summary>
        public Func<bool> mCanClick {
            get {
                return IsNull ? null : mHairCostumeCardUI.mCanClick;
            }
            set {
                if (IsNull) {
                    return;
                }
                mHairCostumeCardUI.mCanClick = value;
            }
        }

        public Func<bool> mCanClickWithoutLongPress {
            get {
                return IsNull ? null : mHairCostumeCardUI.mCanClickWithoutLongPress;
            }
            set {
                if (IsNull) {
                    return;
                }
                mHairCostumeCardUI.mCanClickWithoutLongPress = value;
            }
        }

        public Func<bool> mCanLongPress {
            get {
                return IsNull ? null : mHairCostumeCardUI.mCanLongPress;
            }
            set {
                if (IsNull) {
                    return;
                }
                mHairCostumeCardUI.mCanLongPress = value;
            }
        }

        public Action mClicked {
            get {
                return IsNull ? null : mHairCostumeCardUI.mClicked;
            }
            set {
                if (IsNull) {
                    return;
                }
                mHairCostumeCardUI.mClicked = value;
            }
        }

        public Action mClickedWithoutLongPress {
            get {
                return IsNull ? null : mHairCostumeCardUI.mClickedWithoutLongPress;
            }
            set {
                if (IsNull) {
                    return;
                }
                mHairCostumeCardUI.mClickedWithoutLongPress = value;
            }
        }

        public Action mLongPressed {
            get {
                return IsNull ? null : mHairCostumeCardUI.mLongPressed;
            }
            set {
                if (IsNull) {
                    return;
                }
                mHairCostumeCardUI.mLongPressed = value;
            }
        }

        /// <summary>
        /// Uses UnityEngine.Object's overloaded equality, so a GameObject destroyed after
        /// construction also counts as null, and later calls become no-ops instead of reaching the
        /// inner card.
        /// </summary>
        public bool IsNull { get { return mGameObject == null; } }

        public bool IsEquippingLabelUIActive { get { return IsNull ? false : mHairCostumeCardUI.IsEquippingLabelUIActive; } }

        /// <summary>
        /// A null object leaves both fields unset and the wrapper null for good; the inner card is
        /// created only for a real object.
        /// </summary>
        public NullableHairCostumeCardUI(GameObject gameObject) {
            if (gameObject == null) {
                return;
            }
            mGameObject = gameObject;
            mHairCostumeCardUI = new HairCostumeCardUI(gameObject);
        }

        /// <summary>
        /// A null parent is passed on as null without a search; otherwise whatever FindGameObject
        /// returns decides whether the wrapper is null.
        /// </summary>
        public NullableHairCostumeCardUI(GameObject gameObject, string name)
            : this(gameObject != null ? gameObject.FindGameObject(name) : null) {
        }

        public void SetDataFromId(int costumeId) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetDataFromId(costumeId);
        }

        public void SetDataFromUniqId(uint costumeUniqId) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetDataFromUniqId(costumeUniqId);
        }

        public void SetDataFromMst(CostumeMst mst) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetDataFromMst(mst);
        }

        /// <summary>
        /// The inner SetData applies the equipping flag even when the icon path is unchanged, so
        /// forwarding here refreshes that flag on every call.
        /// </summary>
        public void SetData(CostumeCardData data) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetData(data);
        }

        public void SetActive(bool isActive) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetActive(isActive);
        }

        public void SetAlpha(float alpha) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetAlpha(alpha);
        }

        public void SetIsEquipping(bool isEquipping) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetIsEquipping(isEquipping);
        }

        public void SetEquippingLabelUIActive(bool isActive) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetEquippingLabelUIActive(isActive);
        }

        public void SetIsSelecting(bool isSelected) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetIsSelecting(isSelected);
        }

        public void SetGrayOut(bool isGrayOut) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetGrayOut(isGrayOut);
        }

        public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetCanClickWhenGrayOut(canClickWhenGrayOut);
        }

        public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
        }

        public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
        }

        public void SetDepthRecursively(int depth) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetDepthRecursively(depth);
        }

        public void SetLongPressedSE(IdolButtonType type) {
            if (IsNull) {
                return;
            }
            mHairCostumeCardUI.SetLongPressedSE(type);
        }
    }
}
