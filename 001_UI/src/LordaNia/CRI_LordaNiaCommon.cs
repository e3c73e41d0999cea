/*
 * Shared game definitions made only of declarations: two sort orders with the same eighteen
 * members, one for costumes and one for pictures; a get-only contract for individual items plus a
 * single method, SetEnhancementResult, that takes enhancement results; ids for dialogs held
 * locally; and the numeric codes of the RPC message set. All meaning lies in the fixed names and
 * numbers, so moving a member that has no explicit value, or changing an explicit one, changes the
 * number every user of that member sees.
 */
using System.Security.Cryptography;
using ICSharpCode.SharpZipLib.GZip;



namespace LordaNia
{
/// <summary>
/// 衣装の表示順
/// </summary>
public enum CostumeSortType
{
	/// <summary>
	/// Values are implicit and come in pairs: each ASC member is even and its DESC partner the next
	/// odd number, so GET_ORDER_ASC is 0 and GET_ORDER_DESC is 1.
	/// </summary>
	GET_ORDER_ASC,
	GET_ORDER_DESC,

	/// <summary>
	/// Each value depends on how many members precede it: NUMBER_ASC is 2 only because the
	/// GET_ORDER pair comes first, so inserting a pair above shifts every later number.
	/// </summary>
	NUMBER_ASC,
	NUMBER_DESC,

	NAME_ASC,
	NAME_DESC,

	RARITY_ASC,
	RARITY_DESC,

	LEVEL_ASC,
	LEVEL_DESC,

	ATTRIBUTE_ASC,
	ATTRIBUTE_DESC,

	COST_ASC,
	COST_DESC,

	APPEAL_ASC,
	APPEAL_DESC,

	CAN_EVOLUTION_ASC,
	CAN_EVOLUTION_DESC,

	/// <summary>
	/// Takes 18, one past CAN_EVOLUTION_DESC at 17, which is the count of sort orders above it
	/// since none sets its own value.
	/// </summary>
	SIZEOF,
}



/// <summary>
/// エンハンス、売却可能な固体か
/// </summary>
public interface IEquipable
{

	/// <summary>
	/// 個体ID
	/// </summary>
	uint UniqId
	{
		// Typed uint, whereas Id and every other whole-number member of this interface is int.
		get;
	}

	/// <summary>
	/// ID
	/// </summary>
	int Id
	{
		get;
	}

	/// <summary>
	/// レベル
	/// </summary>
	int Level
	{
		// Get-only like every property here; the one way the interface offers to hand in a new
		// level is SetEnhancementResult.
		get;
	}

	/// <summary>
	/// 合計経験値
	/// </summary>
	int TotalExp
	{
		// SetEnhancementResult receives an exp value alongside level; the interface leaves how
		// that value relates to this total to each implementer.
		get;
	}

	/// <summary>
	/// お気に入り
	/// </summary>
	bool IsFavorite
	{
		get;
	}

	/// <summary>
	/// 表示非表示フラグ
	/// </summary>
	DISP_FLAG DispFlag
	{
		get;
	}

	/// <summary>
	/// 進化後のID
	/// </summary>
	int NextId
	{
		get;
	}

	/// <summary>
	/// バーストスキルレベル
	/// </summary>
	int BurstSkillLevel
	{
		// Also the third argument of SetEnhancementResult, so level, exp and this value are the
		// only ones the interface lets a caller push in.
		get;
	}

	/// <summary>
	/// タイプ名
	/// </summary>
	string TypeName
	{
		// One of three string members, together with Name and Comment.
		get;
	}

	/// <summary>
	/// 番号
	/// </summary>
	int Number
	{
		get;
	}

	/// <summary>
	/// 編成禁止を判断する番号
	/// </summary>
	int SameId
	{
		get;
	}

	/// <summary>
	/// レアリティ
	/// </summary>
	RARITY_TYPE RarityType
	{
		get;
	}

	/// <summary>
	/// タイプ1
	/// </summary>
	int Type1
	{
		// Type1, Type2 and Type3 are separate int slots rather than a list, so adding a fourth
		// means a new member that every implementer must add.
		get;
	}

	/// <summary>
	/// タイプ2
	/// </summary>
	int Type2
	{
		get;
	}

	/// <summary>
	/// タイプ3
	/// </summary>
	int Type3
	{
		get;
	}
	
