/*
 * Root screen of the lineup shop. Awake wires the back button and scene changes to the slide-out
 * animation and builds the tab and item-list controllers once. Each enable takes shared managers
 * from ShopCommonDataStorage, creating them when absent, then queues protocol prestart, lineup
 * load, purchase info, a forced item list fetch and the slide-in before allowing escape, with
 * InitUI handed to the task list to bind both controllers to a new ShopLineUpUIManager. Disable
 * clears the list and drops the managers, so every enable rebuilds them.
 */
using UnityEngine;
using LordaNia;
using SydeRel;
using Common;
using Common.UI;

namespace UI.SubMenu.Shop
{
	/// <summary>
	/// ラインナップ系Shopのルート
	/// </summary>
	public sealed class ShopLineUpUIRoot : ShopUIRootBase
	{
		public const string UI_ROOT = "ShopLineUpUIRoot";
		public const string UI_BACK = UI_ROOT + "/Back";
		public const string UI_BASE = UI_BACK + "/Base";

		SlideAnimController mSlideAnimManager;
		ShopDataManager mShopDataManager;
		ShopLineupManager mShopLineupManager;
		ShopLineUpUIManager mShopLineUpUIManager;
		ShopLineUpUITabController mTabController;
		ShopLineUpUIItemListController mItemListController;

		protected sealed override void DoAwake()
		{
			var backButton = new LabelButtonUI(this.gameObject, "Back/Title/BackButton");
			backButton.mClicked += () =>
				{
					mSlideAnimManager.StartOutAnim(() => { Back(); });
				};
			mSlideAnimManager = new SlideAnimController(this.gameObject, "Back/Title", "Back/Base");
			// A scene change slides the screen out without calling Back.
			SceneChangeManager.mChangeScene += () => { mSlideAnimManager.StartOutAnim(); };

			mTabController = new ShopLineUpUITabController(this.gameObject);
			mItemListController = new ShopLineUpUIItemListController(this.gameObject);
		}

		protected sealed override void DoStart()
		{
		}

		protected sealed override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME);

			var shopCommonData = ShopCommonDataStorage.Pop();
			// Managers handed over through ShopCommonDataStorage are reused; without them fresh
			// ones are created.
			mShopLineupManager = shopCommonData.mShopLineupManager ?? new ShopLineupManager();
			mShopDataManager = shopCommonData.mShopDataManager ?? new ShopDataManager();

			var start = new SyncTaskList(InitUI);
			start.AddTask(end => { GameClientProtocol.Prestart(end); });
			start.AddTask(end => { mShopLineupManager.CheckLoad(end); });
			start.AddTask(end => { mShopDataManager.SendGetPurchaseInfomation(() => { end.Call(); }); });
			start.AddTask(end => { ItemListManager.SendGetItemListForce(() => { end.Call(); }); });
			// Called before the tasks start, so the UI sits in its pre-slide state while data
			// loads.
			mSlideAnimManager.ReadyInAnim();
			start.AddTask(end => { mSlideAnimManager.StartInAnim(() => { end.Call(); }); });
			// Escape is allowed only after loading and the slide-in finish, so DoOnEscape cannot
			// start Back during loading.
			start.AddFunc(() => { CanEscape = true; });
			start.Start();
		}

		protected sealed override void DoOnEscape()
		{
			mSlideAnimManager.StartOutAnim(() => { Back(); });
		}

		protected sealed override void DoOnDisable()
		{
			mItemListController.Clear();
			mShopDataManager = null;
			mShopLineupManager = null;
			mShopLineUpUIManager = null;
		}

		void InitUI()
		{
			mShopLineUpUIManager = new ShopLineUpUIManager(mShopLineupManager);

			mTabController.Init(mShopLineUpUIManager);
			mItemListController.Init(mShopLineUpUIManager, mShopDataManager);
		}
	}
}
