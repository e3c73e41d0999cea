using UnityEngine;
using Xunit;

namespace Tests
{
	public class CostumeTests
	{
		[Fact]
		public void TheCostumeTopOpensTheCostumeListOverItself()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// The list marks the costumes every deck wears, and the game reads a top, bottom and shoe on each deck:
			// the player's decks wear the starter costumes (deck 1's, as the costume screen's Validate gives the others).
			GameServer.UserRecord user = play.mServer.User((uint)LordaNia.PlayerDataManager.UserId);
			LiveTests.GiveStarterDeck(user, 100);
			for (uint deckId = 2; deckId <= 7; deckId++)
			{
				user.Deck(deckId).c = user.Deck(1).c;
			}
			// As the menu's Combine button does, once its slide is out.
			Common.LevelLoader.Load("CostumeTopUI");
			play.Do("wait 3");
			play.TapWhenShown("CostumeTopUIRoot/Back/Base/Grid/CostumeListButton");
			play.Do("wait 5");

			// The top hides behind the list; the list counts the player's costumes but the hair (this list cannot select hair).
			Assert.Null(play.mHost.Find("CostumeTopUIRoot"));
			Assert.Equal("9", play.mHost.Find("CostumeListUIRoot/Back/Base/ListNumber/Current").GetComponent<UILabel>().text);
		}
	}
}
