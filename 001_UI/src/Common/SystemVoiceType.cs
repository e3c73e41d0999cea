namespace Common
{
	/// <summary>
	/// WORK_BEFORE is 0, and each voice is its position in the list.
	/// </summary>
	public enum SystemVoiceType
	{
		WORK_BEFORE,		// 仕事前
		LIVE_BEFORE,		// ライブ前
		RESULT_S,			// 仕事の結果（ＳＳ・Ｓ）
		RESULT_A,			// 仕事の結果（Ａ）
		RESULT_B,			// 仕事の結果（Ｂ）
		RESULT_C,			// 仕事の結果（Ｃ）
		RESULT_D,			// 仕事の結果（Ｄ）
		RESULT_E,			// 仕事の結果（Ｅ）
		LEVEL_UP,			// レベルアップ
		RANK_UP,			// ランクアップ
		MISSION_CLEAR,		// ミッションレポート
		GACHA_GET_UR,		// ガシャ結果UR
		GACHA_GET_SS,		// ガシャ結果SS
		GACHA_GET_SR,		// ガシャ結果SR
		EVOLUTION_COMPLETE_N,	// 成長完了N
		EVOLUTION_COMPLETE_R,	// 成長完了R
		EVOLUTION_COMPLETE_HR,	// 成長完了HR
		EVOLUTION_COMPLETE_SR,	// 成長完了SR
		EVOLUTION_COMPLETE_SSR,	// 成長完了SSR
		EVOLUTION_COMPLETE_UR,	// 成長完了UR
		ENHANCEMENT_SUCCESS,	// アクセサリー合成
		ENHANCEMENT_BIG_SUCCESS,	// アクセサリー合成得意
		CI,				// トップ画面の最初に入るボイス
		GAME_TITLE,		// ゲームタイトル読み上げ
		LOGIN_BONUS,	// ログインボーナス
		CAMPAIGN,		// キャンペーン
		THANK_YOU,		// 感謝のあいさつ
		DANCE_RANK_UP,	// ダンスのランクアップ
		EVENT,			// イベント開催
		MAINTENANCE,	// メンテナンス
		CENTER_CHARACTER_SELECT, // センター変更

	}
}
