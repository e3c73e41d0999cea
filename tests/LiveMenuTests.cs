using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveMenuTests
	{
		[Fact]
		public void TheSchedulesLiveOffersSupportsMadeFromTheMastersIdolsTheDecksIdolsAndBothSongs()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = LiveTests.ToSchedule();
			LiveTests.ToSupportSelect(play, "0000");

			// The only user on the server gets players made from the masters' idols, each lending its own top.
			const string ITEM = "LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/";
			Assert.Equal("Idol1", play.mHost.Find(ITEM + "PlayerNameBase/Label").GetComponent<UILabel>().text);
			Assert.Equal("東京都", play.mHost.Find(ITEM + "AreaBase/Value").GetComponent<UILabel>().text);
			Assert.Equal("×50", play.mHost.Find(ITEM + "AquireFriendPtBase/Value").GetComponent<UILabel>().text);
			Assert.NotNull(play.mHost.Find("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0002/Base/SelectButton"));

			// The deck check pages through the decks, the group's first shown with its idols and the support's top.
			play.Do("tap " + ITEM + "SelectButton");
			const string DECK = "LiveDeckItemCheckUIRoot/Back/Base/ScrollUI/ScrollView/0000/";
			play.Shown(DECK + "CharacterList/Center/Icon");
			Assert.Equal(102, LiveScene.StoryModeSettings.SupportAccentCostumeId);
			Assert.Equal("chara_icon_chara01", play.mHost.Find(DECK + "CharacterList/Left/Icon").GetComponent<UISprite>().spriteName);
			Assert.Equal("chara_icon_chara02", play.mHost.Find(DECK + "CharacterList/Center/Icon").GetComponent<UISprite>().spriteName);
			Assert.Equal("chara_icon_chara03", play.mHost.Find(DECK + "CharacterList/Right/Icon").GetComponent<UISprite>().spriteName);

			// The music select lists the centre's songs: both songs of the music master.
			play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			const string BASE = "LiveMusicSelectUIRoot/Back/Base/";
			play.Shown(BASE + "Grp_MusicList/ScrollView/0001/Bunner");
			Assert.Equal(1, LiveScene.StoryModeSettings.SelectDeckID);
			Assert.Equal("Lv1", play.mHost.Find(BASE + "Grp_MusicInfo/Grp_DifficultList/Grid/DifficultEasy/BGSprite/LevelLabel").GetComponent<UILabel>().text);
		}

		[Fact]
		public void ALiveItemPickedAtTheDeckCheckAndThenUnpickedIsNotOfferedInTheLive()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			// A Score Up bought in the shop's lineup.
			var play = Play.LoginToHome();
			play.Do("wait 2");
			play.TapWhenShown("PlayerTopUIRoot/Bottom/ShortCutButton/ShopButton");
			play.TapWhenShown("ShopUIRoot/Back/Base/LineUpButton");
			play.TapWhenShown("ShopLineUpUIRoot/Back/Base/ScrollView/0002/BuyButton");
			play.TapWhenShown("ShopLineUpUIRoot/Front/PurchaseConfirmationWindow/Base/YesButton");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Center");
			Common.LevelLoader.Load("ScheduleUI");
			play.TapWhenShown("AdventureUIRoot/HitScreen(Clone)");
			LiveTests.ToSupportSelect(play, "0000");

			// At the deck check the item list picks it, and opened again unpicks it (a tap on it each time, then the use button).
			play.TapWhenShown("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/SelectButton");
			foreach (bool pick in new[] { true, false })
			{
				play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/LiveItemBase/ChangeButton");
				// The list takes its use button once its slide-in is over.
				play.Shown("ItemListUIRoot/Back/Base/ItemScroll/ScrollView/0000/Item0/ItemCardUI");
				play.Do("wait 1");
				play.Do("tap ItemListUIRoot/Back/Base/ItemScroll/ScrollView/0000/Item0/ItemCardUI");
				Assert.Equal(pick, play.mHost.Find("ItemListUIRoot/Back/Base/ItemScroll/ScrollView/0000/Item0/SelectedFrame") != null);
				play.Do("tap ItemListUIRoot/Back/Base/UseButton");
			}
			play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			const string BASE = "LiveMusicSelectUIRoot/Back/Base/";
			play.TapWhenShown(BASE + "Grp_MusicList/ScrollView/0000/Bunner");
			play.TapWhenShown(BASE + "Grp_MusicInfo/Grp_DifficultList/Grid/DifficultEasy/BGSprite");
			play.TapWhenShown("SystemUIRoot/MessageBox/Background/Buttons/Left");

			// The live offers no item button.
			play.Shown("LiveGameManagerParent/TouchArea_R");
			Assert.Null(play.mHost.Find("Global/Live3DRoot/LiveButtonUIRoot/ItemUseBtnRoot/ItemUse_00"));
		}
	}
}
