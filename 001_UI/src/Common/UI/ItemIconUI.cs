/*
 * Draws one item icon from a sprite, frames, backgrounds, up to five level stars and a count
 * label, and turns its root widget's clicks and long-presses into this object's callbacks. An icon
 * is set either from an item type and id or from a sprite name and atlas id. Each path remembers
 * what it last showed and skips repeated requests; it also clears the other path's memory so that
 * switching paths reloads. The atlas arrives asynchronously, and its callback discards results for
 * a request since superseded, keeping the sprite hidden until the atlas is applied.
 */
using System;
using SydeRel;
using LordaNia;
using UnityEngine;
using UI;


namespace Common.UI
{
    public sealed class ItemIconUI
    {
        /// <summary>
        /// Number of star sprites under LiveLevel and the upper bound of any star count.
        /// </summary>
        private const int STAR_NUM = 5;
        public Action mClicked;
        public Action mClickedWithoutLongPress;
        public Action mLongPressed;

        readonly WidgetUI mRoot;
        readonly SpriteUI mItemIcon;
        readonly SpriteUI mBackGround;
        readonly SpriteUI mFrame;
        readonly SpriteUI mLiveFrame;
        readonly SpriteUI mLiveBackGround;
        readonly UIGrid mStarGrid;
        readonly SpriteUI[] mStarList = new SpriteUI[STAR_NUM];
        readonly LabelUI mItemCount;

        /// <summary>
        /// The last item-mode request; compared in SetupIconCommon to skip repeat work and inside
        /// the atlas callback to drop stale results.
        /// </summary>
        ITEM_TYPE mCurrentItemType;
        int mCurrentItemId;
        /// <summary>
        /// The same for sprite-name mode.
        /// </summary>
        string mCurrentSpriteName;
        int mCurrentAtlasId;
        bool mCurrentIsLiveScene;

        /// <summary>
        /// Stars shown for the last live-effect consumable; SetStarUIDisp replays it.
        /// </summary>
        int mStarCount;

        public ItemIconUI(GameObject parent, string path) :
            this(parent.FindGameObjectWithLog(path))
        {
        }

        public ItemIconUI(string path) :
            this(GameObjectUtils.FindWithLog(path))
        {
        }

        public Func<bool> mCanClick = () => true;
        public Func<bool> mCanClickWithoutLongPress = () => true;
        public Func<bool> mCanLongPress = () => true;

        public ItemIconUI(GameObject obj)
        {
            mRoot = new WidgetUI(obj);
            mItemIcon = new SpriteUI(obj, "ItemIcon");
            mBackGround = new SpriteUI(obj, "Frame/BackGround");
            mFrame = new SpriteUI(obj, "Frame");
            mLiveFrame = new SpriteUI(obj, "LiveFrame");
            mLiveBackGround = new SpriteUI(obj, "LiveBackGround");
            mStarGrid = obj.FindComponentWithLog<UIGrid>("LiveLevel");
            // Child names start at 1, so index 0 maps to LiveLevel/Star1 and index 4 to
            // LiveLevel/Star5.
            STAR_NUM.Times(index =>
                {
                    mStarList[index] = new SpriteUI(obj, "LiveLevel/Star{0}".FormatWith(index + 1));
                }
            );
            mItemCount = new LabelUI(obj, "ItemCount");

            mRoot.mCanClick += () => mCanClick.Call(false);
            mRoot.mCanClickWithoutLongPress += () => mCanClickWithoutLongPress.Call(false);
            mRoot.mCanLongPress += () => mCanLongPress.Call(false);
            mRoot.mClicked = () => mClicked.Call();
            mRoot.mClickedWithoutLongPress = () => mClickedWithoutLongPress.Call();
            mRoot.mLongPressed = () => mLongPressed.Call();

            // Layers are fixed offsets from the root's depth: with root depth 10, the frames get
            // 11, the backgrounds 12, the icon 15, the stars 16 and the count 17, so the count
            // draws on top.
            var baseDepth = mRoot.Depth;

            mFrame.SetDepth(baseDepth + 1);
            mBackGround.SetDepth(baseDepth + 2);
            mItemIcon.SetDepth(baseDepth + 5);
            mLiveFrame.SetDepth(baseDepth + 1);
            mLiveBackGround.SetDepth(baseDepth + 2);
            mItemCount.SetDepth(baseDepth + 7);

            mStarList.ForEach(c =>
                {
                    c.SetDepth(baseDepth + 6);
                }
            );
        }

