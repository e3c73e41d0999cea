/*
 * Builds a debug menu page over a fixed static table of commands, grouped by category, where each
 * row is a button, one or two text inputs with a submit button, or an input plus min, random and
 * max buttons. On awake the page wires a pooled scroll list, four scroll buttons, a back button
 * and one tab per category. Each time the page is enabled it shows every command, and a tab click
 * refilters the list. The scroll list reports a real index into the current array, and the reused
 * row shows only the layout that matches the command's runtime type, then rebinds its buttons to
 * that command. Some commands set static flags exposed as read-only properties, and two of them
 * raise a static clear event first.
 */
using Common;
using Common.UI;
using SydeRel;
using LordaNia;
using System;
using System.Collections.Generic;
using System.Linq;
using UI;
using UI.MessageBox;
using UnityEngine;

/// <summary>
/// デバッグコマンド.
/// </summary>
[AddComponentMenu( "" )]
public sealed class DebugMenu_DebugCommand : DebugMenuItemBase {
	#region 定数.

	/// <summary>
	/// カテゴリー種別.
	/// </summary>
	private enum CATEGORY_TYPE {
		/// <summary>
		/// ALL is a view, not a group: ClearAndCreate handles it by showing the whole table, and no
		/// command in the table is tagged with it. DoAwake creates one tab per enum value, ALL
		/// included, so each new value needs a matching child under TopUI/TabList.
		/// </summary>
		ALL,
		PARAM,
		COSTUME,
		PICTURE,
		ITEM,
		STORY,
		SCHEDULE,
		MISSION,
		PLAYER_INFO,
		OTHER,
	};

	#endregion

	#region クラス.

	/// <summary>
	/// Common base of the five command row kinds. It holds only the category used for tab
	/// filtering, and the protected setter means only the subclass constructors can assign it.
	/// </summary>
	private class CommandBase {
		public CATEGORY_TYPE mCategoryType { get; protected set; }
	};

	/// <summary>
	/// Command with no input: its title is shown on a single button row, and the action runs when
	/// the Submit button is clicked.
	/// </summary>
	private class SubmitCommand : CommandBase {
		public string mTitle { get; private set; }
		public Action mSubmitted { get; private set; }
		public SubmitCommand( CATEGORY_TYPE categoryType, string title, Action onSubmitted ) {
			this.mCategoryType = categoryType;
			this.mTitle = title;
			this.mSubmitted = onSubmitted;
		}
	};

	/// <summary>
	/// Command with one text field, whose raw string is handed to the action on submit. The
	/// keyboard type defaults to NumberPad, and text commands such as name or comment entry pass
	/// Default instead.
	/// </summary>
	private class InputSubmitCommand : CommandBase {
		public string mTitle { get; private set; }
		public Action<string> mSubmittedInput { get; private set; }
		public UIInput.KeyboardType mKeyboardType { get; private set; }
		public InputSubmitCommand( CATEGORY_TYPE categoryType, string title, Action<string> onSubmittedInput, UIInput.KeyboardType keyboardType = UIInput.KeyboardType.NumberPad ) {
			this.mCategoryType = categoryType;
			this.mTitle = title;
			this.mSubmittedInput = onSubmittedInput;
			this.mKeyboardType = keyboardType;
		}
	};

	/// <summary>
	/// Command with two text fields, passed to the action in field order (Input1, then Input2) on
	/// submit. Both fields share the one keyboard type.
	/// </summary>
	private class Input2SubmitCommand : CommandBase {
		public string mTitle { get; private set; }
		public Action<string, string> mSubmittedInput { get; private set; }
		public UIInput.KeyboardType mKeyboardType { get; private set; }
		public Input2SubmitCommand( CATEGORY_TYPE categoryType, string title, Action<string, string> onSubmittedInput, UIInput.KeyboardType keyboardType = UIInput.KeyboardType.NumberPad ) {
			this.mCategoryType = categoryType;
			this.mTitle = title;
			this.mSubmittedInput = onSubmittedInput;
			this.mKeyboardType = keyboardType;
		}
	};

	/// <summary>
	/// Command with one text field plus three argument-less actions, bound to the Submit,
	/// SubmitMin, Random and SubmitMax buttons of the same row.
	/// </summary>
	private class MinMaxSubmitCommand : CommandBase {
		public string mTitle { get; private set; }
		public Action<string> mSubmittedInput { get; private set; }
		public Action mSubmittedMin { get; private set; }
		public Action mSubmittedRandom { get; private set; }
		public Action mSubmittedMax { get; private set; }
		public UIInput.KeyboardType mKeyboardType { get; private set; }
		public MinMaxSubmitCommand( CATEGORY_TYPE categoryType, string title, Action<string> onSubmittedInput, Action onSubmittedMin, Action onSubmittedRandom, Action onSubmittedMax, UIInput.KeyboardType keyboardType = UIInput.KeyboardType.NumberPad ) {
			this.mCategoryType = categoryType;
			this.mTitle = title;
			this.mSubmittedInput = onSubmittedInput;
			this.mSubmittedMin = onSubmittedMin;
			this.mSubmittedRandom = onSubmittedRandom;
			this.mSubmittedMax = onSubmittedMax;
			this.mKeyboardType = keyboardType;
		}
	};

	/// <summary>
	/// Header row with only a title and no action. It appears only in the ALL view, because
	/// ClearAndCreate drops it from filtered views.
	/// </summary>
	private class CategoryCommand : CommandBase {
		public string mTitle { get; private set; }
		public CategoryCommand( CATEGORY_TYPE categoryType, string title ) {
			this.mCategoryType = categoryType;
			this.mTitle = title;
		}
	};

	#endregion

	#region 変数.

	/// <summary>
	/// スクロール項目数.
	/// </summary>
	public int ScrollItemCount = 10;
	/// <summary>
	/// スクロール値.
	/// </summary>
	public float ScrollDelta = 0.5f;
	/// <summary>
	/// 高速スクロール値.
	/// </summary>
	public float HighSpeedScrollDelta = 1.0f;