	/// <summary>
	/// コスト
	/// </summary>
	int Cost
	{
		get;
	}

	/// <summary>
	/// 属性
	/// </summary>
	ATTRIBUTE_TYPE AttributeType
	{
		get;
	}

	/// <summary>
	/// バーストスキルID
	/// </summary>
	int BurstSkillId
	{
		get;
	}

	/// <summary>
	/// 初期バーストスキルレベル
	/// </summary>
	int InitBurstSkillLevel
	{
		get;
	}

	/// <summary>
	/// 発動スキルID
	/// </summary>
	int AccentSkillId
	{
		get;
	}

	/// <summary>
	/// 合成に使用する際の基本経験値
	/// </summary>
	int CombineBaseExp
	{
		get;
	}

	/// <summary>
	/// プレイヤーが取得できる基本経験値
	/// </summary>
	int BaseExp
	{
		get;
	}

	/// <summary>
	/// 次のレベルに必要な経験値
	/// </summary>
	int NeedExp
	{
		get;
	}

	/// <summary>
	/// 次のレベルに必要な経験値の増加値
	/// </summary>
	int NeedExpDelta
	{
		get;
	}

	/// <summary>
	/// 次のレベルの経験値
	/// </summary>
	int NextExp
	{
		get;
	}

	/// <summary>
	/// レベル上限
	/// </summary>
	int LevelMax
	{
		get;
	}

	/// <summary>
	/// 売却価格
	/// </summary>
	int SellingPrice
	{
		get;
	}

	/// <summary>
	/// 名前
	/// </summary>
	string Name
	{
		get;
	}

	/// <summary>
	/// コメント
	/// </summary>
	string Comment
	{
		get;
	}

	/// <summary>
	/// 名前でソートするときのID
	/// </summary>
	int NameSortId
	{
		get;
	}

	/// <summary>
	/// 進化分身
	/// </summary>
	bool IsEvolution
	{
		get;
	}

	/// <summary>
	/// 進化先があるか
	/// </summary>
	bool HasNext
	{
		get;
	}

	/// <summary>
	/// 進化できるか
	/// </summary>
	bool CanEvolution
	{
		// CanEvolution, HasNext and IsEvolution are three independent getters; the interface
		// itself derives none of them from NextId.
		get;
	}

	/// <summary>
	/// レベル上限かどうか
	/// </summary>
	bool IsLevelMax
	{
		// Declared on its own, not computed from Level and LevelMax here, so each implementer
		// supplies it.
		get;
	}

	/// <summary>
	/// 強化費用
	/// </summary>
	int EnhancementPrice
	{
		get;
	}

	/// <summary>
	/// 強化度
	/// </summary>
	double Enhancement
	{
		// The only double member; every other number in this interface is int or uint.
		get;
	}

	/// <summary>
	/// バーストスキル最大レベル
	/// </summary>
	int BurstSkillMaxLevel
	{
		get;
	}

	/// <summary>
	/// バーストスキルがレベル最大かどうか
	/// </summary>
	bool IsBurstSkillLevelMax
	{
		// Like IsLevelMax, a separate getter that the interface does not derive from
		// BurstSkillLevel and BurstSkillMaxLevel.
		get;
	}

	/// <summary>
	/// バーストスキルが強化されているか
	/// </summary>
	bool IsEnhancedSkill
	{
		get;
	}

	/// <summary>
	/// レアかどうか
	/// </summary>
	bool IsRare
	{
		get;
	}

	/// <summary>
	/// 経験値がもらえるか
	/// </summary>
	bool IsAcquiredExp
	{
		get;
	}

	/// <summary>
	/// 情報を更新.
	/// </summary>
	/// <param name="level">Level.</param>
	/// <param name="exp">Exp.</param>
	/// <param name="burstSkillLevel">Burst skill level.</param>
	void SetEnhancementResult(int level, int exp, int burstSkillLevel);
}


/// <summary>
/// ローカルで持つシステムダイアログのID
/// </summary>
public enum LOCAL_SYSTEM_DIALOG_ID
{
	/// <summary>
	/// Implicit values from 0: SYSTEM_n holds n minus 1, so SYSTEM_001 is 0 and SYSTEM_023 is 22.
	/// </summary>
	SYSTEM_001,
	SYSTEM_002,
	SYSTEM_003,
	SYSTEM_004,
	SYSTEM_005,
	SYSTEM_006,
	SYSTEM_007,
	SYSTEM_008,
	SYSTEM_009,
	SYSTEM_010,
	SYSTEM_011,
	SYSTEM_012,
	SYSTEM_013,
	SYSTEM_014,
	SYSTEM_015,
	SYSTEM_016,
	SYSTEM_017,
	SYSTEM_018,
	SYSTEM_019,
	SYSTEM_020,
	SYSTEM_021,
	SYSTEM_022,
	SYSTEM_023,

