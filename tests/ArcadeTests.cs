using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class ArcadeTests
	{
		[Fact]
		public void TheArcadeTopShowsTheDecksCharactersTheEnergyAndTheMonitorSets()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			LiveTests.GiveStarterDeck(play.mServer.User((uint)PlayerDataManager.UserId), 100);
			// What Home's arcade button runs.
			LiveScene.MoveToArcadeTop();

			const string BASE = "ArcadeTopUIRoot/Back/Base/";
			const string CENTER = BASE + "CostumeSetting/CharacterList/Center/Icon";
			Assert.True(play.Until(() => play.mHost.Find(CENTER) != null && play.mHost.Find(CENTER).GetComponent<UISprite>().spriteName == "chara_icon_chara02"), play.Screen());
			Assert.Equal("5/5", play.mHost.Find(BASE + "ArcadeEnagy/Label").GetComponent<UILabel>().text);
			Assert.Equal("Fade", play.mHost.Find(BASE + "MonitorSetSetting/PictureList/ScrollView/0000/MonitorSetCardUI/CutIn").GetComponent<UILabel>().text);
		}
	}
}
