/*
 * Drives a hair costume card: a clickable back frame, a costume icon, a front frame, and
 * equipping, selecting and white-overlay widgets that the prefab may lack. Every data entry point
 * ends in SetData(CostumeCardData), which uses only the equipping flag and the costume id; the
 * other fields are built into the card data but never displayed. Icon textures come from a
 * hair-specific atlas path and are cached in a static table separate from CostumeCardUI's, cleared
 * by Init.
 */
using System;
using System.Collections.Generic;
using LordaNia;
using UnityEngine;
using SydeRel;
using UI;

namespace Common.UI
{
    public sealed class HairCostumeCardUI : ICostumeCardUI
    {
        readonly GameObject mGameObject;
        readonly WidgetUI mBackFrameUI;
        readonly TextureUI mCostumeIconUI;
        readonly WidgetUI mFrontFrameUI;
        readonly LabelUI mEquippingLabelUI;
        readonly LabelUI mSelectingLabelUI;
        readonly WidgetUI mWhiteUI;
        /// <summary>
        /// Static and shared by all hair cards; kept apart from CostumeCardUI's table.
        /// </summary>
        static readonly Dictionary<string, Texture> mCacheTable = new Dictionary<string, Texture>();

        bool mIsEquipping;
        bool mIsEquippingLabelUIActive;

        string mCostumeIconImagePath;

        public Func<bool> mCanClick { get; set; }

        public Func<bool> mCanClickWithoutLongPress { get; set; }

        public Func<bool> mCanLongPress { get; set; }

        public Action mClicked { get; set; }

        public Action mClickedWithoutLongPress { get; set; }

        public Action mLongPressed { get; set; }

        public bool IsEquippingLabelUIActive { get { return mIsEquipping && mIsEquippingLabelUIActive; } }

        /// <summary>
        /// Optional widgets come from CreateOrNull, and every later use checks them for null, so a
        /// prefab without them still works. The input hooks read this card's delegate properties
        /// only when they fire, so the defaults assigned below take effect.
        /// </summary>
        public HairCostumeCardUI(GameObject gameObject) {
            mGameObject = gameObject;
            mBackFrameUI = new WidgetUI(gameObject);
            mCostumeIconUI = new TextureUI(gameObject, "CostumeIcon");
            mFrontFrameUI = new WidgetUI(gameObject, "FrontFrame");
            mEquippingLabelUI = LabelUI.CreateOrNull(gameObject, "Equipping");
            mSelectingLabelUI = LabelUI.CreateOrNull(gameObject, "Selecting");
            mWhiteUI = WidgetUI.CreateOrNull(gameObject, "White");
            mBackFrameUI.mCanClick += () => mCanClick.Call(false);
            mBackFrameUI.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call(false);
            mBackFrameUI.mCanLongPress += () => mCanLongPress.Call(false);
            mBackFrameUI.mClicked = () => mClicked.Call();
            mBackFrameUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mBackFrameUI.mLongPressed = () => mLongPressed.Call();
            mCanClick = () => true;
            mCanClickWithoutLongPress = () => true;
            mCanLongPress = () => true;
            UpdateEquippingLabelUI();
            // Depths above the back frame, for example with the back frame at 20: icon 21, front
            // frame 22, equipping and selecting labels 23, white overlay 24.
            var depth = mBackFrameUI.Depth;
            mCostumeIconUI.SetDepth(depth + 1);
            mFrontFrameUI.SetDepth(depth + 2);
            if (mEquippingLabelUI != null) {
                mEquippingLabelUI.SetDepth(depth + 3);
            }
            if (mSelectingLabelUI != null) {
                mSelectingLabelUI.SetDepth(depth + 3);
            }
            if (mWhiteUI != null) {
                mWhiteUI.SetDepth(depth + 4);
            }
        }

