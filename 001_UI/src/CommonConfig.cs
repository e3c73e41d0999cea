/*
 * Groups the game's fixed numbers into classes of const fields, one class per area: protocol IDs,
 * starting values, player caps, items, costumes, pictures, lives, schedules, friends, shop prices
 * and currency labels. Being const, each value is compiled into the code that reads it, so
 * changing one means rebuilding every reader. Starting values and caps sit apart.
 * InitConst.COSTUME_MAX gives 80 default costume slots, ShopConst adds ADDITION_COSTUME_NUM (5)
 * per purchase, and ItemConst.COSTUME_MAX caps the total at 1000. PlayerConst.CONSUMPTION_TAX
 * writes the 8% rate as 100 + 8 = 108.
 */
using UnityEngine;

/// <summary>
/// Zero is kept as the unique ID meaning "none", so real IDs must start above it. RELEASE_GAME_ID
/// and TEST_GAME_ID are alternatives, and only one applies to a given build.
/// </summary>
class CommonConst
{
	/// <summary>シーケンスID</summary>
	public const int PROTOCOL_SEQ_ID = 100;
	
	/// <summary>本番のゲームID</summary>
	public const int RELEASE_GAME_ID = 43;

	/// <summary>開発用のゲームID</summary>
	public const int TEST_GAME_ID = 197;
	
	/// <summary>無効のユニークID</summary>
	public const uint INVALID_UNIQ_ID = 0;
	}

/// <summary>
/// Starting energy equals PlayerConst's ENERGY_MAX (30), and starting arcade energy equals
/// ARCADE_ENERGY_MAX (5), so both start full. At one point per ENERGY_RECOVER_SEC, refilling 30
/// energy from empty takes 30 × 300 = 9000 s. Refilling 5 arcade energy at 3600 s each takes 18000
/// s.
/// </summary>
class InitConst
{
	/// <summary>初期レベル</summary>
	public const uint LEVEL			= 1;
	/// <summary>初期経験値</summary>
	public const uint EXP			= 0;
	/// <summary>初期体力</summary>
	public const uint ENERGY		= 30;
	/// <summary>初期体力（アーケード）</summary>
	public const uint ARCADE_ENERGY	= 5;
	/// <summary>初期ゲーム内通貨</summary>
	public const uint FREE_MONEY	= 100;
	/// <summary>初期友好ポイント</summary>
	public const uint FRIEND_POINT	= 0;
	/// <summary>初期所持できる体力の最大数</summary>
	public const uint ENERGY_MAX	= 30;
	/// <summary>デフォルト所持できる衣装の最大数</summary>
	public const uint COSTUME_MAX	= 80;
	/// <summary>デフォルト所持できるアイテムの最大数</summary>
	public const uint ITEM_MAX		= 100;
	/// <summary>デフォルト所持できる絵の最大数</summary>
	public const uint PICTURE_MAX	= 50;
	/// <summary>チュートリアルのID</summary>
	public const uint TUTORIAL_ID	= 0;
	/// <summary>アイドルランク</summary>
	public const uint IDOL_RANK	    = 1;
	/// <summary>ファン数</summary>
	public const uint FAN_COUNT	    = 30;
	/// <summary>日数</summary>
	public const uint DAY		    = 1;
	/// <summary>結束力</summary>
	public const uint COHESION	    = 1000;

}

