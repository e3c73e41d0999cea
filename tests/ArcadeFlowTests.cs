using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ArcadeFlowTests
	{
		private const string BASE = "ArcadeTopUIRoot/Back/Base/";

		/// <summary>What Home's arcade button runs, until the arcade top has drawn the deck (its buttons act on that).</summary>
		private static void ToArcadeTop(Play play)
		{
			LiveScene.MoveToArcadeTop();
			const string CENTER = BASE + "CostumeSetting/CharacterList/Center/Icon";
			Assert.True(play.Until(() => Application.loadedLevelName == "ArcadeTopScene" && play.mHost.Find(CENTER) != null && play.mHost.Find(CENTER).GetComponent<UISprite>().spriteName == "chara_icon_chara02"), play.Screen());
		}

		/// <summary>
		/// A player who has done the arcade tutorial goes from the arcade top through its change buttons to the
		/// costume, stage, item and monitor set screens, and from a monitor set to its camera adjust screen.
		/// </summary>
		[Fact]
		public void TheArcadeTopsChangeButtonsOpenTheCostumeStageItemMonitorSetAndCameraScreens()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			LiveTests.GiveStarterDeck(play.mServer.User((uint)PlayerDataManager.UserId), 100);
			bool done = false;
			TutorialManager.SendActionTutorialModify(TUTORIAL_FLAG.ARCAVE, () => done = true);
			Assert.True(play.Until(() => done));

			ToArcadeTop(play);
			play.TapWhenShown(BASE + "CostumeSetting/ChangeButton");
			const string ICON = "ArcadeCostumeUIRoot/Costume2DRoot/Back/Base/CostumeUI/CharacterIcon/Center/Base/Icon";
			Assert.True(play.Until(() => play.mHost.Find(ICON) != null && play.mHost.Find(ICON).GetComponent<UISprite>().spriteName == "character_chara02"), play.Screen());

			ToArcadeTop(play);
			play.TapWhenShown(BASE + "StageSetting/ChangeButton");
			play.Shown("ArcadeStageSelectUIRoot/Back/Base/PrevWindow/Submit");

			ToArcadeTop(play);
			play.TapWhenShown(BASE + "LiveItemSetting/ChangeButton");
			play.Shown("ArcadeItemSelectUIRoot/Back/Base/LiveItemBase/LiveItemList/0004/Empty");

			ToArcadeTop(play);
			play.TapWhenShown(BASE + "MonitorSetSetting/ChangeButton");
			const string SET = "ArcadeCameraBackgroundSetUIRoot/Back/Base/Window/PictureList/ScrollView/0000/";
			play.Shown(SET + "MonitorSetCardUI/CutIn");
			Assert.Equal("7", play.mHost.Find(SET + "Number").GetComponent<UILabel>().text);
			play.TapWhenShown(SET + "ChangeButton");
			const string ADJUST = "ArcadeCameraAdjustUIRoot/Back/Base/Window/";
			Assert.True(play.Until(() => play.mHost.Find(ADJUST + "InfoBase/Number") != null && play.mHost.Find(ADJUST + "InfoBase/Number").GetComponent<UILabel>().text == "7"), play.Screen());
			Assert.Equal("Fade", play.mHost.Find(ADJUST + "PictureBase/InButton").GetComponent<UILabel>().text);
		}
	}
}
