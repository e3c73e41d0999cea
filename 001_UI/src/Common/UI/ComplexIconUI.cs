/*
 * Shows one of four card views under a single root (an item icon, a costume card, a hair costume
 * card or a picture card) and exposes them as one clickable icon. The constructor finds or creates
 * each card and routes every click, long-press and permission callback of all four through this
 * object's own callbacks. A caller therefore sets handlers once, whatever card is showing. The
 * SetupIcon and SetDisp methods hide the cards and then activate the one matching the data, while
 * the other setters forward a visual setting to every card or to the costume card only.
 */
using System;
using SydeRel;
using UnityEngine;

namespace Common.UI
{
    public sealed class ComplexIconUI
    {
        public Action mClicked;
        public Action mClickedWithoutLongPress;
        public Action mLongPressed;
        /// <summary>
        /// Outside code can only add handlers to this event, after the constructor's default that
        /// returns true; invoking a multicast Func returns the last handler's result, so the most
        /// recently added handler decides.
        /// </summary>
        public event Func<bool> mCanClick;
        public event Func<bool> mCanClickWithoutLongPress;

        readonly GameObject mRoot;
        readonly GameObject mItemIconObj;
        readonly GameObject mCostumeCardObj;
        readonly GameObject mHairCostumeCardObj;
        readonly GameObject mPictureCardObj;

        readonly ItemIconUI mItemIconUI;
        readonly CostumeCardUI mCostumeCardUI;
        readonly NullableHairCostumeCardUI mHairCostumeCardUI;
        readonly NullablePictureCardUI mPictureCardUI;

        public ComplexIconUI(GameObject gameObject)
        {
            mRoot = gameObject;

            // The forwarding lambdas read this object's callbacks when they run, not when they are
            // created, so handlers set after construction still take effect. ItemIconUI's
            // can-click fields start as a true-returning delegate; adding with += makes the
            // forwarder the last handler, and its result is the one returned.
            mItemIconObj = mRoot.FindGameObjectWithLog("ItemCardUI");
            mItemIconUI = new ItemIconUI(mItemIconObj);
            mItemIconUI.mCanClick += () => mCanClick.Call(false);
            mItemIconUI.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call(false);
            mItemIconUI.mClicked += () => mClicked.Call();
            mItemIconUI.mClickedWithoutLongPress += () => mClickedWithoutLongPress.Call();
            mItemIconUI.mCanLongPress += () => mCanLongPress.Call(false);
            mItemIconUI.mLongPressed += () => mLongPressed.Call();

            mCostumeCardObj = mRoot.FindGameObjectWithLog("CostumeCardUI");
            mCostumeCardUI = new CostumeCardUI(mCostumeCardObj);
            // The other cards take plain assignment, which replaces any delegate they held instead
            // of adding to it.
            mCostumeCardUI.mCanClick = () => mCanClick.Call(false);
            mCostumeCardUI.mCanClickWithoutLongPress = () => mCanClickWithoutLongPress.Call(false);
            mCostumeCardUI.mClicked = () => mClicked.Call();
            mCostumeCardUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mCostumeCardUI.mCanLongPress = () => mCanLongPress.Call(false);
            mCostumeCardUI.mLongPressed = () => mLongPressed.Call();

            mHairCostumeCardObj = mRoot.FindGameObject("HairCardUI");
            mHairCostumeCardUI = new NullableHairCostumeCardUI(mHairCostumeCardObj);
            mHairCostumeCardUI.mCanClick = () => mCanClick.Call(false);
            mHairCostumeCardUI.mCanClickWithoutLongPress = () => mCanClickWithoutLongPress.Call(false);
            mHairCostumeCardUI.mClicked = () => mClicked.Call();
            mHairCostumeCardUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mHairCostumeCardUI.mCanLongPress = () => mCanLongPress.Call(false);
            mHairCostumeCardUI.mLongPressed = () => mLongPressed.Call();

            mPictureCardObj = mRoot.FindGameObject("PictureCardUI");
            // With no PictureCardUI child under the root, one is loaded from the prefab path and
            // placed under the root at the costume card's local x and y, so both cards share a
            // spot. If the prefab fails to load, the object stays null and is passed to
            // NullablePictureCardUI as null.
            if (mPictureCardObj == null)
            {
                var path = "2D/UI/CommonUI/Prefabs/PictureCardUI";
                var prefab = CAssetBundleManager.LoadResourceFromFilePath<GameObject>($"{path}.prefab");

                if (prefab != null)
                {
                    mPictureCardObj = GameObjectUtils.InstantiateWithoutClone(prefab);
                    mPictureCardObj.SafeSetParent(mRoot);
                    mPictureCardObj.SetLocalPositionX(mCostumeCardObj.GetLocalPositionX());
                    mPictureCardObj.SetLocalPositionY(mCostumeCardObj.GetLocalPositionY());
                }
            }

            mPictureCardUI = new NullablePictureCardUI(mPictureCardObj);
            mPictureCardUI.mCanClick = () => mCanClick.Call(false);
            mPictureCardUI.mCanClickWithoutLongPress = () => mCanClickWithoutLongPress.Call(false);
            mPictureCardUI.mClicked = () => mClicked.Call();
            mPictureCardUI.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mPictureCardUI.mCanLongPress = () => mCanLongPress.Call(false);
            mPictureCardUI.mLongPressed = () => mLongPressed.Call();

            // The picture card takes the costume card's depth, so it layers the same way whether
            // it was found or instantiated.
            mPictureCardUI.SetDepthRecursively(mCostumeCardUI.Depth);

            // Until replaced or extended, every click, click without long-press and long-press is
            // allowed.
            mCanClick = () => true;
            mCanClickWithoutLongPress = () => true;
            mCanLongPress = () => true;
        }