/// <summary>
/// プレイヤー関連情報
/// </summary>
class PlayerConst
{
	/// <summary>プレイヤー名 最大値</summary>
	public const uint NAME_MAX			= 20;
	/// <summary>グループ名 最大値</summary>
	public const uint GROUP_NAME_MAX	= 20;
	/// <summary>コメント 最大値</summary>
	public const uint COMMENT_MAX		= 100;
	/// <summary>検索ID 最大値</summary>
	public const uint SEARCH_ID_MAX		= 8;
	/// <summary>レベルの最大値</summary>
	public const uint LEVEL_MAX			= 300;
	/// <summary>ランク最大値</summary>
	public const uint RANK_MAX			= 18;
	/// <summary>自分経験値 最大値</summary>
	public const uint EXP_MAX			= 999999999;
	/// <summary>現金最大数</summary>
	public const uint GAME_MONEY_MAX	= 999999999;
	/// <summary>有料通貨最大数</summary>
	public const uint PAY_MONEY_MAX		= 99999999;
	/// <summary>ステージ報酬チケット最大数</summary>
	public const uint REWARD_TICKET_MAX	= 999999999;
	/// <summary>友好ポイント最大数</summary>
	public const uint FRIEND_POINT_MAX	= 999999999;
	/// <summary>所持できるアプリのリストの最大数</summary>
	public const uint DECK_MAX			= 7;
	/// <summary>体力回復間隔（秒）＊各プレイヤーによるズレはない</summary>
	public const uint ENERGY_RECOVER_SEC = 300;
	/// <summary>体力回復数</summary>
	public const uint ENERGY_RECOVER_NUM = 1;
	/// <summary>アーケード体力 最大値</summary>
	public const uint ARCADE_ENERGY_MAX = 5;
	/// <summary>アーケード体力回復数</summary>
	public const uint ARCADE_ENERGY_RECOVER_NUM = 1;
	/// <summary>アーケード体力回復間隔（秒）＊各プレイヤーによるズレはない</summary>
	public const uint ARCADE_ENERGY_RECOVER_SEC = 3600;

	/// <summary>お知らせの最大値</summary>
	public const byte NOTICE_MAX = 100;
	
	/// <summary>消費税 - 8%</summary>
	public const uint CONSUMPTION_TAX = 108;
}

/// <summary>
/// アイテム・画像関連情報
/// </summary>
class ItemConst
{
	/// <summary>衣装最大数</summary>
	public const uint					COSTUME_MAX			= 1000;
	/// <summary>アイテム最大数</summary>
	public const uint					ITEM_MAX			= 1000;
	/// <summary>アイテムの最大有効利用上限回数</summary>
	public const uint					COUNT_MAX			= 99999;
	/// <summary>プレゼント最大数</summary>
	public const uint					PRESENT_MAX			= 100;
	/// <summary>フォト最大数</summary>
	public const uint					PICTURE_MAX			= 1000;
}

/// <summary>
/// 衣装関連情報
/// </summary>
class CostumeConst
{
	/// <summary>強化用に使える衣装の最大数</summary>
	public const uint ENHANCEMENT_FABRIC_COSTUME_MAX				= 10;

	/// <summary>強化・素材の属性が一致していた場合に、加算するパラメータ</summary>
	public const uint ENHANCEMENT_EQUAL_ATTRIBUTE_TYPE_REVISION	= 20;
	
	/// <summary>強化・大成功が発生した時の補正</summary>
	public const uint ENHANCEMENT_BIG_SUCCESS_REVISION			= 50;
	
	/// <summary>強化・大成功が発生する確率</summary>
	public const uint ENHANCEMENT_BIG_SUCCESS_RATE				= 10;

	/// <summary>強化・素材の減衰</summary>
	public const uint ENHANCEMENT_DECAY							= 5;
	
	/// <summary>進化に必要な素材の最大数</summary>
	public const uint EVOLUTION_NEED_ITEM_MAX					= 5;
	
	/// <summary>アーケードで使うデッキNo</summary>
	public const uint ARCADE_DECK_ID							= 100;
}

/// <summary>
/// 絵関連情報
/// </summary>
class PictureConst
{
	/// <summary>強化・素材の属性が一致していた場合に、加算するパラメータ</summary>
	public const uint ENHANCEMENT_EQUAL_ATTRIBUTE_TYPE_REVISION		= 20;
	
	/// <summary>強化・大成功が発生した時の補正</summary>
	public const uint ENHANCEMENT_BIG_SUCCESS_REVISION	= 50;

	/// <summary>強化・素材の減衰</summary>
	public const uint ENHANCEMENT_DECAY				= 5;
	
	/// <summary>進化に必要な素材の最大数</summary>
	public const uint EVOLUTION_NEED_ITEM_MAX				= 4;
	
	/// <summary>デッキの最大数</summary>
	public const uint DECK_MAX				= 7;
	
	/// <summary>一つのデッキに配置できる絵の最大数</summary>
	public const uint DECK_IN_PICTURE_MAX				= 5;
}

