/*
 * Supplies the live screen's game-over texts: head and body descriptions, the possession and
 * star-count labels, the purchase question and the retire confirmation. All are read from one
 * asset that the static constructor loads from Resources when any member is first used.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// ライブUI用の設定参照クラス
	/// </summary>
	public static class LiveUISettings
	{
		private static readonly _LiveUISettings _instance;

		public static bool GAMEOVER_TITLE { get { return _instance.GAMEOVER_TITLE; } }
		public static string HeadDescription { get { return _instance.HeadDescription; } }
		public static string BodyDescription { get { return _instance.BodyDescription; } }
		public static string PossessionLabelText { get { return _instance.PossessionLabelText; } }
		public static string StarNumLabelText { get { return _instance.StarNumLabelText; } }
		public static string BuyQuestionText { get { return _instance.BuyQuestionText; } }
		public static string RetiredCheckText { get { return _instance.RetiredCheckText; } }

		static LiveUISettings()
		{
			_instance = Resources.Load<_LiveUISettings>("LiveUISettings");
		}

	}
}
