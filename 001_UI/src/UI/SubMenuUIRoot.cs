/*
 * Runs the sub-menu hub. On the first enable it loads each sub-menu prefab, one per frame. Each
 * sub-menu's button is hooked to slide the hub out and activate that screen, and the screen's
 * mBacked returns to the hub. Every enable fades in, fetches notice counts, refreshes badges,
 * re-lays the button grid and slides in. The IsDisposed flag, set on destroy, makes late load
 * callbacks return early.
 */
using System;
using SydeRel;
using UI.SubMenu;
using UnityEngine;
using LordaNia;
using System.Collections;
using System.Collections.Generic;
using Common;
using Common.UI;

namespace UI
{
	public sealed partial class SubMenuUIRoot : UIRootBase
	{
		/// <summary>
		/// Each name goes through SnakeToUpperCamel to form both the prefab path and the button
		/// path; STORY_SELECT maps to the StorySelect button. Every value needs an entry in mTable.
		/// </summary>
		private enum SubMenuType
		{
			PRESENT,
			OPTION,
			PLAYER_INFO,
			DATA,
			INVITE,
			SERIAL_CODE,
			COSTUME_BOOK,
			HELP,
			CREDIT,
			ITEM_LIST,
			CHARACTER_LIST,
			STORY_SELECT,
			LOBI_REC_MANAGE,
			UPDATE_INFORMATION, // *039
		}

		private WidgetUI mBackButtonUI;
		private NoticeInfoUI mPresentNoticeInfoUI;
		private NoticeInfoUI mCostumeBookNoticeInfoUI;
		private NoticeInfoUI mStoryNoticeInfoUI;
		private bool mIsInit;
		private bool IsDisposed;

		private SlideAnimator mSlideAnimator;
		
		/// <summary>
		/// Badge pair on one menu button. The NEW icon shows only for a count above zero, and the
		/// count icon always receives the number.
		/// </summary>
		private sealed class NoticeInfoUI
		{
			private GameObject mGameObject;
			private WidgetUI mNewIconUI;
			private NoticeIconUI mNoticeIconUI;

			public NoticeInfoUI(GameObject gameObject, string name)
			{
				this.mGameObject = gameObject.FindGameObjectWithLog(name);
				this.mNewIconUI = new WidgetUI(this.mGameObject, "NewIcon");
				this.mNoticeIconUI = new NoticeIconUI(this.mGameObject, "CountIcon");
			}

			public void SetNumNotice(int numNotice)
			{
				this.mNewIconUI.SetActive(numNotice > 0);
				this.mNoticeIconUI.SetNoticeCount(numNotice);
			}
		}

		protected override void DoAwake()
		{
			LoadingManager.ActiveSmall();

			this.mSlideAnimator = new SlideAnimator(this.gameObject);
			this.mSlideAnimator.Add(SlideAnimType.LEFT, "Title");
			this.mSlideAnimator.Add(SlideAnimType.RIGHT, "Base");

			var buttons = this.gameObject.FindGameObjectWithLog("Base/ScrollUI/ScrollView/Buttons");
			this.mBackButtonUI = new WidgetUI(this.gameObject, "Title/BackButton");
			this.mPresentNoticeInfoUI = new NoticeInfoUI(buttons, "Present");
			this.mCostumeBookNoticeInfoUI = new NoticeInfoUI(buttons, "CostumeBook");
			this.mStoryNoticeInfoUI = new NoticeInfoUI(buttons, "StorySelect");

			this.mBackButtonUI.mClicked = () => this.Preend(this.Back);
		}

