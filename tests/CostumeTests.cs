using System.Linq;
using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class CostumeTests
	{
		[Fact]
		public void TheCostumeScreenOpensAtTheMainDeckWithWhatItsMemberWears()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Costume button does, once its slide is out.
			Common.LevelLoader.Load("CostumeUI");
			string costume = "CostumeUIRoot/Costume2DRoot/Back/Base/";
			play.Shown(costume + "CostumeUI/Appeal/Text");

			// Deck 1 of 7; the selected member wears a top, bottom and shoe of appeal 100 each.
			Assert.Equal("1", play.mHost.Find(costume + "DeckNumber/Current").GetComponent<UILabel>().text);
			Assert.Equal("7", play.mHost.Find(costume + "DeckNumber/Max").GetComponent<UILabel>().text);
			Assert.Equal("300", play.mHost.Find(costume + "CostumeUI/Appeal/Text").GetComponent<UILabel>().text);
			// The deck's picture slots, all five numbered (the server answers each deck with its five slots).
			play.Do("wait 1");
			play.Do("tap " + costume + "CostumeUI/PictureSetButton");
			play.Shown(costume + "PictureUI/PictureList/0005/0005/Number");
			for (int slot = 1; slot <= 5; slot++)
			{
				Assert.Equal(slot.ToString(), play.mHost.Find(costume + "PictureUI/PictureList/000" + slot + "/000" + slot + "/Number").GetComponent<UILabel>().text);
			}
		}

		/// <summary>
		/// Deck 2 paged in (a new user's every deck has the first's members), its centre's top changed for the right
		/// idol's (costume 302; the list shows the newest first, and its sort says so), and the screen left: deck 2's
		/// members all wear it (a top is the unit's), still after a new login, and deck 1 keeps its own; every picture
		/// deck still has its five slots.
		/// </summary>
		[Fact]
		public void ACostumeChangedOnDeckTwoIsStillWornAfterANewLogin()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			Common.LevelLoader.Load("CostumeUI");
			string costume = "CostumeUIRoot/Costume2DRoot/Back/";
			play.Shown(costume + "Base/CostumeUI/Appeal/Text");
			play.Do("wait 1");
			play.Do("tap " + costume + "Base/Arrows/RightArrow");
			play.Do("tap " + costume + "Base/CostumeUI/AccentCostume/CostumeIcon/Top/CostumeCardUI");
			play.Shown("CostumeListUIRoot/Back/Base/CostumeList/ScrollView/0000/CostumeCardUI");
			Assert.Equal("並び替え：入手順（新しい順）", play.mHost.Find("CostumeListUIRoot/Back/Base/SortButton").GetComponent<UILabel>().text);
			play.Do("tap CostumeListUIRoot/Back/Base/CostumeList/ScrollView/0000/CostumeCardUI");
			play.Shown(costume + "Base/CostumeUI/Appeal/Text");
			play.Do("wait 1");
			play.Do("tap " + costume + "Title/BackButton");
			play.Shown("HomeUIRoot");

			GameServer.Server server = play.mServer;
			play = new Play("TitleUI", server.Url + "/");
			play.mServer = server;
			play.Shown("TitleUIRoot/Back/Base/GameStart");
			play.Do("tap TitleUIRoot/Back/Base/HitScreen");
			play.Shown("HomeUIRoot");
			Common.LevelLoader.Load("CostumeUI");
			play.Shown(costume + "Base/CostumeUI/Appeal/Text");
			Assert.Equal("2", play.mHost.Find(costume + "Base/DeckNumber/Current").GetComponent<UILabel>().text);
			var decks = CostumeDeckListManager.DeckList.List;
			Assert.All(decks.FindAtDeckId(2).deck_char_list, m => Assert.Equal(302, m.GetCostumeData(COSTUME_TYPE.TOP).CostumeId));
			Assert.All(decks.FindAtDeckId(1).deck_char_list, m => Assert.Equal(102, m.GetCostumeData(COSTUME_TYPE.TOP).CostumeId));
			Assert.Equal(7, PictureDeckListManager.List.Count);
			Assert.All(PictureDeckListManager.List, d => Assert.Equal(5, d.picture_uniq_id_list.Length));
		}

		[Fact]
		public void TheCostumeTopOpensTheCostumeListOverItself()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			// As the menu's Combine button does, once its slide is out.
			Common.LevelLoader.Load("CostumeTopUI");
			play.Do("wait 3");
			play.TapWhenShown("CostumeTopUIRoot/Back/Base/Grid/CostumeListButton");
			play.Do("wait 5");

			// The top hides behind the list; the list counts the player's costumes but the hair (this list cannot select hair).
			Assert.Null(play.mHost.Find("CostumeTopUIRoot"));
			Assert.Equal("9", play.mHost.Find("CostumeListUIRoot/Back/Base/ListNumber/Current").GetComponent<UILabel>().text);
		}

		/// <summary>
		/// The costume top's sell list: a costume not worn picked, the picture list opened over it and the selection
		/// cancelled there; back on the costume list the costume is no longer picked, nor is it once unpicked there.
		/// </summary>
		[Fact]
		public void ASellSelectionCancelledInThePictureListStaysCancelledInTheCostumeList()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = Play.LoginToHome();
			Common.LevelLoader.Load("CostumeTopUI");
			play.Do("wait 3");
			play.TapWhenShown("CostumeTopUIRoot/Back/Base/Grid/CostumeSellButton");
			const string LIST = "CostumeListUIRoot/Back/Base/";
			play.Shown(LIST + "CostumeList/ScrollView/0000/CostumeCardUI");
			play.Do("wait 1");
			string card = LIST + "CostumeList/ScrollView/" + play.mHost.Find(LIST + "CostumeList/ScrollView").transform.Cast<Transform>()
				.First(cell => cell.gameObject.activeSelf && play.mHost.Find(LIST + "CostumeList/ScrollView/" + cell.name + "/CostumeCardUI/Equipping") == null).name + "/CostumeCardUI";
			play.Do("tap " + card);
			play.Shown(card + "/Selecting");
			play.Do("tap " + LIST + "PictureListButton");
			play.Shown("PictureListUIRoot/Back/Base/CancelButton");
			play.Do("wait 1");
			play.Do("tap PictureListUIRoot/Back/Base/CancelButton");
			play.Do("wait 1");
			play.Do("tap PictureListUIRoot/Back/Base/CostumeListButton");
			play.Shown(card);
			play.Do("wait 1");
			Assert.Null(play.mHost.Find(card + "/Selecting"));

			// Picked again and carried to the picture list and back, then unpicked on the costume list: it stays
			// unpicked after another visit of the picture list.
			play.Do("tap " + card);
			foreach (bool unpick in new[] { false, true })
			{
				play.Shown(card);
				play.Do("wait 1");
				if (unpick)
				{
					play.Do("tap " + card);
				}
				play.Do("tap " + LIST + "PictureListButton");
				play.Shown("PictureListUIRoot/Back/Base/CostumeListButton");
				play.Do("wait 1");
				play.Do("tap PictureListUIRoot/Back/Base/CostumeListButton");
			}
			play.Shown(card);
			play.Do("wait 1");
			Assert.Null(play.mHost.Find(card + "/Selecting"));
		}

		[Fact]
		public void TheSubMenusCostumeBookListsTheMastersCostumesButTheHairAndCountsThoseOwned()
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

			// The shipped master's nine costumes other than hair; a new player owns them all (each idol's own).
			Assert.Equal("9", play.mHost.Find(top + "CostumeCountBase/Current").GetComponent<UILabel>().text);
			Assert.Equal("9", play.mHost.Find(top + "CostumeCountBase/Max").GetComponent<UILabel>().text);
			Assert.Null(play.mHost.Find("SubMenuUIRoot"));
		}
	}
}
