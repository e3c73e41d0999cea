using UnityEngine;
using Xunit;

namespace Tests
{
	public class CostumeTests
	{
		/// <summary>
		/// The game reads a top, bottom and shoe on every deck: the player's decks wear the starter costumes (deck 1's,
		/// as the costume screen's Validate gives the others).
		/// </summary>
		internal static void WearStarterCostumes(Play play)
		{
			GameServer.UserRecord user = play.mServer.User((uint)LordaNia.PlayerDataManager.UserId);
			LiveTests.GiveStarterDeck(user, 100);
			for (uint deckId = 2; deckId <= 7; deckId++)
			{
				user.Deck(deckId).c = user.Deck(1).c;
			}
		}

		[Fact]
		public void TheCostumeScreenOpensAtTheMainDeckWithWhatItsMemberWears()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			WearStarterCostumes(play);
			// As the menu's Costume button does, once its slide is out.
			Common.LevelLoader.Load("CostumeUI");
			string costume = "CostumeUIRoot/Costume2DRoot/Back/Base/";
			play.Shown(costume + "CostumeUI/Appeal/Text");

			// Deck 1 of 7; the selected member wears a top, bottom and shoe of appeal 100 each.
			Assert.Equal("1", play.mHost.Find(costume + "DeckNumber/Current").GetComponent<UILabel>().text);
			Assert.Equal("7", play.mHost.Find(costume + "DeckNumber/Max").GetComponent<UILabel>().text);
			Assert.Equal("300", play.mHost.Find(costume + "CostumeUI/Appeal/Text").GetComponent<UILabel>().text);
		}

		[Fact]
		public void TheCostumeTopOpensTheCostumeListOverItself()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			WearStarterCostumes(play);
			// As the menu's Combine button does, once its slide is out.
			Common.LevelLoader.Load("CostumeTopUI");
			play.Do("wait 3");
			play.TapWhenShown("CostumeTopUIRoot/Back/Base/Grid/CostumeListButton");
			play.Do("wait 5");

			// The top hides behind the list; the list counts the player's costumes but the hair (this list cannot select hair).
			Assert.Null(play.mHost.Find("CostumeTopUIRoot"));
			Assert.Equal("9", play.mHost.Find("CostumeListUIRoot/Back/Base/ListNumber/Current").GetComponent<UILabel>().text);
		}

		[Fact]
		public void TheSubMenusCostumeBookListsTheMastersCostumesButTheHairAndCountsThoseGot()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's sub menu button does, once its slide is out.
			Common.LevelLoader.Load("SubMenuUI");
			const string BUTTONS = "SubMenuUIRoot/Base/ScrollUI/ScrollView/Buttons/";
			play.Shown(BUTTONS + "CostumeBook");
			play.Do("wait 2");
			play.Do("tap " + BUTTONS + "CostumeBook");
			string top = "CostumeBookUIRoot/Back/Base/TopUI/";
			play.Shown(top + "CostumeList/ScrollView/0008");

			// The shipped master's nine costumes other than hair; a new player has got none of them.
			Assert.Equal("0", play.mHost.Find(top + "CostumeCountBase/Current").GetComponent<UILabel>().text);
			Assert.Equal("9", play.mHost.Find(top + "CostumeCountBase/Max").GetComponent<UILabel>().text);
			Assert.Null(play.mHost.Find("SubMenuUIRoot"));
		}
	}
}
