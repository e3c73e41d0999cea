/*
 * ScriptableObject asset for the home screen that also holds ranking-screen settings: a time limit
 * for fetching ranking data and the text colors used for ranks.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// ホーム画面の設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _HomeUISettings : ScriptableObject
	{
		//[SH_PARSER
		[TitleAttribute( "ホーム画面の設定を管理するアセット" )]
		public bool TITLE;
		[TitleAttribute( "" )]
		public bool TITLE_BRANK;
		//]SH_PARSER
		[TitleAttribute( "ランキング画面の設定を管理するアセット" )]
		public bool TITLE_RANKING;
		//[SH_PARSER
		[TitleAttribute( "色指定" )]
		public bool TITLE_RANKING_COLOR;
		/// <summary>
		/// Time limit in seconds per the label, 60 by default.
		/// </summary>
		[LabelAttribute( "SVデータ取得制限時間（秒）" )]
		public int RankingTimeLimitedInquiry = 60;
		/// <summary>
		/// All six default colors are opaque, alpha 255; places 1 to 3 each get one color, and from
		/// 4th place down the name and the rank number take separate colors.
		/// </summary>
		[LabelAttribute( "1位" )]
		public Color32 FirstColor = new Color32( 136, 101, 23,255);
		[LabelAttribute( "2位" )]
		public Color32 SecondColor = new Color32( 49, 132, 151, 255);
		[LabelAttribute( "3位" )]
		public Color32 ThirdColor = new Color32( 173, 66, 52, 255);
		[LabelAttribute( "4位以下 名前" )]
		public Color32 ForthNameColor = new Color32( 104, 20, 66, 255);
		[LabelAttribute( "4位以下 順位" )]
		public Color32 ForthPlaceColor = new Color32( 231, 81, 154, 255);
		[LabelAttribute( "自分の順位" )]
		public Color32 MyRankColor = new Color32( 251, 62, 153, 255);
		
		//]SH_PARSER
	}
}