	/// <summary>
	/// Pooled list of reusable row objects. It is created in DoAwake and refilled by ClearAndCreate
	/// whenever the visible command set changes.
	/// </summary>
	private ScrollListUI<CommandUI> mCommandScrollUI = null;
	private WidgetUI mUpButtonUI = null;
	private WidgetUI mDownButtonUI = null;
	private WidgetUI mHighSpeedUpButtonUI = null;
	private WidgetUI mHighSpeedDownButtonUI = null;
	/// <summary>
	/// Closes the page by deactivating its GameObject, so the next activation goes through
	/// DoOnEnable and resets to the ALL view.
	/// </summary>
	private WidgetUI mBackButtonUI = null;
	/// <summary>
	/// Array currently shown by the scroll list, indexed by the real index the list reports. For
	/// ALL it is the very same array instance as COMMAND_LIST; for any other category it is a new
	/// filtered array.
	/// </summary>
	private CommandBase[] mCommandList = null;
	/// <summary>
	/// One tab button per CATEGORY_TYPE value, filled once in DoAwake. It is only appended to,
	/// never read back.
	/// </summary>
	private readonly List<WidgetUI> mTabButtonUIList = new List<WidgetUI>();

	/// <summary>
	/// Static table of every debug command. Its order is the display order in the ALL view, where
	/// each CategoryCommand acts as a header for the entries after it. Input-based entries turn the
	/// typed text into numbers with ToIntOrDefault, ToUIntOrDefault or ToFloatOrDefault, so they do
	/// not rely on a strict parse. The item-add entry with two inputs passes both raw strings on
	/// unconverted. Random buttons use this class's inclusive Random helpers. Because the array is
	/// static, the lambdas can only reach static members, which is why the flags and helpers they
	/// touch are static.
	/// </summary>
	private static readonly CommandBase[] COMMAND_LIST = new CommandBase[] {
		new CategoryCommand( CATEGORY_TYPE.PARAM, "パラメータ" ),
		new SubmitCommand( CATEGORY_TYPE.PARAM, "全チュートリアル完了", () => GameClientProtocol.SendCompleteTutorial() ),
		new SubmitCommand( CATEGORY_TYPE.PARAM, "MVモードのチュートリアル完了", () => GameClientProtocol.SendCompleteArcadeTutorial() ),
		new SubmitCommand( CATEGORY_TYPE.PARAM, "MVモード以外のチュートリアル完了", () => GameClientProtocol.SendCompleteTutorialWithoutArcade() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "エナジー", key => GameClientProtocol.SendSetEnergy( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetEnergyLost(), () => GameClientProtocol.SendSetEnergy( Random( PlayerDataManager.EnergyMax ) ), () => GameClientProtocol.SendSetEnergyLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "アーケードエナジー", key => GameClientProtocol.SendSetArcadeEnergy( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetArcadeEnergyLost(), () => GameClientProtocol.SendSetArcadeEnergy( Random( 5u ) ), () => GameClientProtocol.SendSetArcadeEnergyLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "無料通貨", key => GameClientProtocol.SendSetFreeMoney( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetFreeMoneyLost(), () => GameClientProtocol.SendSetFreeMoney( Random( 999999999 ) ), () => GameClientProtocol.SendSetFreeMoneyLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "有料通貨", key => GameClientProtocol.SendSetPayMoney( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetPayMoneyLost(), () => GameClientProtocol.SendSetPayMoney( Random( 99999999 ) ), () => GameClientProtocol.SendSetPayMoneyLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "ユーザレベル", key => GameClientProtocol.SendSetLevel( key.ToUIntOrDefault() ), () => GameClientProtocol.SendSetLevelLost(), () => GameClientProtocol.SendSetLevel( Random( 300u ) ), () => GameClientProtocol.SendSetLevelLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "団結力", key => GameClientProtocol.SendSetCohesion( key.ToUIntOrDefault() ), () => GameClientProtocol.SendSetCohesion( 0u ), () => GameClientProtocol.SendSetCohesion( Random( GameClientProtocol.GetCohesionLimit() ) ), () => GameClientProtocol.SendSetCohesionLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "表現力", key => GameClientProtocol.SendSetExpressive( key.ToUIntOrDefault() ), () => GameClientProtocol.SendSetExpressive( 0u ), () => GameClientProtocol.SendSetExpressive( Random( GameClientProtocol.GetExpressiveLimit() ) ), () => GameClientProtocol.SendSetExpressiveLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "信頼度", key => GameClientProtocol.SendSetConfidence( key.ToUIntOrDefault() ), () => GameClientProtocol.SendSetConfidence( 0u ), () => GameClientProtocol.SendSetConfidence( Random( GameClientProtocol.GetConfidenceLimit() ) ), () => GameClientProtocol.SendSetConfidenceLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "フレンドポイント", key => GameClientProtocol.SendSetFriendPoint( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetFriendPointLost(), () => GameClientProtocol.SendSetFriendPoint( Random( 999999999 ) ), () => GameClientProtocol.SendSetFriendPointLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "ICメダル", key => GameClientProtocol.SendSetTicket( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetTicketLost(), () => GameClientProtocol.SendSetTicket( Random( 999999999 ) ), () => GameClientProtocol.SendSetTicketLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "ファン数", key => GameClientProtocol.SendSetFanCount( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetFanCountLost(), () => GameClientProtocol.SendSetFanCount( Random( GameClientProtocol.GetFanCountLimit() ) ), () => GameClientProtocol.SendSetFanCountLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "コスチューム所持枠", key => GameClientProtocol.SendSetCostumeMax( key.ToUIntOrDefault() ), () => GameClientProtocol.SendSetCostumeMaxLost(), () => GameClientProtocol.SendSetCostumeMax( Random( 1000 ) ), () => GameClientProtocol.SendSetCostumeMaxLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "アイテム所持枠", key => GameClientProtocol.SendSetItemMax( key.ToUIntOrDefault() ), () => GameClientProtocol.SendSetItemMaxLost(), () => GameClientProtocol.SendSetItemMax( Random( 1000 ) ), () => GameClientProtocol.SendSetItemMaxLimit() ),
		new MinMaxSubmitCommand( CATEGORY_TYPE.PARAM, "アイドルランク", key => GameClientProtocol.SendSetIdolRank( key.ToIntOrDefault() ), () => GameClientProtocol.SendSetMinIdolRank(), () => GameClientProtocol.SendSetIdolRank( Random( 18 ) ), () => GameClientProtocol.SendSetMaxIdolRank() ),
		new InputSubmitCommand( CATEGORY_TYPE.PARAM, "ユーザ経験値", key => GameClientProtocol.SendSetExp( key.ToUIntOrDefault() ) ),
		new InputSubmitCommand( CATEGORY_TYPE.PARAM, "センターキャラID設定", key => GameClientProtocol.SendSetCenterCharId( key.ToIntOrDefault() ) ),
		new InputSubmitCommand( CATEGORY_TYPE.PARAM, "ダンスランク", key => GameClientProtocol.SendSetDanceRank( key.ToIntOrDefault() ) ),
		new InputSubmitCommand( CATEGORY_TYPE.PARAM, "イベントポイント", key => GameClientProtocol.SendAddRankingPoint( key.ToIntOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.PARAM, "全パラメータ最大", () => GameClientProtocol.SendAllParamLimit() ),
		new SubmitCommand( CATEGORY_TYPE.PARAM, "限界突破用パラメータ設定", () => GameClientProtocol.SendEvolution() ),
		new CategoryCommand( CATEGORY_TYPE.COSTUME, "コスチューム" ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全コスチューム追加", () => GameClientProtocol.SendAddCostumeAll() ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "上限まで全コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListUntilLimit() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "上限 - 1 まで全コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListUntilLimit( 1 ) ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "上限 - 1 までコスチュームランダム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToRandomCostumeIdListUntilLimit( 1 ) ) ),
		new InputSubmitCommand( CATEGORY_TYPE.COSTUME, "コスチューム追加", key => GameClientProtocol.SendAddCostume( key.ToIntOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全髪コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtHair() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全上半身コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtTop() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全下半身コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtBottom() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全足コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtShoe() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全頭アクセサリーコスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtHeadacc() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全顔アクセサリーコスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtFaceacc() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全背アクセサリーコスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtBackacc() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 N コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtN() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 N+ コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtNP() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 HR コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtHR() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 HR+ コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtHRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 R コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtR() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 R+ コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 SR コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtSR() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 SR+ コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtSRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 SSR コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtSSR() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 SSR+ コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtSSRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 UR コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtUR() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全 UR+ コスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtURP() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全クールコスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtCool() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全ナチュラルコスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtNatural() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全ハッピーコスチューム追加", () => GameClientProtocol.SendAddCostume( CostumeTable.Items.ToCostumeIdListAtHappy() ) ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全コスチュームレベル最大", () => GameClientProtocol.SendSetCostumeLevelMaxAll() ),
		new SubmitCommand( CATEGORY_TYPE.COSTUME, "全非装備コスチューム売却", () => GameClientProtocol.SendActionSellCostumeWithoutEquipping() ),
		new CategoryCommand( CATEGORY_TYPE.PICTURE, "プロマイド" ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全プロマイド追加", () => GameClientProtocol.SendAddPictureAll() ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "上限まで全プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListUntilLimit() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "上限 - 1 まで全プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListUntilLimit( 1 ) ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "上限 - 1 までプロマイドランダム追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToRandomPictureIdListUntilLimit( 1 ) ) ),
		new InputSubmitCommand( CATEGORY_TYPE.PICTURE, "プロマイド追加", key => GameClientProtocol.SendAddPicture( key.ToIntOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 N プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtN() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 N+ プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtNP() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 HR プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtHR() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 HR+ プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtHRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 R プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtR() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 R+ プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 SR プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtSR() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 SR+ プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtSRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 SSR プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtSSR() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 SSR+ プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtSSRP() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 UR プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtUR() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全 UR+ プロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtURP() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全クールプロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtCool() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全ナチュラルプロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtNatural() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全ハッピープロマイド追加", () => GameClientProtocol.SendAddPicture( PictureTable.Items.ToPictureIdListAtHappy() ) ),
		new SubmitCommand( CATEGORY_TYPE.PICTURE, "全プロマイドレベル最大", () => GameClientProtocol.SendSetPictureLevelMaxAll() ),
		new CategoryCommand( CATEGORY_TYPE.ITEM, "アイテム" ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "全アイテム追加", () => GameClientProtocol.SendAddItemAll() ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "全エナジー回復アイテム追加", () => GameClientProtocol.SendAddItemList( ItemTable.Items.ToItemListAtRecovery() ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "全パックアイテム追加", () => GameClientProtocol.SendAddItemList( ItemTable.Items.ToItemListAtPack() ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "全進化素材追加", () => GameClientProtocol.SendAddItemList( ItemTable.Items.ToItemListAtEvolution() ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "全ライブアイテム追加", () => GameClientProtocol.SendAddItemList( ItemTable.Items.ToItemListAtLive() ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "全ガチャチケット追加", () => GameClientProtocol.SendAddItemList( ItemTable.Items.ToItemListAtGacha() ) ),
		new Input2SubmitCommand( CATEGORY_TYPE.ITEM, "アイテム追加:ID:個数", ( key1, key2 ) => GameClientProtocol.SendAddItem( key1, key2 ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "エナジー回復アイテム追加", () => GameClientProtocol.SendAddItem( ItemTable.Items.FindAllAtRecovery().ElementAtRandom(), 1 ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "パックアイテム追加", () => GameClientProtocol.SendAddItem( ItemTable.Items.FindAllAtPack().ElementAtRandom(), 1 ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "進化素材ランダム追加", () => GameClientProtocol.SendAddItem( ItemTable.Items.FindAllAtEvolution().ElementAtRandom(), 1 ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "ライブアイテムランダム追加", () => GameClientProtocol.SendAddItem( ItemTable.Items.FindAllAtLive().ElementAtRandom(), 1 ) ),
		new SubmitCommand( CATEGORY_TYPE.ITEM, "ガチャチケットランダム追加", () => GameClientProtocol.SendAddItem( ItemTable.Items.FindAllAtGacha().ElementAtRandom(), 1 ) ),
		new CategoryCommand( CATEGORY_TYPE.STORY, "ストーリー" ),
		new InputSubmitCommand( CATEGORY_TYPE.STORY, "ストーリー解放", key => GameClientProtocol.SendSetStory( key.ToUIntOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.STORY, "ストーリー全解放", () => GameClientProtocol.SendSetStoryAll() ),
		new Input2SubmitCommand( CATEGORY_TYPE.STORY, "メインストーリー設定", ( key1, key2 ) => GameClientProtocol.SendSetMainStory( key1.ToIntOrDefault(), key2.ToIntOrDefault() ) ),
		new CategoryCommand( CATEGORY_TYPE.SCHEDULE, "お仕事" ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "全ライブ楽曲追加", () => GameClientProtocol.SendOpenMusic() ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "全お仕事情報追加", () => GameClientProtocol.SendAddWorkAll() ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "全営業のお仕事情報追加", () => GameClientProtocol.SendAddWork( WorkTable.Items.ToWorkIdListAtBusiness() ) ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "全レッスンのお仕事情報追加", () => GameClientProtocol.SendAddWork( WorkTable.Items.ToWorkIdListAtLesson() ) ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "全ライブのお仕事情報追加", () => GameClientProtocol.SendAddWork( WorkTable.Items.ToWorkIdListAtLive() ) ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "スケジュールリセット", () => GameClientProtocol.SendResetSchedule() ),
		new SubmitCommand( CATEGORY_TYPE.SCHEDULE, "スロット1から4のお仕事を終了状態にする", () => GameClientProtocol.SendLastSchedule() ),
		new CategoryCommand( CATEGORY_TYPE.MISSION, "ミッション" ),
		new SubmitCommand( CATEGORY_TYPE.MISSION, "全ミッション解放", () => GameClientProtocol.SendOpenMission() ),
		new CategoryCommand( CATEGORY_TYPE.PLAYER_INFO, "プレイヤー情報" ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "招待情報削除", () => GameClientProtocol.SendResetInvite() ),
		new InputSubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "ユーザー名設定", key => GameClientProtocol.SendSetUserName( key ), UIInput.KeyboardType.Default ),
		new InputSubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "コメント設定", key => GameClientProtocol.SendSetUserComment( key ), UIInput.KeyboardType.Default ),
		new CategoryCommand( CATEGORY_TYPE.PLAYER_INFO, "チュートリアル" ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "チュートリアル開始", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.START ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "ライブチュートリアル完了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.LIVE ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "TUTO0001のシナリオ完了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.STORY_0001 ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "TUTO0002のシナリオ完了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.STORY_0002 ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "センターキャラクター選択完了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.CENTER_CHARACTER_SELECT ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "TUTO0003のシナリオ完了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.STORY_0003 ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "ミニゲームチュートリアル完了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.MINIGAME ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "チュートリアル終了", () => TutorialManager.SendActionTutorialModify( TUTORIAL_FLAG.END ) ),
		new InputSubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "チュートリアルID", key => GameClientProtocol.SendSetTutorialId( key.ToUIntOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.PLAYER_INFO, "チュートリアルIDクリア", () => GameClientProtocol.SendClearTutorialId() ),
		new CategoryCommand( CATEGORY_TYPE.OTHER, "その他" ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "サウンドデータ削除", () => DeleteSoundData() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "イベントスクリプト動作確認", () => LoadEventScriptUI() ),
		new InputSubmitCommand( CATEGORY_TYPE.OTHER, "Time.timeScale", key => Time.timeScale = key.ToFloatOrDefault( 1.0f ) ),
		new InputSubmitCommand( CATEGORY_TYPE.OTHER, "スクリーンダウンスケール", key => ScreenSize.SetScale( key.ToFloatOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "60FPS", () => Application.targetFrameRate = 60 ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "30FPS", () => Application.targetFrameRate = 30 ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "セーブデータ削除", () => SaveDataManager.DeleteAll() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "キャッシュ削除", () => UnityEngine.Caching.CleanCache() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "デバッグラベル表示", () => DebugSaveDataManager.ActiveDebugLabel() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "デバッグラベル非表示", () => DebugSaveDataManager.DeactiveDebugLabel() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "通信無効化", () => Global.DisableEntryPoint() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "通信有効化", () => Global.EnableEntryPoint() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "例外発生", () => int.Parse( "a" ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "空文字列のエラー発生", () => { } ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "メンテナンスダイアログ表示", () => ErrorMessageBoxManager.Open( ERROR_TYPE.ERROR_MAINTENANCE ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "デバッグボタン非表示", OnDisableDebugButton ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "キャプチャモード有効化", OnEnableCaptchaMode ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "Resources.UnloadUnusedAssets", () => UnloadUnusedAssets() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "自動スリープ無効化", () => Screen.sleepTimeout = SleepTimeout.NeverSleep ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "自動スリープ有効化", () => Screen.sleepTimeout = SleepTimeout.SystemSetting ),
		new InputSubmitCommand( CATEGORY_TYPE.OTHER, "Lobi動画投稿者名前入力", key => LobiWrap.SaveUserName( "DebugUIRoot", "OnLobiUpdateName", key ), UIInput.KeyboardType.Default ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "Lobi録画開始", () => LobiWrap.StartCapturing() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "Lobi録画終了", () => LobiWrap.StopCapturing() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "Resources.UnloadUnusedAssets", () => UnloadUnusedAssets() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "FadeManager.FadeIn", () => FadeManager.FadeIn() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "FadeManager.FadeOut", () => FadeManager.FadeOut() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "FadeManager.FadeInForce", () => FadeManager.FadeInForce() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "FadeManager.FadeOutForce", () => FadeManager.FadeOutForce() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "CriAtomServer.OnApplicationPause( true )", () => CriAtomServer.instance.SendMessage( "OnApplicationPause", true ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "CriAtomServer.OnApplicationPause( false )", () => CriAtomServer.instance.SendMessage( "OnApplicationPause", false ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "GC.Collect", () => System.GC.Collect() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "ライブ前に呼んでください）ポストエフェクト ON", () => IsDisablePostEffect = false ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "ライブ前に呼んでください）ポストエフェクト OFF", () => IsDisablePostEffect = true ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "ライブ前に呼んでください）観客 ON", () => IsDisableAudiences = false ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "ライブ前に呼んでください）観客 OFF", () => IsDisableAudiences = true ),
		new InputSubmitCommand( CATEGORY_TYPE.OTHER, "メッセージボックスの depth", key => MessageBoxManager.SetDepthRecursively( key.ToIntOrDefault() ) ),
		new InputSubmitCommand( CATEGORY_TYPE.OTHER, "エラーメッセージボックスの depth", key => ErrorMessageBoxManager.SetDepthRecursively( key.ToIntOrDefault() ) ),
		new InputSubmitCommand( CATEGORY_TYPE.OTHER, "ワンポイントアドバイスの depth", key => LoadingManager.SetTipsDepthRecursively( key.ToIntOrDefault() ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "低遅延音声再生 ON", () => IsDisableLowLatencyVoicePool = false ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "低遅延音声再生 OFF", () => IsDisableLowLatencyVoicePool = true ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "全フェード表示", () => SetFadeActive( true ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "全フェード非表示", () => SetFadeActive( false ) ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "send_ping", () => GameClientProtocol.SendPing() ),
		new SubmitCommand( CATEGORY_TYPE.OTHER, "ポーズボタン非アクティブ", OnDeactivePauseButton ),
	};

	#endregion
	#region プロパティ.

	/// <summary>
	/// コマンド実行リセットイベント.
	/// </summary>
	public static event Action mSelectedButtonClear;
	/// <summary>
	/// キャプチャモードが有効化されたか.
	/// </summary>
	public static bool IsEnableCaptchaMode { get; private set; }
	/// <summary>
	/// デバッグボタンが無効化されたか.
	/// </summary>
	public static bool IsDisableDebugButton { get; private set; }
	/// <summary>
	/// ポストエフェクトが無効化されたか.
	/// </summary>
	public static bool IsDisablePostEffect { get; private set; }
	/// <summary>
	/// 観客が無効化されたか.
	/// </summary>
	public static bool IsDisableAudiences { get; private set; }
	/// <summary>
	/// 低遅延音声再生が無効化されたか.
	/// </summary>
	public static bool IsDisableLowLatencyVoicePool { get; private set; }

	#endregion

	#region メソッド.

	/// <summary>
	/// キャプチャモードを有効化する.
	/// </summary>
	private static void OnEnableCaptchaMode() {
		// Raises the static clear event before setting the flag, so subscribers are notified first
		// and only then does the property read true.
		mSelectedButtonClear.Call();
		IsEnableCaptchaMode = true;
	}

	/// <summary>
	/// デバッグボタンを無効化にする.
	/// </summary>
	private static void OnDisableDebugButton() {
		// Same order as OnEnableCaptchaMode: the clear event is raised first, then
		// IsDisableDebugButton is set to true.
		mSelectedButtonClear.Call();
		IsDisableDebugButton = true;
	}

	private static void OnLobiUpdateName( string message ) {
	}

	/// <summary>
	/// イベントスクリプト動作確認UI を読み込む.
	/// </summary>
	private static void LoadEventScriptUI() {
		// Starts loading the event-script UI, then closes the whole debug menu through its root
		// singleton rather than just this page.
		LevelLoader.LoadEventScriptUI();
		DebugMenuUIRoot.Instance.Close();
	}

	/// <summary>
	/// Toggles every WindowFadeBehaviour found in the scene. For each one it sets the object active
	/// or inactive and also enables or disables its UIWidget.
	/// </summary>
	private static void SetFadeActive( bool isActive ) {
		// Scans every object in the scene, maps each to its WindowFadeBehaviour component, and
		// NotNull drops objects that have none. The result is materialised with ToArray before
		// anything is toggled.
		var array = GameObjectUtils.FindAllInScene()
			.Select( c => c.GetComponent<WindowFadeBehaviour>() )
			.NotNull()
			.ToArray();

		array.ForEach( c => {
			c.SetActive( isActive );
			var temp = c.GetComponent<UIWidget>();
			// The widget's enabled flag is set together with the active state, so both follow the
			// same isActive value.
			temp.enabled = isActive;
		} );
	}

	/// <summary>
	/// Deletes cached sound data and clears the stored version record for it. Save runs last so
	/// that the cleared record is what gets written to storage.
	/// </summary>
	private static void DeleteSoundData() {
		SoundManager.DeleteCache();
		GameSaveDataManager.CriDataVersion.Clear();
		GameSaveDataManager.Save();
	}

	protected override void DoAwake() {
		// Builds the pooled list under the TopUI child. mCreated wraps each newly made row
		// GameObject in a CommandUI, and mChangedScrollItemDisp redraws a row whenever it is
		// assigned a new index.
		this.mCommandScrollUI = new ScrollListUI<CommandUI>( this.gameObject, "TopUI" );
		this.mCommandScrollUI.mCreated = data => new CommandUI( data.mGameObject );
		this.mCommandScrollUI.mChangedScrollItemDisp = data => {
			var commandUI = data.mScrollItem;
			// mRealIndex indexes mCommandList, so the list must already be set before the scroll
			// list creates or scrolls rows. ClearAndCreate keeps this true by replacing the array
			// before it rebuilds the list.
			var commandData = mCommandList[data.mRealIndex];
			commandUI.SetDisp( commandData );
		};

		// Button paths are fixed relative to this page's GameObject, so the prefab hierarchy has
		// to contain these children.
		this.mBackButtonUI = new WidgetUI( this.gameObject, "TopUI/BackButton" );
		this.mUpButtonUI = new WidgetUI( this.gameObject, "TopUI/Panel/UpButton" );
		this.mDownButtonUI = new WidgetUI( this.gameObject, "TopUI/Panel/DownButton" );
		this.mHighSpeedUpButtonUI = new WidgetUI( this.gameObject, "TopUI/Panel/HighSpeedUpButton" );
		this.mHighSpeedDownButtonUI = new WidgetUI( this.gameObject, "TopUI/Panel/HighSpeedDownButton" );

		// Every button of the page is switched to accept click and long press with
		// SetCanClickAndLongPressWhenSync(true). The tabs and the row buttons get the same call
		// further down.
		this.mBackButtonUI.SetCanClickAndLongPressWhenSync( true );
		this.mUpButtonUI.SetCanClickAndLongPressWhenSync( true );
		this.mDownButtonUI.SetCanClickAndLongPressWhenSync( true );
		this.mHighSpeedUpButtonUI.SetCanClickAndLongPressWhenSync( true );
		this.mHighSpeedDownButtonUI.SetCanClickAndLongPressWhenSync( true );

		this.mBackButtonUI.mClicked = () => this.gameObject.SetActive( false );
		// Up scrolls by a positive delta and down by the same delta negated. The high-speed
		// buttons do the same with HighSpeedScrollDelta, whose default of 1.0 is twice the normal
		// step.
		this.mUpButtonUI.mClicked = () => this.mCommandScrollUI.Scroll( this.ScrollDelta );
		this.mDownButtonUI.mClicked = () => this.mCommandScrollUI.Scroll( -this.ScrollDelta );
		this.mHighSpeedUpButtonUI.mClicked = () => this.mCommandScrollUI.Scroll( this.HighSpeedScrollDelta );
		this.mHighSpeedDownButtonUI.mClicked = () => this.mCommandScrollUI.Scroll( -this.HighSpeedScrollDelta );

		// Makes one tab per enum value. Each tab's child name is the enum name converted by
		// SnakeToUpperCamel and placed under TopUI/TabList. The lambda parameter c is a fresh
		// variable on each call, so each tab's click handler keeps its own category.
		EnumUtils.GetValues<CATEGORY_TYPE>().ForEach( c => {
			var ui = new WidgetUI( this.gameObject, "TopUI/TabList/" + c.SnakeToUpperCamel() );
			ui.SetCanClickAndLongPressWhenSync( true );
			ui.mClicked = () => this.ClearAndCreate( c );

			this.mTabButtonUIList.Add( ui );
		} );
	}

	protected override void DoOnEnable() {
		// Runs on every activation, so the menu always reopens on the full list whatever tab was
		// last chosen.
		this.ClearAndCreate( CATEGORY_TYPE.ALL );
	}

	/// <summary>
	/// クリアして生成する.
	/// </summary>
	private void ClearAndCreate( CATEGORY_TYPE categoryType ) {
		// ALL shows the whole table, headers included. Any other category keeps only its own
		// entries and drops every CategoryCommand. For example, MISSION has a header and one
		// submit entry, so its filtered array holds one element. PLAYER_INFO drops both of its
		// headers.
		switch ( categoryType ) {
			case CATEGORY_TYPE.ALL: {
				this.mCommandList = COMMAND_LIST;
				break;
			}
			default: {
				this.mCommandList = COMMAND_LIST
					.Where( c => c.mCategoryType == categoryType && !( c is CategoryCommand ) )
					.ToArray();
				break;
			}
		}

		// Rebuilds the pool with ScrollItemCount rows over the new entry count. With the defaults
		// and the MISSION tab, that is 10 pooled rows for 1 entry.
		this.mCommandScrollUI.ClearAndCreate( this.ScrollItemCount, this.mCommandList.Length );
	}

	/// <summary>
	/// UI 周辺リソースをアンロードする.
	/// </summary>
	private static void UnloadUnusedAssets() {
		// Each cache or replacement holder is re-initialised before the Unity call.
		// Resources.UnloadUnusedAssets only frees assets that nothing references any more, so it
		// comes last, where it can also free whatever those Init calls let go of.
		UISpriteReplace.Init();
		UITextureReplace.Init();
		CostumeAtlasManager.Init();
		HairCostumeAtlasManager.Init();
		CostumeCardUI.Init();
		HairCostumeCardUI.Init();
		LwfUI.Init();
		Resources.UnloadUnusedAssets();
	}

	/// <summary>
	/// [ 0 ～ 入力した値 ] のランダム値を返す.
	/// </summary>
	static int Random( int max ) {
		// Passes max plus one to RandomUtils.Range, which, per this method's summary, makes max
		// itself a possible result. For example, Random( 18 ) calls Range( 19 ) for the idol rank
		// button.
		return RandomUtils.Range( max + 1 );
	}

	/// <summary>
	/// [ 0 ～ 入力した値 ] のランダム値を返す.
	/// </summary>
	static int Random( uint max ) {
		// Same as the int overload, but the bound is first cast to int. For example, Random( 300u
		// ) calls Range( 301 ), and the arcade energy button's Random( 5u ) calls Range( 6 ).
		return RandomUtils.Range( (int)max + 1 );
	}

	/// <summary>
	/// ポーズボタンを非アクティブに.
	/// </summary>
	static void OnDeactivePauseButton() {
		// GameObject.Find matches by name and only returns active objects, so when no active
		// PauseButton exists it returns null and nothing happens.
		GameObject targetObject = GameObject.Find( "PauseButton" );
		if ( targetObject != null ) {
			targetObject.SetActive( false );
		}
	}

	#endregion

	/// <summary>
	/// コマンド UI.
	/// </summary>
	private sealed class CommandUI {
		/// <summary>
		/// Row root shared by the five layouts below. The scroll list reuses one CommandUI per
		/// pooled row and points it at different commands as the user scrolls.
		/// </summary>
		private readonly GameObject mGameObject;
		private readonly CategoryUI mCategoryUI;
		private readonly SubmitUI mSubmitUI;
		private readonly InputSubmitUI mInputSubmitUI;
		private readonly Input2SubmitUI mInput2SubmitUI;
		private readonly MinMaxSubmitUI mMinMaxSubmitUI;

		/// <summary>
		/// Looks up the five layout children of the row by fixed names, so every pooled row prefab
		/// must contain all five.
		/// </summary>
		public CommandUI( GameObject gameObject ) {
			this.mGameObject = gameObject;
			this.mCategoryUI = new CategoryUI( mGameObject, "BaseCategory" );
			this.mSubmitUI = new SubmitUI( mGameObject, "BaseSubmit" );
			this.mInputSubmitUI = new InputSubmitUI( mGameObject, "BaseInputSubmit" );
			this.mInput2SubmitUI = new Input2SubmitUI( mGameObject, "BaseInput2Submit" );
			this.mMinMaxSubmitUI = new MinMaxSubmitUI( mGameObject, "BaseMinMaxSubmit" );
		}

		/// <summary>
		/// 表示を設定する.
		/// </summary>
		public void SetDisp( CommandBase command ) {
			// Each layout gets the command cast with as, which yields null unless the runtime type
			// matches exactly. The five command classes are distinct siblings, so one layout is
			// shown and the other four hide themselves.
			this.mCategoryUI.SetDisp( command as CategoryCommand );
			this.mSubmitUI.SetDisp( command as SubmitCommand );
			this.mInputSubmitUI.SetDisp( command as InputSubmitCommand );
			this.mInput2SubmitUI.SetDisp( command as Input2SubmitCommand );
			this.mMinMaxSubmitUI.SetDisp( command as MinMaxSubmitCommand );
		}

		/// <summary>
		/// カテゴリ UI.
		/// </summary>
		private sealed class CategoryUI {
			private readonly GameObject mGameObject;
			private readonly WidgetUI mBaseUI;
			private readonly LabelUI mTitleUI;

			public CategoryUI( GameObject gameObject, string name ) {
				// The layout is found by name under the row root, and a null command later hides
				// the whole layout through mBaseUI.
				this.mGameObject = gameObject.FindGameObjectWithLog( name );
				this.mBaseUI = new WidgetUI( this.mGameObject );
				this.mTitleUI = new LabelUI( this.mGameObject, "Title" );
			}

			/// <summary>
			/// 表示を設定する.
			/// </summary>
			public void SetDisp( CategoryCommand command ) {
				// Shown only when the row's command is a CategoryCommand. On null it hides and
				// returns before touching the title.
				this.mBaseUI.SetActive( !( command == null ) );
				if ( command == null ) {
					return;
				}

				this.mTitleUI.SetText( command.mTitle );
			}
		}

		/// <summary>
		/// 実行 UI.
		/// </summary>
		private sealed class SubmitUI {
			/// <summary>
			/// Layout for SubmitCommand: a title label and one Submit button, found by fixed child
			/// names under the row's BaseSubmit child.
			/// </summary>
			private readonly GameObject mGameObject;
			private readonly WidgetUI mBaseUI;
			private readonly LabelUI mTitleUI;
			private readonly WidgetUI mSubmitButtonUI;

			public SubmitUI( GameObject gameObject, string name ) {
				this.mGameObject = gameObject.FindGameObjectWithLog( name );
				this.mBaseUI = new WidgetUI( this.mGameObject );
				this.mTitleUI = new LabelUI( this.mGameObject, "Title" );
				this.mSubmitButtonUI = new WidgetUI( this.mGameObject, "Submit" );

				// The Submit button is set once in the constructor to accept click and long press.
				// Its handler is assigned later, each time SetDisp binds a command.
				this.mSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );
			}

			/// <summary>
			/// 表示を設定する.
			/// </summary>
			public void SetDisp( SubmitCommand command ) {
				// Visible only for a SubmitCommand. On null the layout is hidden and the old click
				// handler stays attached, but a hidden button cannot be clicked.
				this.mBaseUI.SetActive( !( command == null ) );
				if ( command == null ) {
					return;
				}

				this.mTitleUI.SetText( command.mTitle );
				// Assigning mClicked replaces the handler left by the command this pooled row last
				// showed. The lambda captures this command, so a click runs the action of the
				// entry currently displayed.
				this.mSubmitButtonUI.mClicked = () => command.mSubmitted.Call();
			}
		}

		/// <summary>
		/// 入力 UI.
		/// </summary>
		private sealed class InputSubmitUI {
			/// <summary>
			/// Layout for InputSubmitCommand: a title label, one input field and a Submit button.
			/// </summary>
			private readonly GameObject mGameObject;
			private readonly WidgetUI mBaseUI;
			private readonly LabelUI mTitleUI;
			private readonly InputUI mInputUI;
			private readonly WidgetUI mSubmitButtonUI;

			public InputSubmitUI( GameObject gameObject, string name ) {
				this.mGameObject = gameObject.FindGameObjectWithLog( name );
				this.mBaseUI = new WidgetUI( this.mGameObject );
				this.mTitleUI = new LabelUI( this.mGameObject, "Title" );
				this.mInputUI = new InputUI( this.mGameObject, "Input" );
				this.mSubmitButtonUI = new WidgetUI( this.mGameObject, "Submit" );

				this.mInputUI.SetCanClickAndLongPressWhenSync( true );
				this.mSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );

				// The caret is drawn in the field's active text colour, so it stays visible while
				// typing.
				this.mInputUI.SetCaretColor( this.mInputUI.ActiveTextColor );
			}

			/// <summary>
			/// 表示を設定する.
			/// </summary>
			public void SetDisp( InputSubmitCommand command ) {
				// Visible only for an InputSubmitCommand. The null case returns before any handler
				// or keyboard setting changes.
				this.mBaseUI.SetActive( !( command == null ) );
				if ( command == null ) {
					return;
				}

				this.mTitleUI.SetText( command.mTitle );
				// The input's Value is read when the button is clicked, not when the row is bound,
				// so the command receives whatever is typed at that moment. SetDisp does not reset
				// the field's text.
				this.mSubmitButtonUI.mClicked = () => command.mSubmittedInput.Call( this.mInputUI.Value );
				// The keyboard type comes from the command, so a row that moves from a numeric
				// entry to the user-name entry switches from NumberPad to Default.
				this.mInputUI.SetKeyboardType( command.mKeyboardType );
			}
		}

		/// <summary>
		/// 入力 UI.
		/// </summary>
		private sealed class Input2SubmitUI {
			/// <summary>
			/// Layout for Input2SubmitCommand: a title, two input fields named Input1 and Input2,
			/// and a Submit button.
			/// </summary>
			private readonly GameObject mGameObject;
			private readonly WidgetUI mBaseUI;
			private readonly LabelUI mTitleUI;
			private readonly InputUI mInput1UI;
			private readonly InputUI mInput2UI;
			private readonly WidgetUI mSubmitButtonUI;

			public Input2SubmitUI( GameObject gameObject, string name ) {
				this.mGameObject = gameObject.FindGameObjectWithLog( name );
				this.mBaseUI = new WidgetUI( this.mGameObject );
				this.mTitleUI = new LabelUI( this.mGameObject, "Title" );
				this.mInput1UI = new InputUI( this.mGameObject, "Input1" );
				this.mInput2UI = new InputUI( this.mGameObject, "Input2" );
				this.mSubmitButtonUI = new WidgetUI( this.mGameObject, "Submit" );

				this.mInput1UI.SetCanClickAndLongPressWhenSync( true );
				this.mInput2UI.SetCanClickAndLongPressWhenSync( true );
				this.mSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );

				// Both carets get their field's active text colour, so each stays visible while
				// typing.
				this.mInput1UI.SetCaretColor( this.mInput1UI.ActiveTextColor );
				this.mInput2UI.SetCaretColor( this.mInput2UI.ActiveTextColor );
			}

			/// <summary>
			/// 表示を設定する.
			/// </summary>
			public void SetDisp( Input2SubmitCommand command ) {
				// Visible only for an Input2SubmitCommand; any other command type hides this
				// layout.
				this.mBaseUI.SetActive( !( command == null ) );
				if ( command == null ) {
					return;
				}

				this.mTitleUI.SetText( command.mTitle );
				// Both inputs are read at click time and passed in order, Input1 first, to the
				// two-argument action.
				this.mSubmitButtonUI.mClicked = () => command.mSubmittedInput.Call( this.mInput1UI.Value, this.mInput2UI.Value );
				this.mInput1UI.SetKeyboardType( command.mKeyboardType );
				// Both fields get the same keyboard type, because the command holds only one.
				this.mInput2UI.SetKeyboardType( command.mKeyboardType );
			}
		}

		/// <summary>
		/// 入力、最小、最大 UI.
		/// </summary>
		private sealed class MinMaxSubmitUI {
			/// <summary>
			/// Layout for MinMaxSubmitCommand: a title, one input field and four buttons named
			/// Submit, SubmitMin, Random and SubmitMax.
			/// </summary>
			private readonly GameObject mGameObject;
			private readonly WidgetUI mBaseUI;
			private readonly LabelUI mTitleUI;
			private readonly InputUI mInputUI;
			private readonly WidgetUI mInputSubmitButtonUI;
			private readonly WidgetUI mMinSubmitButtonUI;
			private readonly WidgetUI mRandomSubmitButtonUI;
			private readonly WidgetUI mMaxSubmitButtonUI;

			public MinMaxSubmitUI( GameObject gameObject, string name ) {
				this.mGameObject = gameObject.FindGameObjectWithLog( name );
				this.mBaseUI = new WidgetUI( this.mGameObject );
				this.mTitleUI = new LabelUI( this.mGameObject, "Title" );
				this.mInputUI = new InputUI( this.mGameObject, "Input" );
				this.mInputSubmitButtonUI = new WidgetUI( this.mGameObject, "Submit" );
				this.mMinSubmitButtonUI = new WidgetUI( this.mGameObject, "SubmitMin" );
				this.mRandomSubmitButtonUI = new WidgetUI( this.mGameObject, "Random" );
				this.mMaxSubmitButtonUI = new WidgetUI( this.mGameObject, "SubmitMax" );

				// The input and all four buttons are set to accept click and long press, as in the
				// other layouts.
				this.mInputUI.SetCanClickAndLongPressWhenSync( true );
				this.mInputSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );
				this.mMinSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );
				this.mRandomSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );
				this.mMaxSubmitButtonUI.SetCanClickAndLongPressWhenSync( true );

				this.mInputUI.SetCaretColor( this.mInputUI.ActiveTextColor );
			}

			/// <summary>
			/// 表示を設定する.
			/// </summary>
			public void SetDisp( MinMaxSubmitCommand command ) {
				// Visible only for a MinMaxSubmitCommand; a null command hides the layout and
				// returns early.
				this.mBaseUI.SetActive( !( command == null ) );
				if ( command == null ) {
					return;
				}

				this.mTitleUI.SetText( command.mTitle );
				// The keyboard type is set before the handlers are bound, and the Submit handler
				// reads the input at click time, as in InputSubmitUI.
				this.mInputUI.SetKeyboardType( command.mKeyboardType );
				this.mInputSubmitButtonUI.mClicked = () => command.mSubmittedInput.Call( this.mInputUI.Value );
				// Each of the three value buttons calls its own action with no arguments. Their
				// handlers are replaced on every SetDisp, so they always belong to the command
				// currently shown.
				this.mMinSubmitButtonUI.mClicked = () => command.mSubmittedMin.Call();
				this.mRandomSubmitButtonUI.mClicked = () => command.mSubmittedRandom.Call();
				this.mMaxSubmitButtonUI.mClicked = () => command.mSubmittedMax.Call();
			}
		}
	}
}