        public bool Active { get { return mRoot.IsActive; } }

        public void SetActive(bool isActive)
        {
            mRoot.SetActive(isActive);
        }

        public float Alpha { get { return mRoot.Alpha; } }

        public void SetAlpha(float value)
        {
            mRoot.SetAlpha(value);
        }

        public void SetGrayOut(bool isGrayOut)
        {
            mRoot.SetGrayOut(isGrayOut);
            mItemIcon.SetGrayOut(isGrayOut);
            mFrame.SetGrayOut(isGrayOut);
            mBackGround.SetGrayOut(isGrayOut);
            mLiveFrame.SetGrayOut(isGrayOut);
            mLiveBackGround.SetGrayOut(isGrayOut);
            mStarList.ForEach(star => star.SetGrayOut(isGrayOut));
            mItemCount.SetGrayOut(isGrayOut);
        }

        public void SetupIcon(ITEM_TYPE itemType, int itemId)
        {
            SetupIconCommon(itemType, itemId, false);
            mItemCount.SetActive(false);
        }

        public void SetupIcon(ITEM_TYPE itemType, int itemId, int itemCount)
        {
            // -1 means no count and goes through the two-argument overload, which hides the label.
            // Otherwise the text is set, but SetupIconCommon shows the label only for FREE_MONEY,
            // PAY_MONEY, FRIEND_POINT and TICKET, so a count of 3 on a consumable is written yet
            // stays hidden.
            if (itemCount == -1)
            {
                SetupIcon(itemType, itemId);
                return;
            }

            mItemCount.SetText(itemCount);
            SetupIconCommon(itemType, itemId, false);
        }

        public void SetupIcon(string iconSpriteName, int atlasId)
        {
            // Clearing the item-mode memory keeps a later item-based setup of the previously shown
            // item from taking its early return.
            mCurrentItemType = ITEM_TYPE.SIZEOF;
            mCurrentItemId = 0;
            mCurrentIsLiveScene = false;

            // A repeat of the same sprite and atlas returns here, leaving frames, stars and count
            // unchanged.
            if (mCurrentSpriteName == iconSpriteName &&
                mCurrentAtlasId == atlasId)
            {
                return;
            }

            mCurrentSpriteName = iconSpriteName;
            mCurrentAtlasId = atlasId;

            // The icon stays hidden until the atlas arrives; the callback ignores it if another
            // sprite or atlas was requested meanwhile.
            mItemIcon.SetActive(false);
            ItemAtlasManager.GetUIAtlas(iconSpriteName, atlasId, (newIconSpriteName, newAtlasId, uiAtlas) =>
                {
                    if (mCurrentSpriteName != newIconSpriteName || 
                        mCurrentAtlasId != newAtlasId)
                    {
                        return;
                    }

                    mItemIcon.SetAtlas(uiAtlas, () =>
                        {
                            mItemIcon.SetActive(true);
                            mItemIcon.SetSpriteName(iconSpriteName);
                            mItemIcon.SnapSprite();
                        }
                    );
                }
            );

            // Sprite-name icons use the regular frame with no live background, stars or count.
            mLiveBackGround.SetActive(false);
            mStarList.ForEach(star => star.SetActive(false));
            mFrame.SetActive(true);
            mLiveFrame.SetActive(false);
            mItemCount.SetActive(false);
        }

        public void SetupIconForLiveScene(int itemId)
        {
            SetupIconCommon(ITEM_TYPE.CONSUMABLE, itemId, true);
        }

        public void RepositionLiveStar()
        {
            mStarGrid.Reposition();
        }

        public void SetCanClickAndLongPressWhenSync(bool canClickAndLongPressWhenSync)
        {
            mRoot.SetCanClickAndLongPressWhenSync(canClickAndLongPressWhenSync);
        }