	/// <summary>
	/// Counting continues from SYSTEM_023, so ERROR_001 is 23 and ERROR_007 is 29; adding a SYSTEM
	/// entry moves every ERROR value up by one.
	/// </summary>
	ERROR_001,
	ERROR_002,
	ERROR_003,
	ERROR_004,
	ERROR_005,
	ERROR_006,
	ERROR_007,
}



/// <summary>
/// 画像の表示順
/// </summary>
public enum PictureSortType
{
	/// <summary>
	/// Same eighteen members in the same order as CostumeSortType, so equal names carry equal
	/// numbers, for example RARITY_ASC is 6 in both; the types still differ, and converting one to
	/// the other needs an explicit cast.
	/// </summary>
	GET_ORDER_ASC,
	GET_ORDER_DESC,

	NUMBER_ASC,
	NUMBER_DESC,

	NAME_ASC,
	NAME_DESC,

	RARITY_ASC,
	RARITY_DESC,

	LEVEL_ASC,
	LEVEL_DESC,

	ATTRIBUTE_ASC,
	ATTRIBUTE_DESC,

	COST_ASC,
	COST_DESC,

	APPEAL_ASC,
	APPEAL_DESC,

	CAN_EVOLUTION_ASC,
	CAN_EVOLUTION_DESC,

	/// <summary>
	/// Also 18, the count of the picture sort orders.
	/// </summary>
	SIZEOF,
}

/// <summary>
/// Remote Procedure Call
/// ※他スキームの追加等でAPIのタイプを追加する場合はその分のメモリの確保を忘れないように。
/// ※新しく作るものの番号の接頭にエラー以外にも0を付けないようにして。
/// </summary>
public enum RPC
{
	/* 001 - 099 : system */
	// システム汎用
	ERROR_NOTIFY			=  1,
	/// <summary>
	/// Unlike the sort enums, every RPC member has an explicit value, so the order of the lines
	/// never changes a number.
	/// </summary>
	UNDEFINED_NOTIFY		=  2,

	// ｐｉｎｇ
	PING					= 21,
	/// <summary>
	/// Most requests are odd, with the reply, suffixed _R, one higher, as with PING 21 and PING_R
	/// 22 or LOGIN 105 and LOGIN_R 106.
	/// </summary>
	PING_R					= 22,

	// クライアント側のエラー発生した場合
	DEV_CLIENT_ERROR		= 31,
	DEV_CLIENT_ERROR_R		= 32,

	// ｇｅｔ　ｖｅｒｓｉｏｎ
	GET_VERSION				= 51,
	GET_VERSION_R			= 52,



	// セッション作成
	SESSION_CREATE			= 61,
	SESSION_CREATE_R		= 62,



	/* 100 - 199 : login */
	USER_CREATE				= 101,
	USER_CREATE_R			= 102,

	LOGIN					= 105,
	LOGIN_R					= 106,

	DEBUG_LOGIN				= 107,
	DEBUG_LOGIN_R			= 108,

	LOGIN_CHECK				= 109,
	LOGIN_CHECK_R			= 110,

	// 招待コード取得
	GET_INVITE_CODE			= 111,
	GET_INVITE_CODE_R		= 112,

	// デバイス情報
	DEVICE_INFO				= 113,
	DEVICE_INFO_R			= 114,

	// 連携リスト取得
	GET_LINK_LIST			= 121,
	GET_LINK_LIST_R			= 122,

	/// <summary>
	/// Notify codes exist only in _R form and start at 10001, above every request and reply number,
	/// all of which stay below 10000.
	/// </summary>
	NOTIFY_USER_DATA_R		= 10001,
	NOTIFY_INVITE_CODE_R	= 10002,
	NOTIFY_LINK_LIST_R		= 10003,
	NOTIFY_FUNCTION_FLAG_R	= 10004, // 汎用表示制御フラグ



