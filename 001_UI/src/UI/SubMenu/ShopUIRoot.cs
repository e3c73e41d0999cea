/*
 * Manages the shop's top screen, which switches between the home screen and three shop
 * sub-screens. On awake it wires the back button, creates the slide animation and loads the
 * sub-screen prefabs in the background. Each time it is enabled, it queues the data requests and
 * the slide-in animation on a SyncTaskList, and only then allows escape. A sub-screen button
 * stores the shared lineup and purchase managers in ShopCommonDataStorage, slides this screen out
 * and swaps which root is active.
 */
using Common;
using SydeRel;
using UI.SubMenu.Shop;
using UnityEngine;

namespace UI.SubMenu
{
	public sealed class ShopUIRoot : Common.UIRootBase
	{
		public const string UI_ROOT = "ShopUIRoot";
		public const string UI_BACK = "ShopUIRoot/Back";
		public const string UI_BASE = "ShopUIRoot/Back/Base";

		SlideAnimController m_slide_anim_manager;
		ShopDataManager m_shop_data_manager;
		ShopLineupManager m_shop_lineup_manager;

		protected override void DoAwake() {
			GameObject front = gameObject.FindGameObjectWithLog("Front");
			front.SetActive(true);

			Common.UI.SpriteUI back_buttonUI = new Common.UI.SpriteUI(gameObject, "Back/Title/BackButton");
			// Both lambdas read m_slide_anim_manager when they run, so assigning it on the next
			// lines is enough.
			SceneChangeManager.mChangeScene += () => { m_slide_anim_manager.StartOutAnim(); };
			back_buttonUI.mClicked += () => { m_slide_anim_manager.StartOutAnim(Back); };
			m_slide_anim_manager = new SlideAnimController(gameObject, "Back/Title", "Back/Base");
			// Prefabs load through callbacks, so a sub-screen button may not react to clicks until
			// its prefab has loaded.
			CreateAllScreen();

			// The button controller is created and not kept. Any behaviour it has comes from what
			// it attaches to gameObject.
			new ShopTopUIButtonController(gameObject);
			m_shop_lineup_manager = new ShopLineupManager();
			m_shop_data_manager = new ShopDataManager();
		}

		protected override void DoStart() {
			SoundManager.PlayBgm(BGMType.HOME);
		}

		protected override void DoOnEnable() {
			// Each queued task is given a callback to report when it has ended. The lineup load is
			// wrapped so that CheckLoad receives it.
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = null;
			SyncTaskList task_list = new SyncTaskList(InitUI);
			task_list.AddTask(LordaNia.GameClientProtocol.Prestart);                           // ゲームパラメータ取得
			task_list.AddTask((onEnded) => { m_shop_lineup_manager.CheckLoad(onEnded); });  // ラインナップデータ取得
			task_list.AddTask(m_shop_data_manager.SendGetPurchaseInfomation);               // 購入情報取得
			task_list.AddTask(LordaNia.ItemListManager.SendGetItemList);						// アイテムリスト取得
			// The in-animation is put in its start state now, while the data tasks queued before
			// it are still pending.
			m_slide_anim_manager.ReadyInAnim();
			task_list.AddTask(m_slide_anim_manager.StartInAnim);                            // 表示アニメーション

			// Escape stays disabled until the task list reaches this last step.
			task_list.AddFunc(() => { CanEscape = true; });
			task_list.Start();
		}

		protected override void DoOnEscape() {
			m_slide_anim_manager.StartOutAnim(Back);
		}

		protected override void DoOnDisable() {
			FinalizeUI();
		}

		private void CreateAllScreen() {
			CreateScreen<ShopLineUpUIRoot>("LineUp");
			CreateScreen<ShopPayUIRoot>("Pay");
			CreateScreen<ShopTicketLineUpUIRoot>("TicketLineUp");
		}

		/// <summary>
		/// For buttonName "LineUp", the screen type is ShopLineUpUIRoot and the button is found at
		/// "Back/Base/LineUpButton".
		/// </summary>
		private void CreateScreen<T>(string buttonName) where T : Common.UIRootBase {
			Loader.LoadGameObject<T>((prefab) => {
				var screenUIRoot = GameObjectUtils.InstantiateWithoutClone(prefab).SafeGetComponent<T>();
				// When returning, the shop root is reactivated first and the sub-screen is hidden
				// one frame later. Opening uses the mirrored order, so one of the two screens is
				// active on every frame.
				screenUIRoot.mBacked = () => {
					gameObject.SetActive(true);
					CoroutineUtils.CallWaitForOneFrame(() => { screenUIRoot.SetActive(false); });
				};
				var lineupButtonUI = new Common.UI.SpriteUI(gameObject, string.Format("Back/Base/{0}Button", buttonName));
				lineupButtonUI.mClicked += () => {
					// The managers are stored before the transition so the sub-screen can read the
					// same lineup and purchase data.
					StoragePushCommonData();
					m_slide_anim_manager.StartOutAnim(() => {
						screenUIRoot.SetActive(true);
						CoroutineUtils.CallWaitForOneFrame(() => { gameObject.SetActive(false); });
					});
				};
			});
		}

		private void InitUI() {
		}

		private void FinalizeUI() {
		}

		private void StoragePushCommonData() {
			ShopCommonDataStorage.Push(new ShopCommonDataStorage.StorageContainer(m_shop_lineup_manager, m_shop_data_manager));
		}
		private void Back() {
			Common.LevelLoader.LoadHomeUI();
		}
	}
}