        public void SetLongPressedSE(IdolButtonType type)
        {
            mRoot.SetLongPressedSE(type);
        }

        public void SetPressedSE(IdolButtonType type)
        {
            mRoot.SetClickedSE(type);
        }

        public void SetDepthRecursively(int depth)
        {
            mRoot.SetDepthRecursively(depth);
        }

        public void SetCanClickInArcadeTutorial(bool canClick)
        {
            mRoot.SetCanClickInArcadeTutorial(canClick);
        }

        public void SetStarUIDisp()
        {
            // mStarCount is written only for live-effect consumables, so this shows the count left
            // by the most recent such item.
            mStarList.ForEach(star => star.SetActive(false));
            mStarCount.Times(i => mStarList[i].SetActive(true));
            mStarGrid.Reposition();
        }

        void SetupIconCommon(ITEM_TYPE itemType, int itemId, bool isLiveScene)
        {
            // Clearing the sprite-mode memory makes a later SetupIcon by sprite name reload even
            // for the sprite shown before.
            mCurrentSpriteName = string.Empty;
            mCurrentAtlasId = 0;

            // Count visibility is settled before the repeat check, so it updates even when the
            // rest of the setup is skipped.
            mItemCount.SetActive(false);

            switch (itemType)
            {
                case ITEM_TYPE.FREE_MONEY:
                case ITEM_TYPE.PAY_MONEY:
                case ITEM_TYPE.FRIEND_POINT:
                case ITEM_TYPE.TICKET:
                    mItemCount.SetActive(true);
                    break;
            }

            // The same type, id and scene mode as before skips everything else, including the frame
            // visibility updates below.
            if (mCurrentItemType == itemType &&
                mCurrentItemId == itemId &&
                mCurrentIsLiveScene == isLiveScene)
            {
                return;
            }

            mCurrentItemType = itemType;
            mCurrentItemId = itemId;
            mCurrentIsLiveScene = isLiveScene;

            mItemIcon.SetActive(false);
            // Stale replies are dropped by comparing type and id only; the scene flag is not part
            // of that check. The star grid is repositioned once the sprite is set.
            ItemAtlasManager.GetUIAtlas(itemType, itemId, (newItemType, newItemId, uiAtlas) =>
                {
                    if (mCurrentItemType != newItemType || mCurrentItemId != newItemId)
                    {
                        return;
                    }

                    mItemIcon.SetAtlas(
                        uiAtlas, () => {
                            mItemIcon.SetActive(true);
                            mItemIcon.SetSpriteName(ItemAtlasManager.GetSpriteName(itemType, itemId));
                            mItemIcon.SnapSprite();
                            mStarGrid.Reposition();
                        }
                    );
                }
            );

            // Stars and the live background are reset for every item and turned back on only for
            // consumables whose effect type is LIVE.
            mLiveBackGround.SetActive(false);
            mStarList.ForEach(star => star.SetActive(false));

            if (itemType == ITEM_TYPE.CONSUMABLE)
            {
                var itemMst = ItemTable.Find(itemId);
                if (itemMst.ItemEffectType == ITEM_EFFECT_TYPE.LIVE)
                {
                    mLiveBackGround.SetActive(true);
                    mLiveBackGround.SetSpriteName(ItemAtlasManager.GetFrameName(itemType, itemId));
                    // The count comes from the item master's StarNum, clamped to 0..5: a StarNum
                    // of 7 shows five stars, a negative one none.
                    mStarCount = GetStarCount(itemMst);
                    mStarCount.Times(index => mStarList[index].SetActive(true));
                    mStarGrid.Reposition();
                }
            }

            // In a live scene the live frame replaces the regular frame; elsewhere the regular
            // frame shows.
            mFrame.SetActive(true);
            mLiveFrame.SetActive(false);
            if (isLiveScene)
            {
                //@note ライブシーンではフレーム表示の仕様を変更
                mFrame.SetActive(false);
                mLiveFrame.SetActive(true);
            }
        }

        private int GetStarCount(ItemMst mst)
        {
            var starNum = mst.StarNum;
            return Mathf.Clamp(starNum, 0, STAR_NUM);
        }
    }
}