	/* 200 - 299 : user */
	GET_PLAYER_DATA			= 201,
	GET_PLAYER_DATA_R		= 202,

	SET_USER_NAME			= 203,
	SET_USER_NAME_R			= 204,

	SET_USER_COMMENT		= 205,
	SET_USER_COMMENT_R		= 206,

	SET_USER_ADDRESS		= 207,
	SET_USER_ADDRESS_R		= 208,

	SET_CENTER_CHAR			= 209,
	SET_CENTER_CHAR_R		= 210,

	CHECK_USER_NAME			= 211,
	CHECK_USER_NAME_R		= 212,

	/// <summary>
	/// 10201 is 10000 more than GET_PLAYER_DATA at 201, the first code of the user block; the
	/// character block repeats this with 1001 and 11001.
	/// </summary>
	NOTIFY_PLAYER_DATA_R	= 10201,



	/* 300 - 399 : home */
	LOAD_HOME				= 301,
	LOAD_HOME_R				= 302,

	// ログインボーナス受け取り
	GET_LOGIN_BONUS			= 311,
	GET_LOGIN_BONUS_R		= 312,

	GET_PRESENT_LIST		= 321,
	GET_PRESENT_LIST_R		= 322,

	// 指定プレゼントしゅとく
	CHECK_PRESENT			= 323,
	CHECK_PRESENT_R			= 324,

	// 指定プレゼントしゅとく
	GET_PRESENT				= 325,
	GET_PRESENT_R			= 326,

	GET_PRESENT_ALL			= 327,
	GET_PRESENT_ALL_R		= 328,

	// 指定プレゼントしゅとく
	DELETE_PRESENT			= 329,
	DELETE_PRESENT_R		= 330,

	DELETE_PRESENT_ALL		= 331,
	DELETE_PRESENT_ALL_R	= 332,

	// 招待コードによる入手
	GET_INVITE_CODE_REWARD	= 341,
	GET_INVITE_CODE_REWARD_R= 342,

	GET_IS_INVITED			= 343,
	GET_IS_INVITED_R		= 344,

	GET_INVITE_COUNT		= 345,
	GET_INVITE_COUNT_R		= 346,

	// シリアルコードによる入手
	GET_SERIAL_CODE_REWARD			= 351,
	GET_SERIAL_CODE_REWARD_R		= 352,

	GET_NOTICE_DATA			= 401,
	GET_NOTICE_DATA_R		= 402,

	NOTIFY_NOTICE_DATA_R				= 10301,
	NOTIFY_LOGIN_BONUS_LIST_R			= 10302,
	NOTIFY_FEED_LIST_R					= 10303,
	NOTIFY_PRESENT_LIST_R				= 10304,
	NOTIFY_NOT_GET_PRESENT_LIST_R		= 10305,
	NOTIFY_SERIAL_CODE_REWARD_LIST_R	= 10306,



	/* 500 - 599 : home */
	ACTION_TUTORIAL_MODIFY			= 501,
	ACTION_TUTORIAL_MODIFY_R		= 502,

	NOTIFY_TUTORIAL_REWARD_R		= 10501,



	/* 1001 - 1999・キャラ系*/
	// キャラ一覧を取得
	GET_CHAR_LIST					= 1001,
	GET_CHAR_LIST_R					= 1002,

	// パートナー変更
	ACTION_CHANGE_PARTNER			= 1011,
	ACTION_CHANGE_PARTNER_R			= 1012,

	// グループ情報を取得
	GET_GROUP_DATA					= 1051,
	GET_GROUP_DATA_R				= 1052,

	// リスト通知
	NOTIFY_CHAR_LIST_R				= 11001,
	NOTIFY_CHAR_DATA_R				= 11002,
	NOTIFY_CHAR_COMMENT_LIST_R		= 11003,
	NOTIFY_GROUP_DATA_R				= 11051,



	/* 2001 - 2999・衣装系*/
	// デッキ詳細一覧を取得
	GET_COSTUME_DECK_LIST				= 2001,
	GET_COSTUME_DECK_LIST_R				= 2002,

