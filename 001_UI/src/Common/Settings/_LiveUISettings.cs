/*
 * ScriptableObject asset holding the default texts of the live screen's game-over dialog.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// ライブ画面の設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _LiveUISettings : ScriptableObject
	{
		//[SH_PARSER
		[TitleAttribute("[ゲームオーバーダイアログ]")]
		public bool GAMEOVER_TITLE;
		[LabelAttribute("説明1")]
		public string HeadDescription = "LIFEがなくなりました";
		/// <summary>
		/// {0} takes the number of items used and the \n splits the line; StarNumLabelText likewise
		/// wraps a count in {0}.
		/// </summary>
		[LabelAttribute("説明2")]
		public string BodyDescription = "ハピフルスターを{0}個使用してすることで\n途中から体力全快で再開することが出来ます";
		[LabelAttribute("所持表示")]
		public string PossessionLabelText = "所持";
		[LabelAttribute("個数表示")]
		public string StarNumLabelText = "{0}個";
		[LabelAttribute("購入質問")]
		public string BuyQuestionText = "ハピフルスターを購入しますか？";
		[LabelAttribute("リタイア確認")]
		public string RetiredCheckText = "あきらめるとライブでもらえる報酬は\n獲得できません\n\nよろしいですか？";
		
		//]SH_PARSER
	}
}
