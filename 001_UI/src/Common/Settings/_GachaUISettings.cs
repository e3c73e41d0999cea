/*
 * ScriptableObject asset for the gacha screen holding one value, a horizontal panel padding that
 * defaults to 40.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// ガチャ画面の設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _GachaUISettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "ガチャ画面の設定を管理するアセット")]
		public bool	TITLE;
		[LabelAttribute( "パネルの横方向のパディング")]	public float CostumeLineUpDetailPanelPaddingX = 40.0f;
		//]SH_PARSER
	}
}