	// 衣装要素の編成を操作
	SET_COSTUME_DECK_ACCENT				= 2003,
	SET_COSTUME_DECK_ACCENT_R			= 2004,
	SET_COSTUME_DECK_COSTUME			= 2005,
	SET_COSTUME_DECK_COSTUME_R			= 2006,
	SET_COSTUME_DECK_UNIT				= 2007,
	SET_COSTUME_DECK_UNIT_R				= 2008,

	// 編成を操作
	SET_MAIN_DECK						= 2009,
	SET_MAIN_DECK_R						= 2010,

	// グループ名を操作
	SET_GROUP_NAME						= 2011,
	SET_GROUP_NAME_R					= 2012,

	GET_COSTUME_LIST					= 2013,
	GET_COSTUME_LIST_R					= 2014,

	GET_COSTUME_RECORD_LIST				= 2015,
	GET_COSTUME_RECORD_LIST_R			= 2016,

	ACTION_COSTUME_ENHANCEMENT			= 2021,
	ACTION_COSTUME_ENHANCEMENT_R		= 2022,

	ACTION_COSTUME_EVOLUTION			= 2031,
	ACTION_COSTUME_EVOLUTION_R			= 2032,

	ACTION_COSTUME_FAVORITE				= 2041,
	ACTION_COSTUME_FAVORITE_R			= 2042,

	ACTION_SELL_COSTUME					= 2051,
	ACTION_SELL_COSTUME_R				= 2052,

	ACTION_PICTURE_ENHANCEMENT			= 2061,
	ACTION_PICTURE_ENHANCEMENT_R		= 2062,

	ACTION_PICTURE_EVOLUTION			= 2071,
	ACTION_PICTURE_EVOLUTION_R			= 2072,

	ACTION_PICTURE_FAVORITE				= 2081,
	ACTION_PICTURE_FAVORITE_R			= 2082,

	ACTION_SELL_PICTURE					= 2091,
	ACTION_SELL_PICTURE_R				= 2092,

	ACTION_SET_PICTURE_DECK				= 2101,
	ACTION_SET_PICTURE_DECK_R			= 2102,

	// デッキ一覧の通知
	NOTIFY_DECK_LIST_R					= 12001,

	// デッキデータの通知
	NOTIFY_DECK_DATA_R					= 12002,

	// 衣装一覧の通知
	NOTIFY_COSTUME_LIST_R				= 12005,

	// 衣装データ通知
	NOTIFY_COSTUME_DATA_R				= 12006,

	// 画像一覧の通知
	NOTIFY_PICTURE_LIST_R				= 12007,

	// 画像データ通知
	NOTIFY_PICTURE_DATA_R				= 12008,

	// 画像デッキ一覧の通知
	NOTIFY_PICTURE_DECK_LIST_R			= 12009,



	/* 3001 - 3999・ストーリー関係 */
	// 予定一覧
	GET_SCHEDULE_LIST					= 3001,
	GET_SCHEDULE_LIST_R					= 3002,

	// リスト通知
	NOTIFY_SCHEDULE_LIST_R				= 13001,
	NOTIFY_WORK_LIST_R					= 13003,
	NOTIFY_STORY_LIST_R					= 13005,
	NOTIFY_LARGE_LIVE_R					= 13007,

	// 予定（仕事）設定
	ACTION_SET_SCHEDULES				= 3011,
	ACTION_SET_SCHEDULES_R				= 3012,

	// 予定（仕事）開始
	ACTION_DO_SCHEDULE					= 3021,
	ACTION_DO_SCHEDULE_R				= 3022,

	// 予定（仕事）終了
	ACTION_END_WORK						= 3031,
	ACTION_END_WORK_R					= 3032,

	// 報酬リストの通知
	NOTIFY_WORK_FIRST_REWARD_R			= 13031,
	NOTIFY_WORK_REWARD_R				= 13032,
	NOTIFY_LESSON_PARAM_REWARD_R		= 13033,
	NOTIFY_PLAYER_PARAM_REWARD_R		= 13034,
	/// <summary>
	/// 13021 is written after 13034 yet is the lowest of these reward-area notify codes; only the
	/// explicit number counts.
	/// </summary>
	NOTIFY_ERROR_PARAM_R				= 13021,

	// ストーリー終了
	ACTION_END_STORY					= 3051,
	ACTION_END_STORY_R					= 3052,



