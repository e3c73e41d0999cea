using UnityEngine;
using Xunit;

namespace Tests
{
	public class SubMenuTests
	{
		[Fact]
		public void ThePlayerTopsSubMenuButtonOpensTheSubMenuAndEachEntryItsScreen()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			string[,] entries =
			{
				{ "ItemList", "ItemListUIRoot/Back/Base/ItemFrameCount/Current" },
				{ "Present", "PresentUIRoot/Back/Base/AllRecved/Panel/TotalCount" },
				{ "PlayerInfo", "PlayerInfoUIRoot" },
				{ "Option", "OptionUIRoot" },
				{ "Help", "HelpUIRoot" },
				{ "Credit", "CreditUIRoot" },
				{ "Data", "DataUIRoot" },
				{ "Invite", "InviteUIRoot" },
				{ "SerialCode", "SerialCodeUIRoot" },
				{ "UpdateInformation", "UpdateInformationUIRoot" },
				{ "CharacterList", "CharacterListUIRoot" },
			};
			for (int i = 0; i < entries.GetLength(0); i++)
			{
				Opens(entries[i, 0], entries[i, 1]);
			}
		}

		private static void Opens(string entry, string shown)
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
