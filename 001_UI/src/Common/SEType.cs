namespace Common
{
	/// <summary>
	/// From here on the values run by position up to COMBINE_EVOLUTION_5. Adding any value before
	/// it moves the later ones.
	/// </summary>
	public enum SEType
	{
		NONE,
		// System
		TAP,
		OK,
		CANCEL,
		SLIDE,
		OPEN_WINDOW,
		CLOSE_WINDOW,
		INSERT_WORK,
		GAME_START,
		// Live
		LIVE_TAP_GOOD,
		LIVE_TAP_COOL,
		LIVE_TAP_GREAT,
		LIVE_LONG_PRESS,
		// Live Effect
		START_SKILL,	// 発動追加される演出用
		// Live Item Start SE
		START_ITEM,
		START_ITEM_FIREWORK,
		START_ITEM_JET_FIREWORK,
		START_ITEM_FIRE,
		START_ITEM_GLITTER,
		// Live Item Singer SE
		EXTRA_S,
		EXTRA_L,
		// Encore用SE
		LIVE_EFFECT_SHOUT_SS,
		LIVE_EFFECT_SHOUT_S,
		LIVE_EFFECT_SHOUT_M,
		LIVE_EFFECT_SHOUT_L,
		LIVE_EFFECT_SHOUT_LL,
		// End Live
		SPECIAL_APPEAL_1,	// 筆記体
		SPECIAL_APPEAL_2,	// ドヤ顔
		SPECIAL_APPEAL_3,	// 弾ける
		SPECIAL_APPEAL_4,	// 遅い弾ける
		// Gachaタップ
		GACHA_CHANCE_0001,
		GACHA_CHANCE_0002,
		GACHA_CHANCE_0003,
		GACHA_CHANCE_0004,
		GACHA_CHANCE_0005,
		GACHA_CHANCE_0006,
		GACHA_CHANCE_0007,
		// Live Result
		RESULT_CLEAR_COUNT,			// クリア数とデッキ表示
		RESULT_STAR,				// 星取得演出
		RESULT_COMBOBONUS,			// コンボボーナス表示
		RESULT_RANK,				// ランク表示
		RESULT_CLEAR,				// TP変化
		RESULT_PANEL,				// 景品表示
		RESULT_FAIL,				// FailResultにも使う
		RESULT_RANKUP,				// ランクがあがった
		RESULT_FULLCOMBO,			// フルコンボ演出
		// Combine
		COMBINE_LV_UP,				// レベルアップ演出
		COMBINE_1,					// 成功1
		COMBINE_2_A,				// 成功2A 合成実行
		COMBINE_2_B,				// 成功2B スキルUP
		COMBINE_3,					// 成功3
		COMBINE_4,					// 成功4
		COMBINE_EVOLUTION_1,		// 得意合成
		COMBINE_EVOLUTION_2,		// 成長上限解放
		COMBINE_EVOLUTION_3,		// 進化成功
		COMBINE_EVOLUTION_4,
		COMBINE_EVOLUTION_5,
		// Live Item Num SE
		LIVE_ITEM_FIRE1 = 57,		// 花火
		LIVE_ITEM_FIRE2 = 58,		// 花火2
		LIVE_ITEM_SHABON = 59,		// シャボン
		LIVE_ITEM_SMOKE = 60,		// スモーク
		LIVE_ITEM_FLAME = 61,		// 炎
		LIVE_ITEM_FIREWORKS = 62,	// 花火タイマー
		LIVE_ITEM_KAMI = 63,		// 紙吹雪
		LIVE_ITEM_SNOW = 64,		// 雪
		LIVE_ITEM_FEAT1 = 65,		// 歓声自動1
		LIVE_ITEM_FEAT2 = 66,		// 歓声自動2
///////////////////////////////////////////////////	
// Home
///////////////////////////////////////////////////
		HOME_LOGIN = 67,			// ログイン
		HOME_STAMP = 68,			// 得意スタンプ
///////////////////////////////////////////////////
// ミニゲーム
///////////////////////////////////////////////////
		MINIGAME_START = 69,			// カウントダウン
		MINIGAME_CUTIN = 70,			// カットイン
		MINIGAME_CDOWN = 71,			// こかん
		MINIGAME_TIMEUP = 72,			// タイムアップ
		LIVE_OVER = 73,					// ゲームオーバー
	}
}
