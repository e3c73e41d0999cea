/*
 * Named script command identifiers, grouped into sound, image and text display, control flow and
 * dialog commands. Every constant holds a string identical to its own field name, so the text a
 * script must contain is exactly the identifier, such as "BGMStop". Several groups pair an opener
 * with a closer: SelectTextStart and SelectTextEnd, SelectTextBlockStart and SelectTextBlockEnd,
 * If through EndIf alongside IfBlockStart and IfBlockEnd, and DialogStart and DialogEnd with their
 * Block forms. Being const, each value is copied into the code that uses it when that code is
 * compiled.
 */
namespace EventScript
{

public static class CommandName
{
	/// <summary>
	/// No comment names its use; it sits ahead of the sound group, and its value, like all the
	/// others, is the field name spelled exactly.
	/// </summary>
	public const string UnitNameInput		= "UnitNameInput";

	// サウンド
	public const string BGM					= "BGM";// BGMをプレイする
	public const string BGMStop				= "BGMStop"; // BGMを停止する
	public const string SE					= "SE";	// SEをプレイする
	public const string SEStop				= "SEStop";	// SEを停止する
	public const string SimpleSE			= "SimpleSE"; // 音だけなるやつ
	public const string CalcVoiceNumber		= "CalcVoiceNumber";

	// 画像
	public const string Mob					= "Mob"; // スプライトのコマ送りデータを実行する
	public const string ChangeActive		= "ChangeActive"; // アクティブ状態を切り替える
	public const string ChangeAlpha			= "ChangeAlpha"; // α値を変更する
	public const string ChangeColor			= "ChangeColor"; // カラー情報を変更する
	public const string ChangePosition		= "ChangePosition"; // 位置情報を変更する
	/// <summary>
	/// ChangeBackground and ChangePicture carry no comment, but their strings follow the same rule
	/// that the value equals the field name.
	/// </summary>
	public const string ChangeBackground	= "ChangeBackground";
	public const string ChangePicture		= "ChangePicture";

	public const string ChangeFont			= "ChangeFont"; // フォントを変更する
	public const string ChangeFontSize		= "ChangeFontSize"; // 文字サイズを変更する
	public const string ChangeFontColor		= "ChangeFontColor"; // 文字色を変更する

	public const string Delete				= "Delete"; // 削除する
	public const string FadeIn				= "FadeIn"; // フェードイン
	public const string FadeOut				= "FadeOut"; // フェードアウト
	public const string Flag				= "Flag"; // 立ち絵の位置
	public const string Flash				= "Flash"; // 点滅
	public const string Move				= "Move"; // 移動
	public const string Name				= "Name"; // なまえ
	public const string Text				= "Text"; // テキスト(ウィンドウ上で完結するメッセージ)
	public const string TextClear			= "TextClear"; // テキストをクリアする
	public const string NameClear			= "NameClear"; // ネームをクリアする
	public const string PlaceNameClear		= "PlaceNameClear"; // 場所名をクリアする
	public const string SelectText			= "SelectText"; // 選択肢のテキスト
	public const string SelectTextStart		= "SelectTextStart"; // 選択肢のテキスト開始
	public const string SelectTextEnd		= "SelectTextEnd"; // 選択肢のテキスト終了
	public const string SelectTextBlockStart= "SelectTextBlockStart"; // 選択肢のテキストブロック開始
	public const string SelectTextBlockEnd	= "SelectTextBlockEnd"; // 選択肢のテキストブロック終了
	public const string PlaceName			= "PlaceName"; // 場所名

	public const string SetEmotion			= "SetEmotion"; // 感情スプライトを設定する
	public const string SetLwf				= "SetLwf"; // lwfを設定
	public const string SetSprite			= "SetSprite";
	public const string SetTexture			= "SetTexture";
	public const string SetChara			= "SetChara"; // キャラをセット
	public const string SetCharaFace		= "SetCharaFace"; // キャラの表情を設定する
	public const string SetCharaClothes		= "SetCharaClothes"; // キャラの服を設定する
	public const string SetCharaAcc			= "SetCharaAcc"; // キャラのアクセサリを設定する
	public const string DeleteCharaAcc		= "DeleteCharaAcc"; // キャラのアクセサリを削除する

	public const string ShakePosition		= "ShakePosition"; // 位置情報を振動させる
	// Common
	public const string Jump				= "Jump"; // 指定ラベルにジャンプする
	public const string Wait				= "Wait"; // 指定した時間まで待つ
	public const string InputWait			= "InputWait"; // 入力を待つ
	public const string If					= "If"; // 条件分岐の開始
	public const string ElseIf				= "ElseIf"; // ELSE_IF命令
	public const string Else				= "Else"; // 分岐処理
	public const string EndIf				= "EndIf"; // 分岐の終了
	/// <summary>
	/// IfBlockStart and IfBlockEnd are strings distinct from If and EndIf, so a script line naming
	/// one never matches the other.
	/// </summary>
	public const string IfBlockStart		= "IfBlockStart";
	public const string IfBlockEnd			= "IfBlockEnd";

	// ダイアログ関連
	public const string Dialog				= "Dialog"; // ダイアログをオープン
	/// <summary>
	/// DialogStart and DialogBlockStart share Dialog's comment, yet all three strings differ, so a
	/// script naming one does not match the others.
	/// </summary>
	public const string DialogStart			= "DialogStart"; // ダイアログをオープン
	public const string DialogEnd			= "DialogEnd";	// ダイアログを破棄
	public const string DialogBlockStart	= "DialogBlockStart";	// ダイアログをオープン
	public const string DialogBlockEnd		= "DialogBlockEnd";	// ダイアログを破棄
}
}
