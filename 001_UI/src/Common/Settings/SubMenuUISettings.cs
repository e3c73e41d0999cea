/*
 * Gives the sub-menu its slide-in and slide-out animation data and the start year and default year
 * used by birthday registration. All are forwarded from one asset that the static constructor
 * loads from Resources on first use.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// サブメニューUI用の設定参照クラス
	/// </summary>
	public static class SubMenuUISettings
	{
		/// <summary>
		/// Written only by the static constructor below; a missing asset leaves it null.
		/// </summary>
		private static readonly _SubMenuUISettings _instance;	//!< インスタンス

		public static bool TITLE { get { return _instance.TITLE; } }
		public static SlideData InData { get { return _instance.InData; } }
		public static SlideData OutData { get { return _instance.OutData; } }

		public static bool TITLE16 { get { return _instance.TITLE16; } }
		public static int BirthRegistration_StartYear { get { return _instance.BirthRegistration_StartYear; } }
		public static int BirthRegistration_DefaultYear { get { return _instance.BirthRegistration_DefaultYear; } }

		public static bool TITLE18_2 { get { return _instance.TITLE18_2; } }

		public static bool TITLE17 { get { return _instance.TITLE17; } }

		/// <summary>
		/// ロケーター
		/// </summary>
		static SubMenuUISettings()
		{
			_instance = Resources.Load<_SubMenuUISettings>("SubMenuUISettings");
		}
	}
}
