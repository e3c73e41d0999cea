namespace Common
{
	/** 押したボタンの種類
	 */
	public enum IdolButtonType
	{
		/// <summary>
		/// TAP through GAME_START have the same names as SEType, but NONE sits at the end here. The
		/// numbers therefore differ by one and cannot be cast straight to SEType.
		/// </summary>
		TAP = 0,		// タップ用
		OK,				// 決定用.
		CANCEL,			// 戻る用
		SLIDE,			// スライド用
		OPEN_WINDOW,	// 窓開け用
		CLOSE_WINDOW,	// 窓閉じ用
		INSERT_WORK,	// 仕事投入用
		GAME_START,		// Live画面PlayButton用
		ITEM_USE,		// ライブのアイテム使用用
		ARCADE_ITEM_BTN,	// アーケードのアイテムボタン用
		OTHER_S,		// アーケードのその他ボタン用
		NONE,			// 無音用
	}
}
