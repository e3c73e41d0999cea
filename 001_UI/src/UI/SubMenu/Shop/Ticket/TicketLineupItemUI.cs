/*
 * One recyclable row view in the ticket lineup scroll. The constructor binds the child widgets
 * once and routes the exchange button through mExchangeButtonClicked, which the owner replaces on
 * each bind. Setup redraws the row from a master record and stores the wrap and real indices that
 * the owner reads back when it rebinds views in place.
 */
using System;
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.SubMenu.Shop.Ticket {
    public sealed class TicketLineupItemUI {
        public Action mExchangeButtonClicked;

        readonly LabelUI mLineupName;
        readonly LabelUI mDesc;
        readonly LabelUI mPrice;
        readonly WidgetUI mExchangeButton;
        readonly ComplexIconUI mComplexIcon;

        /// <summary>
        /// Set only by Setup; the wrap index picks this view in the owner's list, and the real
        /// index picks its row in the active lineup list.
        /// </summary>
        public int WrapIndex => mWrapIndex;
        int mWrapIndex;

        public int RealIndex => mRealIndex;
        int mRealIndex;

        public TicketLineupItemUI(GameObject gameObject) {
            mLineupName = new LabelUI(gameObject, "Name");
            mDesc = new LabelUI(gameObject, "Description");
            mPrice = new LabelUI(gameObject, "Price");
            mExchangeButton = new WidgetUI(gameObject, "ExchangeButton");
            mComplexIcon = new ComplexIconUI(gameObject, "IconRoot");

            // Calls whatever delegate is current at click time, so the owner can reassign
            // mExchangeButtonClicked without rewiring the button.
            mExchangeButton.mClicked = () => mExchangeButtonClicked.Call();
            // Fixes the description box size and shrinks long text to fit instead of letting it
            // overflow.
            mDesc.SetWidth(152);
            mDesc.SetHeight(92);
            mDesc.SetOverflowMethod(UILabel.Overflow.ShrinkContent);
        }

        public void Setup(ShopLineupTicketMst mst, int wrapIndex, int realIndex) {
            mWrapIndex = wrapIndex;
            mRealIndex = realIndex;
            mLineupName.SetText(mst.LineupName);
            // Master descriptions mark line breaks with <br>, which are turned into real newlines
            // before display.
            mDesc.SetTextJapaneseHyphenation(mst.Desc.Replace("<br>", "\n"));
            mPrice.SetText(mst.Price);

            // A blank IconImg falls back to the standard icon for the item's type, id and count;
            // otherwise the named image from the given atlas is used.
            if (mst.IconImg.IsNullOrWhiteSpace()) {
                mComplexIcon.SetupIcon(mst.ItemType, mst.ItemId, mst.ItemCount);
            } else {
                mComplexIcon.SetupIconString(mst.IconImg, mst.AtlasId);    
            }
            mComplexIcon.mLongPressed = () => IdolUtils.OpenDetailDialog(mst.ItemType, mst.ItemId);
        }
    }    
}