	/* 3101 - 3199・ライブ系 */
	// ライブ一覧を取得
	GET_LIVE_LIST						= 3101,
	GET_LIVE_LIST_R						= 3102,

	// ライブ開始報告
	ACTION_BEGIN_LIVE					= 3111,
	ACTION_BEGIN_LIVE_R					= 3112,

	// ライブ終了報告
	ACTION_END_LIVE						= 3121,
	ACTION_END_LIVE_R					= 3122,

	// ライブコンティニュー
	ACTION_CONTINUE_LIVE				= 3115,
	ACTION_CONTINUE_LIVE_R				= 3116,

	// リスト通知
	NOTIFY_MUSIC_LIST_R					= 13101,
	NOTIFY_LIVE_ITEM_LIST_R				= 13105,
	NOTIFY_WORK_OPEN_LIST_R				= 13115,



	/* 3201 - 3299・アーケード系 */
	// アーケードライブ開始報告
	ACTION_BEGIN_ARCADE_LIVE			= 3201,
	ACTION_BEGIN_ARCADE_LIVE_R			= 3202,

	// アーケードライブ終了報告
	ACTION_END_ARCADE_LIVE				= 3211,
	ACTION_END_ARCADE_LIVE_R			= 3212,

	// 全てのステージ一覧
	GET_STAGE_LIST						= 3221,
	GET_STAGE_LIST_R					= 3222,

	// アーケードライブ一覧
	GET_ARCADE_LIVE_LIST				= 3231,
	GET_ARCADE_LIVE_LIST_R				= 3232,

	// リスト通知
	NOTIFY_ARCADE_REWARD_R				= 13201,
	NOTIFY_ARCADE_PLAYER_PARAM_REWARD_R	= 13202,
	NOTIFY_STAGE_LIST_R					= 13221,



	/* 3301 - 3399・画像系 */
	// 画像一覧を取得
	GET_PICTURE_LIST				= 3301,
	GET_PICTURE_LIST_R				= 3302,



	/* 3501 - 3599・ストーリーログ系 */
	// ストーリーログ一覧を取得
	GET_STORY_LOG_ALL						= 3501,
	GET_STORY_LOG_ALL_R						= 3502,

	// ストーリーログを確認済みにする
	CHECK_STORY						= 3503,
	CHECK_STORY_R					= 3504,

	// リスト通知
	NOTIFY_MAIN_STORY_LOG_R					= 13501,
	NOTIFY_SP_STORY_LOG_R					= 13502,
	NOTIFY_EVENT_STORY_LOG_R				= 13503,



	/* 4001 - 4999・アイテム系*/
	// アイテム一覧を取得
	GET_ITEM_LIST								= 4001,
	GET_ITEM_LIST_R								= 4002,



	// アイテムを確認済みにする
	CHECK_ITEM								= 4003,
	CHECK_ITEM_R						= 4004,

	// アイテムを使用する
	ACTION_USE_ITEM							= 4011,
	ACTION_USE_ITEM_R						= 4012,

	// アイテムを特定個数使用する
	ACTION_USE_ITEM_EXTRA			= 4013,
	ACTION_USE_ITEM_EXTRA_R						= 4014,

	// アイテムを売却する
	ACTION_SELL_ITEM							= 4015,
	ACTION_SELL_ITEM_R							= 4016,



	/* 4021 - 4039 系*/
	// ゲーム内ショップ一覧を取得
	GET_SHOP_LIST								= 4021,
	GET_SHOP_LIST_R								= 4022,

	// ゲーム内ショップで申請する
	ACTION_BUY_GAME_SHOP						= 4025,
	ACTION_BUY_GAME_SHOP_R						= 4026,

	// リスト通知
	NOTIFY_USER_SHOP_LIST_R						= 14005,



	// チケットショップ一覧を取得
	GET_TICKET_SHOP_LIST						= 4023,
	GET_TICKET_SHOP_LIST_R						= 4024,

	// チケットショップから購入する
	ACTION_BUY_TICKET_SHOP						= 4027,
	ACTION_BUY_TICKET_SHOP_R					= 4028,

	// リスト通知
	NOTIFY_USER_TICKET_SHOP_LIST_R				= 14006,
	NOTIFY_PLAYER_TICKET_DATA_R					= 14021,



	// エナジー回復購入
	ACTION_BUY_RECOVER							= 4031,
	ACTION_BUY_RECOVER_R						= 4032,

