/*
 * Wraps a PictureCardUI so callers can drive a card whose game object may be missing. The
 * constructor builds the inner card only when it is given a non-null object. The named overload
 * first looks up a child, and passes null on when the parent itself is null. After that, each
 * setter and method either forwards to the inner card or does nothing, and the two label queries
 * return false, so callers need no null checks of their own. Whether the wrapper is empty is
 * settled at construction, because mInstance is readonly.
 */
using UnityEngine;
using SydeRel;

namespace Common.UI {
    public sealed class NullablePictureCardUI {
        /// <summary>
        /// Stays null for the object's whole life when the constructor got no game object; IsNull
        /// reads exactly this field.
        /// </summary>
        private readonly PictureCardUI mInstance;

        /// <summary>
        /// Returns before creating anything when given a null object, which leaves mInstance null
        /// and turns every later call on this wrapper into a no-op.
        /// </summary>
        public NullablePictureCardUI(GameObject gameObject) {
            if (gameObject == null) {
                return;
            }

            mInstance = new PictureCardUI(gameObject);
        }

        /// <summary>
        /// Looks up the named child only when the parent exists. Whatever the lookup returns is
        /// handed to the other constructor, so it goes through the same null check.
        /// </summary>
        public NullablePictureCardUI(GameObject gameObject, string name) : this(gameObject != null ? gameObject.FindGameObject(name) : null) {
        }

        public bool IsNull {
            get { return mInstance == null; }
        }

        public bool IsNotNull {
            get { return !IsNull; }
        }

        /// <summary>
        /// Reports false for an empty wrapper instead of throwing, so callers can poll it even on
        /// cards that were never found.
        /// </summary>
        public bool IsCannotEvolutionLabelUIActive {
            get { return IsNull ? false : mInstance.IsCannotEvolutionLabelUIActive; }
        }

        public bool IsEquippingLabelUIActive {
            get { return IsNull ? false : mInstance.IsEquippingLabelUIActive; }
        }

        /// <summary>
        /// The callback properties are write-only and have no storage here: a value assigned to an
        /// empty wrapper is dropped, not kept for a card that appears later.
        /// </summary>
        public System.Func<bool> mCanClick {
            set {
                if (IsNotNull) {
                    mInstance.mCanClick = value;
                }
            }
        }

        public System.Func<bool> mCanClickWithoutLongPress {
            set {
                if (IsNotNull) {
                    mInstance.mCanClickWithoutLongPress = value;
                }
            }
        }

        public System.Func<bool> mCanLongPress {
            set {
                if (IsNotNull) {
                    mInstance.mCanLongPress = value;
                }
            }
        }

        public System.Action mClicked {
            set {
                if (IsNotNull) {
                    mInstance.mClicked = value;
                }
            }
        }

        public System.Action mClickedWithoutLongPress {
            set {
                if (IsNotNull) {
                    mInstance.mClickedWithoutLongPress = value;
                }
            }
        }

        public System.Action mLongPressed {
            set {
                if (IsNotNull) {
                    mInstance.mLongPressed = value;
                }
            }
        }

        /// <summary>
        /// Each Set method below follows the same pattern: skip when empty, otherwise hand the
        /// argument unchanged to the PictureCardUI method of the same name.
        /// </summary>
        public void SetDataFromId(int pictureId) {
            if (IsNull) {
                return;
            }
            mInstance.SetDataFromId(pictureId);
        }

        public void SetDataFromUniqId(uint pictureUniqId) {
            if (IsNull) {
                return;
            }
            mInstance.SetDataFromUniqId(pictureUniqId);
        }

        /// <summary>
        /// Overload resolution picks this one for a PictureDataWithMst argument. The inner card
        /// handles a null argument itself by hiding the icons and showing plain frame sprites.
        /// </summary>
        public void SetData(LordaNia.PictureDataWithMst pictureData) {
            if (IsNull) {
                return;
            }
            mInstance.SetData(pictureData);
        }

        public void SetDataFromMst(LordaNia.PictureMst mst) {
            if (IsNull) {
                return;
            }
            mInstance.SetDataFromMst(mst);
        }

        /// <summary>
        /// Takes a prepared PictureCardData; the inner card applies its fields one setter at a
        /// time, with the picture texture last.
        /// </summary>
        public void SetData(PictureCardData data) {
            if (IsNull) {
                return;
            }
            mInstance.SetData(data);
        }

        public void SetPictureId(int pictureId) {
            if (IsNull) {
                return;
            }
            mInstance.SetPictureId(pictureId);
        }

        public void SetRarity(RARITY_TYPE rarity) {
            if (IsNull) {
                return;
            }
            mInstance.SetRarity(rarity);
        }

        public void SetAttribute(ATTRIBUTE_TYPE attribute) {
            if (IsNull) {
                return;
            }
            mInstance.SetAttribute(attribute);
        }

        public void SetNumber(int number) {
            if (IsNull) {
                return;
            }
            mInstance.SetNumber(number);
        }

        public void SetCost(int cost) {
            if (IsNull) {
                return;
            }
            mInstance.SetCost(cost);
        }

        public void SetCanEvolution(bool canEvolution) {
            if (IsNull) {
                return;
            }
            mInstance.SetCanEvolution(canEvolution);
        }

        public void SetIsEquipping(bool isEquipping) {
            if (IsNull) {
                return;
            }
            mInstance.SetIsEquipping(isEquipping);
        }

        /// <summary>
        /// Toggles the inner card's root game object. An empty wrapper has nothing to show or hide,
        /// so the call is ignored.
        /// </summary>
        public void SetActive(bool isActive) {
            if (IsNull) {
                return;
            }
            mInstance.SetActive(isActive);
        }

        public void SetAlpha(float alpha) {
            if (IsNull) {
                return;
            }
            mInstance.SetAlpha(alpha);
        }

        public void SetIsCannotEvolutionLabelUIActive(bool isActive) {
            if (IsNull) {
                return;
            }
            mInstance.SetIsCannotEvolutionLabelUIActive(isActive);
        }

        public void SetEquippingLabelUIActive(bool isActive) {
            if (IsNull) {
                return;
            }
            mInstance.SetEquippingLabelUIActive(isActive);
        }

        public void SetIsSelecting(bool isSelected) {
            if (IsNull) {
                return;
            }
            mInstance.SetIsSelecting(isSelected);
        }

        public void SetGrayOut(bool isGrayOut) {
            if (IsNull) {
                return;
            }
            mInstance.SetGrayOut(isGrayOut);
        }

        public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut) {
            if (IsNull) {
                return;
            }
            mInstance.SetCanClickWhenGrayOut(canClickWhenGrayOut);
        }

        public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut) {
            if (IsNull) {
                return;
            }
            mInstance.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
        }

        public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync) {
            if (IsNull) {
                return;
            }
            mInstance.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
        }

        public void SetDrawType(PictureCardDrawType drawType) {
            if (IsNull) {
                return;
            }
            mInstance.SetDrawType(drawType);
        }

        public void SetLongPressedSE(IdolButtonType type) {
            if (IsNull) {
                return;
            }
            mInstance.SetLongPressedSE(type);
        }

        public void SetTextActive(bool textActive) {
            if (IsNull) {
                return;
            }
            mInstance.SetTextActive(textActive);
        }

        /// <summary>
        /// Passes the depth to the inner card, which applies it from its back frame.
        /// </summary>
        public void SetDepthRecursively(int depth) {
            if (IsNull) {
                return;
            }
            mInstance.SetDepthRecursively(depth);
        }
    }
}
