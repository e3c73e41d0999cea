using System.Collections.Generic;

namespace Common
{
	/// <summary>
	/// Names of the scenes in the build. LevelLoader swaps a requested "XxxUI" for "XxxScene" only
	/// when that scene is listed here; each listed scene's root is the XxxScene class of the same
	/// name, which brings up the screen's UI root itself.
	/// </summary>
	public static class SceneName
	{
		/// <summary>
		/// ビルドに含まれるシーン名
		/// </summary>
		public static readonly List<string> FullPassList = new List<string>()
		{
			"AdventureScene",
			"ArcadeCameraAdjustScene",
			"ArcadeCameraBackgroundSetScene",
			"ArcadeCostumeScene",
			"ArcadeItemSelectScene",
			"ArcadeResultScene",
			"ArcadeStageSelectScene",
			"ArcadeTopScene",
			"CenterCharacterSelectScene",
			"CombineScene",
			"CostumeListScene",
			"CostumeScene",
			"CostumeTopScene",
			"CostumeViewScene",
			"EnhancementScene",
			"EventDetailScene",
			"EventRankingListScene",
			"EventScene",
			"FriendScene",
			"GachaScene",
			"HomeScene",
			"ItemListScene",
			"LiveArcadeScene",
			"LiveButtonScene",
			"LiveDeckItemCheckScene",
			"LiveGameOverScene",
			"LiveGameScene",
			"LiveMusicSelectScene",
			"LiveResultScene",
			"LiveSupportSelectScene",
			"LoginBonusScene",
			"MissionScene",
			"PlayerTopScene",
			"RestScene",
			"RewardAcquireScene",
			"RhythmGameDebugScene",
			"ScheduleScene",
			"ShopLineUpScene",
			"ShopPayScene",
			"ShopScene",
			"ShopTicketLineUpScene",
			"StoryScene",
			"StorySelectScene",
			"SubMenuScene",
			"SystemScene",
			"TimingAdjustScene",
			"UpdateInformationScene",
			"WorkGameScene",
		};
	}
}
