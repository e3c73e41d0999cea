/*
 * Drives one costume card built from a prefab's child objects: a back frame that receives input, a
 * costume icon, a front frame, rarity and attribute icons, one shared value label, and status
 * overlays. Every data entry point ends in SetData(CostumeCardData), which calls the individual
 * setters in turn. Level, cost and number share one label, and the current draw type decides which
 * stored value it shows. Icon textures load asynchronously and are kept in a static cache shared
 * by all cards until Init clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LordaNia;
using UnityEngine;
using SydeRel;
using UI;

namespace Common.UI
{
    public sealed class CostumeCardUI : ICostumeCardUI
    {
        readonly GameObject mGameObject;
        readonly SpriteUI mBackFrameUI;
        readonly TextureUI mCostumeIconUI;
        readonly SpriteUI mFrontFrameUI;
        readonly SpriteUI mRarityIconUI;
        readonly SpriteUI mAttributeIconUI;
        readonly LabelUI mCostTitleUI;
        readonly LabelUI mCostLabelUI;
        readonly LabelUI mAppealLabelUI;
        readonly NullableLabelUI mCannotEvolutionLabelUI;
        readonly NullableLabelUI mEquippingLabelUI;
        readonly NullableLabelUI mSelectingLabelUI;
        readonly NullableWidgetUI mWhiteUI;
        readonly NullableLabelUI mLevelTitleUI;
        readonly NullableLabelUI mLevelLabelUI;
        readonly IWidgetUI[] mCostWidgetUIList;
        /// <summary>
        /// Level title and value are hidden in the constructor and never shown again by this class;
        /// they are still grayed along with the rest of the card.
        /// </summary>
        readonly IWidgetUI[] mLevelWidgetUIList;
        /// <summary>
        /// Static, so each icon path maps to one texture shared by every CostumeCardUI instance;
        /// entries stay until Init is called.
        /// </summary>
        static readonly Dictionary<string, Texture> mCacheTable = new Dictionary<string, Texture>();

        bool mCanEvolution;
        bool mIsEquipping;
        /// <summary>
        /// Caller-controlled switch: the cannot-evolution label shows only when this is true and
        /// mCanEvolution is false. Both start false, so the label starts hidden.
        /// </summary>
        bool mIsCannotEvolutionLabelUIActive;
        bool mIsEquippingLabelUIActive;

        CostumeCardDrawType mDrawType;
        /// <summary>
        /// Level, cost and number are all stored even when not displayed, so SetDrawType can show
        /// the newly chosen one without the data being set again.
        /// </summary>
        int mLevel;
        int mCost;
        int mNumber;
        /// <summary>
        /// Extension-less path of the icon last requested; used to skip repeat requests and to
        /// reject load callbacks that belong to an earlier costume.
        /// </summary>
        string mCostumeIconImagePath;

        /// <summary>
        /// Depth of the back frame, the base from which the constructor layers every other widget.
        /// </summary>
        public int Depth { get { return mBackFrameUI.Depth; } }

        public bool IsCannotEvolutionLabelUIActive {
            get { return !mCanEvolution && mIsCannotEvolutionLabelUIActive; }
        }

        public bool IsEquippingLabelUIActive {
            get { return mIsEquipping && mIsEquippingLabelUIActive; }
        }

        public Func<bool> mCanClick { get; set; }

        public Func<bool> mCanClickWithoutLongPress { get; set; }

        public Func<bool> mCanLongPress { get; set; }

        public Action mClicked { get; set; }

        public Action mClickedWithoutLongPress { get; set; }

        public Action mLongPressed { get; set; }

        /// <summary>
        /// Wires the back frame's input hooks to this card's delegate properties, layers widget
        /// depths above the back frame, and ends in LV draw mode. The hooks read the properties
        /// only when input fires, so callers can replace mClicked and the others at any time
        /// without rewiring.
        /// </summary>
        public CostumeCardUI(GameObject gameObject) {
            mGameObject = gameObject;
            mBackFrameUI = new SpriteUI(gameObject);
            mCostumeIconUI = new TextureUI(gameObject, "CostumeIcon");
            mFrontFrameUI = new SpriteUI(gameObject, "FrontFrame");
            mRarityIconUI = new SpriteUI(gameObject, "RarityIcon");
            mAttributeIconUI = new SpriteUI(gameObject, "AttributeIcon");
            mCostTitleUI = new LabelUI(gameObject, "CostTitle");
            mCostLabelUI = new LabelUI(gameObject, "CostValue");
            mAppealLabelUI = new LabelUI(gameObject, "AppealValue");
            mCostLabelUI.SetOverflowMethod(UILabel.Overflow.ShrinkContent);
            mCostLabelUI.SetWidth(40);
            mCannotEvolutionLabelUI = new NullableLabelUI(gameObject, "CannotEvolution");
            mEquippingLabelUI = new NullableLabelUI(gameObject, "Equipping");
            mSelectingLabelUI = new NullableLabelUI(gameObject, "Selecting");
            mWhiteUI = new NullableWidgetUI(gameObject, "White");
            mLevelTitleUI = new NullableLabelUI(gameObject, "LevelTitle");
            mLevelLabelUI = new NullableLabelUI(gameObject, "LevelValue");
            mCostWidgetUIList = new IWidgetUI[] { mCostTitleUI, mCostLabelUI };
            mLevelWidgetUIList = new IWidgetUI[] { mLevelTitleUI, mLevelLabelUI };
            mCostWidgetUIList = mCostWidgetUIList.NotNull().ToArray();
            mLevelWidgetUIList = mLevelWidgetUIList.NotNull().ToArray();
            mLevelWidgetUIList.ForEach((IWidgetUI c) => { c.SetActive(false); });
            // The caption and font size of the cannot-evolution overlay are set once here; no
            // other method changes them.
            mCannotEvolutionLabelUI.SetText("限界突破不可");
            mCannotEvolutionLabelUI.SetFontSize(14);
            mBackFrameUI.mCanClick += () => mCanClick.Call(false);
            mBackFrameUI.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call(false);
            mBackFrameUI.mCanLongPress += () => mCanLongPress.Call(false);
            mBackFrameUI.mCanPlayLongPressSE = () => mCanLongPress.Call(false);
            mBackFrameUI.mClicked = () => mClicked.Call();
            mBackFrameUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mBackFrameUI.mLongPressed = () => mLongPressed.Call();
            UpdateCannotEvolutionLabelUI();
            UpdateEquippingLabelUI();
            // Depth layering, for example with the back frame at 10: icon 11, front frame 12,
            // icons and labels 13, cannot-evolution 14, selecting 15, white overlay 16, so the
            // white overlay sits above everything when selected.
            mCostumeIconUI.SetSize(84);
            var depth = mBackFrameUI.Depth;
            mCostumeIconUI.SetDepth(depth + 1);
            mFrontFrameUI.SetDepth(depth + 2);
            mRarityIconUI.SetDepth(depth + 3);
            mAttributeIconUI.SetDepth(depth + 3);
            mCostTitleUI.SetDepth(depth + 3);
            mCostLabelUI.SetDepth(depth + 3);
            mAppealLabelUI.SetDepth(depth + 3);
            mCannotEvolutionLabelUI.SetDepth(depth + 4);
            mEquippingLabelUI.SetDepth(depth + 3);
            mSelectingLabelUI.SetDepth(depth + 5);
            mWhiteUI.SetDepth(depth + 6);
            mLevelTitleUI.SetDepth(depth + 3);
            mLevelLabelUI.SetDepth(depth + 3);
            // Defaults allow every interaction. Setting them after the hooks are wired still
            // works, because the hooks read these properties only when input arrives.
            mCanClick = () => true;
            mCanClickWithoutLongPress = () => true;
            mCanLongPress = () => true;
            // Also sets the title text and writes the stored level, still 0 at this point, into
            // the value label.
            this.SetDrawType(CostumeCardDrawType.LV);
        }

        public CostumeCardUI(GameObject gameObject, string name)
            : this(gameObject.FindGameObjectWithLog(name)) {
        }

        /// <summary>
        /// Order matters: SetDataFromId goes through master data with level 1 and the master
        /// appeal, so the friend's level and appeal must be applied afterwards to overwrite them.
        /// </summary>
        public void SetDataFromFriendCostumeData(CostumeData friendCostumeData) {
            SetDataFromId(friendCostumeData.CostumeId);
            SetLevel(friendCostumeData.Level);
            SetAppeal(friendCostumeData.GetAppealFromCostumeTable());
        }

        public void SetDataFromId(int costumeId) {
            var mst = CostumeTable.Find(costumeId);
            SetDataFromMst(mst);
        }

        /// <summary>
        /// If the lookup yields null, SetData takes its null branch and shows an empty card.
        /// </summary>
        public void SetDataFromUniqId(uint costumeUniqId) {
            var costumeData = CostumeListManager.CostumeList.FindAtCostumeUniqId(costumeUniqId);
            SetData(costumeData);
        }

        /// <summary>
        /// A null entry shows an empty card: the content widgets are hidden and both frames get
        /// fixed sprite names. A non-null entry re-activates those widgets and passes the owned
        /// level and CanEvolution on to SetData(CostumeCardData).
        /// </summary>
        public void SetData(CostumeDataWithMst costumeData) {
            var isActive = costumeData != null;
            mCostumeIconUI.SetActive(isActive);
            mRarityIconUI.SetActive(isActive);
            mAttributeIconUI.SetActive(isActive);
            mCostTitleUI.SetActive(isActive);
            mCostLabelUI.SetActive(isActive);
            mAppealLabelUI.SetActive(isActive);
            if (isActive) {
                SetData(new CostumeCardData(costumeData.CostumeId, 0, costumeData.Number, costumeData.CostumeType, costumeData.RarityType, costumeData.AttributeType, costumeData.Level, costumeData.Cost, costumeData.Appeal, costumeData.CanEvolution));
            } else {
                mBackFrameUI.SetSpriteName("n_frame00");
                mFrontFrameUI.SetSpriteName("n_frame01");
            }
        }

        /// <summary>
        /// Master data has no owned instance, so the level is fixed at 1.
        /// </summary>
        public void SetDataFromMst(CostumeMst mst) {
            SetData(new CostumeCardData(mst.CostumeId, 0, mst.Number, mst.CostumeType, mst.RarityType, mst.AttributeType, 1, mst.Cost, mst.Appeal));
        }

        public void SetData(CostumeCardData data) {
            SetRarity(data.Rarity);
            SetAttribute(data.Attribute);
            SetNumber(data.Number);
            SetLevel(data.Level);
            SetCost(data.Cost);
            SetAppeal(data.Appeal);
            SetCanEvolution(data.CanEvolution);
            SetIsEquipping(data.IsEquipping);
            SetCostumeId(data.CostumeId);
        }

        /// <summary>
        /// Three outcomes: a key equal to the current one returns at once; a cached key applies its
        /// texture synchronously; otherwise the texture is loaded asynchronously.
        /// </summary>
        public void SetCostumeId(int costumeId) {
            var key = CostumeAtlasManager.GetPathWithoutExtensions(costumeId);
            if (mCostumeIconImagePath == key) {
                return;
            }
            mCostumeIconImagePath = key;
            if (mCacheTable.ContainsKey(mCostumeIconImagePath)) {
                mCostumeIconUI.SetTexture(mCacheTable[mCostumeIconImagePath]);
                return;
            }
            Loader.LoadTextureWarning(mCostumeIconImagePath, (string loadedPath, Texture texture) => {
                // The callback compares the loaded path with the current path plus ".png". If the
                // card was given another costume before the load finished, the old texture is
                // neither cached nor shown; for example, requesting A and then B drops A's result
                // when it arrives.
                if (mCostumeIconImagePath + ".png" != loadedPath) {
                    return;
                }
                mCacheTable[mCostumeIconImagePath] = texture;
                mCostumeIconUI.SetTexture(texture);
            });
        }

        public void SetRarity(RARITY_TYPE rarity) {
            // Both frames are chosen by the base rarity and the icon by the exact rarity, so
            // rarities with the same base share frames but keep distinct icons.
            var rarityTypeString = rarity.ToLower();
            var baseRarityTypeString = rarity.ToBaseRarityType().ToLower();
            mBackFrameUI.SetSpriteNameAndSnap(SpriteName.CostumeCardUI.get_frame00(baseRarityTypeString));
            mFrontFrameUI.SetSpriteNameAndSnap(SpriteName.CostumeCardUI.get_frame01(baseRarityTypeString));
            mRarityIconUI.SetSpriteNameAndSnap(SpriteName.CostumeCardUI.get_icon(rarityTypeString));
        }

        public void SetAttribute(ATTRIBUTE_TYPE attribute) {
            var attributeTypeString = attribute.ToLower();
            mAttributeIconUI.SetSpriteName(SpriteName.CostumeCardUI.get_icon(attributeTypeString));
        }

        /// <summary>
        /// Level, number and cost all write the same label: each setter stores its value but writes
        /// the label only when the draw type matches. For example, in COST mode SetLevel(5) stores
        /// 5 while the label keeps the cost until SetDrawType(LV).
        /// </summary>
        public void SetLevel(int level) {
            mLevel = level;
            if (mDrawType == CostumeCardDrawType.LV) {
                mCostLabelUI.SetText(level);
            }
        }

        public void SetNumber(int number) {
            mNumber = number;
            if (mDrawType == CostumeCardDrawType.NUMBER) {
                mCostLabelUI.SetText(number);
            }
        }

        public void SetCost(int cost) {
            mCost = cost;
            if (mDrawType == CostumeCardDrawType.COST) {
                mCostLabelUI.SetText(cost);
            }
        }

        public void SetAppeal(int appeal) {
            mAppealLabelUI.SetText(appeal);
        }

        public void SetCanEvolution(bool canEvolution) {
            mCanEvolution = canEvolution;
            UpdateCannotEvolutionLabelUI();
        }

        public void SetIsEquipping(bool isEquipping) {
            mIsEquipping = isEquipping;
            UpdateEquippingLabelUI();
        }

        public void SetActive(bool isActive) {
            mGameObject.SetActive(isActive);
        }

        public void SetAlpha(float alpha) {
            mBackFrameUI.SetAlpha(alpha);
        }

        /// <summary>
        /// Visibility is recomputed from both flags whenever either one changes, through
        /// IsCannotEvolutionLabelUIActive.
        /// </summary>
        public void SetIsCannotEvolutionLabelUIActive(bool isActive) {
            mIsCannotEvolutionLabelUIActive = isActive;
            UpdateCannotEvolutionLabelUI();
        }

        public void SetEquippingLabelUIActive(bool isActive) {
            mIsEquippingLabelUIActive = isActive;
            UpdateEquippingLabelUI();
        }

        /// <summary>
        /// Selection toggles the white overlay and the selecting label, which sit at the two
        /// highest depths.
        /// </summary>
        public void SetIsSelecting(bool isSelected) {
            mWhiteUI.SetActive(isSelected);
            mSelectingLabelUI.SetActive(isSelected);
        }

        /// <summary>
        /// The selecting label and the white overlay are not grayed here.
        /// </summary>
        public void SetGrayOut(bool isGrayOut) {
            mBackFrameUI.SetGrayOut(isGrayOut);
            mCostumeIconUI.SetGrayOut(isGrayOut);
            mFrontFrameUI.SetGrayOut(isGrayOut);
            mRarityIconUI.SetGrayOut(isGrayOut);
            mAttributeIconUI.SetGrayOut(isGrayOut);
            mAppealLabelUI.SetGrayOut(isGrayOut);
            mCannotEvolutionLabelUI.SetGrayOut(isGrayOut);
            mEquippingLabelUI.SetGrayOut(isGrayOut);
            mCostWidgetUIList.ForEach((IWidgetUI c) => { c.SetGrayOut(isGrayOut); });
            mLevelWidgetUIList.ForEach((IWidgetUI c) => { c.SetGrayOut(isGrayOut); });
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

        /// <summary>
        /// Switching mode re-runs the matching setter with its stored value, so the label reflects
        /// the new mode at once. A draw type outside the three cases changes only the title text.
        /// </summary>
        public void SetDrawType(CostumeCardDrawType drawType) {
            mDrawType = drawType;
            mCostTitleUI.SetText(drawType.ToText());
            switch (drawType) {
                case CostumeCardDrawType.LV:
                    SetLevel(mLevel);
                    break;
                case CostumeCardDrawType.COST:
                    SetCost(mCost);
                    break;
                case CostumeCardDrawType.NUMBER:
                    SetNumber(mNumber);
                    break;
            }
        }

        public void SetClickedSE(IdolButtonType type) {
            mBackFrameUI.SetClickedSE(type);
        }

        public void SetLongPressedSE(IdolButtonType type) {
            mBackFrameUI.SetLongPressedSE(type);
        }

        /// <summary>
        /// SetData(CostumeDataWithMst) toggles these same three widgets, so calling it afterwards
        /// overrides this setting.
        /// </summary>
        public void SetTextActive(bool textActive) {
            mCostTitleUI.SetActive(textActive);
            mCostLabelUI.SetActive(textActive);
            mAppealLabelUI.SetActive(textActive);
        }

        public void SetDepthRecursively(int depth) {
            mBackFrameUI.SetDepthRecursively(depth);
        }

        void UpdateCannotEvolutionLabelUI() {
            mCannotEvolutionLabelUI.SetActive(IsCannotEvolutionLabelUIActive);
        }

        void UpdateEquippingLabelUI() {
            mEquippingLabelUI.SetActive(IsEquippingLabelUIActive);
        }

        /// <summary>
        /// Clears the shared texture cache. Cards keep the textures they already show, and a card
        /// asked for its current path again will not reload it, because SetCostumeId returns early
        /// on a matching path.
        /// </summary>
        public static void Init() {
            mCacheTable.Clear();
        }
    }
}
