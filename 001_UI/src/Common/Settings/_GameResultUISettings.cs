/*
 * ScriptableObject asset holding the headings and messages of the result screen, each with a
 * default Japanese text that the saved asset can replace; it has no methods.
 */
using UnityEngine;
using SydeRel;

namespace Common.Settings
{
	/// <summary>
	/// リザルト画面でのテキストの設定を管理するアセットを扱うクラス
	/// </summary>
	public sealed class _GameResultUISettings : ScriptableObject
	{
		//[SH_PARSER 
		[TitleAttribute( "リザルト画面でのテキストを設定")]							public bool	TITLE;
		[TitleAttribute( "-------------------- システム文言 --------------------")]	public bool	SYSTEM_TEXT_BORDER_0001;
		/// <summary>
		/// Fields prefixed TITLE are headings, while TEXT and MESSAGE fields are message bodies,
		/// several with composite-format placeholders such as {0}.
		/// </summary>
		[LabelAttribute( "【タイトル】ダンスレベルアップ時")]						public string	TITLE_DANCE_LEVELUP = "ダンスランク";
		[LabelAttribute( "【テキスト】ダンスレベルアップ時")]						public string	TEXT_DANCE_LEVELUP = "{0}のダンスランクが上昇しました！";
		[LabelAttribute( "【タイトル】表現力&団結力情報")]							public string	TITLE_EXPRESSION_SOLIDARIY = "レッスン効果！";
		/// <summary>
		/// This heading and the text below default to the same two-placeholder sentence; filled
		/// with a character name and 5, the name goes in {0} and the amount 5 in {1}.
		/// </summary>
		[LabelAttribute( "【タイトル】表現力上昇時")]								public string	TITLE_EXPRESSION_UP = "{0}の表現力が{1}上昇しました！";
		[LabelAttribute( "【テキスト】表現力上昇時")]								public string	TEXT_EXPRESSION_UP = "{0}の表現力が{1}上昇しました！";
		[LabelAttribute( "【テキスト】表現力最大時")]								public string	MESSAGE_EXPRESSION_MAX = "{0}の表現力は最大です";
		[LabelAttribute( "【テキスト】団結力上昇時")]								public string	MESSAGE_SOLIDARIY_UP = "団結力が{0}上昇しました！";
		[LabelAttribute( "【テキスト】団結力最大時")]								public string	MESSAGE_SOLIDARIY_MAX = "団結力は最大です";
		[LabelAttribute( "【タイトル】信頼度レベルアップ時")]						public string	TITLE_CONFIDENCE_UP = "信頼度";
		/// <summary>
		/// The \n escape in the default splits the message into two lines.
		/// </summary>
		[LabelAttribute( "【テキスト】信頼度レベルアップ時")]						public string	TEXT_CONFIDENCE_UP = "信頼度レベルが上昇しました\nスペシャルストーリーが解放された！";
		[LabelAttribute( "【タイトル】フレンド申請時")]								public string	TITLE_FRIEND_REGIST = "フレンド申請";
		[LabelAttribute( "【テキスト】フレンド申請時")]							public string	TEXT_FRIEND_REGIST = "フレンド申請を送りますか？";
		[LabelAttribute( "【テキスト】フレンド申請成功")]							public string	TEXT_FRIEND_SUCCESS = "フレンド申請しました！";
		[LabelAttribute( "【テキスト】フレンド申請上限による失敗")]				public string	TEXT_FRIEND_LIMIT = "フレンドが上限のため申請できませんでした";
		[TitleAttribute( "------------------------------------------------------")]	public bool SYSTEM_TEXT_BORDER_0002;
		//]SH_PARSER
	}
}
