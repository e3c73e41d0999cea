/*
 * Unity root for the item list screen: it stores the root data, builds the controller on Start,
 * and routes the data's back action through its own Back. The static instatiate flag records
 * whether the screen was opened through FindOrInstantiate; SetData restarts the controller in that
 * case and DoOnEnable otherwise. Back runs the caller's saved back action, extended to hide this
 * object, or loads the previous level when none was kept.
 */
using Common;
using SydeRel;
using UI.SubMenu.ItemList;

namespace UI.SubMenu
{
    public sealed class ItemListUIRoot : SubMenuUIRootBase , IUIRoot<ItemListUIRootData>
    {
        private ItemListUIController mUIController;

        private ItemListUIRootData mUIRootData;
        private static bool instatiate = false;

        public void SetData(ItemListUIRootData data)
        {
            mUIRootData = data;
            // The caller's back action is kept and extended to hide this object; the Target check
            // stops the root from wrapping its own Back when the same data is set again.
            if (mUIRootData.mBackAction != null && mUIRootData.mBackAction.Target != this)
            {
                mBacked = mUIRootData.mBackAction;
                mBacked += () => { base.gameObject.SetActive(false); };
            }
            mUIRootData.mBackAction = Back;

            if (instatiate)
            {
                if (mUIController != null)
                {
                    mUIController.ReStart(mUIRootData);
                }
            }
        }

        public static void FindOrInstantiate(ItemListUIRootData data)
        {
            instatiate = true;
            IdolUtils.FindOrInstantiate<ItemListUIRoot, ItemListUIRootData>(data);
        }

        /// <summary>
        /// Opens the item list over <paramref name="backGameObject"/> (the opener's root), which is
        /// hidden until the list goes back (deciding also goes back, after the decided action).
        /// </summary>
        public static void FindOrInstantiate(UnityEngine.GameObject backGameObject, ItemListUIRootData data)
        {
            // The earlier back action is captured so it still runs before the opener is shown
            // again.
            System.Action backAction = data.mBackAction;
            data.mBackAction = () =>
            {
                backAction.Call();
                backGameObject.SetActive(true);
            };
            backGameObject.SetActive(false);
            FindOrInstantiate(data);
        }

        protected override void DoAwake()
        {
            if(mUIRootData == null)
            {
                SetData(new ItemListUIRootData());
            }

            mUIRootData.mBackAction = () => 
            {
                Back();
            };
        }

        protected override void DoStart()
        {
            mUIController = new ItemListUIController(gameObject, mUIRootData);
        }

        protected override void DoOnEnable()
        {
            SoundManager.PlayBgm(mUIRootData.mBGMType);
            PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;
            if (mUIController != null) 
            {
                if (!instatiate)
                {
                    mUIController.ReStart(mUIRootData);
                }
            }
            CanEscape = true;
        }

        protected override void DoOnDestroy()
        {
            // Reset so the next instance, unless opened through FindOrInstantiate, restarts from
            // DoOnEnable.
            instatiate = false;
        }

        protected override void DoOnEscape()
        {
            mUIController.Back();
        }

        public override void Back()
        {
            if (mBacked != null)
            {
                mBacked.Call();
            }
            else
            {
                LevelLoader.LoadBeforeLevel();
            }
        }
    }
}
