/*
 * ScriptableObject asset for the sub-menu, shop and birth-registration screens, holding slide-in
 * and slide-out data and the year range of the birth picker.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// サブメニュー画面の設定を管理するアセットクラス
	/// </summary>
	public sealed class _SubMenuUISettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "サブメニュー画面の設定を管理するアセット" )]
		public bool TITLE;
		//]SH_PARSER

		//[SH_PARSER
		[TitleAttribute( "ショップ画面の設定を管理するアセット" )]
		public bool TITLE16;
		//]SH_PARSER

		//[SH_PARSER
		[TitleAttribute( "スライドイン・アウトの設定を管理する項目" )]
		public bool TITLE17;
		[SlideLabel( "Inアニメ" )]
		public SlideData InData;
		[SlideLabel( "Outアニメ" )]
		public SlideData OutData;
		//]SH_PARSER

		//[SH_PARSER
		[TitleAttribute( "生年月登録" )]
		public bool TITLE18_2;
		/// <summary>
		/// Year selection starts at 1901 as its smallest choice and defaults to 1990, 89 years
		/// above it.
		/// </summary>
		[LabelAttribute( "年選択：最小値" )]
		public int BirthRegistration_StartYear = 1901;
		[LabelAttribute( "年選択：デフォルト値" )]
		public int BirthRegistration_DefaultYear = 1990;
		//]SH_PARSER
	}
}
