/*
 * Maps UI root component types to prefab paths under 2D/Prefabs, the layout named for asset
 * bundles, beside UIRootPrefabPath, which gives several of the same types paths under 2D/UI.
 * Public constants hold most paths, a private dictionary pairs each root type with a path, and
 * GetPath reads that dictionary by exact Type. The dictionary is filled once, on first use of the
 * class. A caller gets the bundle or the non-bundle location depending on which of the two classes
 * it asks.
 */
using System;
using System.Collections.Generic;

public static class UIRootPrefabPathInAssetBundle
{
	/// <summary>
	/// Constants are grouped by the first folder under 2D/Prefabs (Debug, EventScript, LiveMenu,
	/// MainMenu, Startup, SubMenu, WorkMenu). Further MainMenu, Arcade and SubMenu paths follow the
	/// WorkMenu group rather than sitting in their folder's block.
	/// </summary>
	public const string RhythmGameDebugUIRoot = "2D/Prefabs/Debug/RhythmGameDebugUI/RhythmGameDebugUIRoot";

	/// <summary>
	/// Both EventScript roots are keyed in mList by types directly in the UI namespace
	/// (UI.AdventureUIRoot, UI.StoryUIRoot).
	/// </summary>
	public const string AdventureUIRoot = "2D/Prefabs/EventScript/AdventureUI/AdventureUIRoot";

	public const string StoryUIRoot = "2D/Prefabs/EventScript/StoryUI/StoryUIRoot";

	public const string LiveButtonUIRoot = "2D/Prefabs/LiveMenu/LiveButtonUI/LiveButtonUIRoot";

	public const string LiveDeckItemCheckUIRoot = "2D/Prefabs/LiveMenu/LiveDeckItemCheckUI/LiveDeckItemCheckUIRoot";

	public const string LiveGameOverUIRoot = "2D/Prefabs/LiveMenu/LiveGameOverUI/LiveGameOverUIRoot";

	/// <summary>
	/// LiveGameUI shares a folder with LiveGameUIRoot but is not a value in mList, so it is reached
	/// only through this constant. GetPath(typeof(LiveGameUIRoot)) returns the LiveGameUIRoot path,
	/// not this one.
	/// </summary>
	public const string LiveGameUI = "2D/Prefabs/LiveMenu/LiveGameUI/LiveGameUI";

	public const string LiveGameUIRoot = "2D/Prefabs/LiveMenu/LiveGameUI/LiveGameUIRoot";

	public const string LiveMusicSelectUIRoot = "2D/Prefabs/LiveMenu/LiveMusicSelectUI/LiveMusicSelectUIRoot";

	public const string LiveResultUIRoot = "2D/Prefabs/LiveMenu/LiveResultUI/LiveResultUIRoot";

	public const string LiveSupportSelectUIRoot = "2D/Prefabs/LiveMenu/LiveSupportSelectUI/LiveSupportSelectUIRoot";

	/// <summary>
	/// Combine screens nest in their own subfolders, for example
	/// CombineUI/EnhancementUI/EnhancementUIRoot. UIRootPrefabPath instead places the same type
	/// flat, at CombineUI/EnhancementUIRoot.
	/// </summary>
	public const string CombineUIRoot = "2D/Prefabs/MainMenu/CombineUI/CombineUIRoot";

	public const string EnhancementUIRoot = "2D/Prefabs/MainMenu/CombineUI/EnhancementUI/EnhancementUIRoot";

	public const string EvolutionUIRoot = "2D/Prefabs/MainMenu/CombineUI/EvolutionUI/EvolutionUIRoot";

	public const string CostumeListUIRoot = "2D/Prefabs/MainMenu/CostumeListUI/CostumeListUIRoot";

	public const string CostumeTopUIRoot = "2D/Prefabs/MainMenu/CostumeTopUI/CostumeTopUIRoot";

	public const string CostumeUIRoot = "2D/Prefabs/MainMenu/CostumeUI/CostumeUIRoot";

	public const string CostumeViewUIRoot = "2D/Prefabs/MainMenu/CostumeViewUI/CostumeViewUIRoot";

