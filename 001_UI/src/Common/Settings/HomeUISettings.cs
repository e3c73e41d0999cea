/*
 * Provides the home screen's settings, chiefly the ranking panel's time-limited inquiry value and
 * its colours. These cover first, second and third place, fourth-place name and place text, and
 * the player's own rank. Each property reads the asset that the static constructor loads from
 * Resources on first use, and the TITLE members only forward the asset's marker flags.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// ホームUI用の設定参照クラス
	/// </summary>
	public static class HomeUISettings
	{
		private static readonly _HomeUISettings _instance;

		public static bool TITLE { get { return _instance.TITLE; } }

		/// <summary>
		/// 加工の無い空パネルの設定を管理するアセット
		/// </summary>
		public static bool TITLE_BRANK { get { return _instance.TITLE_BRANK; } }

		// ****************************
		//        Panel Ranking
		// ****************************
		public static bool TITLE_RANKING { get { return _instance.TITLE_RANKING; } }
		public static int RankingTimeLimitedInquiry { get { return _instance.RankingTimeLimitedInquiry; } }

		public static bool TITLE_RANKING_COLOR { get { return _instance.TITLE_RANKING_COLOR; } }

		public static Color32 FirstColor { get { return _instance.FirstColor; } }
		public static Color32 SecondColor { get { return _instance.SecondColor; } }
		public static Color32 ThirdColor { get { return _instance.ThirdColor; } }
		public static Color32 ForthNameColor { get { return _instance.ForthNameColor; } }
		public static Color32 ForthPlaceColor { get { return _instance.ForthPlaceColor; } }
		public static Color32 MyRankColor { get { return _instance.MyRankColor; } }

		static HomeUISettings()
		{
			_instance = Resources.Load<_HomeUISettings>("HomeUISettings");
		}
	}
}
