/*
 * Binds the shop top's purchase buttons under Back/Base and routes each one to a single shared
 * purchase window, opened with the window type of the clicked button. All wiring happens in the
 * constructor, and the arcade energy button's visibility is decided there once from the player
 * flag. Each click builds a fresh open parameter that carries only the type, so the window itself
 * decides what to show for that type.
 */
using Common.UI;
using SydeRel;
using LordaNia;
using UnityEngine;

namespace UI.SubMenu.Shop {
    public sealed class ShopTopUIButtonController {
        readonly GameObject mGameObject;

        readonly LabelButtonUI mEnergyButton;
        readonly LabelButtonUI mCostumeButton;
        readonly LabelButtonUI mItemButton;
        readonly LabelButtonUI mPictureButton;
        readonly NullableLabelButtonUI mArcadeEnergyButton;

        readonly ShopTopUIPurchaseWindow mPurchaseWindow;

        public ShopTopUIButtonController(GameObject gameObject) {
            var back = gameObject.FindGameObjectWithLog("Back/Base");
            mEnergyButton = new LabelButtonUI(back, "EnergyRecoveryButton");
            mCostumeButton = new LabelButtonUI(back, "CostumeContainerButton");
            mItemButton = new LabelButtonUI(back, "ItemContainerButton");
            mPictureButton = new LabelButtonUI(back, "BuyAdditionPictureButton");
            mArcadeEnergyButton = new NullableLabelButtonUI(back, "ArcadeEnergyRecoveryButton");

            // One window instance serves all five buttons; only the WindowType passed on each
            // click differs.
            mPurchaseWindow = new ShopTopUIPurchaseWindow(gameObject);

            mEnergyButton.mClicked = () => OpenPurchaseWindow(mPurchaseWindow, ShopTopUIPurchaseWindow.WindowType.Recovery);
            mCostumeButton.mClicked = () => OpenPurchaseWindow(mPurchaseWindow, ShopTopUIPurchaseWindow.WindowType.AdditionCostume);
            mItemButton.mClicked = () => OpenPurchaseWindow(mPurchaseWindow, ShopTopUIPurchaseWindow.WindowType.AdditionItem);
            mPictureButton.mClicked = () => OpenPurchaseWindow(mPurchaseWindow, ShopTopUIPurchaseWindow.WindowType.AdditionPicture);
            mArcadeEnergyButton.mClicked = () => OpenPurchaseWindow(mPurchaseWindow, ShopTopUIPurchaseWindow.WindowType.RecoveryArcade);
            // Evaluated only at construction, so a later change of the flag does not show or hide
            // the button.
            mArcadeEnergyButton.SetActive(!PlayerDataManager.IsDisableArcadeButton);
        }


        void OpenPurchaseWindow(ShopTopUIPurchaseWindow purchaseWindow, ShopTopUIPurchaseWindow.WindowType type) {
            var arg = new ShopTopUIPurchaseWindow.OpenParam(type);
            purchaseWindow.Open(arg);
        }
    }
}