	// [衣装系]スロット追加購入
	ACTION_BUY_ADDITION_COSTUME					= 4033,
	ACTION_BUY_ADDITION_COSTUME_R				= 4034,

	// アイテム追加購入
	ACTION_BUY_ADDITION_ITEM					= 4035,
	ACTION_BUY_ADDITION_ITEM_R					= 4036,

	// アーケードエナジー回復購入
	ACTION_BUY_ARCADE_RECOVER					= 4037,
	ACTION_BUY_ARCADE_RECOVER_R					= 4038,

	// [画像系]スロット追加購入
	ACTION_BUY_ADDITION_PICTURE					= 4039,
	/// <summary>
	/// Its reply, 4040, is the highest of the shop and purchase codes that begin at GET_SHOP_LIST
	/// 4021.
	/// </summary>
	ACTION_BUY_ADDITION_PICTURE_R				= 4040,



	/* 4501 - 4599 系*/
	// 生年月を設定
	SET_BILLING_BIRTH_YEAR_MONTH				= 4501,
	SET_BILLING_BIRTH_YEAR_MONTH_R				= 4502,

	// 課金トランザクションを開始
	GET_BILLING_TRANS_ID						= 4503,
	GET_BILLING_TRANS_ID_R						= 4504,

	// 課金入金報告 [Apple]
	DEPOSIT_BILLING_IOS							= 4505,
	DEPOSIT_BILLING_IOS_R						= 4506,

	// 課金入金報告 [Android]
	DEPOSIT_BILLING_ANDROID						= 4507,
	DEPOSIT_BILLING_ANDROID_R					= 4508,

	// 今月課金額
	GET_BILLING_CHARGE_MONEY_THIS_MONTH			= 4509,
	GET_BILLING_CHARGE_MONEY_THIS_MONTH_R		= 4510,

	// 課金明細一覧
	GET_BILLING_MONEY_DETAILS					= 4511,
	GET_BILLING_MONEY_DETAILS_R					= 4512,



	// 課金処理をキャンセルする
	ACTION_BILLING_CANCEL						= 4513,
	ACTION_BILLING_CANCEL_R						= 4514,

	// 課金入金失敗報告
	ACTION_BILLING_FAILED						= 4515,
	ACTION_BILLING_FAILED_R						= 4516,



	// リスト通知
	NOTIFY_ITEM_LIST_R							= 14001,
	NOTIFY_ITEM_DATA_R							= 14002,

	// リスト通知
	NOTIFY_BILLING_TRANS_ID_R					= 14501,
	NOTIFY_BILLING_CHARGE_MONEY_THIS_MONTH_R	= 14502,
	NOTIFY_BILLING_PAY_MONEY_DETAILS_R			= 14503,



	/// <summary>
	/// Codes 14010 to 14013 are consecutive and sit above the shop notify codes 14005 and 14006.
	/// </summary>
	NOTIFY_AFTER_MONEY_R						= 14010,
	NOTIFY_AFTER_ENERGY_R						= 14011,
	NOTIFY_AFTER_PACK_ITEM_R					= 14012,
	NOTIFY_AFTER_ARCADE_ENERGY_R				= 14013,



	/* 5001 - 5999 : フレンド */
	// フレンド一覧を取得
	GET_FRIEND_LIST			= 5001,
	GET_FRIEND_LIST_R		= 5002,

	FRIEND_JOIN_REQUEST		= 5011,
	FRIEND_JOIN_REQUEST_R	= 5012,

	FRIEND_JOIN_ACCEPT		= 5021,
	FRIEND_JOIN_ACCEPT_R	= 5022,

	FRIEND_DELETE			= 5031,
	FRIEND_DELETE_R			= 5032,

	// フレンドの状態を確認する
	FRIEND_CONFIRM			= 5041,
	FRIEND_CONFIRM_R		= 5042,

	// 他プレーヤーのデータ取得
	GET_OTHER_PLAYER_DATA		= 5051,
	GET_OTHER_PLAYER_DATA_R		= 5052,

