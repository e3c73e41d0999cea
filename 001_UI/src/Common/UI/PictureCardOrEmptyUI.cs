/*
 * Shows either a picture card or an "Empty" placeholder in the same slot, chosen by a picture
 * unique id. The constructor finds the PictureCardUI and Empty children. It routes the click,
 * click-without-long-press and long-press checks and handlers of both children to this object's
 * own six delegate properties, so a caller sets each callback once no matter which child is
 * visible. SetDisp switches between the two children. The other methods pass through to the card,
 * except SetActive, which toggles the whole slot, and SetCanClickInArcadeTutorial, which updates
 * both children.
 */
using SydeRel;
using UI;
using UnityEngine;

namespace Common.UI {
    public sealed class PictureCardOrEmptyUI {
        private GameObject mGameObject;
        private PictureCardUI mPictureCardUI;
        private WidgetUI mEmptyIconUI;

        public PictureCardOrEmptyUI(GameObject gameObject, string name) : this(gameObject.FindGameObjectWithLog(name)) {
        }

        public PictureCardOrEmptyUI(GameObject gameObject) {
            mGameObject = gameObject;
            mPictureCardUI = new PictureCardUI(gameObject, "PictureCardUI");
            mEmptyIconUI = new WidgetUI(gameObject, "Empty");

            // The three checks default to always-true so the forwarding lambdas below have
            // something to call before the caller assigns its own. The three actions have no
            // default.
            mCanClick = () => true;
            mCanClickWithoutLongPress = () => true;
            mCanLongPress = () => true;

            // These lambdas read the properties when input arrives, not now, so callbacks assigned
            // after construction still take effect.
            mPictureCardUI.mCanClick = () => mCanClick.Call();
            mPictureCardUI.mCanClickWithoutLongPress = () => mCanClickWithoutLongPress.Call();
            mPictureCardUI.mCanLongPress = () => mCanLongPress.Call();
            mPictureCardUI.mClicked = () => mClicked.Call();
            mPictureCardUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mPictureCardUI.mLongPressed = () => mLongPressed.Call();

            // The empty icon's checks are attached with += while its handlers are set with =.
            // Either way they lead to the same properties as the card's.
            mEmptyIconUI.mCanClick += () => mCanClick.Call();
            mEmptyIconUI.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call();
            mEmptyIconUI.mCanLongPress += () => mCanLongPress.Call();
            mEmptyIconUI.mClicked = () => mClicked.Call();
            mEmptyIconUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mEmptyIconUI.mLongPressed = () => mLongPressed.Call();
        }

        public bool IsCannotEvolutionLabelUIActive {
            get { return mPictureCardUI.IsCannotEvolutionLabelUIActive; }
        }

        public bool IsEquippingLabelUIActive {
            get { return mPictureCardUI.IsEquippingLabelUIActive; }
        }

        /// <summary>
        /// Setters are public and getters private, so only the forwarding lambdas in the
        /// constructor read these values.
        /// </summary>
        public System.Func<bool> mCanClick { private get; set; }
        public System.Func<bool> mCanClickWithoutLongPress { private get; set; }
        public System.Func<bool> mCanLongPress { private get; set; }
        public System.Action mClicked { private get; set; }
        public System.Action mClickedWithoutLongPress { private get; set; }
        public System.Action mLongPressed { private get; set; }

        /// <summary>
        /// The id is unsigned, so the &lt;= 0 test matches only zero, which means "no picture": the
        /// card is hidden and the Empty icon is shown. Any other id, e.g. 42, is loaded into the
        /// card through PictureCardUI.SetDataFromUniqId, then the card is shown and the icon
        /// hidden.
        /// </summary>
        public void SetDisp(uint pictureUniqId) {
            if (pictureUniqId <= 0) {
                mPictureCardUI.SetActive(false);
                mEmptyIconUI.SetActive(true);
            } else {
                mPictureCardUI.SetDataFromUniqId(pictureUniqId);
                mPictureCardUI.SetActive(true);
                mEmptyIconUI.SetActive(false);
            }
        }

