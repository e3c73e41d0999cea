/*
 * Gives the schedule screen its slide-in and slide-out animation data and the work-start
 * confirmation message. All are forwarded from one asset that the static constructor loads from
 * Resources on first use.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// スケジュールUI用の設定参照クラス
	/// </summary>
	public static class ScheduleUISettings
	{
		/// <summary>
		/// Null if the asset is missing, which makes every getter throw on first read.
		/// </summary>
		private static readonly _ScheduleUISettings _instance;	//!< インスタンス

		public static bool TITLE { get { return _instance.TITLE; } }
		public static SlideData InData { get { return _instance.InData; } }
		public static SlideData OutData { get { return _instance.OutData; } }

		public static bool SYSTEM_TEXT_BORDER_0001 { get { return _instance.SYSTEM_TEXT_BORDER_0001; } }
		public static string WorkStartConfirmationMessage { get { return _instance.WorkStartConfirmationMessage; } }
		public static bool SYSTEM_TEXT_BORDER_0002 { get { return _instance.SYSTEM_TEXT_BORDER_0002; } }

		/// <summary>
		/// ロケーター
		/// </summary>
		static ScheduleUISettings()
		{
			_instance = Resources.Load<_ScheduleUISettings>("ScheduleUISettings");
		}
	}
}