		/// <summary>
		/// Coroutine that starts one sub-menu load per frame via yield return 0, with the loading
		/// flag set around the loop. onCompleted runs once every type has been started, not once
		/// every prefab has loaded.
		/// </summary>
		private IEnumerator CreateAllSubMenu(Action onCompleted)
		{
			IdolUtils.mIsLoadingSubMenu = true;

				var isApply = PlayerDataManager.IsApplyReview;

				foreach(SubMenuType type in EnumUtils.GetValues<SubMenuType>())
				{
				if (isApply) {
					// Apple審査通過している場合は変わる
					if (type == SubMenuType.SERIAL_CODE || type == SubMenuType.INVITE)
					{
						// When review is applied, serial code and invite are hidden and not
						// loaded. Skipping the yield means they cost no frame.
						ShowOffSubMenu(type);
						continue;
					}
				}

					this.CreateSubMenu(type);
				yield return 0;
			}
			IdolUtils.mIsLoadingSubMenu = false;
				onCompleted.Call();
		}
		
			/// <summary>
			/// サブメニュー内表示非表示関数
			/// </summary>
			/// <param name="subMenuType"></param>
			private void ShowOffSubMenu(SubMenuType subMenuType) {
				// Only deactivates the type's button, so its screen never exists.
				string subMenuName = subMenuType.SnakeToUpperCamel();
				string path = string.Format("Base/ScrollUI/ScrollView/Buttons/{0}",subMenuName);
				var ui = new WidgetUI(this.gameObject, path);
				ui.SetActive(false);
			}

		private void CreateSubMenu(SubMenuType subMenuType)
		{
			var subMenuName = subMenuType.SnakeToUpperCamel();
			var path = string.Empty;
			// Only CharacterList loads from the Startup folder. For example, ITEM_LIST loads
			// 2D/Prefabs/SubMenu/ItemListUI/ItemListUIRoot.
			if (subMenuName.Equals("CharacterList"))
			{
				// キャラ一覧だけ違う所に格納されている
				path = string.Format("2D/Prefabs/Startup/{0}UI/{0}UIRoot", subMenuName);
			}
			else
			{
				path = string.Format("2D/Prefabs/SubMenu/{0}UI/{0}UIRoot", subMenuName);
			}

			Loader.LoadGameObject(path, prefab =>
				{
					// The hub may be destroyed before the async load finishes, and then nothing is
					// attached.
					if (this.IsDisposed)
					{
						return;
					}
					if (prefab == null)
					{
						return;
					}
					var type = mTable[subMenuType];
					var gameObject = GameObjectUtils.InstantiateWithoutClone(prefab);
					// The component is fetched by the type registered in mTable and cast to the
					// base class so that mBacked can be set.
					var subMenuItemUIRoot = gameObject.SafeGetComponent(type) as SubMenuUIRootBase;
					// Back on the sub-screen switches the active object back to this hub.
					subMenuItemUIRoot.mBacked = () => IdolUtils.ChangeActive(this.gameObject, subMenuItemUIRoot);
					var name = string.Format("Base/ScrollUI/ScrollView/Buttons/{0}", subMenuName);
					var widgetUI = new WidgetUI(this.gameObject, name);
					widgetUI.SetCanClickAndLongPressWhenSync(false);
					// A click slides the hub out, then switches the active object to the
					// sub-screen.
					widgetUI.mClicked = () => this.mSlideAnimator.StartOut(() => IdolUtils.ChangeActive(subMenuItemUIRoot, this.gameObject));
				});
		}