/// <summary>
/// ライブ関連情報
/// </summary>
class LiveConst
{
	/// <summary>最大支援者数</summary>
	public const uint SUPPORT_MAX		= 10;
	/// <summary>最大友達支援者数</summary>
	public const uint FRIEND_SUPPORT_MAX	= 5;
	/// <summary>所持アイテム数（ライブ中に同じ効果のアイテムを持とうとすると所持アイテム数の方に引っかかる）</summary>
	public const uint HAVE_ITEM_MAX		= 5;
	/// <summary>支援者が他人なら</summary>
	public const uint SUPPORTER_IS_STRANGER	= 50;
	/// <summary>支援者が知り合いなら</summary>
	public const uint SUPPORTER_IS_FRIEND	= 100;
	/// <summary>1ステップの最大設定数</summary>
	public const uint CAMERA_SET_MAX	= 10;
}

/// <summary>
/// スケジュール関連情報
/// </summary>
class ScheduleConst
{
	/// <summary>スケジュールのスロット数</summary>
	public const uint SLOT_MAX		  = 5;

	/// <summary>午前</summary>
	public const uint MORNING             = 0;
	
	/// <summary>夜</summary>
	public const uint NIGHT               = 6;
	
	/// <summary>以降</summary>
	public const uint AFTER_THIS          = 10;

	/// <summary>大型LIVEの通知</summary>
	public const uint LARGE_LIVE_NOTIFICATION = 99;
}

/// <summary>
/// FriendPlayer関連情報
/// </summary>
class FriendConst
{
	/// <summary>最大フレンド数</summary>
	public const uint FRIEND_MAX	= 20;
	/// <summary>最大致す数</summary>
	public const uint ACCEPT_MAX	= 1000;
}

/// <summary>
/// ショップ関連情報
/// </summary>
class ShopConst
{
	/// <summary>ライブ再開にかかるゲーム内通貨</summary>
	public const uint LOST_LIVE_CONTINUE	= 100;
	/// <summary>全回復にかかるゲーム内通貨</summary>
	public const uint LOST_FULL_RECOVER	= 100;
    /// <summary>アーケードの全回復にかかるゲーム内通貨</summary>
    public const uint LOST_FULL_RECOVER_ARCADE = 100;
	/// <summary>カスタム衣装増加</summary>
	public const uint LOST_ADDITION_COSTUME = 100;
	/// <summary>カスタム衣装の増加数</summary>
	public const uint ADDITION_COSTUME_NUM = 5;
	/// <summary>カスタムアイテム増加</summary>
	public const uint LOST_ADDITION_ITEM = 100;
	/// <summary>カスタムアイテムの増加数</summary>
	public const uint ADDITION_ITEM_NUM = 5;
	/// <summary>カスタム画像増加</summary>
	public const uint LOST_ADDITION_PIC	 = 100;
	/// <summary>カスタム画像の増加数</summary>
	public const uint ADDITION_PIC_NUM = 5;
}

/// <summary>
/// モネタイズ関連情報
/// </summary>
class MoneyUnit
{
	/// <summary>
	/// Display label for the free currency, paired by name with InitConst.FREE_MONEY.
	/// </summary>
	public const string FREE_MONEY		= "コイン";
	/// <summary>
	/// Display label for the paid currency, whose cap is PlayerConst.PAY_MONEY_MAX.
	/// </summary>
	public const string PAY_MONEY		= "ハピフルスター";
	/// <summary>
	/// Display label for friend points, paired by name with InitConst.FRIEND_POINT and
	/// PlayerConst.FRIEND_POINT_MAX.
	/// </summary>
	public const string FRIEND_POINT	= "友情Pt";
}

/// <summary>
/// 貰える報酬数
/// </summary>
class StoryConst
{
	/// <summary>
	/// Rewards granted for a story, the same count as TutorialConst.END_REWARD_COUNT.
	/// </summary>
	public const uint STORY_REWARD_COUNT	= 3;
}

/// <summary>
/// チュートリアル
/// </summary>
class TutorialConst
{
	public const uint END_REWARD_COUNT	= 3; // チュートリアル報酬(アイテム数)
}