        /// <summary>
        /// The SetData family updates the card even while SetDisp has it hidden; only SetDisp
        /// chooses which child is visible.
        /// </summary>
        public void SetDataFromId(int pictureId) {
            mPictureCardUI.SetDataFromId(pictureId);
        }

        public void SetDataFromUniqId(uint pictureUniqId) {
            mPictureCardUI.SetDataFromUniqId(pictureUniqId);
        }

        public void SetData(LordaNia.PictureDataWithMst pictureData) {
            mPictureCardUI.SetData(pictureData);
        }

        public void SetDataFromMst(LordaNia.PictureMst mst) {
            mPictureCardUI.SetDataFromMst(mst);
        }

        public void SetData(PictureCardData data) {
            mPictureCardUI.SetData(data);
        }

        public void SetPictureId(int pictureId) {
            mPictureCardUI.SetPictureId(pictureId);
        }

        public void SetRarity(RARITY_TYPE rarity) {
            mPictureCardUI.SetRarity(rarity);
        }

        public void SetAttribute(ATTRIBUTE_TYPE attribute) {
            mPictureCardUI.SetAttribute(attribute);
        }

        public void SetNumber(int number) {
            mPictureCardUI.SetNumber(number);
        }

        public void SetCost(int cost) {
            mPictureCardUI.SetCost(cost);
        }

        public void SetCanEvolution(bool canEvolution) {
            mPictureCardUI.SetCanEvolution(canEvolution);
        }

        public void SetIsEquipping(bool isEquipping) {
            mPictureCardUI.SetIsEquipping(isEquipping);
        }

        /// <summary>
        /// Unlike the card's own SetActive, this toggles the slot's root object, so the card and
        /// the Empty icon are hidden or shown together.
        /// </summary>
        public void SetActive(bool isActive) {
            mGameObject.SetActive(isActive);
        }

        public void SetAlpha(float alpha) {
            mPictureCardUI.SetAlpha(alpha);
        }

        public void SetIsCannotEvolutionLabelUIActive(bool isActive) {
            mPictureCardUI.SetIsCannotEvolutionLabelUIActive(isActive);
        }

        public void SetEquippingLabelUIActive(bool isActive) {
            mPictureCardUI.SetEquippingLabelUIActive(isActive);
        }

        public void SetIsSelecting(bool isSelected) {
            mPictureCardUI.SetIsSelecting(isSelected);
        }

        public void SetGrayOut(bool isGrayOut) {
            mPictureCardUI.SetGrayOut(isGrayOut);
        }

        public void SetCanClickWhenGrayOut(bool canClickWhenGrayOut) {
            mPictureCardUI.SetCanClickWhenGrayOut(canClickWhenGrayOut);
        }

        public void SetCanLongPressWhenGrayOut(bool canLongPressWhenGrayOut) {
            mPictureCardUI.SetCanLongPressWhenGrayOut(canLongPressWhenGrayOut);
        }

        public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync) {
            mPictureCardUI.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
        }

        public void SetDrawType(PictureCardDrawType drawType) {
            mPictureCardUI.SetDrawType(drawType);
        }

        public void SetLongPressedSE(IdolButtonType type) {
            mPictureCardUI.SetLongPressedSE(type);
        }

        public void SetTextActive(bool textActive) {
            mPictureCardUI.SetTextActive(textActive);
        }

        public void SetDepthRecursively(int depth) {
            mPictureCardUI.SetDepthRecursively(depth);
        }

        /// <summary>
        /// This is the only method that reaches both children, so the tutorial setting holds for
        /// whichever one SetDisp left visible.
        /// </summary>
        public void SetCanClickInArcadeTutorial(bool canClick) {
            mPictureCardUI.SetCanClickInArcadeTutorial(canClick);
            mEmptyIconUI.SetCanClickInArcadeTutorial(canClick);
        }
    }
}