	/// <summary>
	/// Event detail and ranking paths nest one level deeper under EventUI. EventUIRoot itself sits
	/// directly in EventUI.
	/// </summary>
	public const string EventDetailUIRoot = "2D/Prefabs/MainMenu/EventUI/EventDetailUI/EventDetailUIRoot";

	public const string EventRankingUIRoot = "2D/Prefabs/MainMenu/EventUI/EventRankingUI/EventRankingUIRoot";

	public const string EventUIRoot = "2D/Prefabs/MainMenu/EventUI/EventUIRoot";

	public const string FriendUIRoot = "2D/Prefabs/MainMenu/FriendUI/FriendUIRoot";

	public const string GachaEffectUIRoot = "2D/Prefabs/MainMenu/GachaUI/GachaEffectUI/GachaEffectUIRoot";

	public const string GachaUIRoot = "2D/Prefabs/MainMenu/GachaUI/GachaUIRoot";

	public const string HomeUIRoot = "2D/Prefabs/MainMenu/HomeUI/HomeUIRoot";

	public const string LoginBonusUIRoot = "2D/Prefabs/MainMenu/LoginBonusUI/LoginBonusUIRoot";

	public const string MissionUIRoot = "2D/Prefabs/MainMenu/MissionUI/MissionUIRoot";

	public const string PlayerTopUIRoot = "2D/Prefabs/MainMenu/PlayerTopUI/PlayerTopUIRoot";

	public const string ScheduleUIRoot = "2D/Prefabs/MainMenu/ScheduleUI/ScheduleUIRoot";

	/// <summary>
	/// CharacterListUIRoot is stored under Startup, yet mList keys it by
	/// UI.SubMenu.CharacterListUIRoot, so folder and namespace differ here.
	/// </summary>
	public const string CenterCharacterSelectUIRoot = "2D/Prefabs/Startup/CenterCharacterSelectUI/CenterCharacterSelectUIRoot";

	public const string CharacterListUIRoot = "2D/Prefabs/Startup/CharacterListUI/CharacterListUIRoot";

	public const string FirstLoadingUIRoot = "2D/Prefabs/Startup/FirstLoadingUI/FirstLoadingUIRoot";

	public const string LogoUIRoot = "2D/Prefabs/Startup/LogoUI/LogoUIRoot";

	public const string SystemUIRoot = "2D/Prefabs/Startup/SystemUI/SystemUIRoot";

	public const string TitleUIRoot = "2D/Prefabs/Startup/TitleUI/TitleUIRoot";

	public const string TutorialUIRoot = "2D/Prefabs/Startup/TutorialUI/TutorialUIRoot";

	/// <summary>
	/// SubMenu paths each use their own UI folder, except ItemDetailUIRoot, which sits inside
	/// ItemListUI, and the shop sub-screens, which nest under ShopUI.
	/// </summary>
	public const string CostumeBookUIRoot = "2D/Prefabs/SubMenu/CostumeBookUI/CostumeBookUIRoot";

	public const string CreditUIRoot = "2D/Prefabs/SubMenu/CreditUI/CreditUIRoot";

	public const string DataUIRoot = "2D/Prefabs/SubMenu/DataUI/DataUIRoot";

	public const string HelpUIRoot = "2D/Prefabs/SubMenu/HelpUI/HelpUIRoot";

	public const string InviteUIRoot = "2D/Prefabs/SubMenu/InviteUI/InviteUIRoot";

	public const string ItemDetailUIRoot = "2D/Prefabs/SubMenu/ItemListUI/ItemDetailUI/ItemDetailUIRoot";

	public const string ItemListUIRoot = "2D/Prefabs/SubMenu/ItemListUI/ItemListUIRoot";

	public const string OptionUIRoot = "2D/Prefabs/SubMenu/OptionUI/OptionUIRoot";

	public const string PlayerInfoUIRoot = "2D/Prefabs/SubMenu/PlayerInfoUI/PlayerInfoUIRoot";

	public const string PresentUIRoot = "2D/Prefabs/SubMenu/PresentUI/PresentUIRoot";

	public const string RewardAcquireUIRoot = "2D/Prefabs/SubMenu/RewardAcquireUI/RewardAcquireUIRoot";

	public const string SerialCodeUIRoot = "2D/Prefabs/SubMenu/SerialCodeUI/SerialCodeUIRoot";

