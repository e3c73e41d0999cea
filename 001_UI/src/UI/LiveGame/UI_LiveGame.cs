using UnityEngine;

namespace UI.LiveGame
{
	/// <summary>
	/// ライブスキルの種別
	/// </summary>
	public enum LIVE_SKILL_TYPE
	{
		BURST, //バースト.
		ACCENT, //アクセント
		ITEM, //アイテム
		/// <summary>
		/// SIZEOF is the count of skill types, 3. It must stay last.
		/// </summary>
		SIZEOF
	}

	/// <summary>
	/// スキルの登録状態
	/// </summary>
	public enum REGISTRATION_TYPE
	{
		DIRECT, //指定なし
		COSTUME, //衣装で登録
		ITEM, //スキルアイテムで登録
		PICTURE, //写真で登録
		SIZEOF
	}

	/// <summary>
	/// スキルの使用状態
	/// 0:未使用,1:使用中,2:使用終了,
	/// </summary>
	public enum USE_TYPE
	{
		NON_USE, //未使用状態
		USING, //使用中
		END_USE, //使用終了状態
		CANT_USE, //使用不可 (再使用できないバーストスキル)
		SIZEOF
	}
}