	// リスト通知
	NOTIFY_FRIEND_LIST_R			= 15001,
	NOTIFY_FRIEND_REQUEST_LIST_R	= 15002,
	NOTIFY_FRIEND_ACCEPT_LIST_R	= 15003,
	NOTIFY_FRIEND_STATUS_UPDATE_R	= 15004,
	NOTIFY_OTHER_FRIEND_DATA_R	= 15005,
	NOTIFY_FRIEND_COUNT_R		= 15006,



	/* 6001 - 6999 : ガチャ系 */
	// 順序一覧を取得
	GET_GACHA_ORDER = 6003,
	GET_GACHA_ORDER_R =6004,

	// ガチャを回す
	GACHA_RUN = 6001,
	GACHA_RUN_R = 6002,

	// ガチャ情報を取得
	GET_GACHA_INFO = 6007,
	GET_GACHA_INFO_R = 6008,



	// リスト通知
	NOTIFY_GACHA_ORDER_LIST_R = 16002,
	/// <summary>
	/// The reward list takes 16001 and the order list 16002, the reverse of the order in which they
	/// are written.
	/// </summary>
	NOTIFY_GACHA_REWARD_LIST_R = 16001,
	NOTIFY_GACHA_INFO_R = 16003,



	/* 7001 - : ミッション系 */
	// ミッション一覧を取得する
	GET_MISSION_LIST = 7001,
	GET_MISSION_LIST_R = 7002,

	// リスト通知
	NOTIFY_MISSION_LIST_R = 17001,
	NOTIFY_EVENT_MISSION_LIST_R = 17002,

	// リスト通知
	NOTIFY_MISSION_CLEAR_LIST_R = 17011,



	/* 8001 - : イベント系 */
	// イベント一覧を取得する
	GET_EVENT_LIST = 8001,
	GET_EVENT_LIST_R = 8002,

	// イベント詳細
	GET_EVENT_DETAIL = 8003,
	GET_EVENT_DETAIL_R = 8004,

	// 予定（イベント仕事）設定
	ACTION_DO_EVENT = 8011,
	ACTION_DO_EVENT_R = 8012,

	// イベントライブ開始報告
	ACTION_BEGIN_EVENT_LIVE = 8021,
	ACTION_BEGIN_EVENT_LIVE_R = 8022,

	// イベントライブ終了報告
	ACTION_END_EVENT_LIVE = 8023,
	ACTION_END_EVENT_LIVE_R = 8024,

	// ランキングイベント一覧を取得
	GET_RANKING_EVENT_LIST = 8031,
	GET_RANKING_EVENT_LIST_R = 8032,

	// リスト通知
	NOTIFY_EVENT_LIST_R = 18001,
	NOTIFY_WORK_TYPE_EVENT_LIST_R = 18011,
	NOTIFY_WORK_TYPE_RANKING_LIST_R = 18013,
	NOTIFY_EVENT_WORK_LIST_R = 18012,
	NOTIFY_EVENT_WORK_REWARD_R = 18014,



	/* 8101 - : ランキング系 */
	// ランキング一覧
	GET_RANKING_ALL = 8101,
	GET_RANKING_ALL_R = 8102,

	// 自分のランキング
	GET_RANKING_ME = 8103,
	GET_RANKING_ME_R = 8104,

	// ランキング詳細
	GET_RANKING_DETAIL = 8105,
	GET_RANKING_DETAIL_R = 8106,

	// ポイントランキング
	GET_RANKING_POINT_LIST = 8107,
	GET_RANKING_POINT_LIST_R = 8108,

	// 報酬確認
	CHECK_RANKING_REWARD = 8109,
	CHECK_RANKING_REWARD_R = 8110,

	// リスト通知
	NOTIFY_RANKING_LIST_R = 18101,
	NOTIFY_RANKING_DATA_R = 18102,
	NOTIFY_RANKING_POINT_LIST_R = 18103,
	/// <summary>
	/// The largest code is 18104, far inside the int range an enum uses when no underlying type is
	/// named.
	/// </summary>
	NOTIFY_RANKING_RESULT_LIST_R = 18104,

	/* 9001 - 9999 : TEST */
	TEST						= 9001,
	ONE_R						= 9002,
	TWO_R						= 9003,
	THREE_R						= 9004,
	FOUR_R						= 9005,
	TEST_R						= 9006,
	TEST2						= 9007,
	TEST2_R						= 9008,

	// デバッグコマンドを実行する
	DEV_CMD			= 9991,
	DEV_CMD_R		= 9992,
}

}
