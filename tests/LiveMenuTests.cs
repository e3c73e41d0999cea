using LordaNia;
using UnityEngine;
using Xunit;

namespace Tests
{
	public class LiveMenuTests
	{
		/// <summary>
		/// From Home, with the starter deck and a friend (who lends the centre's top as accent), into the support select
		/// as a live work of the schedule goes on (ScheduleListManager).
		/// </summary>
		private static Play ToSupportSelect()
		{
			var play = Play.LoginToHome();
			GameServer.UserRecord user = play.mServer.User((uint)PlayerDataManager.UserId);
			LiveTests.GiveStarterDeck(user, 100);
			user.Friends.Add(new FriendData(2, (byte)FRIEND_STATUS.FRIEND, 0, 0, new PlayerSummaryData(2, "Friend", 3, 13, string.Empty, "000000002", "2026/01/01 00:00:00"), new CostumeData(1, 202, 1, 0, 0, 0, 0)));
			// The client holds the deck the server now has, as after a login.
			bool fetched = false;
			CostumeDeckListManager.SendGetCostumeDeckList(() => fetched = true);
			Assert.True(play.Until(() => fetched));
			Common.LevelLoader.LoadLiveSupportSelectUI();
			return play;
		}

		private static Play ToDeckItemCheck()
		{
			var play = ToSupportSelect();
			play.TapWhenShown("LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/SelectButton");
			return play;
		}

		/// <summary>On to the music select: the deck check's OK, once the centre's song is listed.</summary>
		private static Play ToMusicSelect()
		{
			var play = ToDeckItemCheck();
			play.TapWhenShown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			play.Shown("LiveMusicSelectUIRoot/Back/Base/Grp_MusicList/ScrollView/0000/Bunner");
			return play;
		}

		[Fact]
		public void TheSupportSelectListsTheServersFriendWithTheFriendPoints()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToSupportSelect();

			const string ITEM = "LiveSupportSelectUIRoot/Back/Base/ScrollUI/ScrollView/0000/Base/";
			play.Shown(ITEM + "SelectButton");
			Assert.Equal("Friend", play.mHost.Find(ITEM + "PlayerNameBase/Label").GetComponent<UILabel>().text);
			Assert.Equal("東京都", play.mHost.Find(ITEM + "AreaBase/Value").GetComponent<UILabel>().text);
			Assert.Equal("×100", play.mHost.Find(ITEM + "AquireFriendPtBase/Value").GetComponent<UILabel>().text);
		}

		[Fact]
		public void ChoosingTheSupportOpensTheDeckCheckOnTheGroupsDeck()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToDeckItemCheck();

			play.Shown("LiveDeckItemCheckUIRoot/Back/Base/OkButton");
			Assert.Equal(2, LiveScene.StoryModeSettings.SupportUserId);
			Assert.Equal("400", play.mHost.Find("LiveDeckItemCheckUIRoot/Back/Base/TotalAppealBase/Label").GetComponent<UILabel>().text);
		}

		[Fact]
		public void TheDeckCheckLeadsToTheMusicSelectWithTheCentresSong()
		{
			if (Play.RunsInOwnProcess())
			{
				return;
			}
			var play = ToMusicSelect();

			const string BASE = "LiveMusicSelectUIRoot/Back/Base/";
			Assert.NotNull(play.mHost.Find(BASE + "Grp_MusicList/ScrollView/0001"));
			Assert.Equal(1, LiveScene.StoryModeSettings.SelectDeckID);
			Assert.Equal("Lv1", play.mHost.Find(BASE + "Grp_MusicInfo/Grp_DifficultList/Grid/DifficultEasy/BGSprite/LevelLabel").GetComponent<UILabel>().text);
		}
	}
}
