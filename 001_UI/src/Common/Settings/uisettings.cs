/*
 * Central accessor for shared UI settings: startup and logo scene timings, window open and close
 * animation data, and telop speed. It also covers button in and out timing and easing, per-button
 * entry priorities, the black curtain alpha and a named colour palette. The static constructor
 * loads one asset from Resources the first time any member is touched, and every property then
 * reads from that shared instance. Nothing here caches or alters the values, so the asset stays
 * their only source.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// 共通UI用の設定参照クラス
	/// </summary>
	public static class UISettings
	{
		/// <summary>
		/// If the asset is not found, Resources.Load gives null, and the first property read throws
		/// a NullReferenceException rather than the load itself.
		/// </summary>
		private static readonly _UISettings _instance;

		public static bool TITLE3 { get { return _instance.TITLE3; } }
		public static float StartingSceneTime { get { return _instance.StartingSceneTime; } }
		public static float LogoSceneTime { get { return _instance.LogoSceneTime; } }

		public static bool TITLE2 { get { return _instance.TITLE2; } }
		public static WindowAnimData OpenData { get { return _instance.OpenData; } }
		public static WindowAnimData CloseData { get { return _instance.CloseData; } }

		public static float TelopMoveSpeed { get { return _instance.TelopMoveSpeed; } }

		public static float ButtonInAnimTime { get { return _instance.ButtonInAnimTime; } }
		public static float ButtonInAnimDelay { get { return _instance.ButtonInAnimDelay; } }
		public static float ButtonInAnimAddDelay { get { return _instance.ButtonInAnimAddDelay; } }
		public static iTween.EaseType ButtonInAnimEaseType { get { return _instance.ButtonInAnimEaseType; } }

		public static float ButtonOutAnimTime { get { return _instance.ButtonOutAnimTime; } }
		public static float ButtonOutAnimDelay { get { return _instance.ButtonOutAnimDelay; } }
		public static float ButtonOutAnimAddDelay { get { return _instance.ButtonOutAnimAddDelay; } }
		public static iTween.EaseType ButtonOutAnimEaseType { get { return _instance.ButtonOutAnimEaseType; } }

		public static bool TITLE4_ { get { return _instance.TITLE4_; } }
		/// <summary>
		/// The priorities are plain integers from the asset; this class does no ordering or
		/// uniqueness check, so duplicates pass through as set.
		/// </summary>
		public static int HomeButtonInAnimPriority { get { return _instance.HomeButtonInAnimPriority; } }
		public static int CostumeButtonInAnimPriority { get { return _instance.CostumeButtonInAnimPriority; } }
		public static int CombineButtonInAnimPriority { get { return _instance.CombineButtonInAnimPriority; } }
		public static int GachaButtonInAnimPriority { get { return _instance.GachaButtonInAnimPriority; } }
		public static int ScheduleButtonInAnimPriority { get { return _instance.ScheduleButtonInAnimPriority; } }
		public static int ShopButtonInAnimPriority { get { return _instance.ShopButtonInAnimPriority; } }
		public static int EventButtonInAnimPriority { get { return _instance.EventButtonInAnimPriority; } }
		public static int SubMenuButtonInAnimPriority { get { return _instance.SubMenuButtonInAnimPriority; } }
		public static int TelopInAnimPriority { get { return _instance.TelopInAnimPriority; } }

		public static bool TITLE6 { get { return _instance.TITLE6; } }
		public static float BlackCurtainAlpha { get { return _instance.BlackCurtainAlpha; } }

		public static bool TITLE8 { get { return _instance.TITLE8; } }
		public static Color32 White { get { return _instance.White; } }
		public static Color32 Black { get { return _instance.Black; } }
		public static Color32 Pink { get { return _instance.Pink; } }
		public static Color32 Orange { get { return _instance.Orange; } }
		public static Color32 Purple { get { return _instance.Purple; } }

		/// <summary>
		/// ロケーター
		/// </summary>
		static UISettings()
		{
			// Runs once, before the first access to any static member, as C# guarantees for static
			// constructors.
			_instance = Resources.Load<_UISettings>("UISettings");
		}
	}
}
