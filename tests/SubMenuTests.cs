using UnityEngine;
using Xunit;

namespace Tests
{
	public class SubMenuTests
	{
		[Theory]
		[InlineData("ItemList", "ItemListUIRoot/Back/Base/ItemFrameCount/Current")]
		[InlineData("Present", "PresentUIRoot/Back/Base/ReceiveList/DontHavePresent")]
		[InlineData("PlayerInfo", "PlayerInfoUIRoot")]
		[InlineData("Option", "OptionUIRoot")]
		[InlineData("Help", "HelpUIRoot")]
		[InlineData("Credit", "CreditUIRoot")]
		[InlineData("Data", "DataUIRoot")]
		[InlineData("Invite", "InviteUIRoot")]
		[InlineData("SerialCode", "SerialCodeUIRoot")]
		[InlineData("UpdateInformation", "UpdateInformationUIRoot")]
		[InlineData("CharacterList", "CharacterListUIRoot")]
		public void ThePlayerTopsSubMenuButtonOpensTheSubMenuAndEachEntryItsScreen(string entry, string shown)
		{
			var server = new GameServer.Server();
			server.Start(0);
			try
			{
				var play = HomeTests.EnterHome(server);

				play.Do("tap PlayerTopUIRoot/Bottom/ShortCutButton/SubMenuButton");
				const string BUTTONS = "SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/";
				Assert.True(HomeTests.Waiting(play, () => play.mHost.Find(BUTTONS + entry) != null, 20));
				play.Do("wait 2");
				play.Do("tap " + BUTTONS + entry);

				Assert.True(HomeTests.Waiting(play, () => play.mHost.Find(shown) != null, 20), play.Screen());
				Assert.Equal("SubMenuScene", Application.loadedLevelName);
				Assert.Null(play.mHost.Find("SubMenuUIRoot"));
			}
			finally
			{
				server.Stop();
			}
		}
	}
}
