/*
 * Gives static read-only access to gacha screen settings, forwarding each property to one asset
 * loaded from Resources on first use.
 */
using UnityEngine;

namespace Common.Settings
{
	/// <summary>
	/// ガチャUI用の設定参照クラス
	/// </summary>
	public static class GachaUISettings
	{
		private static readonly _GachaUISettings _instance;

		public static bool TITLE { get { return _instance.TITLE; } }
		public static float CostumeLineUpDetailPanelPaddingX { get { return _instance.CostumeLineUpDetailPanelPaddingX; } }

		static GachaUISettings()
		{
			_instance = Resources.Load<_GachaUISettings>("GachaUISettings");
		}
	}
}