        public ComplexIconUI(GameObject parent, string path) :
            this(parent.FindGameObjectWithLog(path))
        {
        }

        /// <summary>
        /// Write-only from outside and read only by the forwarders; unlike the two events above,
        /// setting it replaces the previous predicate.
        /// </summary>
        public Func<bool> mCanLongPress { private get; set; }

        public void SetupIcon(LordaNia.ItemData itemData)
        {
            SetupIcon(itemData.ItemType, itemData.ItemId, itemData.ItemCount);
        }

        /// <summary>
        /// GetItemData carries no count, so this ends in the -1 overload and the icon shows no
        /// count label.
        /// </summary>
        public void SetupIcon(LordaNia.GetItemData getItemData)
        {
            SetupIcon(getItemData.ItemType, getItemData.ItemId);
        }

        /// <summary>
        /// -1 is the value ItemIconUI.SetupIcon takes as no count, hiding its count label.
        /// </summary>
        public void SetupIcon(ITEM_TYPE itemType, int itemId)
        {
            SetupIcon(itemType, itemId, -1);
        }
        public void SetupIcon(ITEM_TYPE itemType, int itemId, int itemCount)
        {
            // All four cards are hidden first so at most the one chosen below is visible; for NONE
            // nothing is shown.
            mItemIconUI.SetActive(false);
            mCostumeCardUI.SetActive(false);
            mHairCostumeCardUI.SetActive(false);
            mPictureCardUI.SetActive(false);

            switch (itemType)
            {
                case ITEM_TYPE.COSTUME:
                {
                    // The costume table entry's CostumeType picks the hair card or the regular
                    // costume card, and exactly one of the two is activated.
                    var costumeMst = LordaNia.CostumeTable.Find(itemId);
                    var isHairCostume = (costumeMst.CostumeType == COSTUME_TYPE.HAIR);

                    mHairCostumeCardUI.SetActive(isHairCostume);
                    mCostumeCardUI.SetActive(!isHairCostume);

                    if (isHairCostume)
                    {
                        mHairCostumeCardUI.SetDataFromId(itemId);
                    }
                    else
                    {
                        // Text is turned on here because SetupIconWithDisableCostumeText turns it
                        // off after this call.
                        mCostumeCardUI.SetTextActive(true);
                        mCostumeCardUI.SetDataFromId(itemId);
                    }
                }
                    break;
                case ITEM_TYPE.PICTURE:
                    mPictureCardUI.SetActive(true);
                    mPictureCardUI.SetDataFromId(itemId);
                    break;
                case ITEM_TYPE.NONE:
                    break;
                // Every other type goes to the item icon with the count, which decides there
                // whether the count label shows.
                default:
                    mItemIconUI.SetActive(true);
                    mItemIconUI.SetupIcon(itemType, itemId, itemCount);
                    break;
            }
        }

