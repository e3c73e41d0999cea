/*
 * Serves the game result screen's titles, body texts and messages for dance level-ups, expression
 * and solidarity gains, confidence gains and friend registration. Each value is read from one
 * asset that the static constructor loads from Resources the first time any member is used. The
 * bool members only mirror the asset's marker fields, and the strings are returned as stored with
 * no formatting applied here.
 */
using UnityEngine;

namespace Common.Settings
{
	public static class GameResultUISettings
	{
		/// <summary>
		/// Shared by all getters; it is null if the named asset is absent, and then every property
		/// access throws.
		/// </summary>
		private static readonly _GameResultUISettings _instance;

		public static bool TITLE { get { return _instance.TITLE; } }
		public static bool SYSTEM_TEXT_BORDER_0001 { get { return _instance.SYSTEM_TEXT_BORDER_0001; } }
		public static string TITLE_DANCE_LEVELUP { get { return _instance.TITLE_DANCE_LEVELUP; } }
		public static string TEXT_DANCE_LEVELUP { get { return _instance.TEXT_DANCE_LEVELUP; } }
		public static string TITLE_EXPRESSION_SOLIDARIY { get { return _instance.TITLE_EXPRESSION_SOLIDARIY; } }
		public static string TITLE_EXPRESSION_UP { get { return _instance.TITLE_EXPRESSION_UP; } }
		public static string TEXT_EXPRESSION_UP { get { return _instance.TEXT_EXPRESSION_UP; } }
		public static string MESSAGE_EXPRESSION_MAX { get { return _instance.MESSAGE_EXPRESSION_MAX; } }
		public static string MESSAGE_SOLIDARIY_UP { get { return _instance.MESSAGE_SOLIDARIY_UP; } }
		public static string MESSAGE_SOLIDARIY_MAX { get { return _instance.MESSAGE_SOLIDARIY_MAX; } }
		public static string TITLE_CONFIDENCE_UP { get { return _instance.TITLE_CONFIDENCE_UP; } }
		public static string TEXT_CONFIDENCE_UP { get { return _instance.TEXT_CONFIDENCE_UP; } }
		public static string TITLE_FRIEND_REGIST { get { return _instance.TITLE_FRIEND_REGIST; } }
		public static string TEXT_FRIEND_REGIST { get { return _instance.TEXT_FRIEND_REGIST; } }
		public static string TEXT_FRIEND_SUCCESS { get { return _instance.TEXT_FRIEND_SUCCESS; } }
		public static string TEXT_FRIEND_LIMIT { get { return _instance.TEXT_FRIEND_LIMIT; } }
		public static bool SYSTEM_TEXT_BORDER_0002 { get { return _instance.SYSTEM_TEXT_BORDER_0002; } }

		static GameResultUISettings()
		{
			_instance = Resources.Load<_GameResultUISettings>("GameResultUISettings");
		}
	}
}