        public HairCostumeCardUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name)) {
        }

        public void SetDataFromId(int costumeId) {
            var mst = CostumeTable.Find(costumeId);
            SetDataFromMst(mst);
        }

        public void SetDataFromUniqId(uint costumeUniqId) {
            // Finds the owned entry with a predicate and reads the master fields from its
            // CostumeMst; only the level and CanEvolution come from the owned entry.
            var costumeData = CostumeListManager.CostumeList.Find((c) => c.CostumeUniqId == costumeUniqId);
            var mst = costumeData.CostumeMst;
            SetData(new CostumeCardData(mst.CostumeId, mst.OwnershipCharId, mst.Number, mst.CostumeType, mst.RarityType, mst.AttributeType, costumeData.Level, mst.Cost, mst.Appeal, costumeData.CanEvolution));
        }

        public void SetDataFromMst(CostumeMst mst) {
            SetData(new CostumeCardData(mst.CostumeId, mst.OwnershipCharId, mst.Number, mst.CostumeType, mst.RarityType, mst.AttributeType, 1, mst.Cost, mst.Appeal));
        }

        /// <summary>
        /// The equipping flag is applied before the icon key check, so it updates even when the
        /// icon is unchanged and the method returns early.
        /// </summary>
        public void SetData(CostumeCardData data) {
            SetIsEquipping(data.IsEquipping);
            var key = HairCostumeAtlasManager.GetPathWithoutExtensions(data.CostumeId);
            if (mCostumeIconImagePath == key) {
                return;
            }
            mCostumeIconImagePath = key;
            if (mCacheTable.ContainsKey(mCostumeIconImagePath)) {
                mCostumeIconUI.SetTexture(mCacheTable[mCostumeIconImagePath]);
                return;
            }
            Loader.LoadTextureWarning(mCostumeIconImagePath, (string loadedPath, Texture texture) => {
                // A result whose path is not the latest requested path plus ".png" is dropped, so
                // a slow load cannot overwrite a newer costume's icon or fill the cache.
                if (mCostumeIconImagePath + ".png" != loadedPath) {
                    return;
                }
                mCacheTable[mCostumeIconImagePath] = texture;
                mCostumeIconUI.SetTexture(texture);
            });
        }

        public void SetActive(bool isActive) {
            mGameObject.SetActive(isActive);
        }

        public void SetAlpha(float alpha) {
            mBackFrameUI.SetAlpha(alpha);
        }

        public void SetIsEquipping(bool isEquipping) {
            mIsEquipping = isEquipping;
            UpdateEquippingLabelUI();
        }

        public void SetEquippingLabelUIActive(bool isActive) {
            mIsEquippingLabelUIActive = isActive;
            UpdateEquippingLabelUI();
        }

        public void SetIsSelecting(bool isSelected) {
            if (mWhiteUI != null) {
                mWhiteUI.SetActive(isSelected);
            }
            if (mSelectingLabelUI != null) {
                mSelectingLabelUI.SetActive(isSelected);
            }
        }

        /// <summary>
        /// The white overlay is not grayed.
        /// </summary>
        public void SetGrayOut(bool isGrayOut) {
            mBackFrameUI.SetGrayOut(isGrayOut);
            mCostumeIconUI.SetGrayOut(isGrayOut);
            mFrontFrameUI.SetGrayOut(isGrayOut);
            if (mEquippingLabelUI != null) {
                mEquippingLabelUI.SetGrayOut(isGrayOut);
            }
            if (mSelectingLabelUI != null) {
                mSelectingLabelUI.SetGrayOut(isGrayOut);
            }
        }

        public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut) {
            mBackFrameUI.SetCanClickWhenGrayOut(canClickWhenGrayOut);
        }

        public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut) {
            mBackFrameUI.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
        }

        public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync) {
            mBackFrameUI.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
        }

        public void SetDepthRecursively(int depth) {
            mBackFrameUI.SetDepthRecursively(depth);
        }

        public void SetLongPressedSE(IdolButtonType type) {
            mBackFrameUI.SetLongPressedSE(type);
        }

        /// <summary>
        /// Without an equipping label the flags are still stored, so IsEquippingLabelUIActive keeps
        /// reporting the combined state.
        /// </summary>
        void UpdateEquippingLabelUI() {
            if (mEquippingLabelUI == null) {
                return;
            }
            mEquippingLabelUI.SetActive(IsEquippingLabelUIActive);
        }

        public static void Init() {
            mCacheTable.Clear();
        }
    }
}