	public const string ShopLineUpUIRoot = "2D/Prefabs/SubMenu/ShopUI/ShopLineUpUI/ShopLineUpUIRoot";

	public const string ShopPayUIRoot = "2D/Prefabs/SubMenu/ShopUI/ShopPayUI/ShopPayUIRoot";

	public const string ShopTicketLineUpUIRoot = "2D/Prefabs/SubMenu/ShopUI/ShopTicketLineUpUI/ShopTicketLineUpUIRoot";

	public const string ShopUIRoot = "2D/Prefabs/SubMenu/ShopUI/ShopUIRoot";

	public const string StorySelectUIRoot = "2D/Prefabs/SubMenu/StorySelectUI/StorySelectUIRoot";

	public const string SubMenuUIRoot = "2D/Prefabs/SubMenu/SubMenuUI/SubMenuUIRoot";

	public const string UserInfoUIRoot = "2D/Prefabs/SubMenu/UserInfoUI/UserInfoUIRoot";

	/// <summary>
	/// WorkMenu roots are keyed by UI.WorkGameUIRoot and UI.WorkGame.WorkRenditionUIRoot, which are
	/// in different namespaces although they share a folder.
	/// </summary>
	public const string WorkGameUIRoot = "2D/Prefabs/WorkMenu/WorkGameUI/WorkGameUIRoot";

	public const string WorkRenditionUIRoot = "2D/Prefabs/WorkMenu/WorkRenditionUI/WorkRenditionUIRoot";

	/// <summary>
	/// RestUIRoot is a MainMenu path listed outside the MainMenu block.
	/// </summary>
	public const string RestUIRoot = "2D/Prefabs/MainMenu/RestUI/RestUIRoot";

	/// <summary>
	/// Arcade screens use the Arcade folder, except ArcadeTopUIRoot, which resolves under MainMenu.
	/// Their keys are spread over UI.Arcade, UI.ArcadeMenu and UI.MainMenu namespaces.
	/// </summary>
	public const string ArcadeCostumeUIRoot = "2D/Prefabs/Arcade/ArcadeCostumeUI/ArcadeCostumeUIRoot";

	public const string ArcadeItemSelectUIRoot = "2D/Prefabs/Arcade/ArcadeItemSelectUI/ArcadeItemSelectUIRoot";

	public const string ArcadeStageSelectUIRoot = "2D/Prefabs/Arcade/ArcadeStageSelectUI/ArcadeStageSelectUIRoot";

	public const string ArcadeResultUIRoot = "2D/Prefabs/Arcade/ArcadeResultUI/ArcadeResultUIRoot";

	public const string ArcadeTopUIRoot = "2D/Prefabs/MainMenu/ArcadeTopUI/ArcadeTopUIRoot";

	public const string ArcadeCameraAdjustUIRoot = "2D/Prefabs/Arcade/ArcadeCameraAdjustUI/ArcadeCameraAdjustUIRoot";

	public const string ArcadeCameraBackgroundSetUIRoot = "2D/Prefabs/Arcade/ArcadeCameraBackgroundSetUI/ArcadeCameraBackgroundSetUIRoot";

	public const string EventRankingListUIRoot = "2D/Prefabs/MainMenu/EventUI/EventRankingListUI/EventRankingListUIRoot";

	public const string TimingAdjustUIRoot = "2D/Prefabs/SubMenu/TimingAdjustUI/TimingAdjustUIRoot";

	/// <summary>
	/// UpdateInformationUIRoot is the last constant. The PictureList, PictureEvolution and
	/// LiveArcade paths have no constant here and appear only as string literals in mList, so they
	/// can be changed only there.
	/// </summary>
	public const string UpdateInformationUIRoot = "2D/Prefabs/SubMenu/UpdateInformationUI/UpdateInformationUIRoot";

