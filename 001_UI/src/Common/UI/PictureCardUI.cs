/*
 * Draws one picture card from the child widgets of a prefab: frames, picture texture, rarity and
 * attribute icons, a cost-or-number label, and status labels. Data can enter through SetDataFromId
 * (master table), SetDataFromUniqId (owned list), SetData or SetDataFromMst. All of them end in
 * SetData(PictureCardData), which calls the individual setters. Cost and number are stored
 * separately, and mDrawType decides which one the value label shows. Picture textures load
 * asynchronously into a static cache shared by all cards, which Init clears, and input on the back
 * frame is routed to the card's own delegate properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SydeRel;
using LordaNia;
using UI;
using UnityEngine;

namespace Common.UI {
    /// <summary>
    /// Gives the title text for the value label. Any draw type other than COST or NUMBER gets an
    /// empty title.
    /// </summary>
    public static class PictureCardDrawTypeUtils {
        public static string ToText(this PictureCardDrawType self) {
            switch (self) {
            case PictureCardDrawType.COST:
                return "Cost";
            case PictureCardDrawType.NUMBER:
                return "No.";
            default:
                return string.Empty;
            }
        }
    }

    public sealed class PictureCardUI {
        private readonly GameObject mGameObject;
        private readonly SpriteUI mBackFrameUI;
        private readonly TextureUI mPictureIconUI;
        private readonly SpriteUI mFrontFrameUI;
        private readonly SpriteUI mRarityIconUI;
        private readonly SpriteUI mAttributeIconUI;
        private readonly LabelUI mCostTitleUI;
        private readonly LabelUI mCostLabelUI;
        private readonly NullableLabelUI mCannotEvolutionLabelUI;
        private readonly NullableLabelUI mEquippingLabelUI;
        private readonly NullableLabelUI mSelectingLabelUI;
        private readonly NullableWidgetUI mWhiteUI;
        private readonly IWidgetUI[] mCostWidgetUIList;

        /// <summary>
        /// Static, so a card reuses any texture already loaded by another card. Keys are paths
        /// without extension, and only Init empties the table.
        /// </summary>
        private static readonly Dictionary<string, Texture> mCacheTable = new Dictionary<string, Texture>();
        private bool mCanEvolution = false;
        private bool mIsEquipping = false;
        /// <summary>
        /// These visibility flags are combined with mCanEvolution and mIsEquipping in the two
        /// Is...Active getters; both conditions must hold before a status label is shown.
        /// </summary>
        private bool mIsCannotEvolutionLabelUIActive = false;
        private bool mIsEquippingLabelUIActive = false;
        private PictureCardDrawType mDrawType;
        private int mCost;
        // 装備相棒はNo.が不要なので、コストとNo.を別々に保持する.
        private int mNumber;
        /// <summary>
        /// Path of the texture last requested, set before its load completes. It serves both as the
        /// skip-if-same check and as the value the load callback compares against.
        /// </summary>
        private string mPictureIconImagePath;

        public PictureCardUI(GameObject gameObject) {
            mGameObject = gameObject;
            mBackFrameUI = new SpriteUI(gameObject);
            mPictureIconUI = new TextureUI(gameObject, "Icon");
            mFrontFrameUI = new SpriteUI(gameObject, "FrontFrame");
            mRarityIconUI = new SpriteUI(gameObject, "RarityIcon");
            mAttributeIconUI = new SpriteUI(gameObject, "AttributeIcon");
            mCostTitleUI = new LabelUI(gameObject, "CostTitle");
            mCostLabelUI = new LabelUI(gameObject, "CostValue");
            // Destroys the AppealValue, LevelTitle and LevelValue children, which nothing else in
            // this class uses.
            new GameObject[] {
                gameObject.FindGameObject("AppealValue"),
                gameObject.FindGameObject("LevelTitle"),
                gameObject.FindGameObject("LevelValue")
            }.ForEach(c => c.DestroyIfNotNull());
            // Shrinks text to fit the 40-wide value label instead of letting long values overflow.
            mCostLabelUI.SetOverflowMethod(UILabel.Overflow.ShrinkContent);
            mCostLabelUI.SetWidth(40);
            mCannotEvolutionLabelUI = new NullableLabelUI(gameObject, "CannotEvolution");
            mEquippingLabelUI = new NullableLabelUI(gameObject, "Equipping");
            mSelectingLabelUI = new NullableLabelUI(gameObject, "Selecting");
            mWhiteUI = new NullableWidgetUI(gameObject, "White");
            mCostWidgetUIList = new LabelUI[] {
                mCostTitleUI,
                mCostLabelUI,
            };
            // Drops null entries from the cost widget list, which SetGrayOut walks.
            mCostWidgetUIList = mCostWidgetUIList.NotNull().ToArray();

            // Setup static content.
            mCannotEvolutionLabelUI.SetText("限界突破不可");
            mCannotEvolutionLabelUI.SetFontSize(14);

            // Setup Callback.
            mBackFrameUI.mCanClick += () => mCanClick.Call();
            mBackFrameUI.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call();
            mBackFrameUI.mCanLongPress += () => mCanLongPress.Call();
            mBackFrameUI.mCanPlayLongPressSE = () => mCanLongPress.Call();
            mBackFrameUI.mClicked = () => mClicked.Call();
            mBackFrameUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mBackFrameUI.mLongPressed = () => mLongPressed.Call();

            // Setup Depth.
            UpdateCannotEvolutionLabelUI();
            UpdateEquippingLabelUI();
            mPictureIconUI.SetSize(84);
            // Depths are offsets from the back frame: icon +1, front frame +2, icons, cost text
            // and equipping label +3, cannot-evolution label +4, selecting label +5, white overlay
            // +6. For example, a frame at depth 10 puts the white overlay at 16, above everything
            // else.
            var frameDepth = mBackFrameUI.Depth;
            mPictureIconUI.SetDepth(frameDepth + 1);
            mFrontFrameUI.SetDepth(frameDepth + 2);
            mRarityIconUI.SetDepth(frameDepth + 3);
            mAttributeIconUI.SetDepth(frameDepth + 3);
            mCostTitleUI.SetDepth(frameDepth + 3);
            mCostLabelUI.SetDepth(frameDepth + 3);
            mCannotEvolutionLabelUI.SetDepth(frameDepth + 4);
            mEquippingLabelUI.SetDepth(frameDepth + 3);
            mSelectingLabelUI.SetDepth(frameDepth + 5);
            mWhiteUI.SetDepth(frameDepth + 6);
            mCanClick = () => true;
            mCanClickWithoutLongPress = () => true;
            mCanLongPress = () => true;
            // Starts in COST mode, which titles the label "Cost" and writes the stored cost, still
            // 0, into it.
            SetDrawType(PictureCardDrawType.COST);
        }

        public PictureCardUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) {
        }

        /// <summary>
        /// True only when the card cannot evolve and the label has been enabled. With mCanEvolution
        /// false and the flag set, the label shows; an evolvable card hides it whatever the flag
        /// is.
        /// </summary>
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

        public void SetDataFromId(int pictureId) {
            // Looks the picture up in the master table and applies it as master data.
            SetDataFromMst(PictureTable.Find(pictureId));
        }

        public void SetDataFromUniqId(uint pictureUniqId) {
            var picture = PictureListManager.PictureList.FindAtPictureUniqId(pictureUniqId);
            SetData(picture);
        }

        /// <summary>
        /// A null picture hides the icons and text and falls back to plain frame sprites. Otherwise
        /// the data is converted with charId and level 0 and equipping false, so the equipping
        /// label stays hidden after this call.
        /// </summary>
        public void SetData(PictureDataWithMst pictureData) {
            var isPictureActive = pictureData != null;
            mPictureIconUI.SetActive(isPictureActive);
            mRarityIconUI.SetActive(isPictureActive);
            mAttributeIconUI.SetActive(isPictureActive);
            mCostTitleUI.SetActive(isPictureActive);
            mCostLabelUI.SetActive(isPictureActive);

            if (isPictureActive) {
                SetData(new PictureCardData(pictureData.PictureId, 0, pictureData.Number, pictureData.RarityType, pictureData.AttributeType, 0, pictureData.Cost, pictureData.CanEvolution, false));
            } else {
                mBackFrameUI.SetSpriteName("n_frame00", null);
                mFrontFrameUI.SetSpriteName("n_frame01", null);
            }
        }

        public void SetDataFromMst(PictureMst mst) {
            // Master data carries no owned state, so evolution and equipping are passed as false
            // and level as 1.
            SetData(new PictureCardData(mst.PictureId, 0, mst.Number, mst.RarityType, mst.AttributeType, 1, mst.Cost, false, false));
        }

        /// <summary>
        /// SetPictureId runs last; it may finish later through an asynchronous load, while the
        /// other setters take effect at once.
        /// </summary>
        public void SetData(PictureCardData data) {
            SetRarity(data.Rarity);
            SetAttribute(data.Attribute);
            SetNumber(data.Number);
            SetCost(data.Cost);
            SetCanEvolution(data.CanEvolution);
            SetIsEquipping(data.IsEquipping);
            SetPictureId(data.PictureId);
        }

        public void SetPictureId(int pictureId) {
            var imagePath = PictureAtlasManager.GetPathWithoutExtensions(PictureSizeType.S, pictureId);
            if (mPictureIconImagePath == imagePath) {
                return; // すでに同じ画像表示している場合は切り替える必要なし.
            }
            mPictureIconImagePath = imagePath;
            // On a cache hit the texture is applied at once and no load is started.
            if (mCacheTable.ContainsKey(mPictureIconImagePath)) {
                mPictureIconUI.SetTexture(mCacheTable[mPictureIconImagePath]);
                UpdateUVRect();
                return;
            }
            // The loaded path includes the ".png" extension while mPictureIconImagePath does not,
            // so the check appends it. A load that was overtaken by a newer SetPictureId is
            // neither cached nor shown.
            Loader.LoadTextureWarning(mPictureIconImagePath, (loadedPath, texture) => {
                if (mPictureIconImagePath + ".png" != loadedPath) {
                    return; // リソース読み込み完了後にイベントをキャンセルしている場合はバグの原因になるので、チェック.
                }
                // The texture is cached under the path without extension, the same key the hit
                // check above uses.
                mCacheTable[mPictureIconImagePath] = texture;
                mPictureIconUI.SetTexture(texture);
                UpdateUVRect();
            });
        }

        private void UpdateUVRect() {
        }

        public void SetRarity(RARITY_TYPE rarity) {
            // The frame sprites use the base rarity name while the rarity icon uses the exact
            // rarity, so rarities that share a base also share frames.
            var rarityName = rarity.ToLower();
            var baseRarityName = rarity.ToBaseRarityType().ToLower();
            mBackFrameUI.SetSpriteNameAndSnap(SpriteName.CostumeCardUI.get_frame00(baseRarityName), null);
            mFrontFrameUI.SetSpriteNameAndSnap(SpriteName.CostumeCardUI.get_frame01(baseRarityName), null);
            mRarityIconUI.SetSpriteNameAndSnap(SpriteName.CostumeCardUI.get_icon(rarityName), null);
        }

        public void SetAttribute(ATTRIBUTE_TYPE attribute) {
            var attributeName = attribute.ToLower();
            mAttributeIconUI.SetSpriteName(SpriteName.CostumeCardUI.get_icon(attributeName), null);
        }

        /// <summary>
        /// Always stores the number, but writes it to the label only in NUMBER mode. SetDrawType
        /// replays the stored value when the mode changes.
        /// </summary>
        public void SetNumber(int number) {
            mNumber = number;
            if (mDrawType == PictureCardDrawType.NUMBER) {
                mCostLabelUI.SetText(number);
            }
        }

        /// <summary>
        /// Same pattern as SetNumber: the cost is stored in every mode and shown only in COST mode.
        /// </summary>
        public void SetCost(int cost) {
            mCost = cost;
            if (mDrawType == PictureCardDrawType.COST) {
                mCostLabelUI.SetText(cost);
            }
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

        /// <summary>
        /// Only the back frame receives the alpha.
        /// </summary>
        public void SetAlpha(float alpha) {
            mBackFrameUI.SetAlpha(alpha);
        }

        public void SetIsCannotEvolutionLabelUIActive(bool isActive) {
            mIsCannotEvolutionLabelUIActive = isActive;
            UpdateCannotEvolutionLabelUI();
        }

        public void SetEquippingLabelUIActive(bool isActive) {
            mIsEquippingLabelUIActive = isActive;
            UpdateEquippingLabelUI();
        }

        /// <summary>
        /// The white overlay and the selecting label are shown or hidden together.
        /// </summary>
        public void SetIsSelecting(bool isSelected) {
            mWhiteUI.SetActive(isSelected);
            mSelectingLabelUI.SetActive(isSelected);
        }

        /// <summary>
        /// Grays out every visual part; the cost title and value go through mCostWidgetUIList.
        /// </summary>
        public void SetGrayOut(bool isGrayOut) {
            mBackFrameUI.SetGrayOut(isGrayOut);
            mPictureIconUI.SetGrayOut(isGrayOut);
            mFrontFrameUI.SetGrayOut(isGrayOut);
            mRarityIconUI.SetGrayOut(isGrayOut);
            mAttributeIconUI.SetGrayOut(isGrayOut);
            mCannotEvolutionLabelUI.SetGrayOut(isGrayOut);
            mEquippingLabelUI.SetGrayOut(isGrayOut);
            mCostWidgetUIList.ForEach(c => c.SetGrayOut(isGrayOut));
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
        /// Stores the mode, retitles the label, and rewrites the value from the stored cost or
        /// number. For example, after SetCost(12) and SetNumber(305), switching to NUMBER shows
        /// "No." and 305. Any other draw type gets an empty title and leaves the value text as it
        /// was.
        /// </summary>
        public void SetDrawType(PictureCardDrawType drawType) {
            mDrawType = drawType;
            mCostTitleUI.SetText(drawType.ToText());
            switch (drawType) {
            case PictureCardDrawType.COST:
                SetCost(mCost);
                break;
            case PictureCardDrawType.NUMBER:
                SetNumber(mNumber);
                break;
            }
        }

        public void SetLongPressedSE(IdolButtonType type) {
            mBackFrameUI.SetLongPressedSE(type);
        }

        /// <summary>
        /// Affects only the cost title and value. A later SetData(PictureDataWithMst) with a
        /// non-null picture shows them again.
        /// </summary>
        public void SetTextActive(bool textActive) {
            mCostTitleUI.SetActive(textActive);
            mCostLabelUI.SetActive(textActive);
        }

        public void SetDepthRecursively(int depth) {
            mBackFrameUI.SetDepthRecursively(depth);
        }

        public void SetCanClickInArcadeTutorial(bool canClick) {
            mBackFrameUI.SetCanClickInArcadeTutorial(canClick);
        }

        private void UpdateCannotEvolutionLabelUI() {
            mCannotEvolutionLabelUI.SetActive(IsCannotEvolutionLabelUIActive);
        }

        private void UpdateEquippingLabelUI() {
            mEquippingLabelUI.SetActive(IsEquippingLabelUIActive);
        }

        /// <summary>
        /// Clears the shared texture cache. Each card keeps its current texture and stored path, so
        /// a request for the same picture is still skipped rather than reloaded.
        /// </summary>
        public static void Init() {
            mCacheTable.Clear();
        }
    }
}
