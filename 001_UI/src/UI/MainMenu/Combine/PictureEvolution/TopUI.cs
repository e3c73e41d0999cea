/*
 * Builds and drives the top panel of a picture-evolution screen: a before/after pair of picture
 * icons, their rarity labels, up to five needed-item icons, and held and needed coin labels with a
 * start button. The constructor finds every child by path under the named root and clones one item
 * template five times into a grid. User input on the child widgets is forwarded to public Action
 * properties, which outside code assigns and only this class invokes. SetDisp shows either an
 * empty state, when no base picture unique id is given, or the full before/after details.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using UnityEngine;

namespace UI.MainMenu.Combine.PictureEvolution
{
    public sealed class TopUI
    {
        readonly GameObject mGameObject;

        readonly LabelUI mPictureNameLabelUI;

        readonly WidgetUI mSelectablePictureIconUI;
        readonly WidgetUI mArrowIconUI;

        readonly PictureIconUI mBeforeBasePictureIconUI;
        readonly PictureIconUI mAfterBasePictureIconUI;

        readonly LabelUI mBeforeRarityLabelUI;
        readonly LabelUI mAfterRarityLabelUI;

        readonly WidgetUI mSelectButtonUI;

        /// <summary>
        /// Template object that is cloned into each needed-item slot; it is hidden once the five
        /// clones exist, so only the clones stay visible.
        /// </summary>
        readonly GameObject mNeedItemOriginal;
        readonly UIGrid mNeedItemListGrid;
        /// <summary>
        /// Fixed at five slots. Needed-item data is shown in these slots only, and never in more.
        /// </summary>
        readonly ItemIconUI[] mNeedItemListUI;

        readonly LabelUI mHaveCoinLabelUI;
        readonly LabelUI mNeedCoinLabelUI;
        readonly LabelButtonUI mStartCombineButtonUI;

        /// <summary>
        /// Only the setter is public. Handlers are stored here and read when the child widget
        /// fires, so a handler assigned after construction still takes effect.
        /// </summary>
        public Action mClickedBeforeBasePictureIconUI { private get; set; }
        public Action mLongPressedBeforeBasePictureIconUI { private get; set; }
        public Action mLongPressedAfterBasePictureIconUI { private get; set; }

        public Action mClickedSelectButtonUI { private get; set; }

        public Action<int> mLongPressedItemIconUI { private get; set; }

        public Action mClickedStartCombineButtonUI { private get; set; }

        public TopUI(GameObject gameObject, string name)
        {
            mGameObject = gameObject.FindGameObjectWithLog(name);

            var picture = mGameObject.FindGameObjectWithLog("LeftBase/Picture");
            mPictureNameLabelUI = new LabelUI(picture, "Title/Text");
            mSelectablePictureIconUI = new WidgetUI(picture, "SelectablePictureIcon");
            mArrowIconUI = new WidgetUI(picture, "Arrow");
            mBeforeBasePictureIconUI = new PictureIconUI(picture, "BeforePictureIcon");
            mAfterBasePictureIconUI = new PictureIconUI(picture, "AfterPictureIcon");
            mBeforeRarityLabelUI = new LabelUI(picture, "Rarity/Before");
            mAfterRarityLabelUI = new LabelUI(picture, "Rarity/After");
            mSelectButtonUI = new WidgetUI(picture, "SelectButton");

            // The forwarding lambdas read the property each time they run, not when they are
            // wired, so the handler can be assigned or replaced later.
            mBeforeBasePictureIconUI.mClickedWithoutLongPress += () => mClickedBeforeBasePictureIconUI.Call();
            mBeforeBasePictureIconUI.mLongPressed += () => mLongPressedBeforeBasePictureIconUI.Call();
            mAfterBasePictureIconUI.mLongPressed += () => mLongPressedAfterBasePictureIconUI.Call();

            // The placeholder icon shown in the empty state uses the same click and long-press
            // handlers as the before-picture icon, so both open the same selection flow.
            mSelectablePictureIconUI.mClickedWithoutLongPress += () => mClickedBeforeBasePictureIconUI.Call();
            mSelectablePictureIconUI.mLongPressed += () => mLongPressedBeforeBasePictureIconUI.Call();

            mSelectButtonUI.mClicked += () => mClickedSelectButtonUI.Call();

            var itemBase = mGameObject.FindGameObjectWithLog("RightBase/NeedItem");
            mNeedItemOriginal = itemBase.FindGameObjectWithLog("Item");
            mNeedItemListGrid = itemBase.FindComponentWithLog<UIGrid>("ItemList");
            mNeedItemListUI = new ItemIconUI[5];
            mNeedItemListUI.Length.Times(i =>
            {
                var item = GameObjectUtils.InstantiateWithoutClone(mNeedItemOriginal);
                item.name = (i + 1).ZeroFill(4);
                // Clones are parented to the grid so that the Reposition calls in SetDisp and
                // SetNeedItemIconUIDataList lay them out.
                item.SafeSetParent(mNeedItemListGrid);

                var itemIconUI = new ItemIconUI(item);
                itemIconUI.mLongPressed = () => mLongPressedItemIconUI.Call(i);

                mNeedItemListUI[i] = itemIconUI;
            });
            mNeedItemOriginal.SetActive(false);

            var coinBase = mGameObject.FindGameObjectWithLog("RightBase");
            mHaveCoinLabelUI = new LabelUI(coinBase, "HaveCoinBase/Label");
            mNeedCoinLabelUI = new LabelUI(coinBase, "NeedCoinBase/Label");
            mStartCombineButtonUI = new LabelButtonUI(coinBase, "StartCombineButton");
            mStartCombineButtonUI.mClicked += () => mClickedStartCombineButtonUI.Call();

            mSelectablePictureIconUI.SetCanClickAndLongPressWhenSync(false);
            mSelectButtonUI.SetCanClickAndLongPressWhenSync(false);
            mStartCombineButtonUI.SetCanClickAndLongPressWhenSync(false);
        }

        /// <summary>
        /// A before-picture unique id of 0 means no picture is chosen. In that case the icons are
        /// swapped for the selectable placeholder and the method returns early; otherwise every
        /// section is filled from data.
        /// </summary>
        public void SetDisp(TopUIData data)
        {
            var canDisplayPictureIcon = (data.mBeforeBasePictureUniqId != 0u);
            mSelectablePictureIconUI.SetActive(!canDisplayPictureIcon);
            mArrowIconUI.SetActive(canDisplayPictureIcon);
            mBeforeBasePictureIconUI.SetActive(canDisplayPictureIcon);
            mAfterBasePictureIconUI.SetActive(canDisplayPictureIcon);

            // These two calls run in both branches. In the empty branch they are then overridden
            // with 0u and -1 so the icons show nothing.
            SetBeforeBasePictureUniqId(data.mBeforeBasePictureUniqId);
            SetAfterBasePictureId(data.mAfterBasePictureId);
            if (canDisplayPictureIcon == false)
            {
                SetBeforeBasePictureUniqId(0u);
                SetAfterBasePictureId(-1);

                SetHaveCoin(data.mHaveCoin);

                // In the empty state the picture name is blank, and rarity and needed coin show
                // dashes. The held coin is still shown because it does not depend on a chosen
                // picture.
                var invalidText = "---";
                mPictureNameLabelUI.SetText(string.Empty);
                mBeforeRarityLabelUI.SetText(invalidText);
                mAfterRarityLabelUI.SetText(invalidText);
                mNeedCoinLabelUI.SetText(invalidText);

                // Every slot is given null and the grid is laid out again, so items from a
                // previous picture do not stay on screen.
                mNeedItemListUI.Length.Times(i => mNeedItemListUI[i].SetDisp(null));
                mNeedItemListGrid.Reposition();

                return;
            }

            SetPictureName(data.mPictureName);

            SetBeforeLevel(data.mBeforeLevel, data.mBeforeMaxLevel);
            SetAfterLevel(data.mAfterLevel, data.mAfterMaxLevel);

            SetBeforeRarity(data.mBeforeRarity);
            SetAfterRarity(data.mAfterRarity);

            SetNeedItemIconUIDataList(data.mNeedItemIconUIDataList);

            SetHaveCoin(data.mHaveCoin);
            SetNeedCoin(data.mNeedCoin);
        }
        void SetPictureName(string name) => mPictureNameLabelUI.SetText(name);

        public void SetBeforeBasePictureUniqId(uint pictureUniqId)
        {
            var data = new PictureIconUIData(pictureUniqId, -1);
            mBeforeBasePictureIconUI.SetDisp(data);
        }
        public void SetAfterBasePictureId(int pictureId)
        {
            var data = new PictureIconUIData(0u, pictureId);
            mAfterBasePictureIconUI.SetDisp(data);
        }

        public void SetBeforeLevel(int beforeLevel, int maxLevel)
        {
            //現時点で進化前ピクチャのレベルの表示はなし
        }
        public void SetAfterLevel(int afterLevel, int maxLevel)
        {
            //現時点で進化後ピクチャのレベルの表示はなし
        }

        public void SetBeforeRarity(RARITY_TYPE beforeRarity) => mBeforeRarityLabelUI.SetText(beforeRarity.ToText());
        public void SetAfterRarity(RARITY_TYPE afterRarity) => mAfterRarityLabelUI.SetText(afterRarity.ToText());

        public void SetBeforeAppeal(int beforeAppeal)
        {
            //現時点でアピール度の表示は存在しない
        }
        public void SetAfterAppeal(int afterAppeal)
        {
            //現時点でアピール度の表示は存在しない
        }

        /// <summary>
        /// Only the five existing slots are looped, so entries past the fifth are ignored. Slots
        /// past the list's end get ElementAtOrDefault's result, so a three-item list leaves slots 3
        /// and 4 with the default value.
        /// </summary>
        public void SetNeedItemIconUIDataList(params ItemIconUIData[] list)
        {
            mNeedItemListUI.Length.Times(i => mNeedItemListUI[i].SetDisp(list.ElementAtOrDefault(i)));
            mNeedItemListGrid.Reposition();
        }

        public void SetHaveCoin(int haveCoin) => mHaveCoinLabelUI.SetText(haveCoin);
        public void SetNeedCoin(int needCoin) => mNeedCoinLabelUI.SetText(needCoin);

        public void SetStartCombineButtonUIGrayOut(bool isGrayOut) => mStartCombineButtonUI.SetGrayOut(isGrayOut);
    }
}