	/// <summary>
	/// Keys are matched by exact runtime Type, so subclasses do not match. The collection
	/// initializer calls Add for each pair, so a repeated type throws during static initialization
	/// and GetPath then fails with TypeInitializationException. Inside typeof, an unqualified name
	/// such as RhythmGameDebugUIRoot resolves to a type. The same name used as a value resolves to
	/// this class's string constant, which some entries write out with the class prefix.
	/// </summary>
	private static readonly Dictionary<Type, string> mList = new Dictionary<Type, string>
	{
		{ typeof(RhythmGameDebugUIRoot), UIRootPrefabPathInAssetBundle.RhythmGameDebugUIRoot },
		{ typeof(UI.AdventureUIRoot), AdventureUIRoot },
		{ typeof(UI.StoryUIRoot), StoryUIRoot },
		{ typeof(LiveButtonUIRoot), UIRootPrefabPathInAssetBundle.LiveButtonUIRoot },
		{ typeof(UI.LiveMenu.LiveDeckItemCheckUIRoot), LiveDeckItemCheckUIRoot },
		{ typeof(LiveGameOverUIRoot), UIRootPrefabPathInAssetBundle.LiveGameOverUIRoot },
		{ typeof(LiveGameUIRoot), UIRootPrefabPathInAssetBundle.LiveGameUIRoot },
		{ typeof(UI.LiveMenu.LiveMusicSelectUIRoot), LiveMusicSelectUIRoot },
		{ typeof(UI.LiveMenu.LiveResultUIRoot), LiveResultUIRoot },
		{ typeof(UI.LiveMenu.LiveSupportSelectUIRoot), LiveSupportSelectUIRoot },
		{ typeof(UI.MainMenu.Combine.CombineUIRoot), CombineUIRoot },
		{ typeof(UI.MainMenu.Combine.Enhancement.EnhancementUIRoot), EnhancementUIRoot },
		{ typeof(UI.MainMenu.Combine.Evolution.EvolutionUIRoot), EvolutionUIRoot },
		{ typeof(UI.MainMenu.CostumeList.CostumeListUIRoot), CostumeListUIRoot },
		{ typeof(UI.MainMenu.CostumeTop.CostumeTopUIRoot), CostumeTopUIRoot },
		{ typeof(UI.MainMenu.Costume.CostumeUIRoot), CostumeUIRoot },
		{ typeof(UI.MainMenu.Event.EventDetailUIRoot), EventDetailUIRoot },
		{ typeof(UI.MainMenu.Event.EventRankingUIRoot), EventRankingUIRoot },
		{ typeof(UI.EventUIRoot), EventUIRoot },
		{ typeof(UI.FriendUIRoot), FriendUIRoot },
		{ typeof(UI.MainMenu.Gacha.GachaEffectUIRoot), GachaEffectUIRoot },
		{ typeof(UI.MainMenu.GachaUIRoot), GachaUIRoot },
		{ typeof(UI.HomeUIRoot), HomeUIRoot },
		{ typeof(UI.LoginBonusUIRoot), LoginBonusUIRoot },
		{ typeof(UI.MainMenu.MissionUIRoot), MissionUIRoot },
		{ typeof(UI.PlayerTopUIRoot), PlayerTopUIRoot },
		{ typeof(UI.MainMenu.Schedule.ScheduleUIRoot), ScheduleUIRoot },
		{ typeof(UI.Startup.CenterCharacterSelectUIRoot), CenterCharacterSelectUIRoot },
		{ typeof(UI.SubMenu.CharacterListUIRoot), CharacterListUIRoot },
		{ typeof(UI.Startup.FirstLoadingUIRoot), FirstLoadingUIRoot },
		{ typeof(UI.Startup.LogoUIRoot), LogoUIRoot },
		{ typeof(UI.SystemUIRoot), SystemUIRoot },
		{ typeof(UI.Startup.TitleUIRoot), TitleUIRoot },
		{ typeof(UI.Startup.TutorialUIRoot), TutorialUIRoot },
		{ typeof(UI.SubMenu.CostumeBookUIRoot), CostumeBookUIRoot },
		{ typeof(UI.CreditUIRoot), CreditUIRoot },
		{ typeof(UI.SubMenu.DataUIRoot), DataUIRoot },
		{ typeof(UI.HelpUIRoot), HelpUIRoot },
		{ typeof(UI.InviteUIRoot), InviteUIRoot },
		{ typeof(UI.SubMenu.ItemDetail.ItemDetailUIRoot), ItemDetailUIRoot },
		{ typeof(UI.SubMenu.ItemListUIRoot), ItemListUIRoot },
		{ typeof(UI.SubMenu.OptionUIRoot), OptionUIRoot },
		{ typeof(UI.SubMenu.PlayerInfo.PlayerInfoUIRoot), PlayerInfoUIRoot },
		{ typeof(UI.SubMenu.PresentUIRoot), PresentUIRoot },
		{ typeof(UI.RewardAcquireUIRoot), RewardAcquireUIRoot },
		{ typeof(UI.SerialCodeUIRoot), SerialCodeUIRoot },
		{ typeof(UI.SubMenu.Shop.ShopLineUpUIRoot), ShopLineUpUIRoot },
		{ typeof(UI.SubMenu.Shop.ShopPayUIRoot), ShopPayUIRoot },
		{ typeof(UI.SubMenu.Shop.ShopTicketLineUpUIRoot), ShopTicketLineUpUIRoot },
		{ typeof(UI.SubMenu.ShopUIRoot), ShopUIRoot },
		{ typeof(UI.SubMenu.StorySelectUIRoot), StorySelectUIRoot },
		{ typeof(UI.SubMenuUIRoot), SubMenuUIRoot },
		{ typeof(UI.SubMenu.UserInfoUIRoot), UserInfoUIRoot },
		{ typeof(UI.WorkGameUIRoot), WorkGameUIRoot },
		{ typeof(UI.WorkGame.WorkRenditionUIRoot), WorkRenditionUIRoot },
		{ typeof(UI.MainMenu.Rest.RestUIRoot), RestUIRoot },
		{ typeof(UI.MainMenu.CostumeView.CostumeViewUIRoot), CostumeViewUIRoot },
		{ typeof(UI.MainMenu.ArcadeCostume.ArcadeCostumeUIRoot), ArcadeCostumeUIRoot },
		{ typeof(UI.Arcade.ArcadeItemSelectUIRoot), ArcadeItemSelectUIRoot },
		{ typeof(UI.Arcade.ArcadeStageSelectUIRoot), ArcadeStageSelectUIRoot },
		{ typeof(UI.ArcadeMenu.ArcadeResultUIRoot), ArcadeResultUIRoot },
		{ typeof(UI.MainMenu.ArcadeTop.ArcadeTopUIRoot), ArcadeTopUIRoot },
		{ typeof(UI.Arcade.ArcadeCameraAdjustUIRoot), ArcadeCameraAdjustUIRoot },
		{ typeof(UI.Arcade.ArcadeCameraBackgroundSetUIRoot), ArcadeCameraBackgroundSetUIRoot },
		{ typeof(UI.MainMenu.Event.EventRankingListUIRoot), EventRankingListUIRoot },
		{ typeof(TimingAdjustUIRoot), UIRootPrefabPathInAssetBundle.TimingAdjustUIRoot },
		{ typeof(UI.SubMenu.UpdateInformationUIRoot), UpdateInformationUIRoot },
		{ typeof(UI.MainMenu.PictureList.PictureListUIRoot), "2D/Prefabs/MainMenu/PictureListUI/PictureListUIRoot" },
		{ typeof(UI.MainMenu.Combine.PictureEvolution.PictureEvolutionUIRoot), "2D/Prefabs/MainMenu/CombineUI/PictureEvolutionUI/PictureEvolutionUIRoot" },
		{ typeof(UI.LiveArcadeUIRoot), "2D/Prefabs/LiveMenu/LiveArcadeUI/LiveArcadeUIRoot" }
	};

	/// <summary>
	/// Uses the dictionary indexer: a type with no entry throws KeyNotFoundException and null
	/// throws ArgumentNullException, so a new root type needs an mList entry before it is passed
	/// here. For example, GetPath(typeof(UI.MainMenu.Combine.Enhancement.EnhancementUIRoot))
	/// returns 2D/Prefabs/MainMenu/CombineUI/EnhancementUI/EnhancementUIRoot, while
	/// UIRootPrefabPath.GetPath returns 2D/UI/MainMenuUI/Prefabs/CombineUI/EnhancementUIRoot for
	/// the same type.
	/// </summary>
	public static string GetPath(Type type)
	{
		return mList[type];
	}
}