        public void SetupIconWithDisableCostumeText(ITEM_TYPE itemType, int itemId, int itemCount)
        {
            // Order matters: SetupIcon turns the costume text on for non-hair costumes, so it has
            // to be switched off after that call.
            SetupIcon(itemType, itemId, itemCount);
            mCostumeCardUI.SetTextActive(false);
        }

        public void SetupIconString(string iconSpriteName, int atlasId)
        {
            // The three card views are hidden and the item icon shows the given sprite instead of
            // an item looked up by id.
            mCostumeCardUI.SetActive(false);
            mHairCostumeCardUI.SetActive(false);
            mPictureCardUI.SetActive(false);

            mItemIconUI.SetActive(true);
            mItemIconUI.SetupIcon(iconSpriteName, atlasId);
        }

        public void SetActive(bool active)
        {
            mRoot.SetActive(active);
        }

        public void SetCardActive(bool isActive)
        {
            // Toggles the four cards but leaves the root as it is, unlike SetActive.
            mItemIconUI.SetActive(isActive);
            mCostumeCardUI.SetActive(isActive);
            mHairCostumeCardUI.SetActive(isActive);
            mPictureCardUI.SetActive(isActive);
        }

        public void SetGlayOut(bool glayOut)
        {
            mItemIconUI.SetGrayOut(glayOut);
            mCostumeCardUI.SetGrayOut(glayOut);
            mHairCostumeCardUI.SetGrayOut(glayOut);
            mPictureCardUI.SetGrayOut(glayOut);
        }

        public void AddUIDragScrollView()
        {
            var gameObjectList = new[]
            {
                mItemIconObj,
                mCostumeCardObj,
                mHairCostumeCardObj,
                mPictureCardObj
            };

            // NotNull skips objects that are null, which the picture card can be after a failed
            // prefab load.
            foreach (var obj in gameObjectList.NotNull())
            {
                obj.SafeGetComponent<UIDragScrollView>();
            }
        }

        public void SetDepthRecursively(int depth)
        {
            mCostumeCardUI.SetDepthRecursively(depth);
            mHairCostumeCardUI.SetDepthRecursively(depth);
            mItemIconUI.SetDepthRecursively(depth);
            mPictureCardUI.SetDepthRecursively(depth);
        }

        public void SetAppeal(int appeal)
        {
            // Appeal and level are applied only to the costume card.
            mCostumeCardUI.SetAppeal(appeal);
        }

        public void SetLevel(int level)
        {
            mCostumeCardUI.SetLevel(level);
        }

        public void SetDispFromCostumeDataWithMst(LordaNia.CostumeDataWithMst data)
        {
            // Always uses the regular costume card, unlike SetupIcon, which sends hair costumes to
            // the hair card.
            mItemIconUI.SetActive(false);
            mCostumeCardUI.SetActive(true);
            mHairCostumeCardUI.SetActive(false);
            mPictureCardUI.SetActive(false);

            mCostumeCardUI.SetData(data);
        }

        public void SetDispFromPictureDataWithMst(LordaNia.PictureDataWithMst data)
        {
            mItemIconUI.SetActive(false);
            mCostumeCardUI.SetActive(false);
            mHairCostumeCardUI.SetActive(false);
            mPictureCardUI.SetActive(true);

            mPictureCardUI.SetData(data);
        }

        public void SetDispFromCostumeOrPictureData(CostumeOrPictureData data)
        {
            switch (data.mItemType)
            {
                case ITEM_TYPE.COSTUME:
                    SetDispFromCostumeDataWithMst(data.CostumeDataWithMst);
                    break;
                case ITEM_TYPE.PICTURE:
                    SetDispFromPictureDataWithMst(data.PictureDataWithMst);
                    break;
                default:
                    // Any other item type hides all four cards while the root stays active.
                    SetCardActive(false);
                    break;
            }
        }

        public void SetLongPressedSE(IdolButtonType type)
        {
            mCostumeCardUI.SetLongPressedSE(type);
            mHairCostumeCardUI.SetLongPressedSE(type);
            mItemIconUI.SetLongPressedSE(type);
            mPictureCardUI.SetLongPressedSE(type);
        }

        public void SetAlpha(float alpha)
        {
            mCostumeCardUI.SetAlpha(alpha);
            mHairCostumeCardUI.SetAlpha(alpha);
            mItemIconUI.SetAlpha(alpha);
            mPictureCardUI.SetAlpha(alpha);
        }
    }
}