		/// <summary>
		/// Maps each menu type to the component type on its prefab root. A missing key would throw
		/// inside the load callback.
		/// </summary>
		private static readonly Dictionary<SubMenuType, Type> mTable = new Dictionary<SubMenuType, Type> {
			{ SubMenuType.PRESENT, typeof(PresentUIRoot) },
			{ SubMenuType.OPTION, typeof(OptionUIRoot) },
			{ SubMenuType.PLAYER_INFO, typeof(UI.SubMenu.PlayerInfo.PlayerInfoUIRoot) },
			{ SubMenuType.DATA, typeof(DataUIRoot) },
			{ SubMenuType.INVITE, typeof(InviteUIRoot) },
			{ SubMenuType.SERIAL_CODE, typeof(SerialCodeUIRoot) },
			{ SubMenuType.COSTUME_BOOK, typeof(CostumeBookUIRoot) },
			{ SubMenuType.HELP, typeof(HelpUIRoot) },
			{ SubMenuType.CREDIT, typeof(CreditUIRoot) },
			{ SubMenuType.ITEM_LIST, typeof(UI.SubMenu.ItemListUIRoot) },
			{ SubMenuType.CHARACTER_LIST, typeof(UI.SubMenu.CharacterListUIRoot) },
			{ SubMenuType.STORY_SELECT, typeof(UI.SubMenu.StorySelectUIRoot) },
			{ SubMenuType.LOBI_REC_MANAGE, typeof(UI.SubMenu.LobiRecManageUIRoot) },
			{ SubMenuType.UPDATE_INFORMATION, typeof(UI.SubMenu.UpdateInformationUIRoot) },//*039
		};

		protected override void DoOnEnable()
		{
			SoundManager.PlayBgm(BGMType.HOME);
			this.mSlideAnimator.ReadyIn();

			var syncTaskList = new SyncTaskList(null);
			syncTaskList.AddTask(FadeManager.FadeIn);
			syncTaskList.AddTask(GameClientProtocol.Prestart);
			syncTaskList.AddTask(PlayerDataManager.SendGetNoticeData);
			// Sub-menus are created only on the first enable. mIsInit is set right after Start, so
			// later enables skip creation.
			if (!this.mIsInit)
			{
				syncTaskList.AddTask(onEnded => this.StartCoroutine(this.CreateAllSubMenu(onEnded)));
			}
			syncTaskList.AddFunc(this.LoadContent);
			// If the hub was destroyed, this task returns without calling onEnded.
			syncTaskList.AddTask(onEnded => 
				{
					if(this.IsDisposed)
					{
						return;
					}
					this.mSlideAnimator.StartIn(onEnded);
				});
			syncTaskList.AddFunc(() => this.CanEscape = true);
			syncTaskList.Start();
			this.mIsInit = true;
		}

		/// <summary>
		/// The hub's back action leaves to the home level.
		/// </summary>
		private void Back()
		{
			LevelLoader.LoadHomeUI();
		}

		private void AddTransitEvent()
		{
			PlayerTopUIRoot.mClickedAnyMenuButtonUI = this.Preend;
		}

		protected override void DoOnEscape()
		{
			this.Preend(this.Back);
		}

		/// <summary>
		/// Runs on every load: re-takes the top bar's menu handler, refreshes the three badge
		/// counts and re-lays the button grid.
		/// </summary>
		protected override void DoLoadContent()
		{
			if (this.IsDisposed)
			{
				return;
			}
			this.AddTransitEvent();
			this.mPresentNoticeInfoUI.SetNumNotice(PlayerDataManager.Present);
			this.mCostumeBookNoticeInfoUI.SetNumNotice(PlayerDataManager.CostumeRecord);
			this.mStoryNoticeInfoUI.SetNumNotice(PlayerDataManager.SpecialStory);
			var buttons = this.gameObject.FindGameObjectWithLog("Base/ScrollUI/ScrollView/Buttons");
			var uiGrid = buttons.GetComponentWithLog<UIGrid>();
			uiGrid.Reposition();

			// Hides the small loading indicator shown in DoAwake. Disable and destroy hide it too.
			LoadingManager.DeactiveSmall();
		}

		protected override void DoOnDisable()
		{
			PlayerTopUIRoot.InitClickedAllMenuButtonUI();
			LoadingManager.DeactiveSmall();
		}

		/// <summary>
		/// Marks the hub as disposed so pending load callbacks and the slide-in task return early.
		/// </summary>
		protected override void DoOnDestroy()
		{
			LoadingManager.DeactiveSmall();
			this.IsDisposed = true;
		}
	}
}
