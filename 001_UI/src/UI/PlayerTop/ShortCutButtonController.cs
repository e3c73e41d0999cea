/*
 * Wires up the top screen's shortcut buttons. For every ShortCut value it finds the child named
 * after that value plus "Button", wraps it in a WidgetUI, and looks up that value's ShortCutData
 * for its slide-in priority, click action and optional extra setup. The sync condition and the
 * extra setup are attached at once. Tutorial gating, press depth and the click handler wait until
 * SlideAnimManager reports that the in-animation is complete. The static mCanClickScheduleButtonUI
 * delegate lets other code keep the schedule button clickable during a tutorial.
 */
namespace UI.PlayerTop
{
	using System.Collections.Generic;
	using SydeRel;
	using LordaNia;
	using UnityEngine;

	public static class ShortCutButtonController
	{
		/// <summary>
		/// Added to a button's depth while it is held, so a button at depth 5 draws at 15 until it
		/// is released.
		/// </summary>
		private const int BUTTON_DEPTH_OFFSET = 10;

		private enum ShortCut
		{
			Costume,
			Combine,
			Gacha,
			Schedule,
			Shop,
			Event,
			SubMenu
		}

		/// <summary>
		/// Per-button settings: a slide-in priority (a negative value means no slide animation),
		/// the click action, and an optional setup callback that receives the button object.
		/// </summary>
		private struct ShortCutData
		{
			public int SlidePriority { get; private set; }
			public System.Action ShotCutClick { get; private set; }
			public System.Action<GameObject> AddInit { get; private set; }

			public ShortCutData(int slidePriority, System.Action shotCutClick, System.Action<GameObject> addInit)
				: this()
			{
				this.SlidePriority = slidePriority;
				this.ShotCutClick = shotCutClick;
				this.AddInit = addInit;
			}
		}

		/// <summary>
		/// Read only for the schedule button, as an alternative to the no-tutorial condition. Init
		/// resets it to always true, so callers must assign their own delegate after Init.
		/// </summary>
		public static System.Func<bool> mCanClickScheduleButtonUI { private get; set; }

		public static System.Action mClickedScheduleButtonUI { private get; set; }

		public static void Init(GameObject gameObject, string name)
		{
			Init(gameObject.FindGameObjectWithLog(name));
		}

		public static void Init(GameObject gameObject)
		{
			mCanClickScheduleButtonUI = () => true;

			var root = gameObject;

			// Every ShortCut value needs an entry here, because the loop below indexes the
			// dictionary with each value. Each click action hands PlayerTopUIRoot a transition to
			// the matching scene.
			var shortCutDatas = new Dictionary<ShortCut, ShortCutButtonController.ShortCutData>()
			{
				{ShortCut.Costume, new ShortCutData(
					Common.Settings.UISettings.CostumeButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedCostumeButtonUI(() => Common.LevelLoader.Transit("CostumeUI")),
					null)},
				{ShortCut.Combine, new ShortCutData(
					Common.Settings.UISettings.CombineButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedCombineButtonUI(() => Common.LevelLoader.Transit("CostumeTopUI")),
					null)},
				{ShortCut.Gacha, new ShortCutData(
					Common.Settings.UISettings.GachaButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedGachaButtonUI(() => Common.LevelLoader.Transit("GachaUI")),
					GachaButtonInit)},
				{ShortCut.Schedule, new ShortCutData(
					Common.Settings.UISettings.ScheduleButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedScheduleButtonUI(() => Common.LevelLoader.Transit("ScheduleUI")),
					null)},
				{ShortCut.Shop, new ShortCutData(
					Common.Settings.UISettings.ShopButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedShopButtonUI(() => Common.LevelLoader.Transit("ShopUI")),
					null)},
				{ShortCut.Event, new ShortCutData(
					Common.Settings.UISettings.EventButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedEventButtonUI(() => Common.LevelLoader.Transit("EventUI")),
					null)},
				{ShortCut.SubMenu , new ShortCutData(
					Common.Settings.UISettings.SubMenuButtonInAnimPriority,
					() => PlayerTopUIRoot.CallClickedSubMenuButtonUI(() => Common.LevelLoader.Transit("SubMenuUI")),
					null)}
			};

			// Each value's name selects the child to find; for example, Gacha looks up
			// "GachaButton".
			foreach (ShortCut enumName in System.Enum.GetValues(typeof(ShortCut)))
			{
				// Per-iteration copies that the deferred handler below captures.
				var type = enumName;
				var shorCutData = shortCutDatas[enumName];
				var button = root.FindGameObjectWithLog(enumName.ToString() + "Button");
				var buttonUI = new Common.UI.WidgetUI(button);

				// Deferred until the slide-in completes, so tutorial gating, press depth and the
				// click handler are absent before then. The depth is read at that moment, after
				// the animation has settled.
				SlideAnimManager.InAnimCompleteSafe += () =>
				{
					// The schedule button may also be clickable during a tutorial when
					// mCanClickScheduleButtonUI allows it.
					if (type == ShortCut.Schedule)
					{
						buttonUI.mCanClick += () =>
							(TutorialManager.IsNotPlayingTutorial && TutorialManager.IsNotPlayingArcadeTutorial) ||
							(mCanClickScheduleButtonUI.Call(false));
					}
					else
					{
						buttonUI.mCanClick += () => TutorialManager.IsNotPlayingTutorial && TutorialManager.IsNotPlayingArcadeTutorial;
					}

					var initDepth = buttonUI.Depth;
					buttonUI.mPressed = () =>
					{
						buttonUI.SetDepthRecursively(initDepth + BUTTON_DEPTH_OFFSET);
					};
					buttonUI.mReleased = () =>
					{
						buttonUI.SetDepthRecursively(initDepth);
					};
					buttonUI.mClicked = () =>
					{
						shorCutData.ShotCutClick.Call();
					};
				};

				// A negative priority leaves the button out of the slide-in animation.
				if (0 <= shorCutData.SlidePriority)
				{
					var slideAnim = SlideAnimManager.CreateAddAnimParamInPlayerTopUI(button, shorCutData.SlidePriority);
					SlideAnimManager.AddInAnim(slideAnim);
				}

				// 通信中は無効
				buttonUI.mCanClick += () => GameClientProtocol.IsSync == false;

				// Only Gacha supplies a setup callback; the others pass null.
				shortCutDatas[enumName].AddInit.Call(button);
			}
		}

		/// <summary>
		/// Shows a notice badge on the button's "Icon" child, starting at zero. It refreshes the
		/// badge with the count and once-flag each time GachaCountManager reports a change.
		/// </summary>
		private static void GachaButtonInit(GameObject button)
		{
			var gachaNoticeIcon = new Common.UI.NoticeIconUI(button, "Icon");
			
			gachaNoticeIcon.SetNoticeCount(0);
			
			GachaCountManager.m_Changed += () =>
			{
				var gachaCount = GachaCountManager.GachaCount;
				var isGachaOnce = GachaCountManager.IsGachaOnce;

				gachaNoticeIcon.SetDisp(isGachaOnce, gachaCount);
			};
		}
	}
}
